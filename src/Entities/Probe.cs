using System;
using System.Runtime.Serialization;

namespace RentaRen.BLL.Entities
{
    /// <summary>
    /// 探头信息
    /// </summary>
    [DataContract]
    public class Probe
    {
        /// <summary>
        /// 柜号
        /// </summary>
        [DataMember]
        public int Cabinet { set; get; }

        /// <summary>
        /// 通道名称
        /// </summary>
        [DataMember]
        public string LineName { set; get; }

        /// <summary>
        /// 探针数
        /// </summary>
        [DataMember]
        public int Cell { set; get; }

        /// <summary>
        /// 是否启用
        /// </summary>
        [DataMember]
        public int Usage { set; get; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { set; get; }
    }
}
