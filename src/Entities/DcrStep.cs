using System.Runtime.Serialization;

namespace RentaRen.BLL.Entities
{
    /// <summary>
    /// DCR工序表
    /// </summary>
    [DataContract]
    public class DcrStep
    {
        /// <summary>
        /// DCR工序ID
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// DCR工序名称
        /// </summary>
        [DataMember]
        public string StepName { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        [DataMember]
        public int? StepNo { get; set; }

        /// <summary>
        /// 工步电流
        /// </summary>
        [DataMember]
        public double? CurrentValue { get; set; }

        /// <summary>
        /// 工步截止时间
        /// </summary>
        [DataMember]
        public double? Duration { get; set; }

        /// <summary>
        /// 采样点
        /// </summary>
        [DataMember]
        public double? SamplePoint { get; set; }

        /// <summary>
        /// DCR工艺ID
        /// </summary>
        [DataMember]
        public string RecipeId { get; set; }
    }
}
