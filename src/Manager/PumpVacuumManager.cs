/*
 * Looks up one PumpVacuum plan by name with the SelectByPumpName statement on the shared mapper
 * from Mapper.Instance(). Null means no plan matched, and any mapper error is rethrown to the
 * caller.
 */
using System;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;
using RentaRen.BLL.Entities;


namespace RentaRen.BLL.Manager
{
        public class PumpVacuumManager
        {
            /// <summary>
            /// 根据名字查询
            /// </summary>
            /// <param name="planName"></param>
            /// <returns></returns>
            public PumpVacuum SelectPlanByName(String planName)
            {
                PumpVacuum pump = null;
                try
                {
                    ISqlMapper mapper = Mapper.Instance();
                    pump = mapper.QueryForObject<PumpVacuum>("SelectByPumpName", planName);
                }
                catch (Exception e)
                {
                    throw e;
                }
                return pump;
            }
        }
}
