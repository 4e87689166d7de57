// 替代品：SqlSugar（包源未提供）——ISugarQueryable<T> 查询：读出整表后在内存中执行 Where/OrderBy/Select/分页。
using System.Linq.Expressions;

namespace SqlSugar;

/// <summary>
/// 可链式调用的查询
/// </summary>
/// <typeparam name="T">行类型</typeparam>
public interface ISugarQueryable<T>
{
    /// <summary>
    /// 追加过滤条件（多次调用为“与”）
    /// </summary>
    ISugarQueryable<T> Where(Expression<Func<T, bool>> expression);

    /// <summary>
    /// 追加排序（第一次为主排序，之后为次级排序）
    /// </summary>
    ISugarQueryable<T> OrderBy(Expression<Func<T, object>> expression, OrderByType type = OrderByType.Asc);

    /// <summary>
    /// 按属性名（忽略大小写）映射到 TResult
    /// </summary>
    ISugarQueryable<TResult> Select<TResult>();

    /// <summary>
    /// 按表达式投影到 TResult
    /// </summary>
    ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, TResult>> expression);

    /// <summary>
    /// 取全部结果
    /// </summary>
    Task<List<T>> ToListAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// 取第一行，没有时返回 default
    /// </summary>
    Task<T> FirstAsync(CancellationToken cancellationToken = default);

    /// <summary>
    /// 分页查询（页码从 1 开始）；totalNumber 写入过滤后、分页前的总行数
    /// </summary>
    Task<List<T>> ToPageListAsync(int pageNumber, int pageSize, RefAsync<int> totalNumber, CancellationToken cancellationToken = default);
}

/// <summary>
/// <see cref="ISugarQueryable{T}"/> 的内存实现
/// </summary>
internal sealed class SugarQueryable<T> : ISugarQueryable<T>
{
    /// <summary>
    /// Rows are loaded in full and Where, OrderBy and paging run in memory, unlike SqlSugar, which
    /// turns them into SQL.
    /// </summary>
    private readonly Func<CancellationToken, Task<List<T>>> _source;
    private readonly List<Func<T, bool>> _filters = [];
    private readonly List<(Func<T, object> Key, OrderByType Type)> _orders = [];

    public SugarQueryable(Func<CancellationToken, Task<List<T>>> source)
    {
        _source = source;
    }

    public ISugarQueryable<T> Where(Expression<Func<T, bool>> expression)
    {
        ArgumentNullException.ThrowIfNull(expression);
        _filters.Add(expression.Compile());
        return this;
    }

    public ISugarQueryable<T> OrderBy(Expression<Func<T, object>> expression, OrderByType type = OrderByType.Asc)
    {
        ArgumentNullException.ThrowIfNull(expression);
        _orders.Add((expression.Compile(), type));
        return this;
    }

    public ISugarQueryable<TResult> Select<TResult>()
    {
        var copy = RowMapper.CreateCopier<T, TResult>();
        return new SugarQueryable<TResult>(async cancellationToken => (await ToListAsync(cancellationToken)).Select(copy).ToList());
    }

    public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T, TResult>> expression)
    {
        ArgumentNullException.ThrowIfNull(expression);
        var select = expression.Compile();
        return new SugarQueryable<TResult>(async cancellationToken => (await ToListAsync(cancellationToken)).Select(select).ToList());
    }

    public async Task<List<T>> ToListAsync(CancellationToken cancellationToken = default)
    {
        IEnumerable<T> rows = await _source(cancellationToken);
        foreach (var filter in _filters)
        {
            rows = rows.Where(filter);
        }
        IOrderedEnumerable<T> ordered = null;
        foreach (var (key, type) in _orders)
        {
            ordered = (ordered, type) switch
            {
                (null, OrderByType.Desc) => rows.OrderByDescending(key, Comparer<object>.Default),
                (null, _) => rows.OrderBy(key, Comparer<object>.Default),
                (_, OrderByType.Desc) => ordered.ThenByDescending(key, Comparer<object>.Default),
                _ => ordered.ThenBy(key, Comparer<object>.Default)
            };
        }
        return (ordered ?? rows).ToList();
    }

    public async Task<T> FirstAsync(CancellationToken cancellationToken = default)
    {
        return (await ToListAsync(cancellationToken)).FirstOrDefault();
    }

    public async Task<List<T>> ToPageListAsync(int pageNumber, int pageSize, RefAsync<int> totalNumber, CancellationToken cancellationToken = default)
    {
        var rows = await ToListAsync(cancellationToken);
        if (totalNumber != null)
        {
            totalNumber.Value = rows.Count;
        }
        var skip = (long)(Math.Max(pageNumber, 1) - 1) * Math.Max(pageSize, 0);
        return rows.Skip((int)Math.Min(skip, int.MaxValue)).Take(Math.Max(pageSize, 0)).ToList();
    }
}
