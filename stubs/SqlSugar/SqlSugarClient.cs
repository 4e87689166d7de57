// 替代品：SqlSugar（包源未提供）——SqlSugarClient 入口，只支持 DbType.Sqlite（经 Microsoft.Data.Sqlite）。
using Microsoft.Data.Sqlite;

namespace SqlSugar;

/// <summary>
/// 数据库客户端：提供原生 SQL（<see cref="Ado"/>）、查询、插入与更新
/// </summary>
public class SqlSugarClient : IDisposable
{
    private readonly string _connectionString;

    /// <summary>
    /// 构造函数；非 SQLite 的数据库类型直接抛出 <see cref="NotSupportedException"/>
    /// </summary>
    /// <param name="config">连接配置</param>
    public SqlSugarClient(ConnectionConfig config)
    {
        ArgumentNullException.ThrowIfNull(config);
        if (config.DbType != DbType.Sqlite)
        {
            throw new NotSupportedException($"SqlSugar 替代品只支持 DbType.Sqlite，不支持 DbType.{config.DbType}。");
        }
        if (string.IsNullOrWhiteSpace(config.ConnectionString))
        {
            throw new ArgumentException("ConnectionString 不能为空。", nameof(config));
        }
        _connectionString = config.ConnectionString;
        Ado = new AdoProvider(config.ConnectionString);
    }

    /// <summary>
    /// 原生 SQL 执行器
    /// </summary>
    public virtual AdoProvider Ado { get; }

    /// <summary>
    /// 查询表 T（表名为类名，列名为属性名）
    /// </summary>
    public virtual ISugarQueryable<T> Queryable<T>()
    {
        var sql = "SELECT * FROM " + SqlText.Quote(typeof(T).Name);
        return new SugarQueryable<T>(cancellationToken => Ado.SqlQueryAsync<T>(sql, null, cancellationToken));
    }

    /// <summary>
    /// 插入一行
    /// </summary>
    public virtual InsertableProvider<T> Insertable<T>(T insertObj) => new(Ado, [insertObj]);

    /// <summary>
    /// 插入多行
    /// </summary>
    public virtual InsertableProvider<T> Insertable<T>(T[] insertObjs) => new(Ado, insertObjs ?? []);

    /// <summary>
    /// 按 Id 更新一行
    /// </summary>
    public virtual UpdateableProvider<T> Updateable<T>(T updateObj) => new(Ado, [updateObj]);

    /// <summary>
    /// 按 Id 更新多行
    /// </summary>
    public virtual UpdateableProvider<T> Updateable<T>(T[] updateObjs) => new(Ado, updateObjs ?? []);

    /// <summary>
    /// 关闭连接：每次操作都用独立连接，这里清空该连接字符串的连接池，释放数据库文件
    /// </summary>
    public virtual void Close()
    {
        using var connection = new SqliteConnection(_connectionString);
        SqliteConnection.ClearPool(connection);
    }

    /// <summary>
    /// 释放资源
    /// </summary>
    public virtual void Dispose()
    {
        Close();
        GC.SuppressFinalize(this);
    }
}
