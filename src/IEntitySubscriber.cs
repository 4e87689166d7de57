using DotNetCore.CAP;
using Furion.DependencyInjection;
using System.Threading.Tasks;

namespace Rendanix.DataSync;

/// <summary>
/// 实体事件总线订阅者接口
/// </summary>
/// <typeparam name="TEntity"></typeparam>
public interface IEntitySubscriber<TEntity> : ICapSubscribe, ISingleton
{
    /// <summary>
    /// 异步订阅处理
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    Task SubscribeAsync(EventBusMessage<TEntity> message);
}
