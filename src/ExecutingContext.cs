using Furion.Extensions;
using System;
using System.Reflection;

namespace Rendanix.DataSync;

/// <summary>
/// 执行前上下文
/// </summary>
public class ExecutingContext : FilterContext
{
    /// <summary>
    /// 执行前上下文构造函数
    /// </summary>
    /// <param name="adapter"></param>
    public ExecutingContext(IAdapter adapter) : base(adapter)
    {
    }

    /// <summary>
    /// 执行前上下文构造函数
    /// </summary>
    /// <param name="message"></param>
    /// <param name="serviceProvider"></param>
    public ExecutingContext(EventBusMessage message, IServiceProvider serviceProvider) : base(message, serviceProvider)
    {
    }

    /// <summary>
    /// 执行前上下文构造函数
    /// </summary>
    public ExecutingContext() { }

    /// <summary>
    /// 负载对象
    /// </summary>
    public object Payload { get; set; }

    /// <summary>
    /// 是否取消处理
    /// </summary>
    public bool IsCancelled { get; set; }

    /// <summary>
    /// 获取负载对象指定属性的值
    /// </summary>
    /// <param name="propertyName"></param>
    /// <returns></returns>
    public object GetValue(string propertyName)
    {
        // With no payload, the result is null even when the property name exists.
        if (Payload == null) return null;

        // The property is looked up on DataType, not on Payload's runtime type, so DataType must
        // be set and must match the payload. An unknown property name returns null.
        var property = DataType.GetProperty(propertyName);
        return property == null ? null : property.GetValue(Payload);
    }

    /// <summary>
    /// 获取负载对象指定属性的值
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="propertyName"></param>
    /// <returns></returns>
    public T GetValue<T>(string propertyName)
    {
        // A missing payload, a missing property, or a null value all return default(T).
        if (Payload == null) return default;

        // The property is resolved through DataType, so DataType must be set before this call.
        var result = DataType.GetProperty(propertyName)?.GetValue(Payload);
        // A non-null value is converted to T, so a value that cannot be converted to T fails here
        // instead of returning default.
        return result == null ? default : result.ChangeType<T>();
    }
}
