/*
 * Runs the HTTP fetch and push adapters against a real HttpListener on a loopback port.
 * LocalServer records every request it receives and answers from a handler that maps the request
 * to a status code and a JSON body. Each test then checks the traffic in Requests and the store
 * and log messages that the publisher in TestServices collected. BedFetchAdapter pages through
 * SendAsAsync and also exposes it through CallAsync for single requests; BedPushAdapter posts item
 * lists and files. The tests cover paging, failing statuses, lenient enum and boolean reading,
 * query and header encoding, secret masking in logs, and multipart uploads.
 */
using System.Collections.Concurrent;
using System.Collections.Specialized;
using System.Net;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Rendanix.DataSync.Json;
using Rendanix.DataSync.Request;
using Rendanix.Model;
using Xunit;

namespace Rendanix.DataSync.Tests;

/// <summary>
/// 作业 3（HTTP 拉取）与作业 5（HTTP 推送）：对 127.0.0.1 上的本地 HTTP 服务
/// </summary>
public class HttpAdapterTests
{
    /// <summary>
    /// Event id on which both adapters publish one log per HTTP request.
    /// </summary>
    private const string LogEvent = "Rendanix.DataSync.HttpRequestLog:Set";

    /// <summary>
    /// Read by name regardless of case ("occupied") and written as its number, so Locked serializes
    /// as 2.
    /// </summary>
    public enum BedState { Free, Occupied, Locked }

    /// <summary>
    /// A byte-backed enum, which is also written as its number: First becomes 1.
    /// </summary>
    public enum Floor : byte { Ground, First }

    public class Bed
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public BedState State { get; set; }
        public bool Enabled { get; set; }
        public bool Clean { get; set; }
        /// <summary>
        /// Nullable, so a missing value stays null while a JSON 1 reads as true.
        /// </summary>
        public bool? Heated { get; set; }
    }

    /// <summary>
    /// Shape of the paged response; Total tells the adapter how many items exist across all pages.
    /// </summary>
    public class BedPage
    {
        public List<Bed> Items { get; set; }
        public int Total { get; set; }
    }

    public class PushResult
    {
        public int Accepted { get; set; }
    }

    /// <summary>
    /// 用户编写的 HTTP 拉取适配器
    /// </summary>
    public class BedFetchAdapter(IServiceProvider serviceProvider) : HttpFetchAdapter<Bed>(serviceProvider)
    {
        public override string Description => "床位（HTTP）";
        public override string SubscribeEventId => "Test.Bed:Fetch";
        protected override string TableName => "BedInfo";
        /// <summary>
        /// Logs record BaseUri plus this path, without the query string.
        /// </summary>
        protected override string RelativeUri => "api/beds";

        protected override async Task<IPagedList<Bed>> FetchAsync(int page, CancellationToken cancellationToken = default)
        {
            // With PageSize 2, the first request goes to /api/beds?page=1&size=2.
            var query = new Dictionary<string, object> { ["page"] = page, ["size"] = PageSize };
            var result = await SendAsAsync<BedPage>(HttpMethod, RelativeUri, query, cancellationToken: cancellationToken);
            // A failed request makes SendAsAsync return null, which is passed on as a null page.
            // Otherwise the server's Total decides the paging: Total 3 with size 2 gives two
            // requests.
            return result?.Items == null ? null : new PagedList<Bed>(result.Items, result.Total, page, PageSize);
        }

        /// <summary>测试直接调用受保护的 SendAsAsync</summary>
        public Task<T> CallAsync<T>(HttpMethod method, string uri, IDictionary<string, object> query = null, object body = null,
            object headers = null, IEnumerable<IFormFile> files = null, AuthenticationHeaderValue auth = null, CancellationToken token = default)
            => SendAsAsync<T>(method, uri, query, body, headers, files, auth, cancellationToken: token);
    }

    /// <summary>
    /// 用户编写的 HTTP 推送适配器
    /// </summary>
    public class BedPushAdapter(IServiceProvider serviceProvider, string baseUri) : HttpPushAdapter<Bed>(serviceProvider)
    {
        public override string Description => "床位推送（HTTP）";
        /// <summary>
        /// Built from the constructor argument each time it is read, so it always points at the
        /// test server.
        /// </summary>
        protected override Uri BaseUri => new(baseUri);

        /// <summary>
        /// The items are materialized into a list and sent as a JSON array body.
        /// </summary>
        public Task<PushResult> PushAsync(IEnumerable<Bed> items, CancellationToken cancellationToken = default)
            => SendAsAsync<PushResult>(HttpMethod.Post, "api/push", body: items.ToList(), cancellationToken: cancellationToken);

        /// <summary>
        /// Sends only the file, with no body, so the request goes out as multipart.
        /// </summary>
        public Task<string> UploadAsync(IFormFile file, CancellationToken cancellationToken = default)
            => SendAsAsync<string>(HttpMethod.Post, "api/upload", files: [file], cancellationToken: cancellationToken);

        /// <summary>
        /// True only when the server's accepted count equals the number of items sent. A null
        /// result from a failing status compares unequal and gives false.
        /// </summary>
        public override async Task<bool> ExecuteAsync(IEnumerable<Bed> items, CancellationToken cancellationToken = default)
            => (await PushAsync(items, cancellationToken))?.Accepted == items.Count();
    }

    /// <summary>
    /// 本地 HTTP 服务：HttpListener 监听系统分配的端口，记录每个请求并由处理函数应答；最多应答 maxRequests 次
    /// </summary>
    public sealed class LocalServer : IDisposable
    {
        /// <summary>
        /// Snapshot of one request: the headers are copied into a new collection and the body into
        /// a byte array, so they stay readable after the response is closed.
        /// </summary>
        public record Received(string Method, string PathAndQuery, NameValueCollection Headers, string ContentType, byte[] Body)
        {
            /// <summary>
            /// Decodes the body as UTF-8 for text assertions such as checking multipart parts.
            /// </summary>
            public string Text => Encoding.UTF8.GetString(Body);
        }

        private readonly HttpListener _listener = new();
        private readonly Func<Received, (int Status, string Json)> _handler;
        private readonly Task _loop;

        public LocalServer(Func<Received, (int Status, string Json)> handler, int maxRequests = 10)
        {
            _handler = handler;
            // Binding to port 0 makes the OS pick a free loopback port; the probe is stopped so
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // HttpListener prefixes must end with a slash, and the slash also lets adapters append
            // relative paths such as api/beds.
            BaseUri = $"http://127.0.0.1:{port}/";
            _listener.Prefixes.Add(BaseUri);
            _listener.Start();
            // The accept loop runs in the background so the constructor returns at once.
            _loop = Task.Run(() => LoopAsync(maxRequests));
        }

        public string BaseUri { get; }

        /// <summary>
        /// Concurrent because the loop thread writes it while the test thread reads it.
        /// </summary>
        public ConcurrentQueue<Received> Requests { get; } = new();

        private async Task LoopAsync(int maxRequests)
        {
            // Stops after maxRequests answers or once the listener is closed; requests beyond that
            // limit get no answer.
            for (var i = 0; i < maxRequests && _listener.IsListening; i++)
            {
                HttpListenerContext context;
                // Dispose closes the listener, which makes the pending GetContextAsync throw, so
                // the loop simply ends.
                try { context = await _listener.GetContextAsync(); }
                catch (Exception) { return; }

                using var body = new MemoryStream();
                // The body is read completely before the handler runs, so both the handler and the
                // tests can see it.
                await context.Request.InputStream.CopyToAsync(body);
                var request = new Received(context.Request.HttpMethod, context.Request.Url!.PathAndQuery,
                    new NameValueCollection(context.Request.Headers), context.Request.ContentType, body.ToArray());
                // Enqueued before the answer is written, so the request is recorded by the time
                // the client gets its response.
                Requests.Enqueue(request);

                var (status, json) = _handler(request);
                var bytes = Encoding.UTF8.GetBytes(json);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                // Sets an explicit length before writing, and Close completes the response.
                context.Response.ContentLength64 = bytes.Length;
                await context.Response.OutputStream.WriteAsync(bytes);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
            // Waits at most five seconds for the loop to wind down after the listener is closed.
            _loop.Wait(TimeSpan.FromSeconds(5));
        }
    }

    /// <summary>
    /// Cancels any request after 30 seconds if the local server never answers.
    /// </summary>
    private static CancellationToken Timeout() => new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token;

    /// <summary>
    /// PageSize 2 makes the three-item fixture span two pages; AppKey and AppSecret feed the
    /// log-masking test.
    /// </summary>
    private static BedFetchAdapter Fetcher(TestServices services, LocalServer server) => new(services.Provider)
    {
        BaseUri = server.BaseUri, TenantId = 7, ProviderName = "HIS", AppKey = "key-1", AppSecret = "secret-1", PageSize = 2
    };

    [Fact]
    public async Task Job3_fetch_adapter_reads_pages_from_a_local_endpoint_and_publishes_each_item_and_a_log_per_request()
    {
        var services = new TestServices();
        // Answers page=1 with the first two items and any other page with the third, both
        // reporting Total 3.
        using var server = new LocalServer(r => r.PathAndQuery.Contains("page=1")
            ? (200, """{"Items":[{"Id":"1","Name":"A"},{"Id":"2","Name":"B"}],"Total":3}""")
            : (200, """{"Items":[{"Id":"3","Name":"C"}],"Total":3}"""));

        Assert.True(await Fetcher(services, server).ExecuteAsync(Timeout()));

        Assert.Equal(["/api/beds?page=1&size=2", "/api/beds?page=2&size=2"], server.Requests.Select(r => r.PathAndQuery));
        var stored = services.Publisher.Of<EventBusMessage<Bed>>("Test.Bed:Store").ToList();
        Assert.Equal(["1", "2", "3"], stored.Select(m => m.Data.Id));
        Assert.All(stored, m => Assert.Equal((7L, "HIS", server.BaseUri), (m.TenantId, m.ProviderName, m.BaseUri)));
        var logs = services.Publisher.Of<HttpRequestLogRequest>(LogEvent).ToList();
        Assert.Equal(2, logs.Count);
        Assert.All(logs, l => Assert.Equal((server.BaseUri + "api/beds", "GET"), (l.RequestUrl, l.HttpMethod)));
        // The log is typed by the response type, BedPage, not by the item type.
        Assert.IsType<HttpFetchLogRequest<BedPage>>(logs[0]);
        var log = logs[0].ToString();
        Assert.Contains("响应状态码：OK", log);
        Assert.Contains("请求是否成功：True", log);
        Assert.Contains("\"Name\":\"B\"", log);
        // Compared exactly, so the logged content type has no charset parameter even though the
        // server's response includes one.
        Assert.Equal("application/json", logs[0].ContentType);
    }

    [Fact]
    public async Task Job5_push_adapter_posts_json_body_returns_result_on_200_and_default_on_500_and_logs_both()
    {
        var services = new TestServices();
        var calls = 0;
        // The first call gets 200 with accepted 2 and every later call gets 500; the lower-case
        // "accepted" still fills Accepted.
        using var server = new LocalServer(_ => ++calls == 1 ? (200, """{"accepted":2}""") : (500, """{"error":"down"}"""));
        var push = new BedPushAdapter(services.Provider, server.BaseUri) { TenantId = 7, ProviderName = "HIS" };
        Bed[] beds = [new() { Id = "1", State = BedState.Locked, Enabled = true }, new() { Id = "2" }];

        // Two beds sent and accepted 2 gives true. The second push gets 500, and SendAsAsync
        // returns null rather than throwing.
        Assert.True(await push.ExecuteAsync(beds, Timeout()));
        Assert.Null(await push.PushAsync(beds, Timeout()));

        var first = server.Requests.First();
        Assert.Equal(("POST", "/api/push"), (first.Method, first.PathAndQuery));
        Assert.StartsWith("application/json", first.ContentType);
        var sent = JArray.Parse(first.Text);
        Assert.Equal(["1", "2"], sent.Select(b => (string)b["Id"]));
        // The enum goes out as its number, not its name.
        Assert.Equal((int)BedState.Locked, (int)sent[0]["State"]);
        var logs = services.Publisher.Of<HttpFetchLogRequest<PushResult>>(LogEvent).ToList();
        Assert.Equal([HttpStatusCode.OK, HttpStatusCode.InternalServerError], logs.Select(l => l.StatusCode));
        // Both requests are logged, the failing one with IsSuccessStatusCode false.
        Assert.Equal([true, false], logs.Select(l => l.IsSuccessStatusCode));
        Assert.Contains("\"Id\":\"1\"", logs[0].RequestBody);
    }

    [Fact]
    public async Task Fetch_500_answer_returns_default_without_throwing_and_still_logs()
    {
        var services = new TestServices();
        using var server = new LocalServer(_ => (500, """{"code":500,"message":"down"}"""));

        var result = await Fetcher(services, server).CallAsync<BedPage>(HttpMethod.Get, "api/beds", token: Timeout());

        Assert.Null(result);
        Assert.Single(server.Requests);
        var log = Assert.Single(services.Publisher.Of<HttpFetchLogRequest<BedPage>>(LogEvent));
        // The response body is logged even when the status fails.
        Assert.Contains("500", log.ResponseBody);
    }

    [Fact]
    public async Task Fetch_reads_enums_by_name_and_booleans_from_1_true_and_number()
    {
        var services = new TestServices();
        // Item 1 uses a lower-case enum name, "1" and "true" strings and the number 1 as booleans.
        // Item 2 uses "0" and false, and leaves out Heated.
        using var server = new LocalServer(_ => (200,
            """{"Items":[{"Id":"1","State":"occupied","Enabled":"1","Clean":"true","Heated":1},{"Id":"2","State":"Locked","Enabled":"0","Clean":false}],"Total":2}"""));

        var page = await Fetcher(services, server).CallAsync<BedPage>(HttpMethod.Get, "api/beds", token: Timeout());

        Assert.Equal([BedState.Occupied, BedState.Locked], page.Items.Select(b => b.State));
        Assert.Equal((true, true, (bool?)true), (page.Items[0].Enabled, page.Items[0].Clean, page.Items[0].Heated));
        Assert.Equal((false, false, (bool?)null), (page.Items[1].Enabled, page.Items[1].Clean, page.Items[1].Heated));
        // Serializes with the shared HTTP settings, which write both enums as numbers: Locked as 2
        // and First as 1.
        Assert.Equal("[2,1]", JsonConvert.SerializeObject(new object[] { BedState.Locked, Floor.First }, JsonConstant.HttpJsonSerializerSettings));
    }

    [Fact]
    public async Task Fetch_sends_query_headers_and_bearer_and_its_log_masks_secret_and_credentials()
    {
        var services = new TestServices();
        using var server = new LocalServer(_ => (200, """{"Items":[],"Total":0}"""));
        // The space is percent-encoded, and the array becomes one repeated key per element:
        // ids=1&ids=2.
        var query = new Dictionary<string, object> { ["ward"] = "W 1", ["ids"] = new[] { 1, 2 } };

        // The anonymous object's property names become header names as written, underscores
        // included.
        await Fetcher(services, server).CallAsync<BedPage>(HttpMethod.Get, "api/beds", query, headers: new { X_Tenant = "7", Accept_Language = "zh-CN" },
            auth: new AuthenticationHeaderValue("Bearer", "tok-1"), token: Timeout());

        var received = Assert.Single(server.Requests);
        Assert.Equal("/api/beds?ward=W%201&ids=1&ids=2", received.PathAndQuery);
        Assert.Equal(("7", "zh-CN", "Bearer tok-1"), (received.Headers["X_Tenant"], received.Headers["Accept_Language"], received.Headers["Authorization"]));
        Assert.Contains("Rendanix/1.0.0", received.Headers["User-Agent"]);
        var log = Assert.Single(services.Publisher.Of<HttpRequestLogRequest>(LogEvent)).ToString();
        Assert.Contains("应用 Key：key-1", log);
        // The key is logged in clear, while the secret and the bearer credential show as ******.
        // The raw values appear nowhere in the log.
        Assert.Contains("应用 Secret：******", log);
        Assert.Contains("身份凭据：******", log);
        Assert.DoesNotContain("secret-1", log);
        Assert.DoesNotContain("tok-1", log);
    }

    [Fact]
    public async Task Fetch_and_push_upload_files_as_multipart_with_body_properties_as_form_items()
    {
        var services = new TestServices();
        using var server = new LocalServer(_ => (200, "\"ok\""));
        var bytes = Encoding.UTF8.GetBytes("床位文件 content");
        // Headers must be assigned before ContentType because FormFile stores its content type in
        // its headers.
        IFormFile file = new FormFile(new MemoryStream(bytes), 0, bytes.Length, "upload", "bed.txt")
        {
            Headers = new HeaderDictionary(), ContentType = "text/plain"
        };

        // The body's simple properties become form fields and its IFormFile list is left out; the
        // file is sent only through files.
        var result = await Fetcher(services, server).CallAsync<string>(HttpMethod.Post, "api/upload",
            body: new { Ward = "W1", Attachments = new List<IFormFile> { file } }, files: [file], token: Timeout());
        await new BedPushAdapter(services.Provider, server.BaseUri).UploadAsync(file, Timeout());

        Assert.Equal("ok", result);
        Assert.Equal(2, server.Requests.Count);
        Assert.All(server.Requests, received =>
        {
            Assert.StartsWith("multipart/form-data; boundary=", received.ContentType);
            Assert.Contains("name=upload; filename=bed.txt", received.Text);
            Assert.Contains("Content-Type: text/plain", received.Text);
            Assert.Contains("床位文件 content", received.Text);
        });
        var text = server.Requests.First().Text;
        // A form field part has a blank line between its headers and its value, as multipart
        // requires.
        Assert.Matches(@"name=Ward\r\n\r\nW1\r\n", text);
        Assert.DoesNotContain("Attachments", text);
    }
}
