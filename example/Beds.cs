/*
 * Models a bed as the hospital endpoint returns it, fetches the whole list with one HTTP call, and
 * receives the Store-topic messages that carry each bed to be saved. Mapster's AdaptMember
 * attributes map Id and Name onto SetBedInfoRequest's OutId and BedName.
 */
using System.ComponentModel.DataAnnotations;
using DotNetCore.CAP;
using Mapster;
using Rendanix.DataSync.Client;
using Rendanix.DataSync.Request;
using Rendanix.Model;

namespace Rendanix.DataSync.Example;

/// <summary>
/// 医院系统接口返回的床位
/// </summary>
public class Bed
{
    /// <summary>外部 Id（变化判断的主键），映射到 SetBedInfoRequest.OutId</summary>
    [AdaptMember(nameof(SetBedInfoRequest.OutId))]
    public string Id { get; set; }

    /// <summary>床位名称，缺失时 RequiredFilter 跳过该床位</summary>
    [Required]
    [AdaptMember(nameof(SetBedInfoRequest.BedName))]
    public string Name { get; set; }

    /// <summary>病房外部 Id，保存时换成病房的本地 Id（SetBedInfoRequest.WardId）</summary>
    [Dependency("WardInfo", nameof(SetBedInfoRequest.WardId))]
    public string WardOutId { get; set; }
}

/// <summary>
/// 床位拉取适配器：GET {BaseUri}beds，一次返回全部床位
/// </summary>
public class BedFetchAdapter(IServiceProvider serviceProvider) : HttpFetchAdapter<Bed>(serviceProvider)
{
    public override string Description => "示例：拉取床位";

    public override string SubscribeEventId => "Rendanix.Example.BedInfo:Fetch";

    protected override string TableName => "BedInfo";

    protected override string RelativeUri => "beds";

    protected override async Task<IPagedList<Bed>> FetchAsync(int page, CancellationToken cancellationToken = default)
    {
        // If the body deserializes to null, this throws, so a failed read stops the run rather
        // than looking like an empty bed list.
        var beds = await SendAsAsync<List<Bed>>(HttpMethod, RelativeUri, cancellationToken: cancellationToken)
            ?? throw new InvalidOperationException($"未能从 {BaseUri}{RelativeUri} 读取床位");
        // Total and size are both beds.Count, so everything is one page: three beds give ceil(3/3)
        // = 1 page, and an empty list has size 0, which PagedList treats as zero pages.
        return new PagedList<Bed>(beds, beds.Count, page, beds.Count);
    }
}

/// <summary>
/// 床位订阅者：把床位转成 SetBedInfoRequest，经 IBedInfoClient 保存
/// </summary>
public class BedSubscriber(IServiceScopeFactory scopeFactory)
    : BaseEntitySubscriber<Bed, SetBedInfoRequest, IBedInfoClient>(scopeFactory)
{
    /// <summary>
    /// The override adds only CapSubscribe, which binds it to the Store topic; Program.cs counts
    /// that same name in cap.published.
    /// </summary>
    [CapSubscribe("Rendanix.Example.BedInfo:Store")]
    public override Task SubscribeAsync(EventBusMessage<Bed> message) => base.SubscribeAsync(message);
}
