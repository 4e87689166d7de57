using System.ComponentModel;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model;
using Rendanix.Model.Request;
using DotNetCore.CAP;
using Furion;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人检查信息服务接口
/// </summary>
[Description("病人检查信息服务接口")]
public interface IPatientInspectionService : ISyncService
{
    /// <summary>
    /// 获取病人检查信息分页列表
    /// </summary>
    /// <param name="request">分页请求</param>
    /// <returns>病人检查信息分页列表</returns>
    [DisplayName("获取病人检查信息分页列表")]
    Task<IPagedList<PatientInspectionItemResponse>> PageAsync(PagePatientInspectionRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人检查信息列表
    /// </summary>
    /// <param name="request">获取病人检查信息列表请求</param>
    /// <returns>病人检查信息列表</returns>
    [DisplayName("获取病人检查信息列表")]
    Task<IEnumerable<PatientInspectionItemResponse>> GetListAsync(ListPatientInspectionRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人检查信息对象实例
    /// </summary>
    /// <param name="request">病人检查信息主键请求参数</param>
    /// <returns></returns>
    [DisplayName("获取单条病人检查信息对象实例")]
    Task<PatientInspectionResponse> GetAsync(KeyPatientInspectionRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检查信息
    /// </summary>
    /// <param name="request">设置病人检查信息请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人检查信息")]
    Task<bool> SetAsync(SetPatientInspectionRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检查信息检查报告文件数据方式
    /// </summary>
    /// <param name="request">设置病人检查信息检查报告文件数据方式请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人检查信息检查报告文件数据方式")]
    Task<bool> SetReportFileTypeAsync(SetReportFileTypeRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人检查信息同步状态
    /// </summary>
    /// <param name="request">设置病人检查信息同步状态请求参数</param>
    /// <returns></returns>
    [DisplayName("设置病人检查信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request,  CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人检查信息
    /// </summary>
    /// <param name="request">删除病人检查信息请求参数</param>
    /// <returns></returns>
    [DisplayName("删除病人检查信息")]
    Task<bool> DeleteAsync(KeyPatientInspectionRequest request,  CancellationToken cancellationToken = default);
}
