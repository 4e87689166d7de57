// 替代品：Furion 框架（包源未提供）的友好异常
namespace Furion.FriendlyException;

/// <summary>
/// 友好异常
/// </summary>
public class AppFriendlyException : Exception
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="message">异常消息</param>
    /// <param name="errorCode">错误码</param>
    public AppFriendlyException(string message, object errorCode) : base(message)
    {
        ErrorCode = errorCode;
    }

    /// <summary>
    /// 错误码
    /// </summary>
    public virtual object ErrorCode { get; }
}

/// <summary>
/// 抛异常静态类
/// </summary>
public static class Oops
{
    /// <summary>
    /// 根据错误码创建友好异常
    /// </summary>
    /// <param name="errorCode">错误码</param>
    /// <returns>携带错误码的异常</returns>
    public static AppFriendlyException Oh(object errorCode) => new($"[{errorCode}]", errorCode);
}
