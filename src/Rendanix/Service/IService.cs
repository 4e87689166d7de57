namespace Rendanix.Service;

/// <summary>
/// 服务标记接口
/// </summary>
public interface IService
{
}

/// <summary>
/// 访问客户端标记接口
/// </summary>
public interface IClient
{
}

/// <summary>
/// 设置（新增或修改）数据的访问客户端接口
/// </summary>
/// <typeparam name="TRequest">设置请求类型</typeparam>
public interface ISetClient<in TRequest>
{
    /// <summary>
    /// 设置数据
    /// </summary>
    /// <param name="request">设置请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    Task<bool> SetAsync(TRequest request, CancellationToken cancellationToken = default);
}
