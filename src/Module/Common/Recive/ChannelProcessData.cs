namespace LBFS.Module.Common.Recive
{
    /// <summary>
    /// The data block of a per-second channel frame.
    /// </summary>
    public class ChannelProcessData
    {
        /// <summary>
        /// 条码
        /// </summary>
        public string BATTERY_NUMBER { get; set; }

        /// <summary>
        /// 运行状态
        /// </summary>
        public int RunState { get; set; }

        /// <summary>
        /// 运行时间
        /// </summary>
        public int RunTime { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public int BatchNo { get; set; }

        /// <summary>
        /// 配方名称
        /// </summary>
        public string RecipeName { get; set; }

        /// <summary>
        /// 电池编号
        /// </summary>
        public int? BatteryNo { get; set; }

        /// <summary>
        /// 步次号
        /// </summary>
        public int? StepNo { get; set; }

        /// <summary>
        /// 步次类型
        /// </summary>
        public int? StepType { get; set; }

        /// <summary>
        /// 步次名称
        /// </summary>
        public string StepName { get; set; }

        /// <summary>
        /// 步次顺序
        /// </summary>
        public int? StepOrder { get; set; }

        /// <summary>
        /// 循环次数
        /// </summary>
        public int? LoopTimes { get; set; }

        /// <summary>
        /// 循环号
        /// </summary>
        public int? LoopNo { get; set; }

        /// <summary>
        /// 电压
        /// </summary>
        public float? Voltage { get; set; }

        /// <summary>
        /// 电流
        /// </summary>
        public float? Current { get; set; }

        /// <summary>
        /// 容量
        /// </summary>
        public float Capacity { get; set; }

        /// <summary>
        /// 能量
        /// </summary>
        public float Energy { get; set; }

        /// <summary>
        /// 电池表面温度
        /// </summary>
        public float? CellTemperature { get; set; }

        /// <summary>
        /// 电池内部温度
        /// </summary>
        public float? BatteryTemperature { get; set; }

        /// <summary>
        /// 功率托盘温度
        /// </summary>
        public float? PowerTemperature { get; set; }

        /// <summary>
        /// 内阻
        /// </summary>
        public float? Resistance { get; set; }

        /// <summary>
        /// 主控漏真空
        /// </summary>
        public float? Vacuum { get; set; }

        /// <summary>
        /// 运行时刻
        /// </summary>
        public string CurrentTime { get; set; }

        /// <summary>
        /// 当前状态
        /// </summary>
        public int? CurrentState { get; set; }

        /// <summary>
        /// 倍率
        /// </summary>
        public double? Ratio { get; set; }

        /// <summary>
        /// 跳转工步号
        /// </summary>
        public double? Povl { get; set; }

        /// <summary>
        /// 终止码
        /// </summary>
        public int? StepErrorCode { get; set; }

        /// <summary>
        /// 当前时间日期
        /// </summary>
        public string CurrentDate { get; set; }

        /// <summary>
        /// 端口电压
        /// </summary>
        public float? CotactVol { get; set; }

        /// <summary>
        /// 端口电阻
        /// </summary>
        public float? CotactRes { get; set; }

        /// <summary>
        /// 输出阻抗
        /// </summary>
        public float? OutputRes { get; set; }
    }
}
