// 替代品：SqlSugar（包源未提供）——Insertable / Updateable 的执行器（参数化的 INSERT 与按 Id 的 UPDATE）。
namespace SqlSugar;

/// <summary>
/// 插入：每个公共可读属性为一列，表名为类名
/// </summary>
public class InsertableProvider<T>
{
    private readonly AdoProvider _ado;
    private readonly T[] _rows;

    internal InsertableProvider(AdoProvider ado, T[] rows)
    {
        _ado = ado;
        _rows = rows;
    }

    /// <summary>
    /// 在一个事务中逐行插入，返回写入行数
    /// </summary>
    public virtual Task<int> ExecuteCommandAsync(CancellationToken cancellationToken = default)
    {
        var names = RowMapper.ReadableProperties(typeof(T)).Select(p => p.Name).ToArray();
        var sql = $"INSERT INTO {SqlText.Quote(typeof(T).Name)} ({string.Join(", ", names.Select(SqlText.Quote))}) "
            + $"VALUES ({string.Join(", ", names.Select(n => "@" + n))})";
        return _ado.ExecuteBatchAsync(sql, _rows, cancellationToken);
    }
}

/// <summary>
/// 更新：按 Id 属性定位行，其余公共可读属性全部写回
/// </summary>
public class UpdateableProvider<T>
{
    private readonly AdoProvider _ado;
    private readonly T[] _rows;

    internal UpdateableProvider(AdoProvider ado, T[] rows)
    {
        _ado = ado;
        _rows = rows;
    }

    /// <summary>
    /// 在一个事务中逐行更新，返回受影响行数
    /// </summary>
    public virtual Task<int> ExecuteCommandAsync(CancellationToken cancellationToken = default)
    {
        var properties = RowMapper.ReadableProperties(typeof(T));
        // This stub finds the key only by a property named Id. SqlSugar itself takes the key from
        // columns marked IsPrimaryKey.
        var id = properties.FirstOrDefault(p => string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase))
            ?? throw new InvalidOperationException($"{typeof(T).Name} 没有 Id 属性，无法按主键更新。");
        var sets = properties.Where(p => p != id).Select(p => $"{SqlText.Quote(p.Name)} = @{p.Name}");
        var sql = $"UPDATE {SqlText.Quote(typeof(T).Name)} SET {string.Join(", ", sets)} WHERE {SqlText.Quote(id.Name)} = @{id.Name}";
        return _ado.ExecuteBatchAsync(sql, _rows, cancellationToken);
    }
}
