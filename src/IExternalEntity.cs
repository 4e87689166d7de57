using System;

using Rendanix.Model;

namespace Rendanix.DataSync;

/// <summary>
/// 外部拉取实体类
/// </summary>
public interface IExternalEntity : ISyncEntity
{
    #region ProviderName
    /// <summary>
    /// 提供程序名称
    /// </summary>
    string ProviderName { get; }
    #endregion

    #region OutId
    /// <summary>
    /// 三方厂家数据唯一标识
    /// </summary>
    string OutId { get; set; }
    #endregion

    /// <summary>
    /// 最近核对时间
    /// </summary>
    DateTime LatestTime { get; set; }
}
