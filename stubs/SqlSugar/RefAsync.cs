// 替代品：SqlSugar（包源未提供）——RefAsync<T>，让异步分页方法把总行数写回给调用方。
namespace SqlSugar;

/// <summary>
/// 异步方法的“引用参数”容器：调用方传入后，被调用的异步方法写入 <see cref="Value"/>
/// </summary>
/// <typeparam name="T">值类型</typeparam>
public class RefAsync<T>
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="value">初始值</param>
    public RefAsync(T value)
    {
        Value = value;
    }

    /// <summary>
    /// 当前值
    /// </summary>
    public virtual T Value { get; set; }

    /// <summary>
    /// 由初始值隐式创建容器，例如 <c>RefAsync&lt;int&gt; total = 0;</c>
    /// </summary>
    public static implicit operator RefAsync<T>(T value) => new(value);
}
