/*
 * Tests run a database fetch adapter against a real SQLite file held in a temporary folder. The
 * constructor serializes a ConnectionConfig into the adapter's BaseUri. Each test creates the
 * Patient table through raw SQL, usually filled with five fixed rows, and then checks one of
 * these: paged publishing, parameter binding, filtered and projected pages, inserts or updates.
 * Dispose disposes the adapter before deleting the folder. PatientAdapter exposes the adapter's
 * protected query helpers through thin public wrappers so the tests can call them directly.
 */
using Newtonsoft.Json;
using Rendanix.DataSync.Request;
using Rendanix.Model;
using SqlSugar;
using Xunit;

namespace Rendanix.DataSync.Tests;

/// <summary>
/// 数据库拉取：DatabaseFetchAdapter 经 SqlSugar（SQLite 文件）分页拉取、原生 SQL、插入与更新
/// </summary>
public sealed class DatabaseFetchAdapterTests : IDisposable
{
    /// <summary>
    /// Row type whose property names match the columns created in FillAsync, so rows map back to it
    /// by column name.
    /// </summary>
    public class Patient
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public int Age { get; set; }
    }

    /// <summary>
    /// Projection target with no Id. It is used only by the projected-page test, where each row
    /// becomes "Name/Age".
    /// </summary>
    public class PatientCard
    {
        public string Label { get; set; }
    }

    /// <summary>
    /// 使用者写的具体适配器：按 Id 每页两行拉取；受保护的查询方法经小的公共包装调用
    /// </summary>
    public sealed class PatientAdapter(IServiceProvider provider) : DatabaseFetchAdapter<Patient>(provider)
    {
        public override string Description => "病人";
        public override string SubscribeEventId => "Tests.Patient:Fetch";
        protected override string TableName => "Patient";

        /// <summary>
        /// Each page holds two rows ordered by Id, so the five seeded rows come back as pages of 2,
        /// 2 and 1.
        /// </summary>
        protected override Task<IPagedList<Patient>> FetchAsync(int page, CancellationToken cancellationToken = default)
            => GetPageListAsync<Patient>(new PageRequest { Page = page, Size = 2 }, orderByExpressions: p => p.Id, cancellationToken: cancellationToken);

        public Task<int> Execute(string sql, object parameters = null) => ExecuteCommandAsync(sql, parameters);
        public Task<List<T>> Query<T>(string sql, object parameters) => QueryAsync<T>(sql, parameters);
        public Task<T> First<T>(string sql, object parameters) => FirstAsync<T>(sql, parameters);
        public Task<int> Insert(Patient patient) => InsertAsync(patient);
        public Task<int> Insert(params Patient[] patients) => InsertAsync(patients);
        public Task<int> Update(Patient patient) => UpdateAsync(patient);
    }

    private readonly TestServices _services = new();
    private readonly string _folder = Directory.CreateTempSubdirectory("rendanix-db-").FullName;
    private readonly PatientAdapter _adapter;

    public DatabaseFetchAdapterTests()
    {
        // The database file sits inside this test's own temporary folder, so tests never share
        // data.
        var config = new ConnectionConfig { DbType = SqlSugar.DbType.Sqlite, ConnectionString = $"Data Source={Path.Combine(_folder, "his.db")}" };
        // The connection settings travel as JSON in BaseUri. The publishing test checks that every
        // published message carries this same BaseUri.
        _adapter = new PatientAdapter(_services.Provider) { BaseUri = JsonConvert.SerializeObject(config), ProviderName = "HIS", TenantId = 1 };
    }

    public void Dispose()
    {
        // The adapter is disposed before the folder is deleted, so that his.db is no longer held
        // open when Directory.Delete runs.
        _adapter.Dispose();
        Directory.Delete(_folder, recursive: true);
    }

    private async Task FillAsync()
    {
        await _adapter.Execute("CREATE TABLE Patient (Id INTEGER PRIMARY KEY, Name TEXT, Age INTEGER)");
        // Ages are 30, 45, 12, 60 and 25 for Ids 1 to 5. Every expected value in the tests below
        // is derived from these rows.
        await _adapter.Execute("INSERT INTO Patient (Id, Name, Age) VALUES (1, '张三', 30), (2, '李四', 45), (3, '王五', 12), (4, '赵六', 60), (5, '钱七', 25)");
    }

    [Fact]
    public async Task ExecuteAsync_pages_through_the_table_and_publishes_each_changed_row_on_the_store_id()
    {
        await FillAsync();
        // This row is identical to the seeded row with Id 4, so its MD5 matches the stored sync
        // record and the row is expected to be treated as unchanged.
        var unchanged = new Patient { Id = 4, Name = "赵六", Age = 60 };
        // OutId is the row's Id written as a string; TableName and ProviderName match the
        // adapter's own values.
        await _services.SyncItems.SetAsync(new SetSyncItemsRequest { TableName = "Patient", ProviderName = "HIS", OutId = "4", OriginMd5 = unchanged.ToMD5() });

        Assert.True(await _adapter.ExecuteAsync());

        // Nothing is republished on the fetch event id. The changed rows appear on the store id
        // instead, in Id order 1, 2, 3 and 5, with the unchanged row 4 skipped.
        Assert.Empty(_services.Publisher.Of<object>("Tests.Patient:Fetch"));
        var published = _services.Publisher.Of<EventBusMessage<Patient>>("Tests.Patient:Store").ToList();
        Assert.Equal(new long[] { 1, 2, 3, 5 }, published.Select(m => m.Data.Id));
        Assert.Equal("李四", published[1].Data.Name);
        Assert.All(published, m => Assert.Equal(("HIS", 1L, _adapter.BaseUri), (m.ProviderName, m.TenantId, m.BaseUri)));
    }

    [Fact]
    public async Task Raw_sql_binds_parameters_by_name_for_queries_first_row_and_commands()
    {
        await FillAsync();

        // Ages 30 or above are 30, 45 and 60; ordered by Age this gives 张三, 李四, 赵六, so adults[1]
        // is 45.
        var adults = await _adapter.Query<Patient>("SELECT * FROM Patient WHERE Age >= @Age ORDER BY Age", new { Age = 30 });
        Assert.Equal(new[] { "张三", "李四", "赵六" }, adults.Select(p => p.Name));
        Assert.Equal(45, adults[1].Age);

        // Because string is a simple type, the value of the first column is returned rather than a
        // mapped object.
        Assert.Equal("王五", await _adapter.First<string>("SELECT Name FROM Patient WHERE Id = @Id", new { Id = 3 }));
        Assert.Equal(5L, (await _adapter.First<Patient>("SELECT * FROM Patient WHERE Name = @Name", new { Name = "钱七" })).Id);
        // No row has Id 99, so the single-row query gives default, which is null for a class.
        Assert.Null(await _adapter.First<Patient>("SELECT * FROM Patient WHERE Id = @Id", new { Id = 99 }));

        // Age under 26 matches 王五 (12) and 钱七 (25), so two rows are deleted and three remain,
        // counted here as a long.
        Assert.Equal(2, await _adapter.Execute("DELETE FROM Patient WHERE Age < @Age", new { Age = 26 }));
        Assert.Equal(3L, await _adapter.First<long>("SELECT COUNT(*) FROM Patient", null));
    }

    [Fact]
    public async Task GetPageListAsync_filters_before_paging_orders_descending_and_counts_pages_from_the_filtered_total()
    {
        await FillAsync();

        // The filter Age >= 20 keeps four rows (ages 30, 45, 60, 25). Sorted descending these are
        // 60, 45, 30, 25. Page 2 of size 2 is then ages 30 and 25 (张三, 钱七), and 4 rows / 2 gives 2
        // pages.
        var page = await _adapter.GetPageListAsync<Patient>(new PageRequest { Page = 2, Size = 2 }, p => p.Age >= 20, p => p.Age, OrderByType.Desc);

        Assert.Equal(new[] { "张三", "钱七" }, page.Items.Select(p => p.Name));
        Assert.Equal(2, page.TotalPages);
    }

    [Fact]
    public async Task A_page_past_the_end_is_null_when_projected_but_an_empty_list_otherwise()
    {
        await FillAsync();
        var past = new PageRequest { Page = 4, Size = 2 };

        // Age < 40 keeps Ids 1, 3 and 5. Page 1 in Id order holds Ids 1 and 3, and 3 rows at 2 per
        // page round up to 2 pages.
        var projected = await _adapter.GetPageListAsync<Patient, PatientCard>(new PageRequest { Page = 1, Size = 2 },
            p => p.Age < 40, p => new PatientCard { Label = p.Name + "/" + p.Age }, p => p.Id);
        Assert.Equal(new[] { "张三/30", "王五/12" }, projected.Items.Select(c => c.Label));
        Assert.Equal(2, projected.TotalPages);

        // Page 4 starts past all five rows. The projecting overload then gives null, while the
        // plain overload gives an empty page that still reports ceil(5 / 2) = 3 pages.
        Assert.Null(await _adapter.GetPageListAsync<Patient, PatientCard>(past));
        var plain = await _adapter.GetPageListAsync<Patient>(past);
        Assert.Empty(plain.Items);
        Assert.Equal(3, plain.TotalPages);
    }

    [Fact]
    public async Task InsertAsync_writes_one_or_many_rows_and_UpdateAsync_rewrites_the_row_with_the_same_id()
    {
        // This test skips FillAsync, so the table starts empty.
        await _adapter.Execute("CREATE TABLE Patient (Id INTEGER PRIMARY KEY, Name TEXT, Age INTEGER)");

        Assert.Equal(1, await _adapter.Insert(new Patient { Id = 1, Name = "张三", Age = 30 }));
        // A null Name is stored as NULL and read back as null, which shows as the empty text
        // before "|12" below.
        Assert.Equal(2, await _adapter.Insert(new Patient { Id = 2, Name = "李四", Age = 45 }, new Patient { Id = 3, Name = null, Age = 12 }));
        Assert.Equal(1, await _adapter.Update(new Patient { Id = 2, Name = "李四四", Age = 46 }));
        // No row has Id 9, so the update affects 0 rows and inserts nothing.
        Assert.Equal(0, await _adapter.Update(new Patient { Id = 9, Name = "无", Age = 1 }));

        var rows = await _adapter.Query<Patient>("SELECT * FROM Patient ORDER BY Id", null);
        Assert.Equal(new[] { "张三|30", "李四四|46", "|12" }, rows.Select(p => $"{p.Name}|{p.Age}"));
    }
}
