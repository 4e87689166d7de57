/*
 * Shared Newtonsoft.Json settings for HTTP payloads: null members are left out, and the enum and
 * boolean converters are applied.
 */
using Newtonsoft.Json;

namespace Rendanix.DataSync.Json;

/// <summary>
/// Json常量类
/// </summary>
public static class JsonConstant
{
    /// <summary>
    /// Stays null until HttpJsonSerializerSettings is first read; later reads return that same
    /// instance.
    /// </summary>
    private static JsonSerializerSettings _httpJsonSerializerSettings;

    /// <summary>
    /// Http Json序列化配置
    /// </summary>
    public static JsonSerializerSettings HttpJsonSerializerSettings => _httpJsonSerializerSettings ??= new()
    {
        NullValueHandling = NullValueHandling.Ignore,
        Converters =
        {
            new EnumConverter(),
            new BooleanConverter()
        }
    };
}
