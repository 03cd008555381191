namespace Util
{
    /// <summary>
    /// 分页信息;对应jqgrid中的参数名
    /// </summary>
    public class Pagination
    {
        /// <summary>
        /// 每页显示多少行
        /// </summary>
        public int Rows { get; set; }

        /// <summary>
        /// 当前页码
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// 排序字段
        /// </summary>
        public string Sidx { get; set; }

        /// <summary>
        /// 排序类型asc或desc
        /// </summary>
        public string Sord { get; set; }

        /// <summary>
        /// 总记录数
        /// </summary>
        public int Records { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int Total
        {
            // Rounds up: 45 records at 10 rows gives 4 pages. When Records is positive, Rows must
            // be non-zero or the modulo throws.
            get
            {
                // Zero or negative record counts report zero pages without touching Rows.
                if (Records > 0)
                    return Records % Rows == 0 ? Records / Rows : Records / Rows + 1;
                else
                    return 0;
            }
        }
    }
}
