using System.ComponentModel;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model;
using Rendanix.Model.Request;
using DotNetCore.CAP;
using Furion;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人分娩信息服务接口
/// </summary>
[Description("病人分娩信息服务接口")]
public interface IPatientChildbirthService : ISyncService
{
    /// <summary>
    /// 获取病人分娩信息分页列表
    /// </summary>
    /// <param name="request">分页请求</param>
    /// <returns>病人分娩信息分页列表</returns>
    [DisplayName("获取病人分娩信息分页列表")]
    Task<IPagedList<PatientChildbirthItemResponse>> PageAsync(PagePatientChildbirthRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人分娩信息列表
    /// </summary>
    /// <param name="request">获取病人分娩信息列表请求</param>
    /// <returns>病人分娩信息列表</returns>
    [DisplayName("获取病人分娩信息列表")]
    Task<IEnumerable<PatientChildbirthItemResponse>> GetListAsync(ListPatientChildbirthRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人分娩信息对象实例
    /// </summary>
    /// <param name="request">病人分娩信息主键请求参数</param>
    /// <returns></returns>
    [DisplayName("获取单条病人分娩信息对象实例")]
    Task<PatientChildbirthResponse> GetAsync(KeyPatientChildbirthRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人分娩信息
    /// </summary>
    /// <param name="request">设置病人分娩信息请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人分娩信息")]
    Task<bool> SetAsync(SetPatientChildbirthRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人分娩信息同步状态
    /// </summary>
    /// <param name="request">设置病人分娩信息同步状态请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人分娩信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人分娩信息
    /// </summary>
    /// <param name="request">删除病人分娩信息请求参数</param>
    /// <returns></returns>
    [DisplayName("删除病人分娩信息")]
    Task<bool> DeleteAsync(KeyPatientChildbirthRequest request,  CancellationToken cancellationToken = default);
}
