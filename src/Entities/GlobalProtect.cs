using System.Runtime.Serialization;

namespace RentaRen.BLL.Entities
{
    /// <summary>
    /// 全局保护参数
    /// </summary>
    [DataContract]
    public class GlobalProtect
    {
        /// <summary>
        /// 编号
        /// </summary>
        [DataMember]
        public long Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        [DataMember]
        public string TypeName { get; set; }
        /// <summary>
        /// 充电过压
        /// </summary>
        [DataMember]
        public double? ChargeVoltage { get; set; }
        /// <summary>
        /// 充电过流
        /// </summary>
        [DataMember]
        public double? ChargeCurrent { get; set; }
        /// <summary>
        /// 充电超容
        /// </summary>
        [DataMember]
        public double? ChargeCapacity { get; set; }
        /// <summary>
        /// 放电过压
        /// </summary>
        [DataMember]
        public double? DischargeVoltage { get; set; }
        /// <summary>
        /// 放电过流
        /// </summary>
        [DataMember]
        public double? DischargeCurrent { get; set; }
        /// <summary>
        /// 放电超容
        /// </summary>
        [DataMember]
        public double? DischargeCapacity { get; set; }
        /// <summary>
        /// 温度上限
        /// </summary>
        [DataMember]
        public double? UpperLimitTemperature { get; set; }
        /// <summary>
        /// 反接保护
        /// </summary>
        [DataMember]
        public double? ReverseProtect { get; set; }
        /// <summary>
        /// 电压波动
        /// </summary>
        [DataMember]
        public double? VoltageFluctuation { get; set; }
        /// <summary>
        /// 电流波动
        /// </summary>
        [DataMember]
        public double? CurrentFluctuation { get; set; }
        /// <summary>
        /// 欧姆间隔
        /// </summary>
        [DataMember]
        public double? Ohm { get; set; }
        /// <summary>
        /// 过流占比
        /// </summary>
        [DataMember]
        public double? Ocd { get; set; }
        /// <summary>
        /// 过压占比
        /// </summary>
        [DataMember]
        public double? Ovd { get; set; }
        /// <summary>
        /// 直流阻抗
        /// </summary>
        [DataMember]
        public double? DcLimit { get; set; }
        /// <summary>
        /// 回路阻抗
        /// </summary>
        [DataMember]
        public double? LoopImpedance { get; set; }
        /// <summary>
        /// 温度下限
        /// </summary>
        [DataMember]
        public double? DownLimitTemperature { get; set; }
        /// <summary>
        /// 功率接触耐阻
        /// </summary>
        [DataMember]
        public double? PowResistance { get; set; }
        /// <summary>
        /// 功率耐阻感温
        /// </summary>
        [DataMember]
        public double? PowModuleOver { get; set; }
        /// <summary>
        /// 电压纹波采样点数
        /// </summary>
        [DataMember]
        public float? VolWaveProNum { get; set; }
        /// <summary>
        /// 电流纹波采样点数
        /// </summary>
        [DataMember]
        public float? CurrWaveProNum { get; set; }
        /// <summary>
        /// 总充电容量
        /// </summary>
        [DataMember]
        public double? TotalChargeCap { get; set; }
        /// <summary>
        /// 电流过流百分比
        /// </summary>
        [DataMember]
        public double? CurrOverPerc { get; set; }
        /// <summary>
        /// 电池容量过量预警
        /// </summary>
        [DataMember]
        public double? BatteryOverEarlyWarn { get; set; }
        /// <summary>
        /// 电池容量过量报警
        /// </summary>
        [DataMember]
        public double? BatteryOverWarn { get; set; }
        /// <summary>
        /// 电池容量超高温报警
        /// </summary>
        [DataMember]
        public double? BatteryUltraHighTempWarn { get; set; }
        /// <summary>
        /// 辅助容量过压
        /// </summary>
        [DataMember]
        public double? AssistVolOver { get; set; }
        /// <summary>
        /// 初始电压上限
        /// </summary>
        [DataMember]
        public double? InitialVolUp { get; set; }
        /// <summary>
        /// 初始电压下限
        /// </summary>
        [DataMember]
        public double? InitialVolDown { get; set; }
        /// <summary>
        /// 功率接触保护时间
        /// </summary>
        [DataMember]
        public double? ContactTestTime { get; set; }
        /// <summary>
        /// 功率接触保护电流
        /// </summary>
        [DataMember]
        public double? ContactTestCurrent { get; set; }
        /// <summary>
        /// 绝对压降
        /// </summary>
        [DataMember]
        public double? ContactTestDeltVolt { get; set; }
    }
}
