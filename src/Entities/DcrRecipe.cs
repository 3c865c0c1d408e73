using System;
using System.Runtime.Serialization;

namespace RentaRen.BLL.Entities
{
    /// <summary>
    /// DCR工艺表
    /// </summary>
    [DataContract]
    public class DcrRecipe
    {
        /// <summary>
        /// DCR工艺ID
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// DCR工艺名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>  
        /// DCR工艺类型
        /// </summary>  
        [DataMember]
        public int? RecipeType { get; set; }

        /// <summary>
        /// DCR工艺版本
        /// </summary>
        [DataMember]
        public int? Version { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        public string CreatorName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 最后修改人
        /// </summary>
        [DataMember]
        public string UpdaterName { get; set; }

        /// <summary>
        /// 可用性
        /// </summary>
        [DataMember]
        public bool Valid { get; set; }
    }
}
