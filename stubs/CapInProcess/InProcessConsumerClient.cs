// 替代品：进程内消息代理（代替 RabbitMQ 等消息队列服务）
using DotNetCore.CAP.Messages;
using DotNetCore.CAP.Transport;

namespace Rendanix.Stubs.CapInProcess;

/// <summary>
/// 创建进程内消费者客户端的工厂。
/// </summary>
public sealed class InProcessConsumerClientFactory : IConsumerClientFactory
{
    /// <summary>为指定消费组创建消费者客户端。</summary>
    /// <param name="groupName">消费组名称。</param>
    /// <param name="groupConcurrent">组内并发上限（本实现按顺序逐条处理，多个客户端之间竞争消费）。</param>
    public Task<IConsumerClient> CreateAsync(string groupName, byte groupConcurrent) =>
        Task.FromResult<IConsumerClient>(new InProcessConsumerClient(groupName));
}

/// <summary>
/// 进程内消费者客户端：从所属消费组的队列读取消息并调用 <see cref="OnMessageCallback"/>。
/// 提交（Commit）即确认，无需额外动作；拒绝（Reject）会把消息放回队列重新消费。
/// </summary>
public sealed class InProcessConsumerClient : IConsumerClient
{
    private readonly string _group;

    /// <summary>创建属于指定消费组的客户端。</summary>
    public InProcessConsumerClient(string group)
    {
        _group = group ?? throw new ArgumentNullException(nameof(group));
    }

    /// <summary>代理地址，名称为 "InProcess"。</summary>
    public BrokerAddress BrokerAddress => new(InProcessBroker.Name, "memory");

    /// <summary>收到消息时的回调，第二个参数是传给 Commit/Reject 的投递对象。</summary>
    public Func<TransportMessage, object, Task> OnMessageCallback { get; set; }

    /// <summary>日志回调。</summary>
    public Action<LogMessageEventArgs> OnLogCallback { get; set; }

    /// <summary>创建主题并绑定到本消费组，原样返回主题名。</summary>
    public Task<ICollection<string>> FetchTopicsAsync(IEnumerable<string> topicNames)
    {
        ArgumentNullException.ThrowIfNull(topicNames);
        var topics = topicNames.ToList();
        foreach (var topic in topics)
        {
            InProcessBroker.Bind(topic, _group);
        }
        return Task.FromResult<ICollection<string>>(topics);
    }

    /// <summary>订阅主题（把主题绑定到本消费组）。</summary>
    public Task SubscribeAsync(IEnumerable<string> topics)
    {
        ArgumentNullException.ThrowIfNull(topics);
        foreach (var topic in topics)
        {
            InProcessBroker.Bind(topic, _group);
        }
        OnLogCallback?.Invoke(new LogMessageEventArgs { LogType = MqLogType.ConsumerRegistered, Reason = $"{InProcessBroker.Name}:{_group}" });
        return Task.CompletedTask;
    }

    /// <summary>持续读取消息直到取消；取消时抛出 <see cref="OperationCanceledException"/>（CAP 会忽略它）。</summary>
    public async Task ListeningAsync(TimeSpan timeout, CancellationToken cancellationToken)
    {
        var reader = InProcessBroker.GetQueue(_group).Reader;
        while (true)
        {
            cancellationToken.ThrowIfCancellationRequested();
            // Reading removes the message from the channel at once, whereas RabbitMQ keeps an
            // unacknowledged delivery and redelivers it if the consumer goes away; here only
            // RejectAsync puts a message back.
            var message = await reader.ReadAsync(cancellationToken).ConfigureAwait(false);
            var callback = OnMessageCallback;
            if (callback == null)
            {
                InProcessBroker.Requeue(_group, message);
                await Task.Delay(timeout, cancellationToken).ConfigureAwait(false);
                continue;
            }
            await callback(message, new Delivery(_group, message)).ConfigureAwait(false);
        }
    }

    /// <summary>确认消息已处理；内存队列中消息读取即移除，故无需动作。</summary>
    public Task CommitAsync(object sender) => Task.CompletedTask;

    /// <summary>拒绝消息：放回所属消费组队列。</summary>
    public Task RejectAsync(object sender)
    {
        if (sender is Delivery delivery)
        {
            InProcessBroker.Requeue(delivery.Group, delivery.Message);
        }
        return Task.CompletedTask;
    }

    /// <summary>释放客户端；队列与绑定保留在代理中。</summary>
    public ValueTask DisposeAsync() => ValueTask.CompletedTask;

    /// <summary>一次投递，作为 Commit/Reject 的 sender。</summary>
    private sealed record Delivery(string Group, TransportMessage Message);
}
