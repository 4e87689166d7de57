using System;

namespace Rendanix.DataSync;

/// <summary>
/// 异常上下文
/// </summary>
public class ExceptionContext : FilterContext
{
    /// <summary>
    /// 异常上下文构造函数
    /// </summary>
    /// <param name="adapter"></param>
    /// <param name="exception"></param>
    public ExceptionContext(IAdapter adapter, Exception exception) : base(adapter)
    {
        // For adapter-based contexts, ExceptionHandled starts as false and Result as null until a
        // filter sets them.
        Exception = exception;
    }

    /// <summary>
    /// 异常上下文构造函数
    /// </summary>
    /// <param name="message"></param>
    /// <param name="serviceProvider"></param>
    /// <param name="exception"></param>
    public ExceptionContext(EventBusMessage message, IServiceProvider serviceProvider, Exception exception) : base(message, serviceProvider)
    {
        // If serviceProvider is null, ServiceProvider stays unset, because FilterContext assigns
        // it only when it is non-null.
        Exception = exception;
    }

    /// <summary>
    /// 异常上下文构造函数
    /// </summary>
    public ExceptionContext() { }

    /// <summary>
    /// 异常
    /// </summary>
    public Exception Exception { get; set; }

    /// <summary>
    /// 异常是否已处理
    /// </summary>
    public bool ExceptionHandled { get; set; }

    /// <summary>
    /// 替换处理结果
    /// </summary>
    public object Result { get; set; }
}
