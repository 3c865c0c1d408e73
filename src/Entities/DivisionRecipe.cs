using System;
using System.Runtime.Serialization;

namespace RentaRen.BLL.Entities
{
    /// <summary>
    /// 分容柜工艺实体类
    /// </summary>
    [DataContract]
    public class DivisionRecipe
    {
        /// <summary>
        /// 工艺ID
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 工艺描述
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// 编辑人
        /// </summary>
        [DataMember]
        public string EditorName { get; set; }

        /// <summary>
        /// 工艺名称
        /// </summary>
        [DataMember]
        public string RecipeName { get; set; }

        /// <summary>
        /// 工艺类型
        /// </summary>
        [DataMember]
        public int? RecipeType { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 更新人
        /// </summary>
        [DataMember]
        public string UpdaterName { get; set; }

        /// <summary>
        /// 工艺版本
        /// </summary>
        [DataMember]
        public int? Version { get; set; }

        /// <summary>
        /// 工艺频次
        /// </summary>
        [DataMember]
        public int? Frequency { get; set; }

        /// <summary>
        /// 可用
        /// </summary>
        [DataMember]
        public bool Valid { get; set; }
    }
}
