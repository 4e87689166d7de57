using System;

namespace Rendanix.DataSync;

/// <summary>
/// 执行后上下文
/// </summary>
public class ExecutedContext : FilterContext
{
    /// <summary>
    /// 执行后上下文构造函数
    /// </summary>
    /// <param name="adapter"></param>
    /// <param name="result"></param>
    public ExecutedContext(IAdapter adapter, object result) : base(adapter)
    {
        // Result holds the raw execution output as an object, and filters may read it or replace
        // it.
        Result = result;
    }

    /// <summary>
    /// 执行后上下文构造函数
    /// </summary>
    /// <param name="message"></param>
    /// <param name="serviceProvider"></param>
    /// <param name="result"></param>
    public ExecutedContext(EventBusMessage message, IServiceProvider serviceProvider, object result) : base(message, serviceProvider)
    {
        // This overload takes its tenant and credentials from the message instead of from an
        // adapter.
        Result = result;
    }

    /// <summary>
    /// 执行后上下文构造函数
    /// </summary>
    public ExecutedContext() { }

    /// <summary>
    /// 执行结果
    /// </summary>
    public object Result { get; set; }
}
