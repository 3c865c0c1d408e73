// Stand-in for IBatisNet.DataMapper, which no package registry serves: only the members that this
// project calls.
using System;
using IBatisNet.DataMapper.Configuration;

namespace IBatisNet.DataMapper
{
    /// <summary>
    /// The program's one mapper, configured from SqlMap.config in the program's base folder.
    /// </summary>
    public static class Mapper
    {
        private static readonly Lazy<ISqlMapper> _instance =
            new Lazy<ISqlMapper>(() => new DomSqlMapBuilder().Configure("SqlMap.config"));

        /// <summary>
        /// The mapper of SqlMap.config, read on the first call.
        /// </summary>
        public static ISqlMapper Instance()
        {
            return _instance.Value;
        }
    }
}
