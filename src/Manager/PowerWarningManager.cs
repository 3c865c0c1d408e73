/*
 * Stores and queries power warnings, held as ReciveCommonParam records, through iBATIS on the
 * shared mapper. Both insert methods wrap their writes in a transaction and roll it back on an
 * exception. The query parses its date bounds into DateTime values before filtering. Each failure
 * is logged at Error level with LogHelper.AllMessage and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;
using DGIS.Common.Log;
using System.Diagnostics;
using LBFS.Module.Common.Recive;
using log4net;
using System.Collections;

namespace RentaRen.BLL.Manager
{
    public class PowerWarningManager
    {
        /// <summary>
        /// 日志
        /// </summary>
        private readonly ILog Logger = LogHelper.GetLogger();

        /// <summary>
        /// 增加一条记录
        /// </summary>
        public void AddPowerWarning(ReciveCommonParam warning)
        {
            ISqlMapper mapper = null;
            try
            {
                mapper = Mapper.Instance();
                // Begin, insert and commit run in that order on one mapper. The catch rolls back
                // only if Mapper.Instance() returned a mapper, so a failure while getting the
                // mapper skips the rollback.
                mapper.BeginTransaction();
                mapper.Insert("AddWarning", warning);
                mapper.CommitTransaction();
            }
            catch (Exception e)
            {
                if (null != mapper)
                    mapper.RollBackTransaction();
                Logger.Error(LogHelper.AllMessage(e));
                throw e;
            }
        }

        /// <summary>
        /// 将报警记录list添加到数据库批处理
        /// </summary>
        /// <param name="warning"></param>
        public void AddPowerWarningList(IList<ReciveCommonParam> warning)
        {
            ISqlMapper mapper = null;
            try
            {
                // A null or empty list returns at once, before any mapper or transaction is
                // touched.
                if (null == warning || warning.Count() == 0)
                {
                    return;
                }
                mapper = Mapper.Instance();
                // All inserts share one transaction. If the third of five inserts fails, the first
                // two are rolled back as well, and nothing from the list is kept.
                mapper.BeginTransaction();
                for (int i = 0; i < warning.Count(); i++)
                {
                    mapper.Insert("AddWarning", warning[i]);
                }
                mapper.CommitTransaction();
            }
            catch (Exception e)
            {
                if (null != mapper)
                    mapper.RollBackTransaction();
                Logger.Error(LogHelper.AllMessage(e));
                throw e;
            }
        }


        /// <summary>
        /// 从数据库中查询condition报警信息
        /// </summary>
        /// <returns></returns>
        public IList<ReciveCommonParam> GetAlarmData(String line, int? cab, int? cell, int? channel,
                                                 String MinDate, String MaxDate)

        {
            Logger.Debug(String.Format("GetAlarmData(line : {0}, cab : {1}, cell : {2}, channel : {3}, minDate : {4}, maxDate : {5}) --->>>",
                line, cab, cell, channel, MinDate, MaxDate));

            IList<ReciveCommonParam> warnings;

            try
            {
                Hashtable ht = new Hashtable();
                ht["Line"] = line;
                ht["CabNo"] = cab;
                ht["CellNo"] = cell;
                ht["ChannelNo"] = channel;
                // Parsing happens inside the try, so a malformed date is logged as an error before
                // it is rethrown.
                ht["StrMinDate"] = DateTime.Parse(MinDate);
                ht["StrMaxDate"] = DateTime.Parse(MaxDate);

                ISqlMapper mapper = Mapper.Instance();
                warnings = mapper.QueryForList<ReciveCommonParam>("SelectSomePowerWarning", ht);
            }
            catch (Exception e)
            {
                Logger.Error(LogHelper.AllMessage(e));
                throw e;
            }

            // Reached only when the query succeeds.
            Logger.Debug("GetAlarmData ---<<<");
            return warnings;
        }

    }
}
