namespace Rendanix.Model;

/// <summary>
/// 分页集合接口
/// </summary>
/// <typeparam name="T">元素类型</typeparam>
public interface IPagedList<T>
{
    /// <summary>
    /// 当前页数据
    /// </summary>
    IEnumerable<T> Items { get; }

    /// <summary>
    /// 总页数
    /// </summary>
    int TotalPages { get; }
}

/// <summary>
/// 分页集合
/// </summary>
/// <typeparam name="T">元素类型</typeparam>
public class PagedList<T> : IPagedList<T>
{
    /// <summary>
    /// 分页集合构造函数
    /// </summary>
    /// <param name="items">当前页数据</param>
    /// <param name="total">总条数</param>
    /// <param name="page">当前页码</param>
    /// <param name="size">每页条数</param>
    public PagedList(IEnumerable<T> items, int total, int page, int size)
    {
        Items = items ?? [];
        // 每页条数无效时，全部数据视为一页
        TotalPages = size > 0 ? (int)Math.Ceiling(total / (double)size) : (total > 0 ? 1 : 0);
    }

    /// <inheritdoc />
    public virtual IEnumerable<T> Items { get; }

    /// <inheritdoc />
    public virtual int TotalPages { get; }
}
