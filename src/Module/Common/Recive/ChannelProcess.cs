namespace LBFS.Module.Common.Recive
{
    /// <summary>
    /// A received per-second frame of one channel.
    /// </summary>
    public class ChannelProcess : ReciveCommonParam
    {
        /// <summary>
        /// The channel's data block; may be missing.
        /// </summary>
        public ChannelProcessData Data { get; set; }
    }
}
