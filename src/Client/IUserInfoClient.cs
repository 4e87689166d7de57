using System.ComponentModel;
using Rendanix.Model.Request;

namespace Rendanix.DataSync.Client;

/// <summary>
/// 操作员用户表访问客户端类
/// </summary>
[Description("操作员用户表访问客户端类")]
public interface IUserInfoClient : ISetClient<SetUserInfoRequest>, IClient, ITransient, IPrivateDependency
{
    #region 分页列表查询

    /// <summary>
    /// 获取操作员用户表分页列表
    /// </summary>
    /// <param name="request">分页查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>操作员用户表集合</returns>
    [DisplayName("获取操作员用户表分页列表")]
    Task<IPagedList<UserInfoItemResponse>> PageAsync(PageUserInfoRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 列表查询
    
    /// <summary>
    /// 获取操作员用户表列表
    /// </summary>
    /// <param name="request">查询请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>操作员用户表表集合</returns>
    [DisplayName("获取操作员用户表列表")]
    Task<IEnumerable<UserInfoItemResponse>> GetListAsync(ListUserInfoRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 详情
    /// <summary>
    /// 获取单条操作员用户表对象实例
    /// </summary>
    /// <param name="request">查询详情请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>操作员用户表</returns>
    [DisplayName("获取单条操作员用户表对象实例")]
    Task<UserInfoResponse> GetAsync(KeyUserInfoRequest request, CancellationToken cancellationToken = default);
    #endregion

    #region 修改

    /// <summary>
    /// 设置操作员用户表性别
    /// </summary>
    /// <param name="request">操作员用户表性别编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置操作员用户表性别")]
    Task<bool> SetGenderAsync(SetGenderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户表证件类型
    /// </summary>
    /// <param name="request">操作员用户表证件类型编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置操作员用户表证件类型")]
    Task<bool> SetCardTypeAsync(SetCardTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户表文化程度
    /// </summary>
    /// <param name="request">操作员用户表文化程度编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置操作员用户表文化程度")]
    Task<bool> SetCultureLevelAsync(SetCultureLevelRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户表政治面貌
    /// </summary>
    /// <param name="request">操作员用户表政治面貌编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置操作员用户表政治面貌")]
    Task<bool> SetPoliticalStatusAsync(SetPoliticalStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户表在职状态
    /// </summary>
    /// <param name="request">操作员用户表在职状态编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置操作员用户表在职状态")]
    Task<bool> SetWorkStatusAsync(SetWorkStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户表操作员类型
    /// </summary>
    /// <param name="request">操作员用户表操作员类型编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置操作员用户表操作员类型")]
    Task<bool> SetUserTypeAsync(SetUserTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户表同步状态
    /// </summary>
    /// <param name="request">操作员用户表同步状态编辑请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    [DisplayName("设置操作员用户表同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户表同步结果
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    Task<bool> SetSyncResultAsync(SyncResultRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步未完成的操作员用户表
    /// </summary>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>设置结果</returns>
    Task<bool> SyncUnfinishedAsync(DateTime? dateTime, CancellationToken cancellationToken = default);


    #endregion

    #region 删除

    /// <summary>
    /// 删除操作员用户表
    /// </summary>
    /// <param name="request">删除请求参数</param>
    /// <param name="cancellationToken">取消任务 Token</param>
    /// <returns>操作结果</returns>
    [DisplayName("删除操作员用户表")]
    Task<bool> DeleteAsync(KeyUserInfoRequest request, CancellationToken cancellationToken = default);
    #endregion

}
