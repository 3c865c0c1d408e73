/*
 * Loads every production line row through the iBATIS.NET mapper. On any exception it prints the
 * message and returns null instead of a list.
 */
using IBatisNet.DataMapper;
using log4net;
using System;
using System.Collections.Generic;
using RentaRen.BLL.Entities;

namespace RentaRen.BLL.manager
{
    public class FactoryManager
    {
        private ILog _log = LogManager.GetLogger("Module.BLL");

        /// <summary>
        /// 查询产线信息
        /// </summary>
        /// <returns>产线信息列表</returns>
        public IList<Factory> SelectAllFactory()
        {
            _log.Info("开始 SelectAllFactory");
            _log.Debug("开始Debug");

            IList<Factory> factoryList = null;

            try
            {
                ISqlMapper session = Mapper.Instance();

                // No rows gives an empty list, so null means the query failed.
                factoryList = session.QueryForList<Factory>("SelectAllFactory", null);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return factoryList;
        }
    }
}
