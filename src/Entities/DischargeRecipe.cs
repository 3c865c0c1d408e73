using System;
using System.Runtime.Serialization;

namespace RentaRen.BLL.Entities
{
    /// <summary>
    /// 放电工艺表
    /// </summary>
    [DataContract]
    public class DischargeRecipe
    {
        /// <summary>
        /// 工艺ID
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// 工艺类型，放电工艺
        /// </summary>
        [DataMember]
        public int? RecipeType { get; set; }

        /// <summary> 
        /// 工艺名称
        /// </summary>
        [DataMember]
        public string RecipeName { get; set; }

        /// <summary> 
        /// 编辑人
        /// </summary>
        [DataMember]
        public string EditorName { get; set; }

        /// <summary> 
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        [DataMember]
        public string UpdaterName { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>  
        /// 工艺频次
        /// </summary>
        [DataMember]
        public int? Frequency { get; set; }

        /// <summary>
        /// 版本
        /// </summary>
        [DataMember]
        public int? Version { get; set; }

        /// <summary>  
        /// 备注
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// 可用
        /// </summary>
        [DataMember]
        public bool Valid { get; set; }
    }
}
