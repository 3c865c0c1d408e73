using System.Runtime.Serialization;

namespace RentaRen.BLL.Entities
{
    /// <summary>
    /// 工步参数
    /// </summary>
    [DataContract]
    public class Step1
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// 通道编号
        /// </summary>
        [DataMember]
        public string LineName { get; set; }
        /// <summary>
        /// 箱柜编号
        /// </summary>
        [DataMember]
        public string BatteryCode { get; set; }

        /// <summary>
        /// 电池柜
        /// </summary>
        [DataMember]
        public int? CabNo { set; get; }

        /// <summary>
        /// 电池号
        /// </summary>
        [DataMember]
        public int? CellNo { set; get; }

        /// <summary>
        /// 通道号
        /// </summary>
        [DataMember]
        public int? ChannelNo { set; get; }

        /// <summary>
        /// 工步号
        /// </summary>
        [DataMember]
        public int? StepNo { set; get; }

        /// <summary>
        /// 工步类型
        /// </summary>
        [DataMember]
        public int? StepType { set; get; }

        /// <summary>
        /// 循环号
        /// </summary>
        [DataMember]
        public int? LoopNo { set; get; }

        /// <summary>
        /// 电压
        /// </summary>
        [DataMember]
        public double? Voltage { set; get; }

        /// <summary>
        /// 电流
        /// </summary>
        [DataMember]
        public double? Current { set; get; }

        /// <summary>
        /// 容量
        /// </summary>
        [DataMember]
        public double? Capacity { set; get; }

        /// <summary>
        /// 温度
        /// </summary>
        [DataMember]
        public double? BatteryTemperature { set; get; }

        /// <summary>
        /// 功率
        /// </summary>
        [DataMember]
        public double? Power { set; get; }

        /// <summary>
        /// 充电倍率
        /// </summary>
        [DataMember]
        public double? CCThan { set; get; }

        /// <summary>
        /// 跳转工步号
        /// </summary>
        [DataMember]
        public double? Povl { set; get; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public string CurrentDate { set; get; }
    }
}
