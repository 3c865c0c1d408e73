using System.Runtime.Serialization;

namespace RentaRen.BLL.Entities
{
    [DataContract]
    public class WorkStep
    {
        /// <summary>
        /// Id
        /// </summary>
        [DataMember]
        public string Id { get; set; }
        /// <summary>
        /// 冲程
        /// </summary>
        [DataMember]
        public string Stroke { get; set; }
        /// <summary>
        /// 顺序号
        /// </summary>
        [DataMember]
        public int? OrderNumber { get; set; }
        /// <summary>
        /// 电流
        /// </summary>
        [DataMember]
        public double? Current { get; set; }
        /// <summary>
        /// 电压
        /// </summary>
        [DataMember]
        public double? Voltage { get; set; }
        /// <summary>
        /// 功率
        /// </summary>
        [DataMember]
        public double? Power { get; set; }
        /// <summary>
        /// 负压
        /// </summary>
        [DataMember]
        public double? NegPress { get; set; }
        /// <summary>
        /// 记录电流
        /// </summary>
        [DataMember]
        public double? RecordCurrent { get; set; }
        /// <summary>
        /// 记录电压
        /// </summary>
        [DataMember]
        public double? RecordVoltage { get; set; }
        /// <summary>
        /// 记录时间
        /// </summary>
        [DataMember]
        public double? RecordTime { get; set; }
        /// <summary>
        /// 结束电流
        /// </summary>
        [DataMember]
        public double? OffCurrent { get; set; }
        /// <summary>
        /// 结束电流逻辑
        /// </summary>
        [DataMember]
        public int? OffCurrentLogic { get; set; }
        /// <summary>
        /// 结束电压
        /// </summary>
        [DataMember]
        public double? OffVoltage { get; set; }
        /// <summary>
        /// 结束电压逻辑
        /// </summary>
        [DataMember]
        public int? OffVoltageLogic { get; set; }
        /// <summary>
        /// 结束容量
        /// </summary>
        [DataMember]
        public double? OffCapacity { get; set; }
        /// <summary>
        /// 结束容量逻辑
        /// </summary>
        [DataMember]
        public int? OffCapacityLogic { get; set; }
        /// <summary>
        /// 结束时长-分
        /// </summary>
        [DataMember]
        public double? OffTimeMin { get; set; }
        /// <summary>
        /// 结束时长-秒
        /// </summary>
        [DataMember]
        public double? OffTimeSec { get; set; }
        /// <summary>
        /// 结束时长逻辑
        /// </summary>
        [DataMember]
        public int? OffTimeLogic { get; set; }
        /// <summary>
        /// 结束触发动作
        /// </summary>
        [DataMember]
        public int? OffAction { get; set; }
        /// <summary>
        /// 结束跳转步骤
        /// </summary>
        [DataMember]
        public int? GotoStepId { get; set; }
        /// <summary>
        /// 保护模板
        /// </summary>
        [DataMember]
        public string ProtectTemplate { get; set; }
        /// <summary>
        /// 充电区间电流（步骤为恒流恒压 充电满足 区间电流标准）
        /// </summary>
        [DataMember]
        public double? PositiveIntervalCurrent { get; set; }
        /// <summary>
        /// 充电区间电流点数
        /// </summary>
        [DataMember]
        public int? PositiveIntervalCurrentCount { get; set; }
        /// <summary>
        ///  充电区间电压（步骤为恒流恒压 充电满足 区间电压标准）
        /// </summary>
        [DataMember]
        public double? PositiveIntervalVoltage { get; set; }
        /// <summary>
        /// 充电区间电压点数
        /// </summary>
        [DataMember]
        public int? PositiveIntervalVoltageCount { get; set; }
        /// <summary>
        ///  放电区间电流
        /// </summary>
        [DataMember]
        public double? NegativeIntervalCurrent { get; set; }
        /// <summary>
        /// 放电区间电流点数
        /// </summary>
        [DataMember]
        public int? NegativeIntervalCurrentCount { get; set; }
        /// <summary>
        /// 放电区间电压
        /// </summary>
        [DataMember]
        public double? NegativeIntervalVoltage { get; set; }
        /// <summary>
        /// 放电区间电压点数
        /// </summary>
        [DataMember]
        public int? NegativeIntervalVoltageCount { get; set; }
        /// <summary>
        /// 容量上限
        /// </summary>
        [DataMember]
        public double? UpperLimitCapacity { get; set; }
        /// <summary>
        /// 容量下限
        /// </summary>
        [DataMember]
        public double? LowerLimitCapacity { get; set; }
        /// <summary>
        /// 电流上限
        /// </summary>
        [DataMember]
        public double? UpperLimitCurrent { get; set; }
        /// <summary>
        /// 电流下限
        /// </summary>
        [DataMember]
        public double? LowerLimitCurrent { get; set; }
        /// <summary>
        /// 电压上限
        /// </summary>
        [DataMember]
        public double? UpperLimitVoltage { get; set; }
        /// <summary>
        /// 电压下限
        /// </summary>
        [DataMember]
        public double? LowerLimitVoltage { get; set; }
        /// <summary>
        /// 温度上限
        /// </summary>
        [DataMember]
        public double? UpperLimitTemperature { get; set; }
        /// <summary>
        /// 温度下限
        /// </summary>
        [DataMember]
        public double? LowerLimitTemperature { get; set; }
        /// <summary>
        /// 真空度方案组列表
        /// </summary>
        [DataMember]
        public string VacuumPlan { get; set; }
        /// <summary>
        /// 循环最大次数
        /// </summary>
        [DataMember]
        public int? CycleCount { get; set; }
        /// <summary>
        /// 循环计数
        /// </summary>
        [DataMember]
        public int? CycleNumber { get; set; }
        /// <summary>
        /// 循环起始步骤号
        /// </summary>
        [DataMember]
        public int? CycleStartStepNo { get; set; }
        /// <summary>
        /// 循环结束步骤
        /// </summary>
        [DataMember]
        public int? CycleEndStepNo { get; set; }
        /// <summary>
        /// 循环中断方式
        /// </summary>
        [DataMember]
        public int? CycleStepAbortType { get; set; }

        /// <summary>
        /// Holds the Id string of the FormationRecipe that owns this step; no reference to the
        /// recipe object is kept, so the link only holds while both sides use the same Id values.
        /// </summary>
        [DataMember]
        public string RecipeId { get; set; }

        /// <summary>
        /// 电流结束等级
        /// </summary>
        [DataMember]
        public int? OffCurrentGrade { get; set; }

        /// <summary>
        /// 电压结束等级
        /// </summary>
        [DataMember]
        public int? OffVoltageGrade { get; set; }

        /// <summary>
        /// 容量结束等级
        /// </summary>
        [DataMember]
        public int? OffCapacityGrade { get; set; }

        /// <summary>
        /// 时间结束等级
        /// </summary>
        [DataMember]
        public int? OffTimeGrade { get; set; }

        /// <summary>
        ///短路检查时间
        /// </summary>
        [DataMember]
        public float? ShortCheckTime { get; set; }

        /// <summary>
        ///短路上限电压
        /// </summary>
        [DataMember]
        public float? ShortUpperVoltage { get; set; }

        /// <summary>
        ///短路下限电压
        /// </summary>
        [DataMember]
        public float? ShortLowerVoltage { get; set; }

        /// <summary>
        ///电压变化量
        /// </summary>
        [DataMember]
        public float? VoltageVariation { get; set; }

        /// <summary>
        ///计时时间T1
        /// </summary>
        [DataMember]
        public float? TimingTimeT1 { get; set; }

        /// <summary>
        ///计时时间T2
        /// </summary>
        [DataMember]
        public float? TimingTimeT2 { get; set; }

        /// <summary>
        ///过程检查时间
        /// </summary>
        [DataMember]
        public float? CheckTime { get; set; }

        /// <summary>
        ///计时上限
        /// </summary>
        [DataMember]
        public float? TimingUpperVoltage { get; set; }

        /// <summary>
        ///计时下限
        /// </summary>
        [DataMember]
        public float? TimingLowerVoltage { get; set; }

        /// <summary>
        ///容量计算使用电芯符号
        /// </summary>
        [DataMember]
        public string CapacityCalcSymbol { get; set; }

    }
}
