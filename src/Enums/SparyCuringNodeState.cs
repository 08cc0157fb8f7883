namespace Zalvotia.Ics.SprayCuring.Enums
{
    /// <summary>
    /// 节点工作状态
    /// </summary>
    public enum SparyCuringNodeState
    {
        /// <summary>
        /// 工作
        /// </summary>
        Work = 0,

        /// <summary>
        /// 等待
        /// </summary>
        Wait = 1
    }
}
