/*
 * Reads and changes users and their permissions through iBATIS on the shared mapper from
 * Mapper.Instance(). Failure handling differs by method: SelectAllUser prints the error and
 * returns null, while the others rethrow. DeleteUser is the only method that runs inside an
 * explicit transaction.
 */
using System;
using System.Collections.Generic;
using IBatisNet.DataMapper;
using IBatisNet.DataMapper.Configuration;
using RentaRen.BLL.Entities;

namespace RentaRen.BLL.Manager
{
    public class UserManager
    {
        /// <summary>
        /// 查询用户根据username
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public User SelectUserByName(string userName)
        {
            User user = null;
            try
            {
                ISqlMapper mapper = Mapper.Instance();
                // Null when no user has that name.
                user = mapper.QueryForObject<User>("SelectUserByName", userName);
            }
            catch (Exception e)
            {
                throw e;
            }
            return user;
        }

        /// <summary>
        /// 查询所有用户
        /// </summary>
        /// <returns></returns>
        public IList<User> SelectAllUser()
        {
            IList<User> users = null;
            try
            {
                ISqlMapper mapper = Mapper.Instance();
                users = mapper.QueryForList<User>("SelectAllUser", null);
            }
            catch (Exception e)
            {
                // The exception is swallowed, so a null result signals a failed query.
                Console.WriteLine(e.Message);
            }
            return users;
        }
        
        /// <summary>
        /// 查询权限根据username
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public IList<string> GetPermissionByName(string userName)
        {
            // Starts as an empty list and is returned even when the query finds nothing, so a
            // successful call never yields null.
            IList<string> permissions = new List<string>();
            try
            {
                ISqlMapper mapper = Mapper.Instance();
                IList<User> users = mapper.QueryForList<User>("SelectPermissionByUserName", userName);
                if (users != null && users.Count > 0)
                {
                    // Adds one entry per returned row, copied from that row's Permission, keeping
                    // duplicates and nulls as they are. Two rows that both carry permission A give
                    // a list holding A twice.
                    foreach (var user in users)
                    {
                        permissions.Add(user.Permission);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return permissions;
        }

        /// <summary>
        /// 添加用户
        /// </summary>
        /// <param name="user"></param>
        public void AddUser(User user)
        {
            try
            {
                ISqlMapper mapper = Mapper.Instance();
                mapper.Insert("AddUser", user);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="user"></param>
        public bool UpdatePassword(User user)
        {
            try
            {
                ISqlMapper mapper = Mapper.Instance();
                mapper.Update("UpdatePassword", user);
                // Returns true whenever Update does not throw, even if no row matched. Failures
                // surface as exceptions, never as false.
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="user"></param>
        public bool DeleteUser(User user)
        {
            ISqlMapper mapper = null;
            try
            {
                mapper = Mapper.Instance();
                // The delete runs in a transaction that is committed right after the single
                // statement, or rolled back if it throws.
                mapper.BeginTransaction();
                mapper.Delete("DeleteUser", user);
                mapper.CommitTransaction();
                // As with UpdatePassword, the method never returns false.
                return true;
            }
            catch (Exception e)
            {
                if (null != mapper)
                    mapper.RollBackTransaction();
                throw e;
            }
        }
    }
}
