/*
 * Pulls TItem records page by page, or by one key, and runs each record through the ordered
 * IFilter hooks. A record whose MD5 differs from the stored origin MD5 is published on the message
 * center under SubscribeEventId, with ":Fetch" changed to ":Store". An unchanged record instead
 * publishes one child-fetch message for each FetchChildrenAttribute on TItem. Subclasses supply
 * SubscribeEventId, TableName and the paged FetchAsync. Filters are resolved lazily from the
 * service provider into _filters. Any exception goes to the filters' ExceptionAsync and is
 * rethrown unless one marks it handled.
 */
using Rendanix;
using Rendanix.CAP;
using Rendanix.DataSync;
using Rendanix.DataSync.Client;
using Rendanix.DataSync.Request;
using Rendanix.Model;
using Furion.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Rendanix.DataSync;

/// <summary>
/// 数据获取适配器抽象类
/// </summary>
public abstract class BaseFetchAdapter<TItem> : BaseAdapter, IFetchAdapter, ITransient, IFetchChildrenAdapter
{
    /// <summary>
    /// 依赖注入服务提供器
    /// </summary>
    private IServiceProvider serviceProvider;

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="serviceProvider">依赖注入服务提供器</param>
    protected BaseFetchAdapter(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // Kept for the ISyncItemsClient lookup in IsChangeAsync and for resolving Filters.
        this.serviceProvider = serviceProvider;
    }

    /// <summary>
    /// 获取适配器数据
    /// </summary>
    /// <remarks>返回真则成功，返回假则表示还有数据需要继续拉取</remarks>
    /// <param name="cancellationToken">取消通知</param>
    public virtual async Task<bool> ExecuteAsync(CancellationToken cancellationToken = default)
    {
        // 是否为遍历末尾
        var isEnd = false;
        // One try covers every page and item, so a failure on any item ends the whole run; if a
        // filter handles it, the method returns the isEnd value reached so far, which is false.
        try
        {
            // Pages are 1-based; the loop's ++page also stops the run if the counter ever wraps
            // past int.MaxValue to a negative value.
            var page = 1;
            IPagedList<TItem> result;
            do
            {
                // The subclass decides how a page is fetched and how TotalPages is filled.
                result = await FetchAsync(page, cancellationToken);
                if (result.HasVal() && result.Items.HasVal())
                {
                    foreach (var item in result.Items)
                    {
                        // Null entries skip the filters entirely, including ExecutedAsync.
                        if (item is null)
                            continue;

                        // 准备处理上下文
                        var executingContext = new ExecutingContext(this) { DataType = typeof(TItem), Payload = item };

                        await ExecutingAsync(executingContext, cancellationToken);
                        // A cancelling filter skips only this item; no change check, publish or
                        // ExecutedAsync happens for it.
                        if (executingContext.IsCancelled)
                            continue;

                        // 判断是否有更改，无更改则直接返回成功，不再往下处理
                        if (await IsChangeAsync(item, cancellationToken) == false)
                        {
                            // Unchanged items are not republished, but their children are still
                            // requested; ExecutedAsync is not called for them.
                            await FetchChildrenAsync(item, cancellationToken);
                            continue;
                        }

                        // 处理同步数据
                        await ExecuteItemAsync(item, cancellationToken);

                        // Only items that were actually published reach the after-filters.
                        await ExecutedAsync(new ExecutedContext(this, item), cancellationToken);
                    }

                    // With TotalPages 3, pages 1 and 2 leave isEnd false, and page 3 ends the
                    // loop; a TotalPages of 0 ends it after page 1.
                    if (page >= result.TotalPages)
                        isEnd = true;
                }
                else if (result is null || !result.Items.HasVal())
                {
                    // A null or empty page ends the loop and the run counts as finished, so the
                    // method returns true.
                    isEnd = true;
                    break;
                }

            } while (isEnd == false && ++page > 0);
        }
        catch (Exception ex)
        {
            // The context lets filters inspect the exception and mark it handled; otherwise
            // ExceptionAsync rethrows it from here.
            var exceptionContext = new ExceptionContext(this, ex);
            await ExceptionAsync(exceptionContext, cancellationToken);
        }

        return isEnd;
    }

    /// <summary>
    /// 获取适配器数据
    /// </summary>
    /// <remarks>返回真则成功，返回假则表示还有数据需要继续拉取</remarks>
    /// <param name="id">查询主键</param>
    /// <param name="cancellationToken">取消通知</param>
    public async Task<bool> ExecuteAsync(object id, CancellationToken cancellationToken = default)
    {
        // Stays false only when an exception is thrown and a filter then marks it handled.
        var result = false;
        try
        {
            // With the base FetchAsync(id) this is always empty, so the method does nothing and
            // returns true.
            var listData = await FetchAsync(id, cancellationToken);
            if (listData.HasVal())
            {
                foreach (var item in listData)
                {
                    if (item is null)
                        continue;

                    // 准备处理上下文
                    var executingContext = new ExecutingContext(this) { DataType = typeof(TItem), Payload = item };

                    await ExecutingAsync(executingContext, cancellationToken);
                    if (executingContext.IsCancelled)
                        continue;

                    // 判断是否有更改，无更改则直接返回成功，不再往下处理
                    if (await IsChangeAsync(item, cancellationToken) == false)
                    {
                        await FetchChildrenAsync(item, cancellationToken);
                        continue;
                    }

                    // 处理同步数据
                    await ExecuteItemAsync(item, cancellationToken);

                    await ExecutedAsync(new ExecutedContext(this, item), cancellationToken);
                }

                // Success once every item has been filtered, checked and published or forwarded to
                // child fetching; an empty list also counts as success.
                result = true;
            }
            else
                result = true;
        }
        catch (Exception ex)
        {
            var exceptionContext = new ExceptionContext(this, ex);
            await ExceptionAsync(exceptionContext, cancellationToken);
        }

        return result;
    }

    /// <summary>
    /// 处理子项数据
    /// </summary>
    /// <param name="item">TItem</param>
    /// <param name="cancellationToken">取消通知</param>
    protected virtual async Task ExecuteItemAsync(TItem item, CancellationToken cancellationToken = default)
    {
        // Items for which HasVal fails are dropped without publishing.
        if (item.HasVal())
        {
            // A local copy is changed, not the property; "X:Fetch" becomes "X:Store". Replace
            // changes every ":Fetch" in the id, not only the last one.
            var subscribeEventId = SubscribeEventId;

            // 为适配其他应用，将Fetch转为Store
            if (subscribeEventId.EndsWith(":Fetch"))
            {
                subscribeEventId = subscribeEventId.Replace(":Fetch", ":Store");
            }

            // The message carries the connection details from the base adapter together with the
            // item itself.
            await MessageCenter.PublishAsync(subscribeEventId, new EventBusMessage<TItem>()
            {
                TenantId = TenantId,
                BaseUri = BaseUri,
                ProviderName = ProviderName,

                AppKey = AppKey,
                AppSecret = AppSecret,
                Data = item
            }, cancellationToken: cancellationToken);
        }
    }

    /// <summary>
    /// 判断是否有更改
    /// </summary>
    /// <param name="item">TItem</param>
    /// <param name="cancellationToken">取消通知</param>
    protected async Task<bool> IsChangeAsync(TItem item, CancellationToken cancellationToken = default)
    {
        // The key is the first property in GetProperties order that either carries KeyAttribute
        // (inherited included) or is named Id in any case, so an Id listed before a [Key] property
        // wins.
        var property = typeof(TItem).GetProperties()
                    .FirstOrDefault(p => p.IsDefined(typeof(KeyAttribute), true)
                                        || string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase));

        if (property is not null)
        {
            // The key is compared as its trimmed string form.
            var id = property.GetValue(item)?.ToString()?.Trim();
            // An item with a blank key is treated as unchanged, so it is never published and goes
            // to child fetching.
            if (string.IsNullOrWhiteSpace(id))
                return false;

            // Asks the sync items client for the MD5 recorded for this table, provider and outside
            // id.
            var originMd5 = await serviceProvider.GetService<ISyncItemsClient>()
                                          .GetOriginMd5Async(new GetOutRequest()
                                          {
                                              TableName = TableName,
                                              ProviderName = ProviderName,
                                              OutId = id
                                          }, cancellationToken);

            // A case-insensitive comparison; a null stored MD5 differs from a computed hash, so
            // records seen for the first time count as changed.
            return !string.Equals(originMd5, item.ToMD5(), StringComparison.OrdinalIgnoreCase);
        }

        // Types with no key property cannot be checked, so every item of such a type is treated as
        // changed.
        return true;
    }

    #region 虚方法依赖注入,提供子类重写

    /// <summary>
    /// 获取事件订阅ID
    /// </summary>
    public abstract string SubscribeEventId { get; }

    /// <summary>
    /// 获取表名
    /// </summary>
    protected abstract string TableName { get; }

    /// <summary>
    /// 获取开始时间
    /// </summary>
    protected virtual DateTime BeginTime => DateTime.Now.AddMinutes(-TimeOffset).Date;

    /// <summary>
    /// 获取结束时间
    /// </summary>
    protected virtual DateTime EndTime => DateTime.Now.AddDays(1).Date;

    /// <summary>
    /// 获取数据集合
    /// </summary>
    /// <param name="page">当前页码</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    protected abstract Task<IPagedList<TItem>> FetchAsync(int page, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取数据集合
    /// </summary>
    /// <param name="id">主键</param>
    /// <param name="cancellationToken">取消通知</param>
    protected virtual Task<IEnumerable<TItem>> FetchAsync(object id, CancellationToken cancellationToken = default)
    {
        // The base version yields no items; subclasses that support lookup by key override it.
        return Task.FromResult<IEnumerable<TItem>>(Array.Empty<TItem>());
    }

    /// <summary>
    /// 时间偏移量
    /// </summary>
    [Display(Name = "时间偏移量")]
    [DisplayName("时间偏移量")]
    public virtual long TimeOffset { get; set; } = 0;

    /// <summary>
    /// 每页条数
    /// </summary>
    public virtual int PageSize { get; set; }

    /// <summary>
    /// Cached filter sequence shared by the before, after and exception hooks.
    /// </summary>
    private IEnumerable<IFilter> _filters;

    /// <summary>
    /// 获取全局过滤器
    /// </summary>
    protected virtual IEnumerable<IFilter> Filters
    {
        get
        {
            // Resolves again whenever the cached sequence fails HasVal.
            if (!_filters.HasVal())
            {
                // Sorted ascending by Order; OrderBy is deferred, so the sort is repeated on each
                // enumeration of the cached sequence.
                _filters = serviceProvider.GetServices<IFilter>()
                              ?.OrderBy(x => x.Order);
            }

            return _filters;
        }
    }

    /// <summary>
    /// 执行之前
    /// </summary>
    /// <param name="context">执行上下文</param>
    /// <param name="cancellationToken">取消通知</param>
    protected virtual async Task ExecutingAsync(ExecutingContext context, CancellationToken cancellationToken = default)
    {
        // Filters run in ascending Order before each item is handled.
        if (this.Filters.HasVal())
        {
            // 执行外部声明的过滤器
            foreach (var actionFilter in this.Filters)
            {
                // 执行过滤器
                await actionFilter.ExecutingAsync(context, cancellationToken);

                // 如果执行过滤器发生了异常或拦截操作，则中断执行
                if (context.IsCancelled)
                {
                    // Once a filter cancels, later filters never see this item.
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 执行之后
    /// </summary>
    /// <param name="context">执行后上下文</param>
    /// <param name="cancellationToken">取消通知</param>
    protected virtual async Task ExecutedAsync(ExecutedContext context, CancellationToken cancellationToken = default)
    {
        // There is no cancellation check here, so every filter runs after each published item.
        if (this.Filters.HasVal())
        {
            // 执行外部声明的过滤器
            foreach (var actionFilter in this.Filters)
            {
                // 执行过滤器
                await actionFilter.ExecutedAsync(context, cancellationToken);
            }
        }
    }

    /// <summary>
    /// 执行异常
    /// </summary>
    /// <param name="context">异常上下文</param>
    /// <param name="cancellationToken">取消通知</param>
    protected virtual async Task ExceptionAsync(ExceptionContext context, CancellationToken cancellationToken = default)
    {
        // Every filter sees the exception, even after an earlier one has handled it; if none
        // handles it, ExceptionDispatchInfo rethrows it with its original stack trace.
        if (this.Filters.HasVal())
        {
            // 执行外部声明的过滤器
            foreach (var actionFilter in this.Filters)
            {
                // 执行过滤器
                await actionFilter.ExceptionAsync(context, cancellationToken);
            }
        }

        // 如果未将异常标记为处理
        if (!context.ExceptionHandled)
        {
            // 重新抛出异常
            ExceptionDispatchInfo.Capture(context.Exception).Throw();
        }
    }

    #endregion

    #region FetchChildrenAttribute

    /// <summary>
    /// 子数据拉取
    /// </summary>
    /// <param name="item">数据项</param>
    /// <param name="cancellationToken">取消通知</param>
    private async Task FetchChildrenAsync(TItem item, CancellationToken cancellationToken = default)
    {
        // 获取自定义属性
        var type = typeof(TItem);
        // Inherited attributes are included, and each one found produces its own message.
        var attrs = type.GetCustomAttributes<FetchChildrenAttribute>(true);
        if (attrs is null || attrs.Count() == 0)
            return;

        // Stays null when TItem has no key property, which suppresses all child messages.
        object keyValue = null;

        // Uses the same key rule as IsChangeAsync.
        var pInfo = type.GetProperties()
                        .FirstOrDefault(p => p.IsDefined(typeof(KeyAttribute), true)
                                            || string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase));

        if (pInfo is not null)
        {
            keyValue = pInfo.GetValue(item);
        }

        // No child fetch is requested without a key value.
        if (keyValue.HasVal())
        {
            foreach (var attr in attrs)
            {
                // Attributes without a target adapter Type are skipped.
                if (attr is null || attr.Type is null)
                    continue;

                // 发送消息内容
                var msg = new FetchChildrenMessage()
                {
                    AdapterType = attr.Type,
                    BaseUri = BaseUri,
                    ProviderName = ProviderName,
                    TenantId = TenantId,
                    AppKey = AppKey,
                    AppSecret = AppSecret,
                    Id = keyValue
                };

                // Child requests go to one fixed topic; Id is the raw key value, not the trimmed
                // string used in the change check.
                await MessageCenter.PublishAsync("Rendanix.DataSync.FetchTask:FetchChildren", msg, cancellationToken);
            }
        }
    }

    #endregion
}
