namespace Rendanix.DataAccess.SqlSugar;

/// <summary>
/// SqlSugar 仓储接口
/// </summary>
/// <typeparam name="TEntity">实体类型</typeparam>
public interface ISqlSugarRepository<TEntity>
    where TEntity : class, new()
{
}

/// <summary>
/// SqlSugar 仓储
/// </summary>
/// <typeparam name="TEntity">实体类型</typeparam>
public class SqlSugarRepository<TEntity> : ISqlSugarRepository<TEntity>
    where TEntity : class, new()
{
}
