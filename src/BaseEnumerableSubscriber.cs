/*
 * Breaks a message that holds a sequence into single items and runs each non-null item through a
 * fixed pipeline: executing filters, a change check against the stored MD5, then either a fetch of
 * the item's children when nothing changed or a republish of the item as its own message on
 * SubscribeEventId, followed by the executed filters. TableName selects the sync table used for
 * the change check. An exception at any step ends the loop and goes to the exception filters.
 */
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using Rendanix.CAP;
using Rendanix.DataSync.Client;
using Microsoft.Extensions.DependencyInjection;

namespace Rendanix.DataSync;

/// <summary>
/// 抽象基础数组订阅者
/// </summary>
/// <typeparam name="TItem"></typeparam>
public abstract class BaseEnumerableSubscriber<TItem> : BaseEntitySubscriber<IEnumerable<TItem>>
{
    /// <summary>
    /// 事件 Id
    /// </summary>
    public abstract string SubscribeEventId { get; }

    /// <summary>
    /// 表名
    /// </summary>
    protected abstract string TableName { get; }

    /// <summary>
    /// <inheritdoc cref="BaseEnumerableSubscriber{TItem}"/>
    /// </summary>
    /// <param name="scopeFactory"></param>
    protected BaseEnumerableSubscriber(IServiceScopeFactory scopeFactory) : base(scopeFactory)
    {
    }

    /// <summary>
    /// 根据数组类型保存数据
    /// </summary>
    /// <param name="serviceProvider"></param>
    /// <param name="message"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    protected override async Task<bool> StoreAsync(IServiceProvider serviceProvider, EventBusMessage<IEnumerable<TItem>> message, CancellationToken cancellationToken = default)
    {
        try
        {
            // Items are handled one at a time in sequence order, and an exception thrown by one
            // item leaves the items after it unprocessed.
            foreach (var item in message.Data)
            {
                if (item == null)
                {
                    continue;
                }

                // 构建上下文实例
                var context = new ExecutingContext(message, serviceProvider)
                {
                    DataType = typeof(TItem),
                    Payload = item,
                };

                // 执行执行
                await ExecutingAsync(context, cancellationToken);

                // 如果已取消执行，则跳过
                if (context.IsCancelled)
                {
                    // A filter that cancels an item skips it completely: it is not checked,
                    // published or passed to the executed filters.
                    continue;
                }
                
                // 数据是否变化
                if (!await IsChangeAsync(serviceProvider, item, message.ProviderName, cancellationToken))
                {
                    // An unchanged item is not republished, but its children are still requested
                    // so that changes below it are picked up.
                    await FetchChildrenAsync(new EventBusMessage<TItem>
                    {
                        TenantId = message.TenantId,
                        BaseUri = message.BaseUri,
                        ProviderName = message.ProviderName,
                        AppKey = message.AppKey,
                        AppSecret = message.AppSecret,
                        Data = item,
                    }, cancellationToken);
                    continue;
                }

                // 发布消息
                await MessageCenter.PublishAsync(SubscribeEventId, new EventBusMessage<TItem>
                {
                    TenantId = message.TenantId,
                    BaseUri = message.BaseUri,
                    ProviderName = message.ProviderName,
                    AppKey = message.AppKey,
                    AppSecret = message.AppSecret,
                    Data = item,
                }, cancellationToken);

                // 构建上下文实例
                var ctx = new ExecutedContext(message, serviceProvider, item);
                // The executed filters run only for items that were actually republished.
                await ExecutedAsync(ctx, cancellationToken);
            }
        }
        catch (Exception ex)
        {
            // 构建上下文实例
            var context = new ExceptionContext(message, serviceProvider, ex);
            // The exception is rethrown from here unless a filter marks it handled; a handled
            // exception lets the method return true.
            await ExceptionAsync(context, cancellationToken);
        }

        // The method returns true whenever no exception escapes, so this path never produces the
        // AbnormalInsertion error in SubscribeAsync.
        return true;
    }

    /// <summary>
    /// 数据是否变化
    /// </summary>
    /// <param name="item"></param>
    /// <param name="serviceProvider"></param>
    /// <param name="providerName"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    protected async Task<bool> IsChangeAsync(IServiceProvider serviceProvider, TItem item, string providerName, CancellationToken cancellationToken = default)
    {
        // The key property is the first one with [Key] or named Id, ignoring case. Without one the
        // item counts as changed, and a key whose value is empty counts as unchanged.
        var property = typeof(TItem).GetProperties().FirstOrDefault(p => p.IsDefined(typeof(KeyAttribute), true) || string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase));
        if (property != null)
        {
            var outId = property.GetValue(item)?.ToString()?.Trim();
            if(!string.IsNullOrWhiteSpace(outId))
            {
                var md5 = await serviceProvider.GetService<ISyncItemsClient>().GetOriginMd5Async(new Request.GetOutRequest
                {
                    TableName = (TableNames)TableName,
                    ProviderName = providerName,
                    OutId = outId,
                }, cancellationToken);
                var itemMd5 = item.ToMD5();
                // The item counts as changed unless the stored MD5 and the item's MD5 match,
                // ignoring letter case; a hash that differs only in upper or lower case still
                // counts as the same.
                return !string.Equals(md5, itemMd5, StringComparison.OrdinalIgnoreCase);
            }

            return false;
        }

        return true;
    }
}
