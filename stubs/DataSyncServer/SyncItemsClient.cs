// 替代品：DataSync 服务端的同步项客户端（服务端是另一个程序），同步项保存在内存中
using System.Collections.Concurrent;
using Rendanix.DataSync;
using Rendanix.DataSync.Client;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model;
using Rendanix.Model.Request;

namespace Rendanix.Stubs.DataSyncServer;

/// <summary>
/// 内存同步项客户端：同步项按表名（忽略大小写）、提供程序名称与外部 Id 存放
/// </summary>
public class SyncItemsClient : ISyncItemsClient
{
    private readonly ConcurrentDictionary<(string Table, string Provider, string OutId), SetSyncItemsRequest> _items = new();

    private static (string, string, string) Key(string tableName, string providerName, string outId)
        => ((tableName ?? string.Empty).ToUpperInvariant(), providerName ?? string.Empty, outId ?? string.Empty);

    private SetSyncItemsRequest Find(GetOutRequest request)
        => _items.TryGetValue(Key(request.TableName, request.ProviderName, request.OutId), out var item) ? item : null;

    /// <inheritdoc />
    public Task<bool> SetAsync(SetSyncItemsRequest request, CancellationToken cancellationToken = default)
    {
        var key = Key(request.TableName, request.ProviderName, request.OutId);
        _items.AddOrUpdate(key, request, (_, old) =>
        {
            // 未给出的摘要保留原值
            request.DataMD5 ??= old.DataMD5;
            request.OriginMd5 ??= old.OriginMd5;
            if (request.TableId == 0) request.TableId = old.TableId;
            return request;
        });
        return Task.FromResult(true);
    }

    /// <inheritdoc />
    public Task<string> GetMD5Async(GetOutRequest request, CancellationToken cancellationToken = default)
        => Task.FromResult(Find(request)?.DataMD5);

    /// <inheritdoc />
    public Task<string> GetOriginMd5Async(GetOutRequest request, CancellationToken cancellationToken = default)
        => Task.FromResult(Find(request)?.OriginMd5);

    /// <inheritdoc />
    public Task<long> GetIdAsync(GetOutRequest request, CancellationToken cancellationToken = default)
        => Task.FromResult(Find(request)?.TableId ?? 0L);

    /// <inheritdoc />
    public Task<long> GetBusinessIdAsync(GetBusinessIdRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    /// <inheritdoc />
    public Task<bool> SetBusinessIdAsync(SetBusinessIdRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    /// <inheritdoc />
    public Task<IPagedList<SyncItemsItemResponse>> PageAsync(PageSyncItemsRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    /// <inheritdoc />
    public Task<IEnumerable<SyncItemsItemResponse>> GetListAsync(ListSyncItemsRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    /// <inheritdoc />
    public Task<SyncItemsResponse> GetAsync(KeySyncItemsRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    /// <inheritdoc />
    public Task<bool> SyncAsync(SyncRequest<SetSyncItemsRequest> request, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    /// <inheritdoc />
    public Task<bool> DeleteAsync(KeySyncItemsRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();
}
