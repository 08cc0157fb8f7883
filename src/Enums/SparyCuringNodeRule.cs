namespace Zalvotia.Ics.SprayCuring.Enums
{
    /// <summary>
    /// 补水规则类型
    /// </summary>
    public enum SparyCuringNodeRule
    {
        /// <summary>
        /// 按时间，参考值为RuleTime（初始规则）
        /// </summary>
        Time = 0,

        /// <summary>
        /// 按次数，参考值为RuleCount
        /// </summary>
        Count = 1
    }
}
