/*
 * Reads DCR step rows through the iBATIS.NET mapper, either all of them or only those of one
 * recipe id. Both queries catch their exceptions and return null. So null means the query threw,
 * while an empty list means no steps matched.
 */
using IBatisNet.DataMapper;
using RentaRen.BLL.Entities;
using log4net;
using System;
using System.Collections.Generic;

namespace RentaRen.BLL.manager
{
    /// <summary>
    /// Reads DCR step rows for recipes.
    /// </summary>
    public  class DcrStepManager
    {
        private readonly ILog _log = LogManager.GetLogger("Module.BLL.manager");

        /// <summary>
        /// 查询全部DCR电芯工序
        /// </summary>
        /// <returns></returns>
        public IList<DcrStep> SelectAllDcrSteps()
        {
            // Info and Debug entries go to "Module.BLL.manager" and appear only if log4net enables
            // those levels for it.
            _log.Info("开始 SelectAllWorkSteps");
            _log.Debug("开始Debug");

            IList<DcrStep> dcrSteps = null;

            try
            {
                ISqlMapper session = Mapper.Instance();

                dcrSteps = session.QueryForList<DcrStep>("SelectAllDcrSteps", null);
            }
            catch (Exception ex)
            {
                // Only the exception message is printed. The stack trace is not kept.
                Console.WriteLine(ex.Message);
            }

            return dcrSteps;
        }

        /// <summary>
        /// 按DCR工艺ID查询电芯工序
        /// </summary>
        /// <param name="recipeId">DCR工艺ID</param>
        /// <returns>DCR电芯工序列表</returns>
        public IList<DcrStep> SelectByRecipeId(string recipeId)
        {
            IList<DcrStep> dcrSteps = null;

            try
            {
                ISqlMapper session = Mapper.Instance();

                // The list keeps the row order produced by the mapped statement. Nothing here
                // sorts it by StepNo.
                dcrSteps = session.QueryForList<DcrStep>("SelectStepsByRecipeId", recipeId);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return dcrSteps;
        }
    }
}
