// Stand-in for IBatisNet.DataMapper, which no package registry serves: only the members that this
// project calls.
using System.Collections.Generic;

namespace IBatisNet.DataMapper
{
    /// <summary>
    /// Runs the mapped statements of one configuration by their id. A parameter is a Hashtable (its
    /// keys), an entity (its properties) or a plain value (#value#); rows map to T by column name.
    /// </summary>
    public interface ISqlMapper
    {
        /// <summary>
        /// Every row of a select, mapped to T.
        /// </summary>
        IList<T> QueryForList<T>(string statementName, object parameterObject);

        /// <summary>
        /// The first row of a select mapped to T, or default where there is none.
        /// </summary>
        T QueryForObject<T>(string statementName, object parameterObject);

        /// <summary>
        /// Runs an insert; gives the number of rows affected.
        /// </summary>
        int Insert(string statementName, object parameterObject);

        /// <summary>
        /// Runs an update; gives the number of rows affected.
        /// </summary>
        int Update(string statementName, object parameterObject);

        /// <summary>
        /// Runs a delete; gives the number of rows affected.
        /// </summary>
        int Delete(string statementName, object parameterObject);

        /// <summary>
        /// Opens one connection and transaction, used by this thread's calls up to
        /// CommitTransaction or RollBackTransaction.
        /// </summary>
        void BeginTransaction();

        /// <summary>
        /// Commits the open transaction and closes its connection.
        /// </summary>
        void CommitTransaction();

        /// <summary>
        /// Rolls back the open transaction, if any, and closes its connection.
        /// </summary>
        void RollBackTransaction();
    }
}
