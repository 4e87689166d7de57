namespace Rendanix.Model;

/// <summary>
/// 可扩展枚举基类（名称加显示文本）
/// </summary>
/// <param name="name">名称</param>
/// <param name="text">显示文本</param>
public abstract class Enum(string name, string text = "")
{
    /// <summary>
    /// 显示文本，为空时取名称
    /// </summary>
    public virtual string Text { get; } = string.IsNullOrWhiteSpace(text) ? name : text;
}
