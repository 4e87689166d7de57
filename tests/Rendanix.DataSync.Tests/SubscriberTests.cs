/*
 * Tests the subscribers that store incoming bed messages, plus the one that splits a bed list into
 * single messages. Each test seeds the sync-item store in TestServices, either with a known ward
 * W1 mapped to 101 or with a stored hash for B2. It then calls SubscribeAsync on a subscriber
 * built from the scope factory and inspects three things: the rows kept by BedInfoClient, the
 * messages recorded by the publisher, and the jobs run by the scheduler. The attributes on Bed
 * drive all of this: completeness checks, dependency resolution, default values, forwarding of
 * nested collections, and queuing of child fetches.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Furion.FriendlyException;
using Furion.Schedule;
using Microsoft.Extensions.DependencyInjection;
using Rendanix.DataSync.Client;
using Rendanix.DataSync.Request;
using Rendanix.Enums;
using Rendanix.Model;
using Rendanix.Service;
using Rendanix.Stubs.DataSyncServer;
using Xunit;

namespace Rendanix.DataSync.Tests;

/// <summary>
/// 作业 6、7：实体订阅者保存数据，数组订阅者拆分转发
/// </summary>
public class SubscriberTests
{
    public class WardAdapter;

    public class Equipment
    {
        public string Name { get; set; }
        public string BedOutId { get; set; }
    }

    [FetchChildren(typeof(WardAdapter))]
    public class Bed
    {
        [Key]
        public string OutId { get; set; }

        [Required]
        public string BedName { get; set; }

        /// <summary>
        /// W1 resolves through the WardInfo sync items to WardId 101, and the stored row's Remark
        /// receives "WardInfo". An unknown id starts the WardAdapter fetch job instead.
        /// </summary>
        [Required]
        [Dependency("WardInfo", "WardId", typeof(WardAdapter), TablePropertyName = "Remark")]
        public string WardOutId { get; set; }

        /// <summary>
        /// No OrgId is supplied, and the stored row gets 5 from this default.
        /// </summary>
        [DefaultValue(5L)]
        [Dependency("Organization")]
        public string OrgId { get; set; }

        /// <summary>
        /// Each nested item gets BedOutId set to the parent's OutId before the collection is
        /// published on this event; dictionary values are handled the same way.
        /// </summary>
        [PublishSubscribe("Test.Equipment:Store", PropertyName = nameof(Equipment.BedOutId))]
        public List<Equipment> Equipments { get; set; }

        [PublishSubscribe("Test.Spare:Store", PropertyName = nameof(Equipment.BedOutId))]
        public Dictionary<string, Equipment> Spares { get; set; }
    }

    public class BedSubscriber(IServiceScopeFactory factory) : BaseEntitySubscriber<Bed, SetBedInfoRequest, IBedInfoClient>(factory);

    /// <summary>
    /// Always returns false, so every store attempt is refused.
    /// </summary>
    public class RefusingClient : ISetClient<SetBedInfoRequest>
    {
        public Task<bool> SetAsync(SetBedInfoRequest request, CancellationToken cancellationToken = default) => Task.FromResult(false);
    }

    public class RefusingSubscriber(IServiceScopeFactory factory) : BaseEntitySubscriber<Bed, SetBedInfoRequest, RefusingClient>(factory);

    public class BedListSubscriber(IServiceScopeFactory factory) : BaseEnumerableSubscriber<Bed>(factory)
    {
        public override string SubscribeEventId => "Test.Bed:Store";

        protected override string TableName => "BedInfo";
    }

    /// <summary>
    /// Completes Ran with the id it was run under, so the test can await the scheduler triggering
    /// it; TrySetResult keeps a second run from throwing.
    /// </summary>
    public class RecordingJob : IJob
    {
        public TaskCompletionSource<string> Ran { get; } = new();

        public Task ExecuteAsync(string jobId, CancellationToken stoppingToken = default)
        {
            Ran.TrySetResult(jobId);
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// Every test message carries tenant 7 and provider HIS, matching the seeded sync items and the
    /// job id.
    /// </summary>
    private static EventBusMessage<Bed> Message(Bed bed) => new() { TenantId = 7, ProviderName = "HIS", BaseUri = "http://his.local/", Data = bed };

    /// <summary>
    /// Records a mapping from ward out id to local id, which dependency resolution looks up by
    /// table and provider.
    /// </summary>
    private static Task RecordWardAsync(TestServices services, string outId, long id)
        => services.SyncItems.SetAsync(new SetSyncItemsRequest { TableName = "WardInfo", ProviderName = "HIS", OutId = outId, TableId = id });

    [Fact]
    public async Task SubscribeAsync_stores_the_request_with_local_dependency_ids_then_queues_children()
    {
        var services = new TestServices();
        await RecordWardAsync(services, "W1", 101);
        var bed = new Bed { OutId = "B1", BedName = "1床", WardOutId = "W1", Equipments = [new() { Name = "监护仪" }], Spares = new() { ["S1"] = new() { Name = "备用" } } };

        await new BedSubscriber(services.Provider.GetRequiredService<IServiceScopeFactory>()).SubscribeAsync(Message(bed));

        var stored = Assert.Single(((BedInfoClient)services.Provider.GetRequiredService<IBedInfoClient>()).Rows);
        // Traced from the seed data: W1 maps to 101, Remark receives the dependency's table name
        // and OrgId falls back to 5.
        Assert.Equal(("B1", "1床", 101L, "WardInfo", 5L), (stored.OutId, stored.BedName, stored.WardId, stored.Remark, stored.OrgId));
        // The hash is taken from the original bed, not from the request.
        Assert.Equal((7L, "HIS", bed.ToMD5()), (stored.TenantId, stored.ProviderName, stored.OriginMd5));

        var nested = Assert.Single(services.Publisher.Of<EventBusMessage<object>>("Test.Equipment:Store"));
        Assert.Equal("B1", Assert.Single((List<Equipment>)nested.Data).BedOutId);
        var spares = Assert.Single(services.Publisher.Of<EventBusMessage<object>>("Test.Spare:Store"));
        Assert.Equal("B1", ((Dictionary<string, Equipment>)spares.Data)["S1"].BedOutId);
        var child = Assert.Single(services.Publisher.Of<FetchChildrenMessage>("Rendanix.DataSync.FetchTask:FetchChildren"));
        Assert.Equal((typeof(WardAdapter), "B1"), (child.AdapterType, child.Id));
    }

    [Fact]
    public async Task Unknown_required_dependency_starts_its_fetch_job_and_fails_the_message()
    {
        var services = new TestServices();
        var job = new RecordingJob();
        // Built the same way as the id the subscriber uses, so the registered job is the one it
        // triggers.
        var jobId = JobUtil.GetJobId("FetchJob", typeof(WardAdapter), "HIS", 7);
        services.Scheduler.AddJob(jobId, job);
        var subscriber = new BedSubscriber(services.Provider.GetRequiredService<IServiceScopeFactory>());

        // W9 has no sync item, so the required dependency is unknown and the message fails.
        await Assert.ThrowsAnyAsync<Exception>(() => subscriber.SubscribeAsync(Message(new Bed { OutId = "B1", BedName = "1床", WardOutId = "W9" })));

        // The job runs asynchronously, so the wait is capped at five seconds.
        Assert.Equal(jobId, await job.Ran.Task.WaitAsync(TimeSpan.FromSeconds(5)));
        Assert.Empty(((BedInfoClient)services.Provider.GetRequiredService<IBedInfoClient>()).Rows);
        Assert.Empty(services.Publisher.Of<FetchChildrenMessage>("Rendanix.DataSync.FetchTask:FetchChildren"));
    }

    [Fact]
    public async Task Missing_required_out_id_or_a_refused_store_fails_and_an_empty_message_is_dropped()
    {
        var services = new TestServices(s => s.AddSingleton<RefusingClient>());
        await RecordWardAsync(services, "W1", 101);
        var factory = services.Provider.GetRequiredService<IServiceScopeFactory>();

        // Both a refused store and a blank required WardOutId are reported as AbnormalInsertion.
        var refused = await Assert.ThrowsAsync<AppFriendlyException>(() => new RefusingSubscriber(factory).SubscribeAsync(Message(new Bed { OutId = "B1", WardOutId = "W1" })));
        Assert.Equal(ErrorCode.AbnormalInsertion, refused.ErrorCode);

        var missing = await Assert.ThrowsAsync<AppFriendlyException>(() => new BedSubscriber(factory).SubscribeAsync(Message(new Bed { OutId = "B2", WardOutId = " " })));
        Assert.Equal(ErrorCode.AbnormalInsertion, missing.ErrorCode);

        // A message with no data is dropped without error, and nothing is stored.
        await new BedSubscriber(factory).SubscribeAsync(new EventBusMessage<Bed>());
        Assert.Empty(((BedInfoClient)services.Provider.GetRequiredService<IBedInfoClient>()).Rows);
    }

    [Fact]
    public async Task List_subscriber_republishes_changed_complete_items_and_queues_children_of_unchanged_ones()
    {
        var services = new TestServices();
        var unchanged = new Bed { OutId = "B2", BedName = "2床", WardOutId = "W1" };
        // Seeding B2 with the MD5 of an identical bed marks it as unchanged.
        await services.SyncItems.SetAsync(new SetSyncItemsRequest { TableName = "BedInfo", ProviderName = "HIS", OutId = "B2", TableId = 2, OriginMd5 = unchanged.ToMD5() });
        // B1 is changed and complete, B2 is unchanged, B3 lacks BedName and the last entry is
        // null.
        var list = new EventBusMessage<IEnumerable<Bed>> { TenantId = 7, ProviderName = "HIS", Data = [new Bed { OutId = "B1", BedName = "1床", WardOutId = "W1" }, unchanged, new Bed { OutId = "B3", WardOutId = "W1" }, null] };

        await new BedListSubscriber(services.Provider.GetRequiredService<IServiceScopeFactory>()).SubscribeAsync(list);

        // Only B1 is republished as a single message; B3 is dropped as incomplete and the null is
        // skipped.
        Assert.Equal(["B1"], services.Publisher.Of<EventBusMessage<Bed>>("Test.Bed:Store").Select(m => m.Data.OutId));
        // The unchanged B2 is not republished and only queues its child fetch.
        Assert.Equal(["B2"], services.Publisher.Of<FetchChildrenMessage>("Rendanix.DataSync.FetchTask:FetchChildren").Select(c => (string)c.Id));
    }
}
