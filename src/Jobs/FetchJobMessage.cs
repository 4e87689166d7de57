using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Rendanix.Model;
using Rendanix.Model.Request;

using Furion.DependencyInjection;

namespace Rendanix.DataSync.Jobs;

/// <summary>
/// 获取数据作业消息类
/// </summary>
[SuppressSniffer]
public class FetchJobMessage : IEntity
{
    /// <summary>
    /// 租户Id
    /// </summary>
    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    public virtual long TenantId { get; set; }

    /// <summary>
    /// 提供程序名称
    /// </summary>
    [Display(Name = "提供程序名称")]
    [DisplayName("提供程序名称")]
    public virtual string ProviderName { get; set; }

    /// <summary>
    /// 平台主机地址
    /// </summary>
    [Display(Name = "平台主机地址")]
    [DisplayName("平台主机地址")]
    public virtual string HostUrl { get; set; }

    /// <summary>
    /// 第三方用户唯一凭证
    /// </summary>
    [Display(Name = "第三方用户唯一凭证")]
    [DisplayName("第三方用户唯一凭证")]
    public virtual string AppKey { get; set; }

    /// <summary>
    /// 第三方用户唯一凭证密钥
    /// </summary>
    [Display(Name = "第三方用户唯一凭证密钥")]
    [DisplayName("第三方用户唯一凭证密钥")]
    public virtual string AppSecret { get; set; }

    /// <summary>
    /// 抓取数据适配器类型名
    /// </summary>
    [Display(Name = "抓取数据适配器类型名")]
    [DisplayName("抓取数据适配器类型名")]
    public virtual string AdapterTypeName { get; set; }

    /// <summary>
    /// 时间偏移量
    /// </summary>
    [Display(Name = "时间偏移量")]
    [DisplayName("时间偏移量")]
    public virtual long TimeOffset { get; set; }
}
