/*
 * Reads discharge recipes through the iBATIS.NET mapper singleton, either the full set or one
 * recipe by name. Errors never leave these methods: each one prints the exception message and
 * returns null, so callers must handle a null list or a null recipe.
 */
using IBatisNet.DataMapper;
using RentaRen.BLL.Entities;
using log4net;
using System;
using System.Collections.Generic;

namespace RentaRen.BLL.manager
{
    public class DischargeRecipeManager
    {
        private readonly ILog _log = LogManager.GetLogger("Module.BLL.manager");

        /// <summary>
        /// 查询全部放电工艺
        /// </summary>
        /// <returns>放电工艺</returns>
        public IList<DischargeRecipe> SelectAllDischargeRecipes()
        {
            // Whether this is written depends on the log4net level configured for
            // "Module.BLL.manager".
            _log.Info("开始 SelectAllDischargeRecipes");
            _log.Debug("开始Debug");

            IList<DischargeRecipe> dischargeRecipes = null;

            try
            {
                ISqlMapper session = Mapper.Instance();

                // No rows gives an empty list rather than null.
                dischargeRecipes = session.QueryForList<DischargeRecipe>("SelectAllDischargeRecipes", null);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return dischargeRecipes;
        }

        /// <summary>
        /// 按名称查询放电工艺
        /// </summary>
        /// <param name="recipeName">放电工艺名称</param>
        /// <returns>放电工艺</returns>
        public DischargeRecipe SelectByName(string recipeName)
        {
            DischargeRecipe dischargeRecipe = null;

            try
            {
                ISqlMapper session = Mapper.Instance();

                // The statement id must match one in the iBATIS sqlmap configuration. If the
                // mapper throws for an unknown id or a database error, the catch turns it into a
                // null return.
                dischargeRecipe = session.QueryForObject<DischargeRecipe>("SelectByDischargeRecipeName", recipeName);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return dischargeRecipe;
        }
    }
}
