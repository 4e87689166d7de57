using Furion.DependencyInjection;

namespace Rendanix.DataSync;

/// <summary>
/// 拉取子对象特性
/// </summary>
[SuppressSniffer]
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class FetchChildrenAttribute : Attribute
{
    /// <summary>
    /// 拉取子对象特性构造函数
    /// </summary>
    /// <param name="type">适配器类型</param>
    public FetchChildrenAttribute(Type type)
    {
        // The type is stored as given, with no null check and no check that it is an adapter type.
        Type = type;
    }

    /// <summary>
    /// 适配器类型
    /// </summary>
    public Type Type { get; private set; }
}
