// 替代品：Furion 框架（包源未提供）的对象拓展
using System.ComponentModel;
using System.Globalization;

namespace Furion.Extensions;

/// <summary>
/// 对象拓展类
/// </summary>
public static class ObjectExtensions
{
    /// <summary>
    /// 将对象转换为指定类型（支持可空类型与枚举）
    /// </summary>
    /// <typeparam name="T">目标类型</typeparam>
    /// <param name="obj">对象</param>
    public static T ChangeType<T>(this object obj)
    {
        if (obj is null) return default;
        if (obj is T value) return value;

        var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        if (type.IsEnum)
            return (T)(obj is string name ? Enum.Parse(type, name, true) : Enum.ToObject(type, obj));

        var converter = TypeDescriptor.GetConverter(type);
        if (obj is string text && converter.CanConvertFrom(typeof(string)))
            return (T)converter.ConvertFromString(null, CultureInfo.InvariantCulture, text);

        return (T)Convert.ChangeType(obj, type, CultureInfo.InvariantCulture);
    }
}
