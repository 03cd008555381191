using NORTATRO.PELDEZA.BFL;

namespace NORTATRO.PELDEZA.Common 
{
    /// <summary>
    /// 扫描交换文件类型
    /// </summary>
    public enum ExchangeQueueType
    {
        /// <summary>
        /// 扫描排队
        /// </summary>
        QueueData = 1,

        /// <summary>
        /// 开通药房窗口
        /// </summary>
        Pharmacy = 2,

        /// <summary>
        /// 开通诊室
        /// </summary>
        ClinicRoom = 3,

        /// <summary>
        /// 门诊日程
        /// </summary>
        Schedule = 4,

        /// <summary>
        /// 手术日程
        /// </summary>
        Surgery = 5
    }
}
