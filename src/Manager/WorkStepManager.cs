/*
 * Reads cell work step rows through the iBATIS.NET mapper, either all of them or those of one
 * recipe id. Each query catches any exception, prints the message and returns null. A null result
 * therefore means failure, while an empty list means no steps.
 */
using IBatisNet.DataMapper;
using RentaRen.BLL.Entities;
using log4net;
using System;
using System.Collections.Generic;

namespace RentaRen.BLL.manager
{
    public  class WorkStepManager
    {
        private readonly ILog _log = LogManager.GetLogger("Module.BLL.manager");

        /// <summary>
        /// 查询全部电芯工序
        /// </summary>
        /// <returns></returns>
        public IList<WorkStep> SelectAllWorkSteps()
        {
            // Written to the "Module.BLL.manager" logger at the levels log4net enables for it.
            _log.Info("开始 SelectAllWorkSteps");
            _log.Debug("开始Debug");

            IList<WorkStep> workSteps = null;

            try
            {
                ISqlMapper session = Mapper.Instance();

                workSteps = session.QueryForList<WorkStep>("SelectAllWorkSteps", null);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return workSteps;
        }

        /// <summary>
        /// 按工艺ID查询电芯工序
        /// </summary>
        /// <param name="recipeId">工艺ID</param>
        /// <returns>电芯工序列表</returns>
        public IList<WorkStep> SelectByRecipeId(string recipeId)
        {
            IList<WorkStep> workSteps = null;

            try
            {
                ISqlMapper session = Mapper.Instance();

                // The recipe id is the only parameter. Rows come back in the order the mapped
                // statement defines.
                workSteps = session.QueryForList<WorkStep>("SelectByRecipeId", recipeId);
            }
            catch (Exception ex)
            {
                // Only the message is printed, and the method still returns null.
                Console.WriteLine(ex.Message);
            }

            return workSteps;
        }
    }
}
