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
/// 医嘱频次信息服务接口
/// </summary>
[Description("医嘱频次信息服务接口")]
public interface IFrequencyInfoService : ISyncService, IService, ITransient, IPrivateDependency
{
    /// <summary>
    /// 获取医嘱频次信息分页列表
    /// </summary>
    [DisplayName("获取医嘱频次信息分页列表")]
    Task<IPagedList<FrequencyInfoItemResponse>> PageAsync(PageFrequencyInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取医嘱频次信息列表
    /// </summary>
    [DisplayName("获取医嘱频次信息列表")]
    Task<IEnumerable<FrequencyInfoItemResponse>> GetListAsync(ListFrequencyInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条医嘱频次信息对象实例
    /// </summary>
    [DisplayName("获取单条医嘱频次信息对象实例")]
    Task<FrequencyInfoResponse> GetAsync(KeyFrequencyInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医嘱频次信息
    /// </summary>
    [DisplayName("设置医嘱频次信息")]
    Task<bool> SetAsync(SetFrequencyInfoRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医嘱频次信息频次周期单位
    /// </summary>
    [DisplayName("设置医嘱频次信息频次周期单位")]
    Task<bool> SetFreqIntervalUnitAsync(SetFreqIntervalUnitRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置医嘱频次信息同步状态
    /// </summary>
    [DisplayName("设置医嘱频次信息同步状态")]
    Task<bool> SetSyncStatusAsync(SetSyncStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除医嘱频次信息
    /// </summary>
    [DisplayName("删除医嘱频次信息")]
    Task<bool> DeleteAsync(KeyFrequencyInfoRequest request, CancellationToken cancellationToken = default);
}
