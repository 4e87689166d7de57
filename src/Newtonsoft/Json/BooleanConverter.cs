using Newtonsoft.Json;

namespace Newtonsoft.Json;

/// <summary>
/// 布尔转换器
/// </summary>
public class BooleanConverter : JsonConverter
{
    /// <summary>
    /// 重写基础方法，确认是否需要转化
    /// </summary>
    /// <param name="objectType"></param>
    /// <returns></returns>
    public override bool CanConvert(Type objectType)
    {
        // Nullable bool is claimed too, so one converter serves both bool and bool? members.
        return objectType == typeof(bool) || objectType == typeof(bool?);
    }

    /// <summary>
    /// 重写基础方法，实现自定义布尔序列化（反序列化）
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="objectType"></param>
    /// <param name="existingValue"></param>
    /// <param name="serializer"></param>
    /// <returns></returns>
    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
        // A JSON null becomes null only for bool?; a plain bool gets false rather than failing on
        // a null value.
        if (reader.TokenType == JsonToken.Null)
            return objectType == typeof(bool?) ? null : false;
            
        // Non-null tokens of any kind go through ToBoolean, so strings and numbers are accepted as
        // well as true and false.
        return reader.Value.ToBoolean();
    }

    /// <summary>
    /// 重写基础方法，实现自定义布尔反序列化（序列化）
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

        writer.WriteValue((bool)value);
    }
}
