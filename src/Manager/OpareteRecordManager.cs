/*
 * Writes and queries operation records through iBATIS on the shared mapper, logging entry to and
 * exit from each call at Debug level. The exit message is logged only when the call succeeds;
 * failures are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;
using RentaRen.BLL.Entities;
using log4net;
using DGIS.Common.Log;
using System.Collections;


namespace RentaRen.BLL.Manager
{
    public class OpareteRecordManager
    {
        /// <summary>
        /// 日志
        /// </summary>
        private readonly ILog logger = LogHelper.GetLogger();

        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="record"></param>
        public void AddOpareteRecord(OpareteRecord record)
        {
            // The record is joined into the message through its string form, so the log shows
            // whatever its ToString returns.
            logger.Debug("AddOareteRecord (record : " + record + ") --->>>");
            try
            {
                ISqlMapper mapper = Mapper.Instance();
                mapper.Insert("AddOpareteRecord", record);
            }
            catch (Exception e)
            {
                logger.Debug("????????????????");
                throw e;
            }
            logger.Debug("AddOareteRecord ---<<<");
        }

        /// <summary>
        /// 从数据库中查询log
        /// </summary>
        /// <returns></returns>
        public IList<OpareteRecord> SelectOpareteRecord(String lineName, String userName, String startTime, String endTime)
        {

            logger.Debug("SelectOpareteRecord(line:" + lineName + ", userName:" + userName + ", minDate:"
                    + startTime + ", maxDate:" + endTime + ") --->>>");
            
            IList<OpareteRecord> records;
            // Both dates are parsed before the try, using the current culture's rules. A null
            // string throws ArgumentNullException and a malformed one throws FormatException, in
            // either case before any query runs.
            DateTime minDate = DateTime.Parse(startTime);
            DateTime maxDate = DateTime.Parse(endTime);
            try
            {
                // lineName and userName go in as given, even when null or empty. StartTime and
                // EndTime carry the parsed DateTime values.
                Hashtable ht = new Hashtable();
                ht["LineName"] = lineName;
                ht["UserName"] = userName;
                ht["StartTime"] = minDate;
                ht["EndTime"] = maxDate;
                ISqlMapper mapper = Mapper.Instance();
                records = mapper.QueryForList<OpareteRecord>("SelectOpareteRecord", ht);
            }
            catch (Exception e)
            {
                throw e;
            }
            logger.Debug("SelectOperateRecord  ---<<<");
            return records;
        }
    }
}
