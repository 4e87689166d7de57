// 替代品：SqlSugar（包源未提供）——DbType 与 OrderByType 枚举，只保留调用方用到的取值。
namespace SqlSugar;

/// <summary>
/// 数据库类型（本替代品只实际支持 <see cref="Sqlite"/>）
/// </summary>
public enum DbType
{
    /// <summary>MySQL</summary>
    MySql = 0,
    /// <summary>SQL Server</summary>
    SqlServer = 1,
    /// <summary>SQLite（唯一可用的类型）</summary>
    Sqlite = 2,
    /// <summary>Oracle</summary>
    Oracle = 3,
    /// <summary>PostgreSQL</summary>
    PostgreSQL = 4
}

/// <summary>
/// 排序方向
/// </summary>
public enum OrderByType
{
    /// <summary>升序</summary>
    Asc = 0,
    /// <summary>降序</summary>
    Desc = 1
}
