/*
 * Implements CAP's ISerializer with Newtonsoft.Json. On the transport, the body carries only the
 * message value as UTF-8 JSON, and the headers travel separately. On receipt, the body is parsed
 * back into the requested valueType. Deserialize(object, Type) converts values still held as
 * JToken, or as another type, into the target type.
 */
using System.Text;
using DotNetCore.CAP.Messages;
using DotNetCore.CAP.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Rendanix.CAP;

/// <summary>
/// 基于 Newtonsoft.Json 的 CAP 消息序列化器（可写出 <see cref="Type"/> 等 CAP 默认序列化器不支持的成员）
/// </summary>
public class NewtonsoftJsonSerializer : ISerializer
{
    /// <inheritdoc />
    public string Serialize(Message message) => JsonConvert.SerializeObject(message);

    /// <inheritdoc />
    public ValueTask<TransportMessage> SerializeAsync(Message message)
    {
        ArgumentNullException.ThrowIfNull(message);
        // A null value gives a null body, and DeserializeAsync turns an empty body back into a
        // null value, so null round-trips.
        var body = message.Value is null ? null : Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(message.Value));
        return ValueTask.FromResult(new TransportMessage(message.Headers, body));
    }

    /// <inheritdoc />
    public Message Deserialize(string json) => JsonConvert.DeserializeObject<Message>(json);

    /// <inheritdoc />
    public ValueTask<Message> DeserializeAsync(TransportMessage transportMessage, Type valueType)
    {
        // With no valueType, the body is not parsed at all; the headers are kept and the value is
        // null.
        if (valueType is null || transportMessage.Body.IsEmpty)
            return ValueTask.FromResult(new Message(transportMessage.Headers, null));

        var json = Encoding.UTF8.GetString(transportMessage.Body.Span);
        return ValueTask.FromResult(new Message(transportMessage.Headers, JsonConvert.DeserializeObject(json, valueType)));
    }

    /// <inheritdoc />
    public object Deserialize(object value, Type valueType) => value switch
    {
        null => null,
        JToken token => token.ToObject(valueType),
        _ when valueType.IsInstanceOfType(value) => value,
        _ => JToken.FromObject(value).ToObject(valueType)
    };

    /// <inheritdoc />
    public bool IsJsonType(object jsonObject) => jsonObject is JToken;
}
