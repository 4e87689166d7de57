// 替代品：Furion 框架（包源未提供）的 App 静态类，只保留根服务提供器
namespace Furion;

/// <summary>
/// 全局应用类
/// </summary>
public static class App
{
    /// <summary>
    /// 根服务提供器，由宿主在构建完成后设置
    /// </summary>
    public static IServiceProvider RootServices { get; set; }
}
