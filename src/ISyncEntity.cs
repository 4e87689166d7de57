using System;

using Rendanix.Model;

namespace Rendanix.DataSync;

/// <summary>
/// 同步实体对象类
/// </summary>
public interface ISyncEntity : ISyncStatus, IEntity
{
    #region BusinessId
    /// <summary>
    /// 同步业务数据ID
    /// </summary>
    long BusinessId { get; set; }
    #endregion

    #region SyncBusinessTime
    /// <summary>
    /// 同步业务时间
    /// </summary>
    DateTime SyncBusinessTime { get; set; }
    #endregion
}
