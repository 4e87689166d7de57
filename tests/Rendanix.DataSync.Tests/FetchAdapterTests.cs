/*
 * Exercises a paged fetch adapter against fixed in-memory pages, checking what the publisher in
 * TestServices records on the store, fetch and children event ids. BedAdapter serves two pages
 * from its Pages list, and each test runs ExecuteAsync on it. StoreAsync saves the recorded store
 * messages through the bed client and then clears the publisher. A second ExecuteAsync therefore
 * finds items already stored; the assertions expect it to publish only the changed ones and to
 * queue child fetches for the unchanged ones. Setting Failure makes both fetch overloads throw,
 * which drives the filter test.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.DependencyInjection;
using Rendanix.DataSync.Client;
using Rendanix.DataSync.Filters;
using Rendanix.DataSync.Request;
using Rendanix.Model;
using Xunit;

namespace Rendanix.DataSync.Tests;

/// <summary>
/// 作业 1、2：拉取适配器分页、过滤、变化判断、发布与子项拉取
/// </summary>
public class FetchAdapterTests
{
    /// <summary>
    /// The tests expect one children message per FetchChildren attribute for each unchanged item,
    /// so two attributes and two unchanged beds give four messages.
    /// </summary>
    [FetchChildren(typeof(ChildAdapter))]
    [FetchChildren(typeof(OtherChildAdapter))]
    public class Bed
    {
        /// <summary>
        /// OutId is the item key: the by-id fetch matches on it, and the children messages carry it
        /// as their Id.
        /// </summary>
        [Key]
        public string OutId { get; set; }

        /// <summary>
        /// B2 has an empty BedName and is never published, so an empty required value makes an item
        /// incomplete.
        /// </summary>
        [Required]
        public string BedName { get; set; }

        public int BedPrice { get; set; }
    }

    public class ChildAdapter;

    public class OtherChildAdapter;

    /// <summary>
    /// Page numbers passed to FetchAsync are 1-based, so page 1 reads Pages[0].
    /// </summary>
    public class BedAdapter(IServiceProvider serviceProvider) : BaseFetchAdapter<Bed>(serviceProvider)
    {
        /// <summary>
        /// Each array is one page; CreateAdapter puts a null entry on the second page, and the
        /// assertions show it is skipped.
        /// </summary>
        public List<Bed[]> Pages { get; } = [];

        /// <summary>
        /// When set, both FetchAsync overloads throw it before reading Pages, so the paged run and
        /// the by-id run fail the same way.
        /// </summary>
        public Exception Failure { get; set; }

        public override string Description => "测试床位";

        /// <summary>
        /// Store messages appear on "Test.Bed:Store", and the tests assert nothing is published on
        /// this fetch id itself.
        /// </summary>
        public override string SubscribeEventId => "Test.Bed:Fetch";

        protected override string TableName => "BedInfo";

        protected override Task<IPagedList<Bed>> FetchAsync(int page, CancellationToken cancellationToken = default)
        {
            if (Failure != null) throw Failure;
            // Total is the sum of all page lengths and page size is the first page's length, so
            // CreateAdapter's data gives total 4 and size 2. A third page would index past Pages
            // and throw, so a passing ExecuteAsync shows paging stops after page 2.
            return Task.FromResult<IPagedList<Bed>>(new PagedList<Bed>(Pages[page - 1], Pages.Sum(p => p.Length), page, Pages[0].Length));
        }

        protected override Task<IEnumerable<Bed>> FetchAsync(object id, CancellationToken cancellationToken = default)
        {
            if (Failure != null) throw Failure;
            // Matches by prefix and skips nulls: "B" selects all three beds, while "B3" selects
            // only B3.
            return Task.FromResult(Pages.SelectMany(p => p).Where(b => b != null && b.OutId.StartsWith((string)id)));
        }
    }

    /// <summary>
    /// 把异常标记为已处理的过滤器
    /// </summary>
    public class HandlingFilter : FetchFilter
    {
        public override int Order => 1;

        public override bool CanExecute(FilterContext filterContext) => true;

        public override Task ExceptionAsync(ExceptionContext context, CancellationToken cancellationToken = default)
        {
            // Only a TimeoutException is marked handled; the filter test expects false for a
            // timeout and a rethrow for any other exception.
            context.ExceptionHandled = context.Exception is TimeoutException;
            return Task.CompletedTask;
        }
    }

    private static BedAdapter CreateAdapter(TestServices services)
    {
        // These provider, tenant and base URI values are expected to be copied onto every
        // published envelope.
        var adapter = new BedAdapter(services.Provider) { ProviderName = "HIS", TenantId = 7, BaseUri = "http://his.local/" };
        adapter.Pages.Add([new Bed { OutId = "B1", BedName = "1床" }, new Bed { OutId = "B2", BedName = "" }]);
        adapter.Pages.Add([new Bed { OutId = "B3", BedName = "3床", BedPrice = 30 }, null]);
        return adapter;
    }

    /// <summary>
    /// Turns each recorded store message into a SetBedInfoRequest and saves it. Clearing the
    /// publisher afterwards leaves only what the next run publishes for later assertions.
    /// </summary>
    private static async Task StoreAsync(TestServices services)
    {
        var client = services.Provider.GetRequiredService<IBedInfoClient>();
        foreach (var message in services.Publisher.Of<EventBusMessage<Bed>>("Test.Bed:Store"))
            Assert.True(await client.SetAsync(message.Convert<SetBedInfoRequest>()));
        services.Publisher.Published.Clear();
    }

    [Fact]
    public async Task ExecuteAsync_pages_through_and_publishes_changed_complete_items_on_the_store_id()
    {
        var services = new TestServices();
        var adapter = CreateAdapter(services);

        Assert.True(await adapter.ExecuteAsync());

        var published = services.Publisher.Of<EventBusMessage<Bed>>("Test.Bed:Store").ToList();
        // B2 drops out as incomplete and the null entry is skipped, which leaves B1 and B3 in page
        // order.
        Assert.Equal(["B1", "B3"], published.Select(m => m.Data.OutId));
        Assert.All(published, m => Assert.Equal(("HIS", 7L, "http://his.local/"), (m.ProviderName, m.TenantId, m.BaseUri)));
        Assert.Empty(services.Publisher.Of<object>("Test.Bed:Fetch"));

        var children = services.Publisher.Of<FetchChildrenMessage>("Rendanix.DataSync.FetchTask:FetchChildren").ToList();
        // Nothing has been stored on the first run, so no child fetches are queued yet.
        Assert.Empty(children);

        // 保存后再次拉取：都未变化，不再发布，但仍为每个 [FetchChildren] 排队拉取子项
        await StoreAsync(services);
        Assert.True(await adapter.ExecuteAsync());

        Assert.Empty(services.Publisher.Of<EventBusMessage<Bed>>("Test.Bed:Store"));
        children = services.Publisher.Of<FetchChildrenMessage>("Rendanix.DataSync.FetchTask:FetchChildren").ToList();
        // Two unchanged items times two FetchChildren attributes gives four messages.
        Assert.Equal(4, children.Count);
        Assert.Equal(["B1", "B1", "B3", "B3"], children.Select(c => (string)c.Id));
        // The order of adapter types within one item is not fixed, so they are sorted by name
        // before comparing.
        Assert.Equal([typeof(ChildAdapter), typeof(OtherChildAdapter)], children.Take(2).Select(c => c.AdapterType).OrderBy(t => t.Name));
        Assert.All(children, c => Assert.Equal("HIS", c.ProviderName));
    }

    [Fact]
    public async Task ExecuteAsync_by_id_publishes_the_changed_items_of_that_key()
    {
        var services = new TestServices();
        var adapter = CreateAdapter(services);

        // The id acts as a prefix, and only B3 matches "B3".
        Assert.True(await adapter.ExecuteAsync("B3"));

        Assert.Equal(["B3"], services.Publisher.Of<EventBusMessage<Bed>>("Test.Bed:Store").Select(m => m.Data.OutId));
    }

    [Fact]
    public async Task Changed_item_is_published_again_and_unchanged_one_only_queues_children()
    {
        var services = new TestServices();
        var adapter = CreateAdapter(services);
        await adapter.ExecuteAsync();
        await StoreAsync(services);

        // Pages[1][0] is B3, so changing its price makes it differ from the stored copy. B3 is
        // republished, and the unchanged B1 only queues its two child fetches.
        adapter.Pages[1][0].BedPrice = 31;
        await adapter.ExecuteAsync();

        Assert.Equal(["B3"], services.Publisher.Of<EventBusMessage<Bed>>("Test.Bed:Store").Select(m => m.Data.OutId));
        Assert.Equal(["B1", "B1"], services.Publisher.Of<FetchChildrenMessage>("Rendanix.DataSync.FetchTask:FetchChildren").Select(c => (string)c.Id));
    }

    [Fact]
    public async Task Empty_page_ends_paging()
    {
        var adapter = new BedAdapter(new TestServices().Provider);
        // An empty first page gives total 0 and page size 0, and ExecuteAsync must still finish
        // with true.
        adapter.Pages.Add([]);

        Assert.True(await adapter.ExecuteAsync());
    }

    [Fact]
    public async Task Exception_goes_to_the_filters_and_is_rethrown_unless_one_handles_it()
    {
        // Registering HandlingFilter as an IFilter singleton is what lets it take part in
        // exception handling.
        var services = new TestServices(s => s.AddSingleton<IFilter, HandlingFilter>());
        var adapter = CreateAdapter(services);

        adapter.Failure = new TimeoutException();
        // The timeout is handled, so both the paged run and the by-id run report false instead of
        // throwing.
        Assert.False(await adapter.ExecuteAsync());
        Assert.False(await adapter.ExecuteAsync("B"));

        adapter.Failure = new InvalidOperationException("源系统不可用");
        // The filter leaves this exception unhandled, so it surfaces from both overloads.
        await Assert.ThrowsAsync<InvalidOperationException>(() => adapter.ExecuteAsync());
        await Assert.ThrowsAsync<InvalidOperationException>(() => adapter.ExecuteAsync("B"));
    }

    [Fact]
    public async Task Cap_serializer_carries_the_adapter_type_of_a_children_message()
    {
        // AdapterType is a System.Type, so the round trip checks that the serializer restores it
        // as the same type along with the other fields.
        var serializer = new Rendanix.CAP.NewtonsoftJsonSerializer();
        var message = new DotNetCore.CAP.Messages.Message(new Dictionary<string, string> { ["cap-msg-name"] = "x" },
            new FetchChildrenMessage { AdapterType = typeof(ChildAdapter), Id = "B1", ProviderName = "HIS" });

        var transport = await serializer.SerializeAsync(message);
        var value = (FetchChildrenMessage)(await serializer.DeserializeAsync(transport, typeof(FetchChildrenMessage))).Value;

        Assert.Equal((typeof(ChildAdapter), "B1", "HIS"), (value.AdapterType, value.Id, value.ProviderName));
    }
}
