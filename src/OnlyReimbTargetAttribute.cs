/*
 * Class-level filter marker with no data, allowed once per class and inherited by subclasses.
 */
using Furion.DependencyInjection;

namespace Rendanix.DataSync
{
    /// <summary>
    /// 仅在线养护目标实体推送筛选器特性
    /// </summary>
    [SuppressSniffer, AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class OnlyReimbTargetAttribute : FilterAttribute
    {
        public OnlyReimbTargetAttribute() { }
    }
}
