namespace NORTATRO.PELDEZA.Common
{
    /// <summary>
    /// Process-wide selection state. Each field is an empty string until assigned, and any code in
    /// the process can overwrite it.
    /// </summary>
    public static class Commonbase
    {
        #region 公共属性
        /// <summary>
        /// 公共属性（当前选择的诊室）
        /// </summary>
        public static string checkRoomID=string.Empty;//当前选择的诊室ID
        public static string checkRoomName = string.Empty;//当前选择的诊室名称
        /// <summary>
        /// 公共属性（当前选择的医生）
        /// </summary>
        public static string checkDoctorID=string.Empty;//当前选择的医生ID
        public static string checkDoctorName = string.Empty;//当前选择的医生姓名
        /// <summary>
        /// 公共属性（当前选择的科室）
        /// </summary>
        public static string checkDepartmentID = string.Empty;//当前选择的科室
        /// <summary>
        /// 公共属性（当前选择的队列类型）
        /// </summary>
        public static string checkQueueType = string.Empty;//当前选择的队列类型
        /// <summary>
        /// 公共属性（当前选择的排序类型）
        /// </summary>
        public static string QueueOrderType = string.Empty;//当前选择的排序类型
        #endregion
    }
}
