using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync;

/// <summary>
/// 拉取过滤器接口
/// </summary>
public interface IFilter
{
    /// <summary>
    /// Position of this filter in the pipeline; lower runs earlier for FetchFilter subclasses.
    /// </summary>
    int Order { get; }

    /// <summary>
    /// 可以执行
    /// </summary>
    /// <param name="filterContext"></param>
    /// <returns></returns>
    bool CanExecute(FilterContext filterContext);

    /// <summary>
    /// 执行中
    /// </summary>
    /// <param name="context"></param>
    /// <param name="cancellationToken"></param>
    Task ExecutingAsync(ExecutingContext context, CancellationToken cancellationToken = default);

    /// <summary>
    /// 已执行
    /// </summary>
    /// <param name="context"></param>
    /// <param name="cancellationToken"></param>
    Task ExecutedAsync(ExecutedContext context, CancellationToken cancellationToken = default);

    /// <summary>
    /// 异常
    /// </summary>
    /// <param name="context"></param>
    /// <param name="cancellationToken"></param>
    Task ExceptionAsync(ExceptionContext context, CancellationToken cancellationToken = default);
}
