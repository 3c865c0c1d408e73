/*
 * Fetches division cabinet recipes with the shared iBATIS.NET mapper, either the whole set or one
 * recipe by name. Failures are not thrown back to the caller. The exception message is printed to
 * the console, and the method returns null.
 */
using IBatisNet.DataMapper;
using RentaRen.BLL.Entities;
using log4net;
using System;
using System.Collections.Generic;

namespace RentaRen.BLL.manager
{
    public class DivisionRecipeManager
    {
        private readonly ILog _log = LogManager.GetLogger("Module.BLL.manager");

        /// <summary>
        /// 查询全部分容柜工艺
        /// </summary>
        /// <returns>分容柜工艺</returns>
        public IList<DivisionRecipe> SelectAllDivisionRecipes()
        {
            // Logged under "Module.BLL.manager"; the levels log4net enables there decide whether
            // these lines appear.
            _log.Info("开始 SelectAllDivisionRecipes");
            _log.Debug("开始Debug");

            IList<DivisionRecipe> divisionRecipes = null;

            try
            {
                ISqlMapper session = Mapper.Instance();

                // A null parameter runs the statement without arguments. An empty result is an
                // empty list, not null.
                divisionRecipes = session.QueryForList<DivisionRecipe>("SelectAllDivisionRecipes", null);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return divisionRecipes;
        }

        /// <summary>
        /// 按名称查询分容柜工艺
        /// </summary>
        /// <param name="recipeName">分容柜工艺名称</param>
        /// <returns>分容柜工艺</returns>
        public DivisionRecipe SelectByName(string recipeName)
        {
            DivisionRecipe divisionRecipe = null;

            try
            {
                ISqlMapper session = Mapper.Instance();

                // Null is returned both when no recipe has this name and when the query throws.
                divisionRecipe = session.QueryForObject<DivisionRecipe>("SelectByDivisionRecipeName", recipeName);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return divisionRecipe;
        }
    }
}
