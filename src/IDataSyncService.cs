using System.Threading;
using System.Threading.Tasks;

using Furion.DependencyInjection;

namespace Rendanix.DataSync;

/// <summary>
/// 数据同步服务基础接口
/// </summary>
public interface IDataSyncService : ITransient
{
    /// <summary>
    /// 异步执行服务
    /// </summary>
    Task ExecuteAsync(CancellationToken cancellationToken = default);
}
