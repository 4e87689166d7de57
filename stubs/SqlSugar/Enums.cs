// 替代品：SqlSugar（包源未提供）——DbType 与 OrderByType 枚举，只保留调用方用到的取值。
namespace SqlSugar;

/// <summary>
/// 数据库类型（本替代品只有 <see cref="Sqlite"/>）
/// </summary>
public enum DbType
{
    /// <summary>SQLite</summary>
    Sqlite = 2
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
