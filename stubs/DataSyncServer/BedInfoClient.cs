// 替代品：DataSync 服务端的床位信息客户端（服务端是另一个程序），只有 SetAsync 可用
using Rendanix.DataSync.Client;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model;
using Rendanix.Model.Request;

namespace Rendanix.Stubs.DataSyncServer;

/// <summary>
/// 内存床位信息客户端
/// </summary>
public class BedInfoClient(ISyncItemsClient syncItemsClient) : SetClient<SetBedInfoRequest>(syncItemsClient), IBedInfoClient
{
    /// <inheritdoc />
    public Task<IPagedList<BedInfoItemResponse>> PageAsync(PageBedInfoRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    /// <inheritdoc />
    public Task<IEnumerable<BedInfoItemResponse>> GetListAsync(ListBedInfoRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    /// <inheritdoc />
    public Task<BedInfoResponse> GetAsync(KeyBedInfoRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    /// <inheritdoc />
    public Task<bool> SetBedStatusAsync(SetBedStatusRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    /// <inheritdoc />
    public Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    /// <inheritdoc />
    public Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    /// <inheritdoc />
    public Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default) => throw new NotSupportedException();

    /// <inheritdoc />
    public Task<bool> DeleteAsync(KeyBedInfoRequest request, CancellationToken cancellationToken = default) => throw new NotSupportedException();
}
