/*
 * Reads formation recipes through iBATIS on the shared mapper from Mapper.Instance(), either all
 * of them or one by name.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;
using log4net;
using RentaRen.BLL.Entities;
using System.Collections;

namespace RentaRen.BLL.Manager
{
    public class FormationRecipeManager
    {
        /// <summary>
        /// 日志
        /// </summary>
        private readonly ILog _log = LogManager.GetLogger("Module.BLL");


        /// <summary>
        /// 查询化成所有配方
        /// </summary>
        /// <returns></returns>
        public IList<FormationRecipe> SelectAllFormationRecipes()
        {
            IList<FormationRecipe> recipes = null;
            try
            {

                var mapper = Mapper.Instance();
                recipes = mapper.QueryForList<FormationRecipe>("SelectAllFormationRecipe", null);
            }
            catch
            {
                // The bare throw rethrows the original exception, so a failed query never returns
                // the initial null.
                throw;
            }
            return recipes;
        }

        /// <summary>
        /// 根据名字查询
        /// </summary>
        /// <param name="recipeName"></param>
        /// <returns></returns>
        public FormationRecipe SelectByName(string recipeName)
        {
            FormationRecipe recipe = null;
            try
            {
                var mapper = Mapper.Instance();
                // The recipe name is the statement's only parameter, and null comes back when no
                // row matches.
                recipe = mapper.QueryForObject<FormationRecipe>("SelectByRecipeName", recipeName);
            }
            catch (Exception e)
            {
                // The error is only written to the console and swallowed. A null result can
                // therefore mean either that no recipe has that name or that the query failed.
                Console.WriteLine(e.Message);
            }
            return recipe;
        }
}
}
