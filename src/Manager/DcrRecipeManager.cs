/*
 * Loads DCR recipes from the mapper singleton, either all of them or one by name. Each method
 * catches any exception, writes only its message to the console and returns null in place of a
 * result.
 */
using IBatisNet.DataMapper;
using RentaRen.BLL.Entities;
using log4net;
using System;
using System.Collections.Generic;

namespace RentaRen.BLL.manager
{
    public class DcrRecipeManager
    {
        private readonly ILog _log = LogManager.GetLogger("Module.BLL.manager");

        /// <summary>
        /// 查询全部DCR工艺
        /// </summary>
        /// <returns>DCR工艺</returns>
        public IList<DcrRecipe> SelectAllDcrRecipes()
        {
            // These go to the "Module.BLL.manager" logger. Whether the Info and Debug lines appear
            // depends on the levels log4net enables for that logger or its parents.
            _log.Info("开始 SelectAllDcrRecipes");
            _log.Debug("开始Debug");

            IList<DcrRecipe> dcrRecipes = null;

            try
            {
                ISqlMapper session = Mapper.Instance();

                // An empty table gives an empty list, so null is left only when the mapper call
                // throws.
                dcrRecipes = session.QueryForList<DcrRecipe>("SelectAllDcrRecipes", null);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return dcrRecipes;
        }

        /// <summary>
        /// 按名称查询DCR工艺
        /// </summary>
        /// <param name="name">DCR工艺名称</param>
        /// <returns>DCR工艺</returns>
        public DcrRecipe SelectByName(string name)
        {
            DcrRecipe dcrRecipe = null;

            try
            {
                ISqlMapper session = Mapper.Instance();

                // The name is the only parameter of the mapped statement. An unknown name returns
                // null, and so does a failed query.
                dcrRecipe = session.QueryForObject<DcrRecipe>("SelectByDcrRecipeName", name);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return dcrRecipe;
        }
    }
}
