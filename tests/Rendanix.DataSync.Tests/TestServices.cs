/*
 * Supplies the container the sync tests run against: a publisher that records instead of sending,
 * stub clients, a scheduler factory and a filter, all registered before the caller's own
 * registrations. Every TestServices instance stores its provider in the static App.RootServices.
 * That static is why the assembly attribute turns off parallel test runs.
 */
using System.Collections.Concurrent;
using DotNetCore.CAP;
using Furion;
using Furion.HttpRemote;
using Furion.Schedule;
using Mapster;
using Microsoft.Extensions.DependencyInjection;
using Rendanix.DataSync.Client;
using Rendanix.DataSync.Filters;
using Rendanix.Stubs.DataSyncServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Rendanix.DataSync.Tests;

/// <summary>
/// 记录发布内容的 CAP 发布者
/// </summary>
public class RecordingPublisher : ICapPublisher
{
    /// <summary>
    /// Holds name and payload in publish order, while callback names, headers and delays are
    /// dropped.
    /// </summary>
    public ConcurrentQueue<(string Name, object Value)> Published { get; } = new();

    /// <summary>
    /// Matches the exact event name, then keeps only payloads of type T.
    /// </summary>
    public IEnumerable<T> Of<T>(string name) => Published.Where(p => p.Name == name).Select(p => p.Value).OfType<T>();

    public IServiceProvider ServiceProvider { get; set; }

    public ICapTransaction Transaction { get; set; }

    public Task PublishAsync<T>(string name, T contentObj, string callbackName = null, CancellationToken cancellationToken = default)
    {
        Published.Enqueue((name, contentObj));
        return Task.CompletedTask;
    }

    public Task PublishAsync<T>(string name, T contentObj, IDictionary<string, string> headers, CancellationToken cancellationToken = default)
        => PublishAsync(name, contentObj, callbackName: null, cancellationToken);

    public void Publish<T>(string name, T contentObj, string callbackName = null) => Published.Enqueue((name, contentObj));

    public void Publish<T>(string name, T contentObj, IDictionary<string, string> headers) => Published.Enqueue((name, contentObj));

    /// <summary>
    /// The delay is ignored, so the entry is queued at once.
    /// </summary>
    public Task PublishDelayAsync<T>(TimeSpan delayTime, string name, T contentObj, IDictionary<string, string> headers, CancellationToken cancellationToken = default)
        => PublishAsync(name, contentObj, callbackName: null, cancellationToken);

    public Task PublishDelayAsync<T>(TimeSpan delayTime, string name, T contentObj, string callbackName = null, CancellationToken cancellationToken = default)
        => PublishAsync(name, contentObj, callbackName, cancellationToken);

    public void PublishDelay<T>(TimeSpan delayTime, string name, T contentObj, IDictionary<string, string> headers) => Published.Enqueue((name, contentObj));

    public void PublishDelay<T>(TimeSpan delayTime, string name, T contentObj, string callbackName = null) => Published.Enqueue((name, contentObj));
}

/// <summary>
/// 测试宿主：注册库所需的服务，并设置 App.RootServices
/// </summary>
public sealed class TestServices
{
    /// <summary>
    /// Applies MappingRegister to the global Mapster settings once per process, before the first
    /// instance is built.
    /// </summary>
    static TestServices() => TypeAdapterConfig.GlobalSettings.Apply(new MappingRegister());

    public TestServices(Action<IServiceCollection> configure = null)
    {
        var services = new ServiceCollection();
        services.AddLogging();
        // Publisher, SyncItems and Scheduler are property initializers, which run before this
        // body. The instances registered here are therefore the same ones the tests inspect.
        services.AddSingleton<ICapPublisher>(Publisher);
        services.AddSingleton<ISyncItemsClient>(SyncItems);
        services.AddSingleton<IBedInfoClient, BedInfoClient>();
        services.AddSingleton<ISchedulerFactory>(Scheduler);
        services.AddSingleton<IFilter, RequiredFilter>();
        services.AddHttpRemote();
        // Runs after the defaults, so a service the caller registers again is the one resolved.
        configure?.Invoke(services);
        Provider = services.BuildServiceProvider();
        // Each new instance overwrites this static, and tests running in parallel would see one
        // another's providers.
        App.RootServices = Provider;
    }

    public RecordingPublisher Publisher { get; } = new();

    public SyncItemsClient SyncItems { get; } = new();

    public SchedulerFactory Scheduler { get; } = new();

    public ServiceProvider Provider { get; }
}
