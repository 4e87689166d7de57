using DotNetCore.CAP;
using Furion;
using Microsoft.Extensions.DependencyInjection;

namespace Rendanix.CAP;

/// <summary>
/// 消息中心，通过 CAP 事件总线发布消息
/// </summary>
public static class MessageCenter
{
    /// <summary>
    /// 发布消息
    /// </summary>
    /// <typeparam name="T">消息内容类型</typeparam>
    /// <param name="name">事件名称</param>
    /// <param name="value">消息内容</param>
    /// <param name="cancellationToken">取消通知</param>
    public static Task PublishAsync<T>(string name, T value, CancellationToken cancellationToken = default)
    {
        var publisher = App.RootServices?.GetService<ICapPublisher>()
            ?? throw new InvalidOperationException("未找到 ICapPublisher，请先注册 CAP 并设置 App.RootServices");
        return publisher.PublishAsync(name, value, callbackName: null, cancellationToken);
    }
}
