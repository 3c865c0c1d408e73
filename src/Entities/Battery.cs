using System;
using System.Runtime.Serialization;

namespace RentaRen.BLL.Entities
{
    /// <summary>
    /// Only members marked DataMember are serialized. CreateTime is a non-nullable DateTime, while
    /// Available is nullable, so a missing availability value stays null rather than becoming zero.
    /// </summary>
    [DataContract]
    public class Battery
    {
        /// <summary>
        /// 唯一标识列
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        /// <summary>
        /// 电芯型号编号
        /// </summary>
        [DataMember]
        public string Number { get; set; }

        /// <summary>
        /// 电芯型号类型
        /// </summary>
        [DataMember]
        public string TypeName { get; set; }

        /// <summary>
        /// 生产线名称集合
        /// </summary>
        [DataMember]
        public string LineNames { get; set; }

        /// <summary>
        /// 化成母工艺名称
        /// </summary>
        [DataMember]
        public string FormationRecipeName { get; set; }

        /// <summary>
        /// 分容柜工艺名称
        /// </summary>
        [DataMember]
        public string DivisionRecipeName { get; set; }

        /// <summary>
        /// OCV工艺名称
        /// </summary>
        [DataMember]
        public string OcvRecipeName { get; set; }

        /// <summary>
        /// DCR工艺名称
        /// </summary>
        [DataMember]
        public string DcrRecipeName { get; set; }

        /// <summary>
        /// 充电工艺名称
        /// </summary>
        [DataMember]
        public string ChargeRecipeName { get; set; }

        /// <summary>
        /// 保护板参数名称
        /// </summary>
        [DataMember]
        public string ProtectParamName { get; set; }

        /// <summary>
        /// 分档规则名称
        /// </summary>
        [DataMember]
        public string BinningRuleName { get; set; }

        /// <summary>
        /// NG 规则名称
        /// </summary>
        [DataMember]
        public string NgRuleName { get; set; }

        /// <summary>
        /// 创建人名称
        /// </summary>
        [DataMember]
        public string CreatorName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 可用性
        /// </summary>
        [DataMember]
        public int? Available { get; set; }
    }
}
