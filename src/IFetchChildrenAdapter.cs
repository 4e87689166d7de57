using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync;

/// <summary>
/// 数据拉取子列表适配器接口
/// </summary>
public interface IFetchChildrenAdapter : IAdapter
{
    /// <summary>
    /// 异步执行
    /// </summary>
    /// <param name="id"></param>
    /// <param name="cancellationToken"></param>
    Task<bool> ExecuteAsync(object id, CancellationToken cancellationToken = default);
}
