namespace NORTATRO.PELDEZA.Common
{
    /// <summary>
    /// 医生服务站状态
    /// </summary>
    public enum RoomStatus
    {
        /// <summary>
        /// 开启诊室
        /// </summary>
        OpenRoom = 1,

        /// <summary>
        /// 关闭诊室
        /// </summary>
        StopRoom = 2
    }
}
