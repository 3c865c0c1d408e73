using System.Runtime.Serialization;

namespace RentaRen.BLL.Entities
{
    /// <summary>
    /// 用户
    /// </summary>
    [DataContract]
    public class User
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public long ID { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        [DataMember]
        public string UserName { get; set; }
        /// <summary>
        /// 权限
        /// </summary>
        [DataMember]
        public string Permission { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        [DataMember]
        public string Password { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public string CREATE_TIME { get; set; }
        /// <summary>
        /// 是否被选择
        /// </summary>
        public bool IsChecked { get; set; }
    }
}
