// 替代品：Furion 框架（包源未提供）的依赖注入标记接口与特性
namespace Furion.DependencyInjection;

/// <summary>
/// 瞬时服务注册标记
/// </summary>
public interface ITransient
{
}

/// <summary>
/// 作用域服务注册标记
/// </summary>
public interface IScoped
{
}

/// <summary>
/// 单例服务注册标记
/// </summary>
public interface ISingleton
{
}

/// <summary>
/// 私有依赖标记（不自动注册其接口）
/// </summary>
public interface IPrivateDependency
{
}

/// <summary>
/// 不被框架扫描的类型特性
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method)]
public sealed class SuppressSnifferAttribute : Attribute
{
}
