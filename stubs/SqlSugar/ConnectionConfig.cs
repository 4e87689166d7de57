// 替代品：SqlSugar（包源未提供）——ConnectionConfig 连接配置，可由 Newtonsoft.Json 反序列化。
namespace SqlSugar;

/// <summary>
/// 数据库连接配置
/// </summary>
public class ConnectionConfig
{
    /// <summary>
    /// 数据库类型
    /// </summary>
    public virtual DbType DbType { get; set; }

    /// <summary>
    /// 连接字符串（SQLite 例如 <c>Data Source=/tmp/x.db</c>）
    /// </summary>
    public virtual string ConnectionString { get; set; }
}
