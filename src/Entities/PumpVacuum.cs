using System.Runtime.Serialization;

namespace RentaRen.BLL.Entities
{
    /// <summary>
    /// 泵阀参数
    /// </summary>
    [DataContract]
    public class PumpVacuum
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public long? Id { get; set; }
        /// <summary>
        /// 泵阀名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 泵高低阀
        /// </summary>
        [DataMember]
        public string HighLowVacuum { get; set; }
        /// <summary>
        /// 所有真空度管最小值
        /// </summary>
        [DataMember]
        public double? AllTimeMin { get; set; }
        /// <summary>
        /// 阀打开时间
        /// </summary>
        [DataMember]
        public double? OpenVacuumTimeSec { get; set; }
        /// <summary>
        /// 阀关闭时间
        /// </summary>
        [DataMember]
        public double? CloseVacuumTimeSec { get; set; }
        /// <summary>
        /// 维持最新值1,启用后阀门电位上升至设定值保持开启状态试验结束
        /// </summary>
        [DataMember]
        public double? LastVacuumValue { get; set; }
        /// <summary>
        /// 维持次数2,启用后所连试验暂停，阀门开启，保持真空测试
        /// </summary>
        [DataMember]
        public double? KeepTimeMin { get; set; }
        /// <summary>
        /// 真空保持度3,阀门开启，保持真空结束保持状态
        /// </summary>
        [DataMember]
        public double? KeepVacuumValue { get; set; }
        /// <summary>
        /// 真空度偏差
        /// </summary>
        [DataMember]
        public double? VacuumTolerance { get; set; }
        /// <summary>
        /// 检漏速率
        /// </summary>
        [DataMember]
        public double? LeakRate { get; set; }
        /// <summary>
        /// 真空泵总工作时间
        /// </summary>
        [DataMember]
        public double? PlusPumpTotalTime { get; set; }
        /// <summary>
        /// 真空保持度3允许偏差
        /// </summary>
        [DataMember]
        public double? KeepVacuumTolerance { get; set; }
        /// <summary>
        /// 检漏阀打开延时
        /// </summary>
        [DataMember]
        public double? LeakVacuumOpenTime { get; set; }
        /// <summary>
        /// 检漏阀关闭延时
        /// </summary>
        [DataMember]
        public double? LeakVacuumCloseTime { get; set; }
        /// <summary>
        /// 真空度变化率5,如果设定值大于0,测试过程如果真空变化率大于设定值试验暂停
        /// </summary>
        [DataMember]
        public double? NegPressWaveProtect { get; set; }
        /// <summary>
        /// 变化率持续时间
        /// </summary>
        [DataMember]
        public double? NegPressWaveProtectTime { get; set; }
        /// <summary>
        /// 恒温柜真空参数
        /// </summary>
        [DataMember]
        public double? ConstTemp { get; set; }
        /// <summary>
        /// 真空预警阀
        /// </summary>
        [DataMember]
        public double? ConstTempDiv { get; set; }
        /// <summary>
        /// 温度预警阀
        /// </summary>
        [DataMember]
        public double? EarlyWarnTemp { get; set; }
        /// <summary>
        /// 机柜内环境温度
        /// </summary>
        [DataMember]
        public double? CabEnvirTemp { get; set; }
    }
}
