namespace Util
{
    /// <summary>
    /// 条件参数：字段名与值
    /// </summary>
    public class FieldValueParam
    {
        /// <summary>
        /// 字段名
        /// </summary>
        public string Field { get; set; }
        /// <summary>
        /// 参数值
        /// </summary>
        public object Value { get; set; }
    }
}
