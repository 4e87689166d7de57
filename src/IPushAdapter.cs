/*
 * Push adapter contract that sends a batch of TItem values and reports success as a bool.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync;

/// <summary>
/// 数据推送适配器接口
/// </summary>
/// <typeparam name="TItem"></typeparam>
public interface IPushAdapter<TItem> : IAdapter
{
    Task<bool> ExecuteAsync(IEnumerable<TItem> items, CancellationToken cancellationToken = default);
}
