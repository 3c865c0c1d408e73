/*
 * Reads batteries through iBATIS on the shared mapper, either all of them or one by number. Both
 * methods print errors to the console and return null instead of throwing. A null result can
 * therefore mean either a missing battery or a failed query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using RentaRen.BLL.Entities;
using log4net;

namespace Module.BLL.service
{
    public class BatteryService
    {
        private readonly ILog _log = LogManager.GetLogger("Module.BLL.service");

        /// <summary>
        /// 查询所有的电池
        /// </summary>
        /// <returns></returns>
        public IList<Battery> SelectAllBattery()
        {
            // Logs the start of the call at Info and again at Debug, through the
            // Module.BLL.service logger held in _log.
            _log.Info("开始 SelectAllBattery");
            _log.Debug("开始Debug");
            IList<Battery> batteries = null;

            try
            {
                var mapper = Mapper.Instance();
                batteries = mapper.QueryForList<Battery>("SelectAllBattery", null);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            return batteries;
        }

        /// <summary>
        /// 根据电池编号查询
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        public Battery SelectByNumber(String number)
        {
            Battery battery = null;

            try
            {
                var mapper = Mapper.Instance();
                // The number is the statement's only parameter, and null also comes back when no
                // battery matches it.
                battery = mapper.QueryForObject<Battery>("SelectByNumber", number);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            return battery;
        }
    }
}
