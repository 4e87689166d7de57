using System.ComponentModel;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model;
using Rendanix.Model.Request;
using DotNetCore.CAP;
using Furion;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人基础信息服务接口
/// </summary>
[Description("病人基础信息服务接口")]
public interface IPatientInfoService : ISyncService
{
    /// <summary>
    /// 获取病人基础信息分页列表
    /// </summary>
    /// <param name="request">分页请求</param>
    /// <returns>病人基础信息分页列表</returns>
    [DisplayName("获取病人基础信息分页列表")]
    Task<IPagedList<PatientInfoItemResponse>> PageAsync(PagePatientInfoRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人基础信息列表
    /// </summary>
    /// <param name="request">获取病人基础信息列表请求</param>
    /// <returns>病人基础信息列表</returns>
    [DisplayName("获取病人基础信息列表")]
    Task<IEnumerable<PatientInfoItemResponse>> GetListAsync(ListPatientInfoRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人基础信息对象实例
    /// </summary>
    /// <param name="request">病人基础信息主键请求参数</param>
    /// <returns></returns>
    [DisplayName("获取单条病人基础信息对象实例")]
    Task<PatientInfoResponse> GetAsync(KeyPatientInfoRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人基础信息
    /// </summary>
    /// <param name="request">设置病人基础信息请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人基础信息")]
    Task<bool> SetAsync(SetPatientInfoRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人基础信息性别
    /// </summary>
    /// <param name="request">设置病人基础信息性别请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人基础信息性别")]
    Task<bool> SetGenderAsync(SetGenderRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人基础信息证件类型
    /// </summary>
    /// <param name="request">设置病人基础信息证件类型请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人基础信息证件类型")]
    Task<bool> SetCardTypeAsync(SetCardTypeRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人基础信息同步状态
    /// </summary>
    /// <param name="request">设置病人基础信息同步状态请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人基础信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人基础信息
    /// </summary>
    /// <param name="request">删除病人基础信息请求参数</param>
    /// <returns></returns>
    [DisplayName("删除病人基础信息")]
    Task<bool> DeleteAsync(KeyPatientInfoRequest request,  CancellationToken cancellationToken = default);
}
