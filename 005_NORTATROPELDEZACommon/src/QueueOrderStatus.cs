namespace NORTATRO.PELDEZA.Common
{
    /// <summary>
    /// 序号状态
    /// </summary>
    public enum QueueOrderStatus
    {
        /// <summary>
        /// Later members number implicitly from 1 to 8, so inserting a member shifts the stored
        /// values.
        /// </summary>
        普通=0,//默认为普通
        老人,
        军人,
        复诊,
        转诊,
        急诊,
        绿色通道,
        憋尿,
        过诊归队
    }
}
