using Newtonsoft.Json;

namespace Newtonsoft.Json;

/// <summary>
/// 枚举转换器
/// </summary>
public class EnumConverter : JsonConverter
{
    /// <summary>
    /// 重写基础方法，确认此转换是否能出于转换目的而写入<see cref="Enum"/>类型
    /// </summary>
    /// <param name="objectType"></param>
    /// <returns></returns>
    public override bool CanConvert(Type objectType)
    {
        return objectType.IsEnum;
    }

    /// <summary>
    /// 重写基础方法，实现自定义枚举序列化（反序列化）
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="objectType"></param>
    /// <param name="existingValue"></param>
    /// <param name="serializer"></param>
    /// <returns></returns>
    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
        // Null is returned even for a non-nullable enum target.
        if (reader.TokenType == JsonToken.Null)
            return null;

        // Names match case-insensitively; an unknown name yields the enum's zero value instead of
        // throwing.
        return Enum.TryParse(objectType, reader.Value.ToString(), ignoreCase: true, out var result)
            ? result
            : Activator.CreateInstance(objectType);
    }

    /// <summary>
    /// 重写基础方法，实现自定义枚举反序列化（序列化）
    /// </summary>
    /// <param name="writer"></param>
    /// <param name="value"></param>
    /// <param name="serializer"></param>
    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
        if (value == null)
        {
            writer.WriteNull();
            return;
        }

        // Written as its integer value, not its name, so output differs from what ReadJson accepts
        // by name.
        writer.WriteValue(Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType())));
    }
}
