namespace Rendanix.Enums;

/// <summary>
/// 错误码
/// </summary>
public enum ErrorCode
{
    /// <summary>
    /// 数据写入异常
    /// </summary>
    [Description("数据写入异常")]
    AbnormalInsertion = 1
}
