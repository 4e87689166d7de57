// 替代品：SqlSugar（包源未提供）——Ado 原生 SQL 执行器（SqlQueryAsync / SqlQuerySingleAsync / ExecuteCommandAsync）。
using Microsoft.Data.Sqlite;

namespace SqlSugar;

/// <summary>
/// 原生 SQL 执行器；参数取自参数对象的公共属性，在 SQL 中写作 <c>@属性名</c>
/// </summary>
public class AdoProvider
{
    private readonly string _connectionString;

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="connectionString">SQLite 连接字符串</param>
    public AdoProvider(string connectionString)
    {
        _connectionString = connectionString;
    }

    /// <summary>
    /// 查询多行，按列名（忽略大小写）映射到 T；T 为简单类型时取第一列
    /// </summary>
    public virtual async Task<List<T>> SqlQueryAsync<T>(string sql, object parameters, CancellationToken cancellationToken = default)
    {
        await using var connection = await OpenAsync(cancellationToken);
        await using var command = CreateCommand(connection, sql, parameters);
        await using var reader = await command.ExecuteReaderAsync(cancellationToken);
        var read = RowMapper.CreateReader<T>(reader);
        var list = new List<T>();
        while (await reader.ReadAsync(cancellationToken))
        {
            list.Add(read(reader));
        }
        return list;
    }

    /// <summary>
    /// 查询第一行，没有数据时返回 default
    /// </summary>
    public virtual async Task<T> SqlQuerySingleAsync<T>(string sql, object parameters)
    {
        await using var connection = await OpenAsync(default);
        await using var command = CreateCommand(connection, sql, parameters);
        await using var reader = await command.ExecuteReaderAsync();
        return await reader.ReadAsync() ? RowMapper.CreateReader<T>(reader)(reader) : default;
    }

    /// <summary>
    /// 执行非查询语句，返回受影响行数
    /// </summary>
    public virtual async Task<int> ExecuteCommandAsync(string sql, object parameters, CancellationToken cancellationToken = default)
    {
        await using var connection = await OpenAsync(cancellationToken);
        await using var command = CreateCommand(connection, sql, parameters);
        return await command.ExecuteNonQueryAsync(cancellationToken);
    }

    /// <summary>
    /// 在一个事务中逐个参数对象执行同一条语句，返回受影响行数之和
    /// </summary>
    internal async Task<int> ExecuteBatchAsync<T>(string sql, IEnumerable<T> rows, CancellationToken cancellationToken)
    {
        await using var connection = await OpenAsync(cancellationToken);
        await using var transaction = connection.BeginTransaction();
        var affected = 0;
        foreach (var row in rows)
        {
            await using var command = CreateCommand(connection, sql, row);
            command.Transaction = transaction;
            affected += await command.ExecuteNonQueryAsync(cancellationToken);
        }
        await transaction.CommitAsync(cancellationToken);
        return affected;
    }

    private async Task<SqliteConnection> OpenAsync(CancellationToken cancellationToken)
    {
        var connection = new SqliteConnection(_connectionString);
        await connection.OpenAsync(cancellationToken);
        return connection;
    }

    private static SqliteCommand CreateCommand(SqliteConnection connection, string sql, object parameters)
    {
        var command = connection.CreateCommand();
        command.CommandText = sql;
        if (parameters != null)
        {
            foreach (var property in RowMapper.ReadableProperties(parameters.GetType()))
            {
                command.Parameters.AddWithValue("@" + property.Name, RowMapper.ToDbValue(property.GetValue(parameters)));
            }
        }
        return command;
    }
}
