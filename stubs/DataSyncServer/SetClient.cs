// 替代品：DataSync 服务端的设置客户端（服务端是另一个程序），数据保存在内存中
using System.Collections.Concurrent;
using Rendanix.DataSync;
using Rendanix.DataSync.Client;
using Rendanix.DataSync.Request;
using Rendanix.Service;

namespace Rendanix.Stubs.DataSyncServer;

/// <summary>
/// 内存设置客户端：按外部 Id 新增或修改数据，分配本地 Id，并记录同步项（含请求的源数据 MD5）
/// </summary>
/// <typeparam name="TRequest">设置请求类型，表名取类名 Set{表名}Request 中的表名</typeparam>
public class SetClient<TRequest>(ISyncItemsClient syncItemsClient) : ISetClient<TRequest>
    where TRequest : class, IExternalRequest
{
    private static long _lastId;

    private readonly ConcurrentDictionary<long, TRequest> _rows = new();

    /// <summary>
    /// 表名
    /// </summary>
    public virtual string TableName => typeof(TRequest).Name.Replace("Set", string.Empty).Replace("Request", string.Empty);

    /// <summary>
    /// 已保存的数据
    /// </summary>
    public virtual IReadOnlyCollection<TRequest> Rows => _rows.Values.OrderBy(Id).ToList();

    /// <inheritdoc />
    public virtual async Task<bool> SetAsync(TRequest request, CancellationToken cancellationToken = default)
    {
        var outId = typeof(TRequest).GetProperty("OutId")?.GetValue(request)?.ToString();
        var id = await syncItemsClient.GetIdAsync(new GetOutRequest { TableName = TableName, ProviderName = request.ProviderName, OutId = outId }, cancellationToken);
        if (id <= 0) id = Interlocked.Increment(ref _lastId);
        typeof(TRequest).GetProperty("Id")?.SetValue(request, id);
        _rows[id] = request;

        return await syncItemsClient.SetAsync(new SetSyncItemsRequest
        {
            TableName = TableName,
            TableId = id,
            ProviderName = request.ProviderName,
            OutId = outId,
            DataMD5 = request.ToMD5(),
            OriginMd5 = (request as IOriginMd5)?.OriginMd5
        }, cancellationToken);
    }

    private static long Id(TRequest request) => (long)(typeof(TRequest).GetProperty("Id")?.GetValue(request) ?? 0L);
}
