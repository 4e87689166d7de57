// 替代品：Furion 框架（包源未提供）的作业调度，只支持按作业 Id 立即运行已登记的作业
using System.Collections.Concurrent;

namespace Furion.Schedule;

/// <summary>
/// 作业接口
/// </summary>
public interface IJob
{
    /// <summary>
    /// 执行作业
    /// </summary>
    /// <param name="jobId">作业 Id</param>
    /// <param name="stoppingToken">取消通知</param>
    Task ExecuteAsync(string jobId, CancellationToken stoppingToken = default);
}

/// <summary>
/// 作业计划
/// </summary>
public interface IScheduler
{
    /// <summary>
    /// 作业 Id
    /// </summary>
    string JobId { get; }

    /// <summary>
    /// 作业
    /// </summary>
    IJob Job { get; }
}

/// <summary>
/// 作业计划工厂
/// </summary>
public interface ISchedulerFactory
{
    /// <summary>
    /// 登记作业
    /// </summary>
    /// <param name="jobId">作业 Id</param>
    /// <param name="job">作业</param>
    void AddJob(string jobId, IJob job);

    /// <summary>
    /// 立即运行作业
    /// </summary>
    /// <param name="jobId">作业 Id</param>
    /// <param name="scheduler">作业计划，未找到时为 null</param>
    /// <returns>找到并已启动作业时返回真，未登记该作业时返回假</returns>
    bool TryRunJob(string jobId, out IScheduler scheduler);
}

/// <summary>
/// 作业计划工厂默认实现
/// </summary>
public class SchedulerFactory : ISchedulerFactory
{
    private readonly ConcurrentDictionary<string, IScheduler> _schedulers = new();

    /// <inheritdoc />
    public void AddJob(string jobId, IJob job) => _schedulers[jobId] = new Scheduler(jobId, job);

    /// <inheritdoc />
    public bool TryRunJob(string jobId, out IScheduler scheduler)
    {
        if (!_schedulers.TryGetValue(jobId, out scheduler))
        {
            Console.WriteLine($"作业 {jobId} 未登记，无法运行");
            return false;
        }

        var current = scheduler;
        _ = Task.Run(() => current.Job.ExecuteAsync(current.JobId));
        return true;
    }

    private sealed record Scheduler(string JobId, IJob Job) : IScheduler;
}
