/*
 * Abstract base for filter attributes, gathered in FilterContext.Attributes.
 */
namespace Rendanix.DataSync
{
    /// <summary>
    /// 筛选器特性
    /// </summary>
    public abstract class FilterAttribute : Attribute
    {
        protected FilterAttribute() { }
    }
}
