/*
 * Marks, clears and reads probe usage through iBATIS on the shared mapper. A probe position is
 * identified throughout by the LineName, Cabinet and Cell keys. UpdateUsage and CleanUsage send
 * those keys to two different update statements. The queries read either one probe by that key or
 * all probes of a line, and every mapper exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;
using RentaRen.BLL.Entities;

namespace RentaRen.BLL.Manager
{
    public class ProbeManager
    {
        /// <summary>
        /// 探针占用
        /// </summary>
        public void UpdateUsage(string line, int cab, int cell)
        {
            try
            {
                Hashtable ht = new Hashtable();
                ht["LineName"] = line;
                ht["Cabinet"] = cab;
                ht["Cell"] = cell;

                ISqlMapper mapper = Mapper.Instance();
                // The affected-row count that Update returns is ignored, so a position matching no
                // row raises no error; CleanUsage behaves the same way.
                mapper.Update("UpdateUsage", ht);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///探针释放
        /// </summary>
        public void CleanUsage(string line, int cab, int cell)
        {
            try
            {
                Hashtable ht = new Hashtable();
                ht["LineName"] = line;
                ht["Cabinet"] = cab;
                ht["Cell"] = cell;

                ISqlMapper mapper = Mapper.Instance();
                mapper.Update("CleanUsage", ht);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 通过线体查询探针占用情况
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public IList<Probe> SelecteAllProbe(string line)
        {
            IList<Probe> list;
            try
            {

                Hashtable ht = new Hashtable();
                // Only the line name filters this query, so every cabinet and cell of that line is
                // returned.
                ht["LineName"] = line;
                ISqlMapper mapper = Mapper.Instance();
                list = mapper.QueryForList<Probe>("SelectAllProbe", ht);

            }
            catch (Exception e)
            {
                throw e;
            }
            return list;
        }

        /// <summary>
        /// Builds the same three-key filter as the update methods and returns null when no probe
        /// matches.
        /// </summary>
        public Probe SelectProbeById(string lineName, int cab,int cell)
        {
            Hashtable ht = new Hashtable();
            ht["Cabinet"] = cab;
            ht["Cell"] = cell;
            ht["LineName"] = lineName;

            Probe probe;

            try
            {
                ISqlMapper mapper = Mapper.Instance();
                probe = mapper.QueryForObject<Probe>("SelectProbeById", ht);
            }
            catch (Exception e)
            {
                throw e;
            }
            return probe;
        }

       
    }
}
