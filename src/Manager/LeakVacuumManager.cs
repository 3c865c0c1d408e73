/*
 * Looks up one LeakVacuum plan by name with the SelectByLeakName statement on the shared mapper.
 * Null means no plan matched, and any mapper error is rethrown to the caller.
 */
using System;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;
using RentaRen.BLL.Entities;

namespace RentaRen.BLL.Manager
{
    public class LeakVacuumManager
    {
        /// <summary>
        /// 根据名字查询
        /// </summary>
        /// <param name="planName"></param>
        /// <returns></returns>
        public LeakVacuum SelectPlanByName(String planName)
        {
            LeakVacuum leak = null;
            try
            {
                ISqlMapper mapper = Mapper.Instance();
                leak = mapper.QueryForObject<LeakVacuum>("SelectByLeakName", planName);
            }
            catch (Exception e)
            {
                throw e;
            }
            return leak;
        }
    }
}
