// Stand-in for IBatisNet.DataMapper, which no package registry serves: only the members that this
// project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace IBatisNet.DataMapper.Configuration
{
    /// <summary>
    /// Builds a mapper from a config file in iBatis's layout: the connection string of
    /// database/dataSource, and the statements of each sqlMap resource, by their id.
    /// </summary>
    public class DomSqlMapBuilder
    {
        private static readonly Regex ParameterPattern = new Regex("#(\\w+)#");

        /// <summary>
        /// Reads the config file and its sqlMap files from the program's base folder.
        /// </summary>
        public ISqlMapper Configure(string resource)
        {
            XElement config = Load(resource);
            string connectionString = Elements(config, "dataSource").Single().Attribute("connectionString").Value;
            Dictionary<string, string> statements = new Dictionary<string, string>();
            foreach (XElement sqlMap in Elements(config, "sqlMap"))
            {
                foreach (XElement statement in Load(sqlMap.Attribute("resource").Value).Descendants().Where(e => e.Attribute("id") != null))
                {
                    // #Name# becomes the parameter @Name.
                    statements.Add(statement.Attribute("id").Value, ParameterPattern.Replace(statement.Value.Trim(), "@$1"));
                }
            }
            return new SqlMapper(connectionString, statements);
        }

        private static XElement Load(string resource)
        {
            return XElement.Load(Path.Combine(AppContext.BaseDirectory, resource));
        }

        private static IEnumerable<XElement> Elements(XElement root, string localName)
        {
            return root.Descendants().Where(e => e.Name.LocalName == localName);
        }
    }
}
