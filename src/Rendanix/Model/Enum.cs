namespace Rendanix.Model;

/// <summary>
/// 可扩展枚举基类（名称加显示文本）
/// </summary>
public abstract class Enum
{
    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="name">名称</param>
    /// <param name="text">显示文本</param>
    protected Enum(string name, string text = "")
    {
    }
}
