// 替代品：Furion 框架（包源未提供）的日志模板
using System.Text;
using System.Text.RegularExpressions;

namespace Furion.Templates;

/// <summary>
/// 模板静态类
/// </summary>
public static class TP
{
    /// <summary>
    /// 生成带标题的规范化文本块，"##名称## 值" 形式的行排成 "名称：值"
    /// </summary>
    /// <param name="title">标题</param>
    /// <param name="description">描述</param>
    /// <param name="items">行</param>
    public static string Wrapper(string title, string description, params string[] items)
    {
        var border = new string('━', 16);
        var builder = new StringBuilder();
        builder.AppendLine($"┏{border} {title} {border}");
        if (!string.IsNullOrWhiteSpace(description)) builder.AppendLine($"┣ {description}");
        foreach (var item in items ?? [])
        {
            var match = Regex.Match(item ?? string.Empty, @"^##(?<name>.*?)##\s?(?<value>.*)$", RegexOptions.Singleline);
            builder.AppendLine(match.Success ? $"┣ {match.Groups["name"].Value}：{match.Groups["value"].Value}" : $"┣ {item}");
        }
        builder.Append($"┗{border} {title} {border}");
        return builder.ToString();
    }
}
