// 替代品：进程内消息代理（代替 RabbitMQ 等消息队列服务）
using DotNetCore.CAP;
using DotNetCore.CAP.Transport;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Rendanix.Stubs.CapInProcess;

namespace Microsoft.Extensions.DependencyInjection;

/// <summary>
/// 把进程内代理注册为 CAP 传输的选项扩展（与 CAP 自带传输的注册方式相同）。
/// </summary>
internal sealed class InProcessCapOptionsExtension : ICapOptionsExtension
{
    /// <summary>注册传输标记服务、发送端传输与消费者工厂。</summary>
    public void AddServices(IServiceCollection services)
    {
        services.AddSingleton(new CapMessageQueueMakerService(InProcessBroker.Name));
        services.TryAddSingleton<ITransport, InProcessTransport>();
        services.TryAddSingleton<IConsumerClientFactory, InProcessConsumerClientFactory>();
    }
}

/// <summary>
/// CAP 选项的扩展方法。
/// </summary>
public static class CapOptionsInProcessExtensions
{
    /// <summary>
    /// 使用进程内消息代理作为 CAP 的传输（代替 RabbitMQ/Kafka 等），只适用于单进程内的发布与订阅。
    /// </summary>
    public static CapOptions UseInProcessBroker(this CapOptions options)
    {
        ArgumentNullException.ThrowIfNull(options);
        options.RegisterExtension(new InProcessCapOptionsExtension());
        return options;
    }
}
