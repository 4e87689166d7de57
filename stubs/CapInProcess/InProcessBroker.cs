// 替代品：进程内消息代理（代替 RabbitMQ 等消息队列服务）
using System.Collections.Concurrent;
using System.Threading.Channels;
using DotNetCore.CAP.Messages;

namespace Rendanix.Stubs.CapInProcess;

/// <summary>
/// 进程内的消息代理：每个消费组一条内存队列（Channel），主题到消费组的绑定关系保存在内存中。
/// 发布到某主题的消息会复制一份投递给每个订阅了该主题的消费组；同组内多个消费者竞争消费。
/// 与真实代理一样，队列与绑定在消费者释放后仍然保留，进程退出即丢失。
/// </summary>
public static class InProcessBroker
{
    /// <summary>代理地址名称。</summary>
    public const string Name = "InProcess";

    private static readonly ConcurrentDictionary<string, Channel<TransportMessage>> Queues = new();
    private static readonly ConcurrentDictionary<string, ConcurrentDictionary<string, byte>> Bindings = new();

    /// <summary>取得（必要时创建）某消费组的队列。</summary>
    public static Channel<TransportMessage> GetQueue(string group) =>
        Queues.GetOrAdd(group, _ => Channel.CreateUnbounded<TransportMessage>(
            new UnboundedChannelOptions { SingleReader = false, SingleWriter = false }));

    /// <summary>把主题绑定到消费组（可重复调用）。</summary>
    public static void Bind(string topic, string group)
    {
        GetQueue(group);
        Bindings.GetOrAdd(topic, _ => new ConcurrentDictionary<string, byte>())[group] = 0;
    }

    /// <summary>
    /// 发布消息：按消息名（cap-msg-name）找到所有绑定的消费组，为每组复制消息头并写入 cap-msg-group 后入队。
    /// 没有任何消费组订阅时消息被丢弃（与无绑定队列的交换机相同）。
    /// </summary>
    /// <returns>投递到的消费组数量。</returns>
    public static int Publish(TransportMessage message)
    {
        var topic = message.GetName();
        if (topic == null || !Bindings.TryGetValue(topic, out var groups))
        {
            return 0;
        }

        // The body is copied once, and every group's message shares that one array, whereas a
        // networked broker hands each consumer its own copy of the bytes.
        var body = message.Body.ToArray();
        var count = 0;
        foreach (var group in groups.Keys)
        {
            var headers = new Dictionary<string, string>(message.Headers)
            {
                [Headers.Group] = group
            };
            if (GetQueue(group).Writer.TryWrite(new TransportMessage(headers, body)))
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>把被拒绝的消息放回其消费组队列，等待重新消费。</summary>
    public static void Requeue(string group, TransportMessage message) => GetQueue(group).Writer.TryWrite(message);
}
