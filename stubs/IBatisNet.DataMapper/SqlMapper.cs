// Stand-in for IBatisNet.DataMapper, which no package registry serves: only the members that this
// project calls, handing the work on to Dapper and MySqlConnector.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Dapper;
using MySqlConnector;

namespace IBatisNet.DataMapper
{
    /// <summary>
    /// Runs statements through Dapper on a MySqlConnector connection: a new one for each call, or
    /// the one of the transaction that this thread has begun.
    /// </summary>
    internal class SqlMapper : ISqlMapper
    {
        private readonly string _connectionString;
        private readonly IDictionary<string, string> _statements;
        private readonly ThreadLocal<MySqlTransaction> _transaction = new ThreadLocal<MySqlTransaction>();

        public SqlMapper(string connectionString, IDictionary<string, string> statements)
        {
            _connectionString = connectionString;
            _statements = statements;
        }

        public IList<T> QueryForList<T>(string statementName, object parameterObject)
        {
            return Run((connection, transaction) =>
                connection.Query<T>(_statements[statementName], Parameters(parameterObject), transaction).ToList());
        }

        public T QueryForObject<T>(string statementName, object parameterObject)
        {
            return Run((connection, transaction) =>
                connection.QueryFirstOrDefault<T>(_statements[statementName], Parameters(parameterObject), transaction));
        }

        /// <summary>
        /// IBatisNet's Insert returns an object, the generated key of a selectKey statement or
        /// null. This stub gives the affected row count instead.
        /// </summary>
        public int Insert(string statementName, object parameterObject)
        {
            return Execute(statementName, parameterObject);
        }

        public int Update(string statementName, object parameterObject)
        {
            return Execute(statementName, parameterObject);
        }

        public int Delete(string statementName, object parameterObject)
        {
            return Execute(statementName, parameterObject);
        }

        public void BeginTransaction()
        {
            // A second BeginTransaction on the same thread replaces the open transaction here
            // without a check, whereas IBatisNet throws when a session is already open.
            MySqlConnection connection = new MySqlConnection(_connectionString);
            connection.Open();
            _transaction.Value = connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            End(transaction => transaction.Commit());
        }

        public void RollBackTransaction()
        {
            End(transaction => transaction.Rollback());
        }

        private int Execute(string statementName, object parameterObject)
        {
            return Run((connection, transaction) =>
                connection.Execute(_statements[statementName], Parameters(parameterObject), transaction));
        }

        private TResult Run<TResult>(Func<MySqlConnection, MySqlTransaction, TResult> work)
        {
            MySqlTransaction transaction = _transaction.Value;
            if (transaction != null)
                return work(transaction.Connection, transaction);
            using (MySqlConnection connection = new MySqlConnection(_connectionString))
                return work(connection, null);
        }

        private void End(Action<MySqlTransaction> end)
        {
            MySqlTransaction transaction = _transaction.Value;
            // With no open transaction, Commit and RollBack just return here. IBatisNet throws in
            // that case.
            if (transaction == null)
                return;
            _transaction.Value = null;
            using (MySqlConnection connection = transaction.Connection)
            using (transaction)
                end(transaction);
        }

        /// <summary>
        /// A Hashtable gives its keys, a plain value the name value, and an entity its properties.
        /// </summary>
        private static object Parameters(object parameterObject)
        {
            if (parameterObject is IDictionary dictionary)
                return new DynamicParameters(dictionary.Keys.Cast<string>().ToDictionary(key => key, key => dictionary[key]));
            if (parameterObject is string || parameterObject is ValueType)
                return new DynamicParameters(new Dictionary<string, object> { ["value"] = parameterObject });
            return parameterObject;
        }
    }
}
