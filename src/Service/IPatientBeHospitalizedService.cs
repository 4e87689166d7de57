using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;
using Furion.DependencyInjection;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync.Service;

/// <summary>
/// 病人住院信息服务接口
/// </summary>
[Description("病人住院信息服务接口")]
public interface IPatientBeHospitalizedService : ISyncService, IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取病人住院信息分页列表
    /// </summary>
    [DisplayName("获取病人住院信息分页列表")]
    Task<IPagedList<PatientBeHospitalizedItemResponse>> PageAsync(PagePatientBeHospitalizedRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人住院信息列表
    /// </summary>
    [DisplayName("获取病人住院信息列表")]
    Task<IEnumerable<PatientBeHospitalizedItemResponse>> GetListAsync(ListPatientBeHospitalizedRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条病人住院信息对象实例
    /// </summary>
    [DisplayName("获取单条病人住院信息对象实例")]
    Task<PatientBeHospitalizedResponse> GetAsync(KeyPatientBeHospitalizedRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人住院信息
    /// </summary>
    [DisplayName("设置病人住院信息")]
    Task<bool> SetAsync(SetPatientBeHospitalizedRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人住院信息护理级别
    /// </summary>
    [DisplayName("设置病人住院信息护理级别")]
    Task<bool> SetNurseLevelAsync(SetNurseLevelRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人住院信息病情状态
    /// </summary>
    [DisplayName("设置病人住院信息病情状态")]
    Task<bool> SetPathosisStatusAsync(SetPathosisStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人住院信息贫困户类别
    /// </summary>
    [DisplayName("设置病人住院信息贫困户类别")]
    Task<bool> SetPatientTypeAsync(SetPatientTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置病人住院信息同步状态
    /// </summary>
    [DisplayName("设置病人住院信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除病人住院信息
    /// </summary>
    [DisplayName("删除病人住院信息")]
    Task<bool> DeleteAsync(KeyPatientBeHospitalizedRequest request, CancellationToken cancellationToken = default);
}
