namespace Rendanix.Model;

/// <summary>
/// 分页查询请求基类
/// </summary>
[Serializable]
public class PageRequest : IRequest
{
    /// <summary>
    /// 当前页码（从 1 开始）
    /// </summary>
    [Display(Name = "当前页码")]
    [DisplayName("当前页码")]
    public virtual int Page { get; set; } = 1;

    /// <summary>
    /// 每页条数
    /// </summary>
    [Display(Name = "每页条数")]
    [DisplayName("每页条数")]
    public virtual int Size { get; set; } = 20;
}
