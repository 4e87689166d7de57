using System.Threading;
using System.Threading.Tasks;

using Furion.DependencyInjection;

namespace Rendanix.DataSync.Filters;

/// <summary>
/// fetch过滤器
/// </summary>
public abstract class FetchFilter : IFilter
{
    /// <summary>
    /// Filters are expected to be run in ascending Order.
    /// </summary>
    public abstract int Order { get; }

    public abstract bool CanExecute(FilterContext filterContext);

    /// <summary>
    /// 执行中
    /// </summary>
    /// <param name="context"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public virtual Task ExecutingAsync(ExecutingContext context, CancellationToken cancellationToken = default)
    {
        if (context.Payload == null)
        {
            // A null payload cancels the pipeline before any filter logic runs.
            context.IsCancelled = true;
            return Task.CompletedTask;
        }

        // The result is ignored here; subclasses decide how CanExecute affects processing.
        CanExecute(context);

        return Task.CompletedTask;
    }

    /// <summary>
    /// 已执行
    /// </summary>
    /// <param name="context"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public virtual Task ExecutedAsync(ExecutedContext context, CancellationToken cancellationToken = default)
    {
        return Task.CompletedTask;
    }

    /// <summary>
    /// 异常
    /// </summary>
    /// <param name="context"></param>
    /// <param name="cancellationToken"></param>
    public virtual Task ExceptionAsync(ExceptionContext context, CancellationToken cancellationToken = default)
    {
        return Task.CompletedTask;
    }
}
