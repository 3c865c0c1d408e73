namespace LBFS.Module.Common.Recive
{
    /// <summary>
    /// The common part of a received frame: where it comes from and what it is. Also the alarm
    /// record that PowerWarningManager stores and reads.
    /// </summary>
    public class ReciveCommonParam
    {
        /// <summary>
        /// 线体名称
        /// </summary>
        public string LineName { get; set; }

        /// <summary>
        /// 柜号
        /// </summary>
        public int? CabNo { get; set; }

        /// <summary>
        /// 格号
        /// </summary>
        public int? CellNo { get; set; }

        /// <summary>
        /// 功能码
        /// </summary>
        public int? FuncCode { get; set; }

        /// <summary>
        /// 通道号
        /// </summary>
        public int? ChannelNo { get; set; }
    }
}
