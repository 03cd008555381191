using NORTATRO.PELDEZA.BFL;

namespace NORTATRO.PELDEZA.Common 
{
    /// <summary>
    /// 门诊日程类型
    /// </summary>
    public enum WorkSessionType
    {
        /// <summary>
        /// Stop is 0, so an unset or default value reads as Stop.
        /// </summary>
        Stop=0,
        /// <summary>
        /// 上午
        /// </summary>
        Morning=1,

        /// <summary>
        /// 下午
        /// </summary>
        Afternoon=2,

        /// <summary>
        /// 全天
        /// </summary>
        AllDay=3
    }
}
