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
        过诊归队,
        /// <summary>
        /// 等候（已报到）
        /// </summary>
        Waiting = 1,
        /// <summary>
        /// 复诊
        /// </summary>
        ReunionR = 3,
        /// <summary>
        /// 过诊归队
        /// </summary>
        Back = 8,
        /// <summary>
        /// 预约
        /// </summary>
        Appointment = 9,
        /// <summary>
        /// 取消
        /// </summary>
        Cancelled = 10,
        /// <summary>
        /// 作废
        /// </summary>
        Invalidation = 11
    }
}
