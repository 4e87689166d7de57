using Furion.DependencyInjection;

namespace Rendanix.DataSync;

/// <summary>
/// 发布订阅表依赖特性
/// </summary>
[SuppressSniffer]
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
public class PublishSubscribeAttribute : Attribute
{
    /// <summary>
    /// 发布订阅表依赖特性构造函数
    /// </summary>
    /// <param name="eventId">事件订阅</param>
    public PublishSubscribeAttribute(string eventId)
    {
        // The event id is stored as given, with no trimming or blank check.
        EventId = eventId;
    }

    /// <summary>
    /// 事件订阅
    /// </summary>
    public string EventId { get; private set; }

    /// <summary>
    /// 设置来自与事件订阅返回的参数属性名称
    /// </summary>
    public string? PropertyName { get; set; }
}
