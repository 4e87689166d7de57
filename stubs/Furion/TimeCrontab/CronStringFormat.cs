// 替代品：Furion 框架（包源未提供）的 Cron 表达式格式化类型
namespace Furion.TimeCrontab;

/// <summary>
/// Cron 表达式格式化类型
/// </summary>
public enum CronStringFormat
{
}
