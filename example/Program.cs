/*
 * Runs the bed sync end to end. It serves beds.json from a local endpoint on a port the system
 * picks, sets up CAP with PostgreSQL storage and the in-process broker, and registers the
 * sync-item and bed-info clients. It records the ward mapping W-01 to 101, then runs the bed fetch
 * twice. The first run must publish three Store messages and, after asynchronous delivery, leave
 * three saved beds in ward 101. The second run must publish nothing and leave the rows unchanged.
 * The exit code is 0 on success and 1 on any failed check or exception.
 */
using DotNetCore.CAP;
using DotNetCore.CAP.Serialization;
using Furion;
using Furion.Schedule;
using Mapster;
using Npgsql;
using Rendanix.DataSync;
using Rendanix.DataSync.Client;
using Rendanix.DataSync.Example;
using Rendanix.DataSync.Filters;
using Rendanix.DataSync.Options;
using Rendanix.DataSync.Request;
using Rendanix.Stubs.DataSyncServer;

// 配置读自程序目录下的 appsettings.json；连接串可用环境变量 ConnectionStrings__CapPostgreSql 覆盖
var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
// With port 0 the address is only known after StartAsync, which is why baseUri is read from
// app.Urls at that point.
builder.WebHost.UseUrls("http://127.0.0.1:0"); // 端口由系统分配
var connectionString = builder.Configuration.GetConnectionString("CapPostgreSql");
var services = builder.Services;

// 本库需要的服务
TypeAdapterConfig.GlobalSettings.Apply(new MappingRegister());
services.AddSingleton<IFilter, RequiredFilter>();
services.AddHttpRemote();
services.AddSingleton<ISchedulerFactory, SchedulerFactory>();
services.AddConfigurableOptions<SyncSettingsOptions>();

// CAP：Newtonsoft 序列化器须在 AddCap 之前注册（AddCap 只在未注册时添加默认序列化器）
services.AddSingleton<ISerializer, Rendanix.CAP.NewtonsoftJsonSerializer>();
services.AddCap(x =>
{
    x.UsePostgreSql(connectionString);
    x.UseInProcessBroker();
});

// DataSync 服务端替代品、适配器与订阅者（CAP 从服务集合中找出实现 ICapSubscribe 的类型）
services.AddSingleton<ISyncItemsClient, SyncItemsClient>();
services.AddSingleton<IBedInfoClient, BedInfoClient>();
services.AddTransient<BedFetchAdapter>();
services.AddSingleton<BedSubscriber>();

var app = builder.Build();
// This must be set before anything publishes: MessageCenter.PublishAsync resolves ICapPublisher
// from App.RootServices and throws if it is null.
App.RootServices = app.Services;

// 医院系统接口：GET /api/beds 返回 beds.json
var bedsFile = Path.Combine(AppContext.BaseDirectory, "beds.json");
// The file is read on every request, so edits to beds.json between the two runs change what the
// second fetch sees.
app.MapGet("/api/beds", () => Results.Text(File.ReadAllText(bedsFile), "application/json"));

const string Provider = "ExampleHis";
const string StoreEvent = "Rendanix.Example.BedInfo:Store";
var syncItems = app.Services.GetRequiredService<ISyncItemsClient>();
// The cast relies on the registered implementation being BedInfoClient, whose Rows list the checks
// below inspect.
var bedClient = (BedInfoClient)app.Services.GetRequiredService<IBedInfoClient>();

try
{
    var serializer = app.Services.GetRequiredService<ISerializer>();
    Console.WriteLine($"CAP 序列化器：{serializer.GetType().FullName}");
    if (serializer is not Rendanix.CAP.NewtonsoftJsonSerializer)
        return Fail("CAP 没有使用 NewtonsoftJsonSerializer");

    // 先等 CAP 完全启动（存储建表、消费者绑定主题），再启动宿主；
    // 宿主中的 CAP 后台服务随后发现它已启动。IBootstrapper.IsStarted 过早为真，不能用来判断。
    await app.Services.GetRequiredService<IBootstrapper>().BootstrapAsync();
    await app.StartAsync();
    var baseUri = app.Urls.First().TrimEnd('/') + "/api/";
    Console.WriteLine($"床位接口：{baseUri}beds");

    // 病房已同步：外部 Id W-01 对应本地 Id 101
    await syncItems.SetAsync(new SetSyncItemsRequest { TableName = "WardInfo", ProviderName = Provider, OutId = "W-01", TableId = 101 });

    for (var run = 1; run <= 2; run++)
    {
        // Copied into a new list, so the SequenceEqual check in run 2 compares against the rows as
        // they stood before this fetch.
        var before = bedClient.Rows.ToList();
        var published = await CountPublishedAsync();

        // The adapter is registered as transient, so every run gets a fresh instance and must set
        // BaseUri, ProviderName and TenantId again.
        var adapter = app.Services.GetRequiredService<BedFetchAdapter>();
        adapter.BaseUri = baseUri;
        adapter.ProviderName = Provider;
        adapter.TenantId = 1;
        var finished = await adapter.ExecuteAsync();
        // The count is a difference because cap.published keeps rows from earlier runs and earlier
        // processes; only the growth belongs to this fetch.
        var newMessages = await CountPublishedAsync() - published;
        Console.WriteLine($"第 {run} 次拉取：ExecuteAsync 返回 {finished}，发布到 {StoreEvent} 的消息 {newMessages} 条");

        if (run == 1)
        {
            // CAP 异步投递：最多等 30 秒，直到三张床位都已保存
            var deadline = DateTime.UtcNow.AddSeconds(30);
            // Polls every 200 ms until three beds in ward 101 exist or the deadline passes.
            while (bedClient.Rows.Count(r => r.WardId == 101) < 3 && DateTime.UtcNow < deadline)
                await Task.Delay(200);
            Print(bedClient.Rows);
            // The checks run even after a timeout: for example, 3 messages but only 2 saved rows
            // still fails.
            if (newMessages != 3 || bedClient.Rows.Count != 3 || bedClient.Rows.Any(r => r.WardId != 101))
                return Fail("30 秒内未保存预期的 3 张床位（病房本地 Id 101）");
        }
        else
        {
            // 再等 3 秒，确认没有新的保存
            await Task.Delay(3000);
            var unchanged = newMessages == 0 && bedClient.Rows.SequenceEqual(before);
            Console.WriteLine(unchanged ? "  无变化：源数据 MD5 均已保存，没有发布也没有保存" : "  意外：数据有变化");
            Print(bedClient.Rows);
            if (!unchanged)
                return Fail("第二次拉取不应发布或保存任何床位");
        }
    }

    Console.WriteLine("完成");
    return 0;
}
catch (Exception ex)
{
    return Fail(ex.Message);
}
finally
{
    // Runs on every path, including the early Fail returns inside try, so the host always stops.
    await app.StopAsync();
}

// 已发布到 StoreEvent 的消息条数（CAP 的 PostgreSQL 存储表 cap.published）
async Task<long> CountPublishedAsync()
{
    await using var connection = new NpgsqlConnection(connectionString);
    await connection.OpenAsync();
    // "Name" is quoted because PostgreSQL folds unquoted identifiers to lower case, and the column
    // name is mixed case.
    await using var command = new NpgsqlCommand("SELECT COUNT(*) FROM cap.published WHERE \"Name\" = @name", connection);
    command.Parameters.AddWithValue("name", StoreEvent);
    // COUNT(*) yields a PostgreSQL bigint, which arrives as a long.
    return (long)await command.ExecuteScalarAsync();
}

static void Print(IEnumerable<SetBedInfoRequest> rows)
{
    Console.WriteLine("  DataSync 服务端保存的床位：");
    foreach (var r in rows)
        Console.WriteLine($"    Id={r.Id} OutId={r.OutId} BedName={r.BedName} WardId={r.WardId} TenantId={r.TenantId} OriginMd5={r.OriginMd5}");
}

static int Fail(string message)
{
    Console.Error.WriteLine($"失败：{message}");
    return 1;
}
