/*
 * Tests the sync service for a sample ward entity against settings from an in-memory
 * configuration. Each test calls Create, which builds a fresh TestServices container and a
 * WardSyncService over it. The assertions then read what the RecordingPublisher captured, or what
 * the service reports about changes.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Rendanix.DataAccess.SqlSugar;
using Rendanix.DataSync.Options;
using Rendanix.DataSync.Request;
using Rendanix.Model;
using Rendanix.Model.Request;
using Xunit;

namespace Rendanix.DataSync.Tests;

/// <summary>
/// 作业 8、9：同步服务与同步设置
/// </summary>
public class SyncServiceTests
{
    /// <summary>
    /// Sample entity whose Id, OrderNo and Remark, along with the inherited OutId and BusinessId,
    /// are checked in the published request.
    /// </summary>
    public class Ward : BaseExternalEntity, IDataEntity, IBaseId, IDeleted
    {
        public long Id { get; set; }
        public bool IsDeleted { get; set; }
        public string OrderNo { get; set; }
        public string Remark { get; set; }
        public override string ProviderName => "HIS";
    }

    /// <summary>
    /// Makes the base class's protected sync steps public so the tests can call them directly.
    /// </summary>
    public class WardSyncService(IServiceProvider provider) : BaseSyncService<Ward>(provider)
    {
        public Task<bool> ChangedAsync(Ward item) => IsChangeAsync(item);
        public Task<bool> RecordAsync(Ward item) => SetSyncItemAsync(item);
        public Task PushAsync(Ward item) => PushSyncAsync(item);
    }

    private static (TestServices Services, WardSyncService Service) Create(Dictionary<string, string> settings)
    {
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(settings).Build();
        // Adds the configuration-bound SyncSettingsOptions and the generic repository after the
        // default test registrations.
        var services = new TestServices(s => s.AddSingleton<IConfiguration>(configuration)
                                              .AddConfigurableOptions<SyncSettingsOptions>()
                                              .AddScoped(typeof(ISqlSugarRepository<>), typeof(SqlSugarRepository<>)));
        return (services, new WardSyncService(services.Provider));
    }

    /// <summary>
    /// Builds one settings item at index 0. When className is null, the push test still gets a
    /// SetBedInfoRequest as its data.
    /// </summary>
    private static Dictionary<string, string> Target(string name, string className = null) => new()
    {
        ["SyncSettings:Items:0:Name"] = name,
        ["SyncSettings:Items:0:Target:TableName"] = "BedInfo",
        ["SyncSettings:Items:0:Target:AssemblyName"] = "Rendanix.DataSync",
        ["SyncSettings:Items:0:Target:ClassName"] = className,
    };

    private static Ward NewWard() => new() { Id = 11, OutId = "W1", BusinessId = 900, OrderNo = "3", Remark = "东区" };

    [Fact]
    public async Task PushSyncAsync_publishes_the_entity_as_the_targets_request_on_its_sync_event()
    {
        var (services, service) = Create(Target("Ward"));

        await service.PushAsync(NewWard());

        var (name, value) = Assert.Single(services.Publisher.Published);
        // The event name is the target's AssemblyName and TableName followed by :Sync. The result
        // event below uses the entity name Ward instead.
        Assert.Equal("Rendanix.DataSync.BedInfo:Sync", name);
        var request = Assert.IsType<SyncRequest<object>>(value);
        Assert.Equal((11L, "Ward", 900L, false), (request.Id, request.TableName, request.BusinessId, request.IsDeleted));
        Assert.Equal("Rendanix.DataSync.Ward:SetSyncResult", request.ResultEventId);
        var data = Assert.IsType<SetBedInfoRequest>(request.Data);
        // OrderNo is the string "3" on the entity and arrives as the number 3 on the request.
        Assert.Equal((11L, "W1", 3, "东区"), (data.Id, data.OutId, data.OrderNo, data.Remark));
    }

    [Fact]
    public async Task SetSyncItemAsync_makes_IsChangeAsync_answer_false_until_the_entity_changes()
    {
        var (_, service) = Create(Target("Ward"));
        var ward = NewWard();

        // An entity that was never recorded counts as changed. After recording it does not, and
        // editing Remark makes it changed again.
        Assert.True(await service.ChangedAsync(ward));
        Assert.True(await service.RecordAsync(ward));
        Assert.False(await service.ChangedAsync(ward));

        ward.Remark = "西区";
        Assert.True(await service.ChangedAsync(ward));
    }

    [Fact]
    public async Task Settings_match_names_ignoring_case_and_push_nothing_without_a_valid_target()
    {
        // Name lookup ignores case, so wARD still matches Ward and gives one publish.
        var (services, service) = Create(Target("wARD"));
        await service.PushAsync(NewWard());
        Assert.Single(services.Publisher.Published);

        (services, service) = Create(Target("Ward", "NoSuchRequest"));
        await service.PushAsync(NewWard());
        Assert.Empty(services.Publisher.Published);

        (services, service) = Create([]);
        // Even with no settings, Items is a non-null collection and the push is a no-op.
        Assert.NotNull(services.Provider.GetRequiredService<IOptions<SyncSettingsOptions>>().Value.Items);
        await service.PushAsync(NewWard());
        Assert.Empty(services.Publisher.Published);
    }
}
