/*
 * Stores and reads Step1 records through two iBATIS mappers: a static one configured from
 * MySqlSqlMap.config and the shared one from Mapper.Instance(). The mapper a method uses decides
 * which configuration its statement runs against. Moving a call from one mapper to the other
 * therefore changes where data is read or written. UpdateStepTempData combines a lookup with an
 * insert or an update, keyed by cabinet, cell and channel. All exceptions are rethrown to the
 * caller.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;

using RentaRen.BLL.Entities;
using System.Collections;

namespace RentaRen.BLL.Manager
{
    public class ProcessStepAbortManager
    {
        /// <summary>
        /// 通过DAO组件创建 DomSqlMapBuilder 对象，并解析 SqlMap.config 文件
        /// </summary>
        private static readonly DomSqlMapBuilder _builder = new DomSqlMapBuilder();
        /// <summary>
        /// Built once, when the class is first used. If the config cannot be loaded, the type
        /// initializer fails, and every later use of the class throws TypeInitializationException.
        /// Select, DeleteByBatteryCode and SelectAllStepAbortByBatteryCode run through this mapper.
        /// </summary>
        private static readonly ISqlMapper _sqlMapper = _builder.Configure("MySqlSqlMap.config");


        /// <summary>
        /// 添加进度历史记录
        /// </summary>
        /// <param name="Process"></param>
        public void AddStepData(Step1 Process) 
        {
            try
            {
                // Each call configures a new mapper from MySqlSqlMap.config, separate from the
                // static _sqlMapper, and inserts through it.
                DomSqlMapBuilder builder = new DomSqlMapBuilder();
                ISqlMapper session = builder.Configure("MySqlSqlMap.config");
                session.Insert("AddStepData", Process);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 反馈数据暂存
        /// </summary>
        /// <param name="Process"></param>
        public void AddStepTempData(Step1 Process) //添加进度历史记录
        {
            try
            {
                ISqlMapper mapper = Mapper.Instance();
                // Runs through Mapper.Instance(), not the MySqlSqlMap.config mapper used by
                // AddStepData.
                mapper.Insert("AddStepTempData", Process);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 查询所有历史纪录
        /// </summary>
        public IList<Step1> Select()
        {
            try
            {
                return _sqlMapper.QueryForList<Step1>("SelectAllStepAbort", null);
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
        /// <returns></returns>
        public Step1 SelectProbeById(int cab, int cell, int channel)
        {
            Hashtable paramHash = new Hashtable();
            paramHash["cab"] = cab;
            paramHash["cell"] = cell;
            paramHash["Channel"] = channel;

            try
            {
                ISqlMapper mapper = Mapper.Instance();
                // Returns null when no row matches. UpdateStepTempData uses the same statement and
                // keys to choose between insert and update.
                return mapper.QueryForObject<Step1>("SelectProcessById", paramHash);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public IList<Step1> SelectByCabNo(int cab, int cell)
        {
            IList<Step1> steps;

            Hashtable paramHash = new Hashtable();
            paramHash["cab"] = cab;
            paramHash["cell"] = cell;

            try
            {
                ISqlMapper mapper = Mapper.Instance();
                // Filters by cabinet and cell only, so rows for every channel of that cell come
                // back.
                steps = mapper.QueryForList<Step1>("SelectByCabNo", paramHash);
            }
            catch (Exception e)
            {
                throw e;
            }
            return steps;
        }

        public void DeleteByBatteryCode(string batteryCode)
        {
            try
            {
                _sqlMapper.Delete("DeleteByBatteryCode", batteryCode);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据条码查找StepInformation_Abort所有数据
        /// </summary>
        public IList<Step1> SelectAllStepAbortByBatteryCode(string batteryCode)
        {
            IList<Step1> steps;
            try
            {
                    steps =_sqlMapper.QueryForList<Step1>("SelectAllStepAbortByBatteryCode", batteryCode);
            }
            catch (Exception e)
            {
                throw e;
            }
            return steps;
        }

        public void UpdateStepTempData(Step1 Process) //添加进度历史记录
        {
            try
            {
                ISqlMapper mapper = Mapper.Instance();
                Hashtable paramHash = new Hashtable();
                // These keys match the ones SelectProbeById builds, so both methods look up the
                // same row for a given cabinet, cell and channel.
                paramHash["cab"] = Process.CabNo;
                paramHash["cell"] = Process.CellNo;
                paramHash["Channel"] = Process.ChannelNo;
                // With the lookup done, a null result leads to AddStepTempData, and a found row
                // leads to UpdateStepTempData. Both writes receive the whole Process as their
                // parameter and run on the shared mapper.
                Step1 result = mapper.QueryForObject<Step1>("SelectProcessById", paramHash);
                if (result == null)
                {
                    mapper.Insert("AddStepTempData", Process);
                }
                else
                {
                    mapper.Update("UpdateStepTempData", Process);
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
