// 替代品：Furion HttpRemote（包源未提供）……内部辅助：把字典或对象公开属性展开为键值对、格式化简单值
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text.Json;

namespace Furion.HttpRemote;

/// <summary>
/// HTTP 远程请求内部值处理辅助类
/// </summary>
internal static class HttpRemoteValues
{
    /// <summary>
    /// 将字典的键值对或对象的公开实例属性展开为键值对（跳过 null 值）
    /// </summary>
    internal static IEnumerable<KeyValuePair<string, object>> ToPairs(object source)
    {
        if (source == null) yield break;

        if (source is IDictionary dictionary)
        {
            foreach (DictionaryEntry entry in dictionary)
            {
                if (entry.Value != null) yield return new(Convert.ToString(entry.Key, CultureInfo.InvariantCulture), entry.Value);
            }
            yield break;
        }

        if (source is IEnumerable<KeyValuePair<string, object>> objectPairs)
        {
            foreach (var pair in objectPairs)
            {
                if (pair.Value != null) yield return pair;
            }
            yield break;
        }

        if (source is IEnumerable<KeyValuePair<string, string>> stringPairs)
        {
            foreach (var pair in stringPairs)
            {
                if (pair.Value != null) yield return new(pair.Key, pair.Value);
            }
            yield break;
        }

        foreach (var property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            if (!property.CanRead || property.GetIndexParameters().Length > 0) continue;
            var value = property.GetValue(source);
            if (value != null) yield return new(property.Name, value);
        }
    }

    /// <summary>
    /// 判断是否为简单值类型（基元、枚举、字符串、小数、日期时间、Guid 等）
    /// </summary>
    internal static bool IsSimple(Type type)
    {
        type = Nullable.GetUnderlyingType(type) ?? type;
        return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
            || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan)
            || type == typeof(Guid) || type == typeof(DateOnly) || type == typeof(TimeOnly) || type == typeof(Uri);
    }

    /// <summary>
    /// 将值转为文本：简单值按固定区域格式化，其余序列化为 JSON
    /// </summary>
    internal static string ToText(object value)
    {
        if (value == null) return null;
        if (value is string text) return text;
        return IsSimple(value.GetType())
            ? Convert.ToString(value, CultureInfo.InvariantCulture)
            : JsonSerializer.Serialize(value, value.GetType());
    }
}
