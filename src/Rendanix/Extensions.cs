/*
 * Holds general helpers: checks for whether a value is present, an MD5 fingerprint of a string or
 * of an object's JSON, reflection shortcuts, and lenient conversions that return a default when
 * parsing fails. The numeric conversions format the value with the invariant culture, trim it, and
 * parse it with NumberStyles.Any. So " 1,234 " becomes 1234, and ToInt gives 3 for "3.0" but 0 for
 * "3.7", because integer parsing rejects non-zero fractional digits.
 */
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace Rendanix;

/// <summary>
/// 通用拓展方法
/// </summary>
public static class Extensions
{
    /// <summary>
    /// 判断对象是否有值：非 null，字符串非空，集合至少有一个元素
    /// </summary>
    /// <param name="value">对象</param>
    public static bool HasVal(this object value) => value switch
    {
        null => false,
        string text => text.Length > 0,
        IEnumerable enumerable => enumerable.GetEnumerator().MoveNext(),
        _ => true
    };

    /// <summary>
    /// 判断字符串是否有值
    /// </summary>
    /// <param name="value">字符串</param>
    /// <param name="ignoreWhiteSpace">为真时，仅含空白的字符串视为无值</param>
    public static bool HasVal(this string value, bool ignoreWhiteSpace)
        => ignoreWhiteSpace ? !string.IsNullOrWhiteSpace(value) : !string.IsNullOrEmpty(value);

    /// <summary>
    /// 计算 MD5（32 位小写十六进制）：字符串取其本身，其他对象取其 JSON
    /// </summary>
    /// <param name="value">对象</param>
    public static string ToMD5(this object value)
    {
        // Null gives a null hash rather than the hash of the JSON text "null".
        if (value is null) return null;
        // A string is hashed as it is, not as JSON, so "abc" hashes differently from its
        // serialized form "\"abc\"". For other objects, the hash depends on the serialized
        // property order and values.
        var text = value as string ?? JsonConvert.SerializeObject(value);
        // The 16-byte digest becomes 32 lowercase hex characters.
        return Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(text)));
    }

    /// <summary>
    /// 将对象的公共属性转为字典（字典对象原样返回）
    /// </summary>
    /// <param name="value">对象</param>
    public static IDictionary<string, object> ToDictionary(this object value)
    {
        // Null gives an empty dictionary, so callers can enumerate the result without a null
        // check.
        if (value is null) return new Dictionary<string, object>();
        // The same instance is returned, not a copy, so writes to the result change the caller's
        // dictionary.
        if (value is IDictionary<string, object> dictionary) return dictionary;
        // Keys become strings through ToString. Two keys with the same text make LINQ's
        // ToDictionary throw ArgumentException.
        if (value is IDictionary map)
            return map.Keys.Cast<object>().ToDictionary(key => key.ToString(), key => map[key]);

        // Write-only properties are left out by CanRead, and indexers by the index-parameter
        // check, since GetValue without index arguments would throw for them.
        return value.GetType()
                    .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                    .ToDictionary(p => p.Name, p => p.GetValue(value));
    }

    /// <summary>
    /// 判断是否为简单类型（基元、枚举、字符串、数值、日期、Guid 及其可空类型）
    /// </summary>
    /// <param name="type">类型</param>
    public static bool IsSimpleType(this Type type)
    {
        // Unwrapping Nullable<T> lets int? or DateTime? count as simple.
        type = Nullable.GetUnderlyingType(type) ?? type;
        // IsPrimitive covers bool, char and the built-in integer and floating types. Decimal is
        // not primitive in .NET, so it is listed explicitly.
        return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
            || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Guid);
    }

    /// <summary>
    /// 判断类型是否实现（或继承）了指定类型
    /// </summary>
    /// <typeparam name="T">接口或基类</typeparam>
    /// <param name="type">类型</param>
    public static bool Implemented<T>(this Type type) => type is not null && typeof(T).IsAssignableFrom(type);

    /// <summary>
    /// 判断成员是否定义了指定特性
    /// </summary>
    /// <typeparam name="TAttribute">特性类型</typeparam>
    /// <param name="member">成员</param>
    /// <param name="inherit">是否查找继承链</param>
    public static bool IsDefined<TAttribute>(this MemberInfo member, bool inherit) where TAttribute : Attribute
        => member.IsDefined(typeof(TAttribute), inherit);

    /// <summary>
    /// 转为长整型，无法转换时返回 0
    /// </summary>
    public static long ToLong(this object value) => long.TryParse(Text(value), NumberStyles.Any, CultureInfo.InvariantCulture, out var result) ? result : 0L;

    /// <summary>
    /// 转为整型，无法转换时返回 0
    /// </summary>
    public static int ToInt(this object value) => int.TryParse(Text(value), NumberStyles.Any, CultureInfo.InvariantCulture, out var result) ? result : 0;

    /// <summary>
    /// 转为双精度浮点数，无法转换时返回 0
    /// </summary>
    public static double ToDouble(this object value) => double.TryParse(Text(value), NumberStyles.Any, CultureInfo.InvariantCulture, out var result) ? result : 0D;

    /// <summary>
    /// 转为单精度浮点数，无法转换时返回 0
    /// </summary>
    public static float ToFloat(this object value) => float.TryParse(Text(value), NumberStyles.Any, CultureInfo.InvariantCulture, out var result) ? result : 0F;

    /// <summary>
    /// 转为十进制数，无法转换时返回 0
    /// </summary>
    public static decimal ToDecimal(this object value) => decimal.TryParse(Text(value), NumberStyles.Any, CultureInfo.InvariantCulture, out var result) ? result : 0M;

    /// <summary>
    /// 转为布尔值："true"/"false"（忽略大小写），数值非 0 为真，其余为假
    /// </summary>
    public static bool ToBoolean(this object value)
    {
        // A real bool passes through before any text handling.
        if (value is bool flag) return flag;
        var text = Text(value);
        // The text is already trimmed, and bool.TryParse ignores case, so "TRUE" or " false " are
        // accepted.
        if (bool.TryParse(text, out var result)) return result;
        // Any other numeric text decides by zero: "2" and "-0.5" give true, "0.00" gives false,
        // and non-numeric text such as "yes" gives false.
        return decimal.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out var number) && number != 0;
    }

    /// <summary>
    /// 转为日期时间，无法转换时返回 <see cref="DateTime.MinValue"/>
    /// </summary>
    public static DateTime ToDateTime(this object value)
    {
        // A DateTime is returned unchanged, so it never goes through the text round trip.
        if (value is DateTime dateTime) return dateTime;
        // The text is parsed with the current culture, so the same day-and-month string can give
        // different dates on machines with different culture settings. A failed parse gives
        // DateTime.MinValue.
        return DateTime.TryParse(Text(value), CultureInfo.CurrentCulture, DateTimeStyles.None, out var result) ? result : default;
    }

    /// <summary>
    /// 对象的不变区域性文本（已去除首尾空白）
    /// </summary>
    private static string Text(object value) => Convert.ToString(value, CultureInfo.InvariantCulture)?.Trim();
}
