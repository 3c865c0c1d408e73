using System.Runtime.Serialization;

namespace RentaRen.BLL.Entities
{
    /// <summary>
    /// 检漏阀参数
    /// </summary>
    [DataContract]
    public class LeakVacuum
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public long? Id { get; set; }
        /// <summary>
        /// 检漏阀名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        ///  阀打开时间
        /// </summary>
        [DataMember]
        public double? LeakOpenTime { get; set; }
        /// <summary>
        /// 阀关闭时间
        /// </summary>
        [DataMember]
        public double? LeakCloseTime { get; set; }
    }
}
