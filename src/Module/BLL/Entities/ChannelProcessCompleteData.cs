using System.Runtime.Serialization;

namespace Module.BLL.Entities
{/// <summary>
 /// 此类代表长期通道数据上传逐秒数据
 /// </summary>
    [DataContract]
    public class ChannelProcessCompleteData
    {
        /// <summary>
        /// 柜号
        /// </summary>
        [DataMember]
        public int? CabNo { get; set; }

        /// <summary>
        /// 格号
        /// </summary>
        [DataMember]
        public int? CellNo { get; set; }

        /// <summary>
        /// 功能码
        /// </summary>
        [DataMember]
        public int? FuncCode { get; set; }

        /// <summary>
        /// 通道号
        /// </summary>
        [DataMember]
        public int? ChannelNo { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        [DataMember]
        public string BATTERY_NUMBER { get; set; }

        /// <summary>
        /// RunState, RunTime and BatchNo are not nullable, and neither are Capacity and Energy.
        /// When unset they read 0, never null.
        /// </summary>
        [DataMember]
        public int RunState { get; set; }

        [DataMember]
        public int RunTime { get; set; }

        [DataMember]
        public int BatchNo { get; set; }

        /// <summary>
        /// 配方名称
        /// </summary>
        [DataMember]
        public string RecipeName { get; set; }

        /// <summary>
        /// Nullable number, kept separately from the BATTERY_NUMBER barcode string.
        /// </summary>
        [DataMember]
        public int? BatteryNo { get; set; }

        /// <summary>
        /// 步次号
        /// </summary>
        [DataMember]
        public int? StepNo { get; set; }

        /// <summary>
        /// 步次类型
        /// </summary>
        [DataMember]
        public int? StepType { get; set; }

        /// <summary>
        /// 步次名称
        /// </summary>
        [DataMember]
        public string StepName { get; set; }

        [DataMember]
        public int? StepOrder { get; set; }

        /// <summary>
        /// Filled from LoopTimes of the received data in AddData.
        /// </summary>
        [DataMember]
        public int? LoopTime { get; set; }

        [DataMember]
        public int? LoopNo { get; set; }

        /// <summary>
        /// 电压
        /// </summary>
        [DataMember]
        public float? Voltage { get; set; }

        /// <summary>
        /// 电流
        /// </summary>
        [DataMember]
        public float? Current { get; set; }

        /// <summary>
        /// 容量
        /// </summary>
        [DataMember]
        public float Capacity { get; set; }

        /// <summary>
        /// 能量
        /// </summary>
        [DataMember]
        public float Energy { get; set; }

        /// <summary>
        /// 电池表面温度
        /// </summary>
        [DataMember]
        public float? CellTemperature { get; set; }

        /// <summary>
        /// 电池内部温度
        /// </summary>
        [DataMember]
        public float? BatteryTemperature { get; set; }

        /// <summary>
        /// 功率托盘温度
        /// </summary>
        [DataMember]
        public float? PowerTemperature { get; set; }

        /// <summary>
        /// 内阻
        /// </summary>
        [DataMember]
        public float? Resistance { get; set; }

        /// <summary>
        /// 主控漏真空
        /// </summary>
        [DataMember]
        public float? Vacuum { get; set; }

        /// <summary>
        /// Kept as text and copied unchanged in AddData, so it can be null even though the barcode,
        /// recipe name and step name are turned into empty strings there.
        /// </summary>
        [DataMember]
        public string CurrentTime { get; set; }

        /// <summary>
        /// Nullable, unlike RunState, which always holds a value.
        /// </summary>
        [DataMember]
        public int? CurrentState { get; set; }

        /// <summary>
        /// Ratio and Povl are the only double-precision values; the other measurements are float.
        /// </summary>
        [DataMember]
        public double? Ratio { get; set; }

        [DataMember]
        public double? Povl { get; set; }

        /// <summary>
        /// 终止码
        /// </summary>
        [DataMember]
        public int? StepErrorCode { get; set; }

        /// <summary>
        /// 当前时间日期
        /// </summary>
        [DataMember]
        public string CurrentDate { get; set; }

        /// <summary>
        /// 端口电压
        /// </summary>
        [DataMember]
        public float? CotactVol { get; set; }

        /// <summary>
        /// 端口电阻
        /// </summary>
        [DataMember]
        public float? CotactRes { get; set; }

        /// <summary>
        /// 输出阻抗
        /// </summary>
        [DataMember]
        public float? OutputRes { get; set; }
    }
}
