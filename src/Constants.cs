namespace Rendanix.DataSync;

/// <summary>
/// 常量类
/// </summary>
public static class Constants
{
    /// <summary>
    /// 最大事件重试次数
    /// </summary>
    public const int EventNumRetries = 10;

    /// <summary>
    /// 最大事件重试时间间隔，单位（秒）
    /// </summary>
    public const int EventRetryTimeout = 6000;
}
