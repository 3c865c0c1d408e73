using System.Runtime.Serialization;

namespace RentaRen.BLL.Entities
{
    /// <summary>
    /// 操作记录
    /// </summary>
    [DataContract]
    public class TempOpareteRecord
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// 操作记录
        /// </summary>
        [DataMember]
        public string Oparete { get; set; }
        /// <summary>
        /// 客户端用户登录名
        /// </summary>
        [DataMember]
        public string ClientUserName { get; set; }
        /// <summary>
        /// 客户端Mac地址
        /// </summary>
        [DataMember]
        public string ClientMac { get; set; }
        /// <summary>
        /// 客户端计算机名
        /// </summary>
        [DataMember]
        public string ClientComputerName { get; set; }
        /// <summary>
        /// 主机名
        /// </summary>
        [DataMember]
        public string HostName { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember]
        public string CreateTime { get; set; }

    }
}
