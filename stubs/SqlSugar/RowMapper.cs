// 替代品：SqlSugar（包源未提供）——内部的行映射与值转换（列名对属性名、忽略大小写）。
using System.Data.Common;
using System.Globalization;
using System.Reflection;

namespace SqlSugar;

/// <summary>
/// 行与对象之间的映射、值类型转换
/// </summary>
internal static class RowMapper
{
    /// <summary>
    /// 公共、可读、非索引器的实例属性
    /// </summary>
    public static PropertyInfo[] ReadableProperties(Type type) =>
        type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
            .ToArray();

    /// <summary>
    /// 是否按单值处理（取第一列）的简单类型
    /// </summary>
    public static bool IsSimpleType(Type type)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
            || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan)
            || type == typeof(Guid) || type == typeof(byte[]);
    }

    /// <summary>
    /// 为当前结果集生成“读一行 → T”的函数
    /// </summary>
    public static Func<DbDataReader, T> CreateReader<T>(DbDataReader reader)
    {
        if (IsSimpleType(typeof(T)))
        {
            return r => (T)ConvertValue(r.GetValue(0), typeof(T));
        }
        var setters = new List<(int Ordinal, PropertyInfo Property)>();
        var properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0)
            .ToArray();
        for (var i = 0; i < reader.FieldCount; i++)
        {
            var property = properties.FirstOrDefault(p => string.Equals(p.Name, reader.GetName(i), StringComparison.OrdinalIgnoreCase));
            if (property != null)
            {
                setters.Add((i, property));
            }
        }
        return r =>
        {
            var item = Activator.CreateInstance<T>();
            foreach (var (ordinal, property) in setters)
            {
                property.SetValue(item, ConvertValue(r.GetValue(ordinal), property.PropertyType));
            }
            return item;
        };
    }

    /// <summary>
    /// 按属性名（忽略大小写）把 source 的属性值复制到新的 TResult 上
    /// </summary>
    public static Func<TSource, TResult> CreateCopier<TSource, TResult>()
    {
        if (typeof(TResult).IsAssignableFrom(typeof(TSource)))
        {
            return source => (TResult)(object)source;
        }
        var pairs = new List<(PropertyInfo From, PropertyInfo To)>();
        var sourceProperties = ReadableProperties(typeof(TSource));
        foreach (var to in typeof(TResult).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                     .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0))
        {
            var from = sourceProperties.FirstOrDefault(p => string.Equals(p.Name, to.Name, StringComparison.OrdinalIgnoreCase));
            if (from != null)
            {
                pairs.Add((from, to));
            }
        }
        return source =>
        {
            if (source == null)
            {
                return default;
            }
            var result = Activator.CreateInstance<TResult>();
            foreach (var (from, to) in pairs)
            {
                to.SetValue(result, ConvertValue(from.GetValue(source), to.PropertyType));
            }
            return result;
        };
    }

    /// <summary>
    /// 把 .NET 值转为可绑定的参数值：null → DBNull，枚举 → 整数
    /// </summary>
    public static object ToDbValue(object value) => value switch
    {
        null => DBNull.Value,
        Enum e => Convert.ToInt64(e, CultureInfo.InvariantCulture),
        _ => value
    };

    /// <summary>
    /// 把数据库值转换为目标类型（支持可空、枚举、bool、DateTime、Guid 等）
    /// </summary>
    public static object ConvertValue(object value, Type targetType)
    {
        if (value == null || value is DBNull)
        {
            return targetType.IsValueType && Nullable.GetUnderlyingType(targetType) == null
                ? Activator.CreateInstance(targetType)
                : null;
        }
        var type = Nullable.GetUnderlyingType(targetType) ?? targetType;
        if (type.IsInstanceOfType(value))
        {
            return value;
        }
        if (type.IsEnum)
        {
            if (value is string name && !long.TryParse(name, out _))
            {
                return Enum.Parse(type, name, true);
            }
            return Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
        }
        if (value is string text)
        {
            if (type == typeof(bool))
            {
                return long.TryParse(text, out var number) ? number != 0 : bool.Parse(text);
            }
            if (type == typeof(DateTime))
            {
                return DateTime.Parse(text, CultureInfo.InvariantCulture);
            }
            if (type == typeof(DateTimeOffset))
            {
                return DateTimeOffset.Parse(text, CultureInfo.InvariantCulture);
            }
            if (type == typeof(TimeSpan))
            {
                return TimeSpan.Parse(text, CultureInfo.InvariantCulture);
            }
            if (type == typeof(Guid))
            {
                return Guid.Parse(text);
            }
        }
        if (type == typeof(Guid) && value is byte[] bytes)
        {
            return new Guid(bytes);
        }
        return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
    }
}

/// <summary>
/// SQL 文本辅助
/// </summary>
internal static class SqlText
{
    /// <summary>
    /// 用双引号包裹标识符（表名、列名）
    /// </summary>
    public static string Quote(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";
}
