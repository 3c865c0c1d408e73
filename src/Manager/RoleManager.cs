/*
 * Loads every Role through the SelectAllRole statement. Exceptions are printed to the console and
 * swallowed, so callers receive null on failure rather than an exception.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;
using RentaRen.BLL.Entities;

namespace RentaRen.BLL.Manager
{
    public class RoleManager
    {
        /// <summary>
        /// 查询所有角色
        /// </summary>
        /// <returns></returns>
        public IList<Role> SelectAllRole()
        {
            IList<Role> roles = null;

            try
            {
                ISqlMapper mapper = Mapper.Instance();
                roles = mapper.QueryForList<Role>("SelectAllRole", null);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            return roles;
        }
    }
}
