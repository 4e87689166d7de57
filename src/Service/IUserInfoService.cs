using Rendanix.Service;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Enums;
using Rendanix.Model;
using Rendanix.Model.Request;
using Furion.DependencyInjection;
using System.ComponentModel;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 操作员用户服务接口
/// </summary>
[Description("操作员用户服务接口")]
public interface IUserInfoService : ISyncService, IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取操作员用户分页列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取操作员用户分页列表")]
    Task<IPagedList<UserInfoItemResponse>> PageAsync(PageUserInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取操作员用户列表
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取操作员用户列表")]
    Task<IEnumerable<UserInfoItemResponse>> GetListAsync(ListUserInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条操作员用户对象实例
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("获取单条操作员用户对象实例")]
    Task<UserInfoResponse?> GetAsync(KeyUserInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置操作员用户")]
    Task<bool> SetAsync(SetUserInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户性别
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置操作员用户性别")]
    Task<bool> SetGenderAsync(SetGenderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户证件类型
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置操作员用户证件类型")]
    Task<bool> SetCardTypeAsync(SetCardTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户文化程度
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置操作员用户文化程度")]
    Task<bool> SetCultureLevelAsync(SetCultureLevelRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户政治面貌
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置操作员用户政治面貌")]
    Task<bool> SetPoliticalStatusAsync(SetPoliticalStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户在职状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置操作员用户在职状态")]
    Task<bool> SetWorkStatusAsync(SetWorkStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户操作员类型
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置操作员用户操作员类型")]
    Task<bool> SetUserTypeAsync(SetUserTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置操作员用户同步状态
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("设置操作员用户同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除操作员用户
    /// </summary>
    /// <param name="request"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    [DisplayName("删除操作员用户")]
    Task<bool> DeleteAsync(KeyUserInfoRequest request, CancellationToken cancellationToken = default);

}
