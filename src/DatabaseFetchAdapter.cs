/*
 * Gives fetch adapters a database source built on SqlSugar, reading the connection settings as
 * JSON from BaseUri. The Client property creates one SqlSugarClient on first use. Every query,
 * insert, update and raw SQL helper of the instance then shares that client until Dispose closes
 * it. Each helper is a thin wrapper: it starts a Queryable, Insertable, Updateable or Ado call on
 * that client, adds an optional Where filter, projection or ordering, and returns SqlSugar's task.
 * The paging methods also capture the total count of matching rows and wrap it with the page in a
 * PagedList.
 */
using Rendanix.Model;
using Rendanix.Model.Request;
using SqlSugar;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Rendanix.DataSync;

/// <summary>
/// 数据库请求数据抓取适配器
/// </summary>
public abstract class DatabaseFetchAdapter<TItem> : BaseFetchAdapter<TItem>, IDisposable
{
    /// <summary>
    /// Null until Client is first read; from then on the same client serves every call on this
    /// adapter, and Dispose releases it.
    /// </summary>
    private SqlSugarClient _db;

    /// <summary>
    /// Used only to report the database type at the moment the client is created.
    /// </summary>
    private readonly ILogger _logger;
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="provider"></param>
    public DatabaseFetchAdapter(IServiceProvider provider) : base(provider)
    {
        // The logger category is the closed generic adapter type; GetRequiredService throws if the
        // provider cannot supply that logger.
        _logger = provider.GetRequiredService<ILogger<DatabaseFetchAdapter<TItem>>>();
    }

    /// <summary>
    /// 排序字段
    /// </summary>
    protected virtual Expression<Func<TItem, object>> OrderBy => default;

    /// <summary>
    /// 排序方法
    /// </summary>
    protected virtual OrderByType OrderByType => OrderByType.Asc;

    /// <summary>
    /// 条件查询
    /// </summary>
    protected virtual Expression<Func<TItem, bool>> Where => default;

    #region SQL语句查询

    #region QueryAsync 查询

    /// <summary>
    /// 数据查询
    /// </summary>
    /// <typeparam name="TResultItem"></typeparam>
    protected Task<List<TResultItem>> QueryAsync<TResultItem>(string sql, object parameters = default, CancellationToken cancellationToken = default)
    {
        // Raw SQL path: SqlSugar's Ado layer maps the properties of the parameters object onto the
        // @-named parameters in sql, and maps each result row onto TResultItem.
        return Client.Ado.SqlQueryAsync<TResultItem>(sql, parameters, cancellationToken);
    }

    #endregion QueryAsync 查询

    #endregion SQL语句查询

    #region 函数式查询

    /// <summary>
    /// 基础数据查询
    /// </summary>
    /// <typeparam name="TDataEntity"></typeparam>
    /// <param name="cancellationToken"></param>
    protected Task<List<TDataEntity>?> QueryAsync<TDataEntity>(CancellationToken cancellationToken = default)
    {
        // No filter, so every row of the TDataEntity table is loaded into the list.
        return Client.Queryable<TDataEntity>().ToListAsync(cancellationToken);
    }

    /// <summary>
    /// 基础数据查询
    /// </summary>
    /// <typeparam name="TDataEntity"></typeparam>
    /// <param name="expression">条件表达式</param>
    /// <param name="cancellationToken"></param>
    protected Task<List<TDataEntity>?> QueryAsync<TDataEntity>(Expression<Func<TDataEntity, bool>> expression, CancellationToken cancellationToken = default)
    {
        // SqlSugar translates the expression into a SQL WHERE clause, so it may use only members
        // and calls that SqlSugar can translate.
        return Client.Queryable<TDataEntity>()
            .Where(expression)
            .ToListAsync(cancellationToken);
    }


    /// <summary>
    /// 基础数据查询
    /// </summary>
    /// <typeparam name="TDataEntity"></typeparam>
    /// <typeparam name="TResultItem"></typeparam>
    /// <param name="cancellationToken"></param>
    protected Task<List<TResultItem>?> QueryAsync<TDataEntity, TResultItem>(CancellationToken cancellationToken = default)
    {
        // Select<TResultItem>() without an expression maps columns onto TResultItem properties by
        // matching names.
        return Client.Queryable<TDataEntity>()
                .Select<TResultItem>()
                .ToListAsync(cancellationToken);
    }

    /// <summary>
    /// 基础数据查询
    /// </summary>
    /// <typeparam name="TDataEntity"></typeparam>
    /// <typeparam name="TResultItem"></typeparam>
    /// <param name="expression"></param>
    /// <param name="cancellationToken"></param>
    protected Task<List<TResultItem>?> QueryAsync<TDataEntity, TResultItem>(Expression<Func<TDataEntity, TResultItem>> expression, CancellationToken cancellationToken = default)
    {
        // Projection without a filter: every row is read, and SqlSugar translates the expression
        // into the SELECT list.
        return Client.Queryable<TDataEntity>()
            .Select<TResultItem>(expression)
            .ToListAsync(cancellationToken);
    }

    /// <summary>
    /// 基础数据查询
    /// </summary>
    /// <typeparam name="TDataEntity"></typeparam>
    /// <typeparam name="TResultItem"></typeparam>
    /// <param name="expression"></param>
    /// <param name="cancellationToken"></param>
    protected Task<List<TResultItem>?> QueryAsync<TDataEntity, TResultItem>(Expression<Func<TDataEntity, bool>> expression, CancellationToken cancellationToken = default)
    {
        // Filter first, then the name-based mapping of the parameterless Select.
        return Client.Queryable<TDataEntity>()
                .Where(expression)
                .Select<TResultItem>()
                .ToListAsync(cancellationToken);
    }

    /// <summary>
    /// 基础数据查询
    /// </summary>
    /// <typeparam name="TDataEntity"></typeparam>
    /// <typeparam name="TResultItem"></typeparam>
    /// <param name="expression"></param>
    /// <param name="selectExpression"></param>
    /// <param name="cancellationToken"></param>
    protected Task<List<TResultItem>?> QueryAsync<TDataEntity, TResultItem>(Expression<Func<TDataEntity, bool>> expression, Expression<Func<TDataEntity, TResultItem>> selectExpression, CancellationToken cancellationToken = default)
    {
        // Where must come before Select, because Select returns a query typed on TResultItem,
        // where a filter over TDataEntity can no longer be applied.
        return Client.Queryable<TDataEntity>()
            .Where(expression)
            .Select<TResultItem>(selectExpression)
            .ToListAsync(cancellationToken);
    }

    /// <summary>
    /// 基础数据查询
    /// </summary>
    /// <typeparam name="TDataEntity"></typeparam>
    /// <typeparam name="TResultItem"></typeparam>
    /// <param name="whereExpression"></param>
    /// <param name="selectExpression"></param>
    /// <param name="cancellationToken"></param>
    /// <param name="request"></param>
    /// <param name="orderByExpressions"></param>
    /// <param name="orderByType"></param>
    /// <returns></returns>
    public async Task<IPagedList<TResultItem>?> GetPageListAsync<TDataEntity, TResultItem>(PageRequest request,
        Expression<Func<TDataEntity, bool>>? whereExpression = default,
        Expression<Func<TDataEntity, TResultItem>>? selectExpression = default,
        Expression<Func<TDataEntity, object>>? orderByExpressions = default,
        OrderByType orderByType = OrderByType.Asc,
        CancellationToken cancellationToken = default)
    {
        // RefAsync lets the async paging call write back the total count of matching rows, which
        // an out parameter cannot do in an async method.
        RefAsync<int> total = 0;
        var queryable = Client.Queryable<TDataEntity>();
        // A null filter leaves the query unchanged, so every row of the table counts toward total.
        if (whereExpression != null)
        {
            queryable = queryable.Where(whereExpression);
        }
        if (orderByExpressions != null)
        {
            // With no ordering, SqlSugar pages rows in whatever order the database returns them.
            queryable = queryable.OrderBy(orderByExpressions, orderByType);
        }
        // Page is 1-based in SqlSugar. With Page 3 and Size 10, the query skips 20 rows and
        // returns at most 10, while total receives the count of all filtered rows, for example 57.
        var items = selectExpression == null
                ? await queryable.Select<TResultItem>()
                    .ToPageListAsync(request.Page, request.Size, total, cancellationToken)
                : await queryable.Select<TResultItem>(selectExpression)
                    .ToPageListAsync(request.Page, request.Size, total, cancellationToken);
        // A PagedList is built only when items.HasVal() is true; otherwise null is returned. The
        // entity overload below always wraps its result instead.
        return items.HasVal() ? new PagedList<TResultItem>(items, total.Value, request.Page, request.Size) : null;
    }

    /// <summary>
    /// 基础数据查询
    /// </summary>
    /// <typeparam name="TDataEntity"></typeparam>
    /// <param name="whereExpression"></param>
    /// <param name="cancellationToken"></param>
    /// <param name="request"></param>
    /// <param name="orderByExpressions"></param>
    /// <param name="orderByType"></param>
    /// <returns></returns>
    public async Task<IPagedList<TDataEntity>?> GetPageListAsync<TDataEntity>(PageRequest request,
        Expression<Func<TDataEntity, bool>>? whereExpression = default,
        Expression<Func<TDataEntity, object>>? orderByExpressions = default,
        OrderByType orderByType = OrderByType.Asc,
        CancellationToken cancellationToken = default)
    {
        // Same count-capturing pattern as the projecting overload above.
        RefAsync<int> total = 0;
        var queryable = Client.Queryable<TDataEntity>();
        if (whereExpression != null)
        {
            queryable = queryable.Where(whereExpression);
        }
        if (orderByExpressions != null)
        {
            queryable = queryable.OrderBy(orderByExpressions, orderByType);
        }
        // No projection here: rows come back as TDataEntity itself.
        var items = await queryable.ToPageListAsync(request.Page, request.Size, total, cancellationToken);
        // Always returns a PagedList, even when the page holds no rows.
        return new PagedList<TDataEntity>(items, total.Value, request.Page, request.Size);
    }
    #endregion 函数式查询

    #region 一条数据查询

    /// <summary>
    /// 基础数据查询
    /// </summary>
    /// <typeparam name="TResult"></typeparam>
    /// <param name="cancellationToken"></param>
    protected Task<TResult?> FirstAsync<TResult>(string sql, object parameters = default, CancellationToken cancellationToken = default)
    {
        // Runs raw SQL and maps the first result row onto TResult.
        return Client.Ado.SqlQuerySingleAsync<TResult>(sql, parameters);
    }

    /// <summary>
    /// Takes the first row of the whole table, with no filter or ordering, so which row comes back
    /// is up to the database.
    /// </summary>
    protected Task<TDataEntity?> FirstAsync<TDataEntity>(
       CancellationToken cancellationToken = default)
    {
        // SqlSugar's FirstAsync yields default (null for reference types) when no row exists, so
        // callers must check for null.
        return Client.Queryable<TDataEntity>().FirstAsync(cancellationToken);
    }

    /// <summary>
    /// 基础数据查询
    /// </summary>
    /// <typeparam name="TDataEntity"></typeparam>
    /// <param name="expression">条件表达式</param>
    /// <param name="cancellationToken"></param>
    protected Task<TDataEntity?> FirstAsync<TDataEntity>(Expression<Func<TDataEntity, bool>> expression,
        CancellationToken cancellationToken = default)
    {
        // Filters first, then takes one matching row; with several matches and no ordering, the
        // database decides which one.
        return Client.Queryable<TDataEntity>()
            .Where(expression)
            .FirstAsync(cancellationToken);
    }


    /// <summary>
    /// 基础数据查询
    /// </summary>
    /// <typeparam name="TDataEntity"></typeparam>
    /// <typeparam name="TResultItem"></typeparam>
    /// <param name="cancellationToken"></param>
    protected Task<TResultItem?> FirstAsync<TDataEntity, TResultItem>(
        CancellationToken cancellationToken = default)
    {
        // First row of the table, mapped by property name onto TResultItem.
        return Client.Queryable<TDataEntity>()
                .Select<TResultItem>()
                .FirstAsync(cancellationToken);
    }

    /// <summary>
    /// 基础数据查询
    /// </summary>
    /// <typeparam name="TDataEntity"></typeparam>
    /// <typeparam name="TResultItem"></typeparam>
    /// <param name="expression"></param>
    /// <param name="cancellationToken"></param>
    protected Task<TResultItem?> FirstAsync<TDataEntity, TResultItem>(Expression<Func<TDataEntity, TResultItem>> expression,
        CancellationToken cancellationToken = default)
    {
        // First row of the table, shaped by the projection expression.
        return Client.Queryable<TDataEntity>()
            .Select<TResultItem>(expression)
            .FirstAsync(cancellationToken);
    }

    /// <summary>
    /// 基础数据查询
    /// </summary>
    /// <typeparam name="TDataEntity"></typeparam>
    /// <typeparam name="TResultItem"></typeparam>
    /// <param name="expression"></param>
    /// <param name="cancellationToken"></param>
    protected Task<TResultItem?> FirstAsync<TDataEntity, TResultItem>(Expression<Func<TDataEntity, bool>> expression,
        CancellationToken cancellationToken = default)
    {
        // Filter, then the name-based mapping, then the first row.
        return Client.Queryable<TDataEntity>()
                .Where(expression)
                .Select<TResultItem>()
                .FirstAsync(cancellationToken);
    }

    /// <summary>
    /// 基础数据查询
    /// </summary>
    /// <typeparam name="TDataEntity"></typeparam>
    /// <typeparam name="TResultItem"></typeparam>
    /// <param name="expression"></param>
    /// <param name="selectExpression"></param>
    /// <param name="cancellationToken"></param>
    protected Task<TResultItem?> FirstAsync<TDataEntity, TResultItem>(Expression<Func<TDataEntity, bool>> expression, Expression<Func<TDataEntity, TResultItem>> selectExpression,
        CancellationToken cancellationToken = default)
    {
        // Where precedes Select here for the same typing reason as in the list version.
        return Client.Queryable<TDataEntity>()
            .Where(expression)
            .Select<TResultItem>(selectExpression)
            .FirstAsync(cancellationToken);
    }
    #endregion 一条数据查询

    #region 非查询语句
    /// <summary>
    /// Runs non-query SQL; the int is the affected-row count reported through SqlSugar. Unlike the
    /// query helpers, parameters has no default and must be passed.
    /// </summary>
    protected Task<int> ExecuteCommandAsync(string sql, object parameters,
        CancellationToken cancellationToken = default)
    {
        return Client.Ado.ExecuteCommandAsync(sql, parameters, cancellationToken);
    }
    #endregion

    #region 插入数据库

    /// <summary>
    /// The class, new() constraint matches SqlSugar's Insertable requirement; the result is the
    /// affected-row count, 1 for a successful single insert.
    /// </summary>
    protected Task<int> InsertAsync<TDataEntity>(TDataEntity insertObj,
        CancellationToken cancellationToken = default)
        where TDataEntity : class, new()
    {
        return Client.Insertable<TDataEntity>(insertObj)
            .ExecuteCommandAsync(cancellationToken);
    }

    /// <summary>
    /// Inserts every array element through one Insertable call; the result is the total rows
    /// inserted, for example 3 for a three-element array.
    /// </summary>
    protected Task<int> InsertAsync<TDataEntity>(TDataEntity[] insertObjs,
        CancellationToken cancellationToken = default)
        where TDataEntity : class, new()
    {
        return Client.Insertable<TDataEntity>(insertObjs)
            .ExecuteCommandAsync(cancellationToken);
    }
    #endregion

    #region 更新数据库

    /// <summary>
    /// SqlSugar matches the row by the entity's primary key and writes the object's current values
    /// to the other mapped columns.
    /// </summary>
    protected Task<int> UpdateAsync<TDataEntity>(TDataEntity updateObj,
        CancellationToken cancellationToken = default)
        where TDataEntity : class, new()
    {
        return Client.Updateable<TDataEntity>(updateObj)
            .ExecuteCommandAsync(cancellationToken);
    }

    /// <summary>
    /// Returns the total affected rows across all elements of updateObjs.
    /// </summary>
    protected Task<int> UpdateAsync<TDataEntity>(TDataEntity[] updateObjs,
        CancellationToken cancellationToken = default)
        where TDataEntity : class, new()
    {
        // Same primary-key rule as the single update, applied to each element of updateObjs.
        return Client.Updateable<TDataEntity>(updateObjs)
            .ExecuteCommandAsync(cancellationToken);

    }

    #endregion

    /// <summary>
    /// 获取 SqlSugarClient
    /// </summary>
    protected virtual SqlSugarClient Client
    {
        // Lazy creation: no connection configuration is read until a helper first needs the
        // client.
        get
        {

            if (_db == null)
            {
                // BaseUri is parsed as JSON into a ConnectionConfig, not as a URI; if the JSON
                // cannot be deserialized, JsonConvert throws here on the first database call.
                var connectionConfig = JsonConvert.DeserializeObject<ConnectionConfig>(BaseUri);
                // Logged once per adapter instance, when the client is built.
                _logger.LogInformation("数据库连接类型：" + connectionConfig.DbType);
                // Target-typed new builds the SqlSugarClient from the deserialized configuration.
                _db = new(connectionConfig);
            }
            return _db;
        }
    }


    /// <summary>
    /// 销毁所有资源
    /// </summary>
    public virtual void Dispose()
    {
        // If Client was never read, no client exists and nothing is released.
        if (_db != null)
        {
            // Closes the connection before disposing the client object.
            _db.Close();
            _db.Dispose();
        }
    }
}
