/*
 * Reads battery model rows through the shared iBATIS.NET mapper, either every row or one matched
 * by model number. Both methods catch any exception, print its message to the console and return
 * null, so callers must check for null before using the result.
 */
using IBatisNet.DataMapper;
using log4net;
using System;
using System.Collections.Generic;
using RentaRen.BLL.Entities;

namespace RentaRen.BLL.manager
{
    public class BatteryManager
    {
        private ILog _log = LogManager.GetLogger("Module.BLL");

        /// <summary>
        /// 查询电芯型号列表
        /// </summary>
        /// <returns>电芯型号列表</returns>
        public IList<Battery> SelectAllBattery()
        {
            IList<Battery> batteryList = null;

            try
            {
                ISqlMapper session = Mapper.Instance();

                // A null parameter object runs the statement with no arguments. A table with no
                // rows gives an empty list, so a null result here can only mean the call threw.
                batteryList = session.QueryForList<Battery>("SelectAllBattery", null);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return batteryList;
        }

        /// <summary>
        /// 按电芯型号查询电芯工艺
        /// </summary>
        /// <param name="number">电芯型号</param>
        /// <returns>电芯工艺</returns>
        public Battery SelectByNumber(string number)
        {
            Battery battery = null;

            try
            {
                ISqlMapper session = Mapper.Instance();

                // Null comes back both when no row has this number and when the query fails.
                battery = session.QueryForObject<Battery>("SelectByNumber", number);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            return battery;
        }
    }
}
