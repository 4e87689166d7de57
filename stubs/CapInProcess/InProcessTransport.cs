// 替代品：进程内消息代理（代替 RabbitMQ 等消息队列服务）
using DotNetCore.CAP;
using DotNetCore.CAP.Messages;
using DotNetCore.CAP.Transport;

namespace Rendanix.Stubs.CapInProcess;

/// <summary>
/// CAP 的发送端传输：把 <see cref="TransportMessage"/> 交给进程内代理。
/// </summary>
public sealed class InProcessTransport : ITransport
{
    /// <summary>代理地址，名称为 "InProcess"。</summary>
    public BrokerAddress BrokerAddress => new(InProcessBroker.Name, "memory");

    /// <summary>发送消息到订阅了该主题的所有消费组队列。</summary>
    public Task<OperateResult> SendAsync(TransportMessage message)
    {
        try
        {
            InProcessBroker.Publish(message);
            return Task.FromResult(OperateResult.Success);
        }
        catch (Exception ex)
        {
            return Task.FromResult(OperateResult.Failed(ex));
        }
    }
}
