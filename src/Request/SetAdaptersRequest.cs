namespace Rendanix.DataSync.Request;

/// <summary>
///  设置数据拉取/推送适配器请求类
/// </summary>
[Description("设置数据拉取/推送适配器请求类")]
[DisplayName("设置数据拉取/推送适配器请求类")]
[Serializable]
public class SetAdaptersRequest : IBaseId, IName, IRemark, ICollectMethod, IRequest
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [Display(Name ="主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }
    /// <summary>
    /// 床位名称
    /// </summary>
    [Display(Name ="床位名称")]
    [DisplayName("床位名称")]
    public virtual string Name { get; set; }
    /// <summary>
    /// 适配器程序集名
    /// </summary>
    [Display(Name ="适配器程序集名")]
    [DisplayName("适配器程序集名")]
    public virtual string AssemblyName { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    [Display(Name ="备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }
    /// <summary>
    /// 采集方式
    /// </summary>
    [Display(Name ="采集方式")]
    [DisplayName("采集方式")]
    public virtual CollectMethod CollectMethod { get; set; } = CollectMethod.Pull;
}
