/*
 * Stores and reads per-channel process records through iBATIS mapped statements, all run on the
 * shared mapper from Mapper.Instance(). AddData flattens a ChannelProcess and its nested Data into
 * one ChannelProcessCompleteData row. The query methods pack their filters into a Hashtable.
 * Hashtable keys are case-sensitive, so each key name must match the parameter name used in its
 * mapped statement. No state is kept between calls, and every mapper exception is passed on to the
 * caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;
using RentaRen.BLL.Entities;
using LBFS.Module.Common.Recive;
using Module.BLL.Entities;

namespace RentaRen.BLL.Manager
{
    public class ChannelProcessCompleteManager
    {
        /// <summary>
        /// 通过DAO组件创建 DomSqlMapBuilder 对象，并解析 SqlMap.config 文件
        /// </summary>
        private static readonly DomSqlMapBuilder _builder = new DomSqlMapBuilder();

        /// <summary>
        /// 添加逐秒数据
        /// </summary>
        /// <param name="Process"></param>
        public void AddData(ChannelProcess Process)
        {
            try
            {
                ISqlMapper mapper = Mapper.Instance();
                // A missing Data block is replaced on the caller's own object. A process with no
                // Data is then stored with each measured field at its default instead of failing
                // on a null reference. A null Process still throws on this line, and the exception
                // reaches the caller.
                if (null == Process.Data)
                    Process.Data = new ChannelProcessData();
                // Text fields that are null or empty are written as empty strings; a null
                // RecipeName, for example, becomes "". The source's LoopTimes goes into LoopTime,
                // and every other field copies across under the same name.
                ChannelProcessCompleteData data = new ChannelProcessCompleteData()
                {                  
                    CabNo = Process.CabNo,
                    CellNo = Process.CellNo,
                    FuncCode = Process.FuncCode,
                    ChannelNo = Process.ChannelNo,

                    BATTERY_NUMBER = string.IsNullOrEmpty(Process.Data.BATTERY_NUMBER)?"":Process.Data.BATTERY_NUMBER,
                    RunState = Process.Data.RunState,
                    RunTime = Process.Data.RunTime,
                    BatchNo = Process.Data.BatchNo,
                    RecipeName = string.IsNullOrEmpty(Process.Data.RecipeName) ? "" : Process.Data.RecipeName,
                    BatteryNo = Process.Data.BatteryNo,
                    StepNo = Process.Data.StepNo,
                    StepType = Process.Data.StepType,
                    StepName = string.IsNullOrEmpty(Process.Data.StepName) ? "" : Process.Data.StepName,
                    StepOrder = Process.Data.StepOrder,
                    LoopTime = Process.Data.LoopTimes,
                    LoopNo = Process.Data.LoopNo,
                    Voltage = Process.Data.Voltage,
                    Current = Process.Data.Current,
                    Capacity = Process.Data.Capacity,
                    Energy = Process.Data.Energy,
                    CellTemperature = Process.Data.CellTemperature,
                    BatteryTemperature = Process.Data.BatteryTemperature,
                    PowerTemperature = Process.Data.PowerTemperature,
                    Resistance = Process.Data.Resistance,
                    Vacuum = Process.Data.Vacuum,
                    CurrentTime = Process.Data.CurrentTime,
                    CurrentState = Process.Data.CurrentState,
                    Ratio = Process.Data.Ratio,
                    Povl = Process.Data.Povl,
                    StepErrorCode = Process.Data.StepErrorCode,
                    CurrentDate = Process.Data.CurrentDate,
                    CotactVol = Process.Data.CotactVol,
                    CotactRes = Process.Data.CotactRes,
                    OutputRes = Process.Data.OutputRes
                };
                // The row is written with the Add statement, and no transaction is begun in this
                // method.
                mapper.Insert("Add", data);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 查询所有历史纪录
        /// </summary>
        public IList<ChannelProcessCompleteData> Select()
        {
            try
            {
                ISqlMapper mapper = Mapper.Instance();
                // No parameter is passed, so the GetAll statement alone decides which rows come
                // back.
                return mapper.QueryForList<ChannelProcessCompleteData>("GetAll", null);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="cab"></param>
        /// <param name="cell"></param>
        /// <param name="channel"></param>
        /// <returns></returns>
        public ChannelProcessCompleteData SelectProbeById(int cab, int cell, int channel)
        {
            // The filter holds cab, cell and Channel, plus a 48-hour window centred on the call
            // time. Called at 10:00, the window runs from 10:00 the previous day to 10:00 the next
            // day. The bounds are DateTime values, whereas GetProcessData passes its bounds as
            // strings.
            Hashtable paramHash = new Hashtable();
            paramHash["cab"] = cab;
            paramHash["cell"] = cell;
            paramHash["Channel"] = channel;

            //时间1天前
            paramHash["StrMinDate"] = DateTime.Now.AddDays(-1);
            //时间1天后
            paramHash["StrMaxDate"] = DateTime.Now.AddDays(1);

            try
            {
                ISqlMapper mapper = Mapper.Instance();
                // Returns null when no row matches.
                return mapper.QueryForObject<ChannelProcessCompleteData>("SelectChannelProcessById", paramHash);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 删除ChannelProcessCompleteData方法
        /// </summary>
        /// <param name="Id"></param>
        public void DeleteByBatteryCode(int Id)
        {
            try
            {
                ISqlMapper mapper = Mapper.Instance();
                // Id is the statement's only parameter; nothing here looks up a battery code.
                mapper.Delete("Delete", Id);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 获取条件数据
        /// </summary>
        /// <param name="cabNo"></param>
        /// <param name="cellNo"></param>
        /// <param name="channelNos"></param>
        /// <param name="strMinDate"></param>
        /// <param name="strMaxDate"></param>
        /// <returns></returns>
        public IList<ChannelProcessCompleteData> GetProcessData(int? cabNo, int? cellNo, int?[] channelNos, string strMinDate, string strMaxDate)
        {
            // Null arguments are kept as keys with null values, and channelNos goes in as the
            // array itself. How empty filters and the channel list are applied is therefore
            // decided by the GetData mapping. The two date bounds are passed as the raw strings,
            // unparsed.
            Hashtable ht = new Hashtable();
            ht["CabNo"] = cabNo;
            ht["CellNo"] = cellNo;
            ht["ChannelNo"] = channelNos;
            ht["StrMinDate"] = strMinDate;
            ht["StrMaxDate"] = strMaxDate;

            try
            {
                ISqlMapper mapper = Mapper.Instance();
                return mapper.QueryForList<ChannelProcessCompleteData>("GetData", ht);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
