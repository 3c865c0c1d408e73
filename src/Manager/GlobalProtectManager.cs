/*
 * Reads global protection settings through the iBATIS.NET mapper singleton, either the whole set
 * or one entry by name. Both methods catch every exception, print its message to the console and
 * return null. Callers therefore cannot get an exception from here and must check for null.
 */
using IBatisNet.DataMapper;
using RentaRen.BLL.Entities;
using log4net;
using System;
using System.Collections.Generic;

namespace RentaRen.BLL.manager
{
    public class GlobalProtectManager
    {
        private readonly ILog _log = LogManager.GetLogger("Module.BLL.manager");

        /// <summary>
        /// 查询全局保护
        /// </summary>
        /// <returns>全部全局保护</returns>
        public IList<GlobalProtect> SelectAllGlobalProtects()
        {
            // Emitted only if log4net enables Info or Debug for "Module.BLL.manager" or a parent
            // logger.
            _log.Info("开始 SelectAllGlobalProtects");
            _log.Debug("开始Debug");

            IList<GlobalProtect> globalProtects = null;

            try
            {
                ISqlMapper session = Mapper.Instance();

                // An empty table gives an empty list, not null.
                globalProtects = session.QueryForList<GlobalProtect>("SelectAllGlobalProtects", null);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return globalProtects;
        }

        /// <summary>
        /// 按名称查询全局保护
        /// </summary>
        /// <param name="protectName">全局保护名称</param>
        /// <returns>全局保护</returns>
        public GlobalProtect SelectByName(string protectName)
        {
            GlobalProtect globalProtect = null;

            try
            {
                ISqlMapper session = Mapper.Instance();

                // The name is passed as the single parameter. A missing name and a failed query
                // both come back as null.
                globalProtect = session.QueryForObject<GlobalProtect>("SelectByProtectName", protectName);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return globalProtect;
        }
    }
}
