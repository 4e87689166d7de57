/*
 * Receives event-bus messages that carry an entity, opens a fresh DI scope for each message and
 * hands the message to StoreAsync, which derived classes implement; a false result is turned into
 * an error. The three-parameter subclass saves in a fixed order. It publishes properties marked
 * PublishSubscribe as their own messages, after stamping each with the parent's key, and converts
 * the message to a TRequest. It then maps each Dependency-marked external id to an internal id
 * through ISyncItemsClient, sends the request through TClient and, once that succeeds, asks for
 * child records to be fetched. The filter hooks run the registered IFilter services in ascending
 * Order for subclasses that call them.
 */
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Rendanix.CAP;
using Rendanix.DataSync.Client;
using Rendanix.DataSync.Request;
using Rendanix.Model;
using Rendanix.Service;
using DotNetCore.CAP;
using Furion;
using Furion.DependencyInjection;
using Furion.FriendlyException;
using Furion.Schedule;
using Microsoft.Extensions.DependencyInjection;
using Swashbuckle.AspNetCore.SwaggerGen;

namespace Rendanix.DataSync;

/// <summary>
/// 抽象基础实体订阅者
/// </summary>
/// <typeparam name="TEntity"></typeparam>
public abstract class BaseEntitySubscriber<TEntity> : IEntitySubscriber<TEntity>, ICapSubscribe, ISingleton, IPrivateDependency
{
    /// <summary>
    /// The scope factory is kept, not a provider, so that each message gets its own scope and its
    /// own scoped services.
    /// </summary>
    private readonly IServiceScopeFactory _factory;

    /// <summary>
    /// <inheritdoc cref="BaseEntitySubscriber{TEntity}"/>
    /// </summary>
    /// <param name="factory"></param>
    protected BaseEntitySubscriber(IServiceScopeFactory factory)
    {
        _factory = factory;
    }

    /// <summary>
    /// 订阅数据，同步到本地服务器
    /// </summary>
    /// <param name="message"></param>
    /// <returns></returns>
    public virtual async Task SubscribeAsync(EventBusMessage<TEntity> message)
    {
        // Messages that fail the HasVal check on the message or on its Data are ignored without
        // error.
        if (message.HasVal() && message.Data.HasVal())
        {
            // The subscriber is marked ISingleton, so scoped clients cannot be injected directly;
            // they are resolved from this scope, which is disposed when the method returns.
            using var scope = _factory.CreateScope();
            var serviceProvider = scope.ServiceProvider;
            var result = await StoreAsync(serviceProvider, message);
            if (!result)
            {
                // A false result from StoreAsync becomes an exception, so a save that did not
                // happen surfaces as a failed message rather than a silent success.
                throw Oops.Oh(ErrorCode.AbnormalInsertion);
            }
        }
    }

    /// <summary>
    /// 保存数据
    /// </summary>
    /// <param name="serviceProvider"></param>
    /// <param name="message"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    protected abstract Task<bool> StoreAsync(IServiceProvider serviceProvider, EventBusMessage<TEntity> message, CancellationToken cancellationToken = default);

    /// <summary>
    /// 根据外部Id获取内部Id
    /// </summary>
    /// <param name="serviceProvider"></param>
    /// <param name="tableName">表名</param>
    /// <param name="providerName">提供程序名称</param>
    /// <param name="outId">外部Id</param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    protected virtual async Task<long> GetIdAsync(IServiceProvider serviceProvider, TableNames tableName, string providerName, string outId, CancellationToken cancellationToken = default)
    {
        // Looks up the internal id that the sync-items store keeps for this table, provider and
        // external id; callers treat a result above zero as found.
        return await serviceProvider.GetRequiredService<ISyncItemsClient>().GetIdAsync(new GetOutRequest
        {
            TableName = tableName,
            ProviderName = providerName,
            OutId = outId,
        }, cancellationToken);
    }

    /// <summary>
    /// 获取自动拉取对象（优化会先拉取子节点，让订阅者统一订阅数据变化）
    /// </summary>
    /// <typeparam name="TItem"></typeparam>
    /// <param name="message"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    protected virtual async Task FetchChildrenAsync<TItem>(EventBusMessage<TItem> message, CancellationToken cancellationToken = default)
    {
        // Reads the FetchChildren attributes of the item type and inherited ones, each naming an
        // adapter that can pull that item's children.
        var type = typeof(TItem);
        var attributes = type.GetCustomAttributes<FetchChildrenAttribute>(true);
        if (attributes == null && attributes.Count() == 0)
        {
            return;
        }

        object keyValue = null;
        // The key is the first declared property that has [Key] or is named Id, ignoring case;
        // whichever of the two appears first in the property order wins.
        var keyProperty = type.GetProperties().FirstOrDefault(p => p.IsDefined(typeof(KeyAttribute), true) || string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase));
        if (keyProperty != null)
        {
            keyValue = keyProperty.GetValue(message.Data);
        }

        // Without a key value there is nothing to tie the children to, so no fetch messages are
        // sent.
        if (keyValue.HasVal())
        {
            foreach (var attr in attributes)
            {
                if (attr.Type == null)
                {
                    continue;
                }

                // One message is published per attribute; it copies the tenant and connection
                // details of the incoming message and adds the parent key, so the fetch task can
                // call the same external system for that parent's children.
                var msg = new FetchChildrenMessage
                {
                    AdapterType = attr.Type,
                    BaseUri = message.BaseUri,
                    ProviderName = message.ProviderName,
                    TenantId = message.TenantId,
                    AppKey = message.AppKey,
                    AppSecret = message.AppSecret,
                    Id = keyValue!,
                };
                await MessageCenter.PublishAsync("Rendanix.DataSync.FetchTask:FetchChildren", msg, cancellationToken);
            }
        }
    }

    #region Filter

    /// <summary>
    /// 获取过滤器
    /// </summary>
    /// <param name="serviceProvider"></param>
    /// <returns></returns>
    private IEnumerable<IFilter> Filters(IServiceProvider serviceProvider)
    {
        // Filters come from the scope's provider and run by ascending Order; for example, a filter
        // with Order 1 runs before one with Order 5.
        var filters = serviceProvider.GetServices<IFilter>();
        if (filters == null) return null;
        return filters.OrderBy(x => x.Order);
    }

    /// <summary>
    /// 执行前
    /// </summary>
    /// <param name="context"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    protected virtual async Task ExecutingAsync(ExecutingContext context, CancellationToken cancellationToken = default)
    {
        // 过滤器
        var filters = Filters(context.ServiceProvider);
        if (filters.HasVal())
        {
            foreach (var filter in filters)
            {
                await filter.ExecutingAsync(context, cancellationToken);

                // The first filter that sets IsCancelled stops the chain, and the filters after it
                // are not run for this context.
                if (context.IsCancelled) break;
            }
        }
    }

    /// <summary>
    /// 执行后
    /// </summary>
    /// <param name="context"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    protected virtual async Task ExecutedAsync(ExecutedContext context, CancellationToken cancellationToken = default)
    {
        // 过滤器
        var filters = Filters(context.ServiceProvider);
        if (filters.HasVal())
        {
            foreach (var filter in filters)
            {
                await filter.ExecutedAsync(context, cancellationToken);
            }
        }
    }

    /// <summary>
    /// 执行前发生异常
    /// </summary>
    /// <param name="context"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    protected virtual async Task ExceptionAsync(ExceptionContext context, CancellationToken cancellationToken = default)
    {
        // 过滤器
        var filters = Filters(context.ServiceProvider);
        if (filters.HasVal())
        {
            foreach (var filter in filters)
            {
                await filter.ExceptionAsync(context, cancellationToken);
            }
        }
        
        // When no filter marks the exception handled, it is rethrown through ExceptionDispatchInfo
        // so the original stack trace is kept.
        if(!context.ExceptionHandled)
        {
            ExceptionDispatchInfo.Capture(context.Exception).Throw();
        }
    }

    #endregion
}

/// <summary>
/// 抽象基础实体订阅者
/// </summary>
/// <typeparam name="TEntity"></typeparam>
/// <typeparam name="TRequest"></typeparam>
/// <typeparam name="TClient"></typeparam>
public abstract class BaseEntitySubscriber<TEntity, TRequest, TClient> : BaseEntitySubscriber<TEntity>
    where TRequest : class, IExternalRequest
    where TClient : class, ISetClient<TRequest>
{
    /// <summary>
    /// <inheritdoc cref="BaseEntitySubscriber{TEntity, TRequest, TClient}"/>
    /// </summary>
    /// <param name="scopeFactory"></param>
    protected BaseEntitySubscriber(IServiceScopeFactory scopeFactory) : base(scopeFactory)
    {
    }

    /// <summary>
    /// 根据实体类型保存数据
    /// </summary>
    /// <param name="serviceProvider"></param>
    /// <param name="message"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    protected override async Task<bool> StoreAsync(IServiceProvider serviceProvider, EventBusMessage<TEntity> message, CancellationToken cancellationToken = default)
    {
        // The result stays false when the dependency step returns no request, so SubscribeAsync
        // raises AbnormalInsertion for such a message.
        bool result = false;
        TRequest request = await DetectingDependencyPropertyAsync(serviceProvider, message, cancellationToken);
        if (request is not null)
        {
            var client = serviceProvider.GetRequiredService<TClient>();
            result = await client.SetAsync(request, cancellationToken);
            if (result)
            {
                // Children are requested only after the client reports a successful save, so the
                // parent row exists before its children arrive.
                await FetchChildrenAsync(message, cancellationToken);
            }
        }
        return result;
    }

    /// <summary>
    /// 根据实体依赖属性转化请求对象
    /// </summary>
    /// <param name="serviceProvider"></param>
    /// <param name="message"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    private async Task<TRequest> DetectingDependencyPropertyAsync(IServiceProvider serviceProvider, EventBusMessage<TEntity> message, CancellationToken cancellationToken = default)
    {
        // 检查是否需要发布子项
        var properties = typeof(TEntity).GetProperties().Where(p => p.IsDefined<PublishSubscribeAttribute>(true));
        // Child objects are published before the parent is converted and saved, and the key
        // stamping below also changes them inside message.Data.
        if (properties.HasVal())
        {
            PublishSubscribeAttribute psAttribute = null;
            object ivalue = null;
            object outId = null;

            var keyProperty = typeof(TEntity).GetProperties().FirstOrDefault(p => p.IsDefined(typeof(KeyAttribute), true) || string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase));
            if (keyProperty != null)
            {
                outId = keyProperty.GetValue(message.Data);
            }

            foreach (var property in properties)
            {
                psAttribute = property.GetCustomAttribute<PublishSubscribeAttribute>();
                if (psAttribute is null)
                {
                    continue;
                }

                // For each marked property, the parent's key is written into the child's
                // PropertyName property, so subscribers of EventId receive children already linked
                // to the parent.
                ivalue = property.GetValue(message.Data);
                if (outId.HasVal() && !string.IsNullOrWhiteSpace(psAttribute.PropertyName))
                {
                    if (IsCollectionType(property.PropertyType))
                    {
                        // For a Dictionary<string, Order> the element type is Order, the last
                        // generic argument, which matches the dictionary.Values loop below; for a
                        // List<Order> it is also Order.
                        var itemProperty = GetElementType(property.PropertyType).GetProperty(psAttribute.PropertyName);
                        if (itemProperty is not null)
                        {
                            if (ivalue != null)
                            {
                                // For dictionaries the values are stamped rather than the
                                // key-value pairs, since only the values carry the target
                                // property.
                                foreach (var item in ivalue is IDictionary dictionary ? dictionary.Values : (IEnumerable)ivalue)
                                {
                                    itemProperty.SetValue(item, outId);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (ivalue is not null)
                        {
                            var itemProperty = property.PropertyType.GetProperty(psAttribute.PropertyName);
                            if (itemProperty is not null)
                            {
                                itemProperty.SetValue(ivalue, outId);
                            }
                        }
                    }
                }

                if (ivalue.HasVal())
                {
                    // The child message carries the same tenant, base URI, provider and
                    // credentials as the parent message, so its subscriber can call the same
                    // external system.
                    var eventMessage = new EventBusMessage<object>
                    {
                        TenantId = message.TenantId,
                        BaseUri = message.BaseUri,
                        ProviderName = message.ProviderName,
                        AppKey = message.AppKey,
                        AppSecret = message.AppSecret,
                        Data = ivalue,
                    };
                    // 发布数据
                    await MessageCenter.PublishAsync(psAttribute.EventId, eventMessage, cancellationToken);
                }
            }
        }

        // Conversion happens after the child publishing, so the request is built from data whose
        // children already carry the parent key.
        var request = message.Convert<TRequest>();
        bool flag = true;

        properties = typeof(TEntity).GetProperties().Where(p => p.IsDefined<DependencyAttribute>(true));
        if (properties.HasVal())
        {
            var reqType = typeof(TRequest);
            PropertyInfo requestProperty = null;
            IEnumerable<DependencyAttribute> attributes = null;
            string outID = string.Empty;
            string tableName = string.Empty;
            long id = 0;
            object obj = null;
            string jobId = string.Empty;
            ISchedulerFactory factory = null;

            foreach (var property in properties)
            {
                attributes = property.GetCustomAttributes<DependencyAttribute>();
                if (attributes == null || attributes.Count() == 0)
                {
                    continue;
                }

                outID = string.Empty;
                obj = property.GetValue(message.Data);
                if(obj != null)
                {
                    // The external id is the trimmed string form of the property value; for
                    // example, a value of " 42 " becomes "42", and a null value leaves it empty.
                    outID = obj.ToString().Trim();
                }
                
                // 如果必须有依赖id，返回错误
                if (property.IsDefined<RequiredAttribute>(true) && string.IsNullOrWhiteSpace(outID))
                {
                    // A Required dependency with no external id makes the whole method return
                    // null, so the save is skipped and SubscribeAsync throws AbnormalInsertion.
                    flag = false;
                    break;
                }

                bool childflag = false;
                foreach (var attribute in attributes)
                {
                    // 获取需要赋值的属性
                    requestProperty = reqType.GetProperty(string.IsNullOrEmpty(attribute.PropertyName) ? property.Name : attribute.PropertyName);
                    if (requestProperty is null)
                    {
                        continue;
                    }

                    tableName = attribute.TableName;
                    // 查询对应的内部id值
                    id = await GetIdAsync(serviceProvider, (TableNames)tableName, message.ProviderName, outID, cancellationToken);
                    // Attributes are tried in turn and the first one that yields an id above zero
                    // wins. For example, external id "42" mapping to internal 1001 sets 1001 on
                    // the request, and the table name as well when TablePropertyName names an
                    // existing property.
                    if (id > 0)
                    {
                        requestProperty.SetValue(request, id);
                        var tblProperty = string.IsNullOrWhiteSpace(attribute.TablePropertyName) ? null : reqType.GetProperty(attribute.TablePropertyName);
                        if (tblProperty is not null)
                        {
                            tblProperty.SetValue(request, tableName);
                        }

                        childflag = true;

                        break;
                    }
                    else
                    {
                        if (!property.IsDefined<RequiredAttribute>(true))
                        {
                            // For an optional dependency that was not found, the request property
                            // gets a default value, which a later attribute of the same property
                            // can still overwrite with a real id.
                            var defaultValue = GetDefaultValue(property, requestProperty);
                            requestProperty.SetValue(request, defaultValue);
                        }
                        else
                        {
                            // 拉取任务
                            if (attribute.AdapterType is not null)
                            {
                                // For a Required dependency that was not found, the adapter's
                                // fetch job for this provider and tenant is started so the missing
                                // data can be pulled in. The TryRunJob result is discarded, and
                                // this message still fails below.
                                jobId = JobUtil.GetJobId("FetchJob", attribute.AdapterType, message.ProviderName, message.TenantId);
                                factory ??= serviceProvider.GetRequiredService<ISchedulerFactory>();
                                factory.TryRunJob(jobId, out _);
                            }
                        }
                    }
                }

                // An optional dependency counts as satisfied even when no attribute found an id,
                // because it already holds its default value.
                if (!childflag && !property.IsDefined<RequiredAttribute>(true))
                {
                    // 非必填时，如果依赖没有取到值，则依赖属性使用默认值
                    childflag = true;
                }

                if (!childflag)
                {
                    // A Required dependency that no attribute could resolve stops the message with
                    // an exception naming the last table, request property, external id and
                    // internal id that were tried.
                    throw new Exception($"获取依赖数据失败，表名：{tableName}，字段名：{requestProperty?.Name}，外部 Id：{outID}，内部 Id：{id}");
                }

                flag &= childflag;
                if (!flag)
                {
                    break;
                }
            }
        }

        return flag ? request : default;
    }

    /// <summary>
    /// 获取属性(字段)默认值
    /// </summary>
    /// <param name="property"></param>
    /// <param name="requestProperty"></param>
    /// <returns></returns>
    private object GetDefaultValue(PropertyInfo property, PropertyInfo requestProperty)
    {
        // The value is the default of the request property's type, such as 0 for long or null for
        // a reference type, unless the entity property has a non-null [DefaultValue], which takes
        // its place.
        object defaultValue = requestProperty.PropertyType.GetDefaultValue();
        var attribute = property.GetCustomAttribute<DefaultValueAttribute>();
        if (attribute != null && attribute.Value != null)
        {
            defaultValue = attribute.Value;
        }
        return defaultValue;
    }

    /// <summary>
    /// 判断类型是否为集合类型
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    private bool IsCollectionType(Type type)
    {
        // Strings are ruled out first, because string implements IEnumerable and would otherwise
        // be taken for a collection of characters.
        if (type == null || type == typeof(string))
        {
            return false;
        }

        if (type.IsArray)
        {
            return true;
        }

        if (typeof(IEnumerable).IsAssignableFrom(type))
        {
            return true;
        }
        return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>);
    }

    /// <summary>
    /// 获取集合的元素类型
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    private Type GetElementType(Type type)
    {
        // Arrays give their element type directly. Generic enumerables give their only type
        // argument, or the last one when there are several, so a dictionary yields its value type.
        if (type.IsArray)
        {
            return type.GetElementType();
        }

        if (typeof(IEnumerable).IsAssignableFrom(type))
        {
            if (type.IsGenericType)
            {
                var elements = type.GetGenericArguments();
                if (elements.Length > 1)
                {
                    return elements.LastOrDefault();

                }

                return elements.FirstOrDefault();
            }
        }

        return null;
    }
}
