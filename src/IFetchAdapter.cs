/*
 * Pull adapter contract that adds a time offset and a subscribed event id to the shared adapter
 * settings. ExecuteAsync returns a success flag.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
namespace Rendanix.DataSync;

/// <summary>
/// 数据拉取适配器接口
/// </summary>
public interface IFetchAdapter : IAdapter
{
    #region SubscribeEventId
    /// <summary>
    /// Get-only, so the implementation fixes this value.
    /// </summary>
    string SubscribeEventId { get; }
    #endregion

    #region TimeOffset
    /// <summary>
    /// 时间偏移量
    /// </summary>
    [Display(Name = "时间偏移量")]
    [DisplayName("时间偏移量")]
    long TimeOffset { get; set; }
    #endregion

    /// <summary>
    /// 异步执行
    /// </summary>
    /// <param name="cancellationToken"></param>
    Task<bool> ExecuteAsync(CancellationToken cancellationToken = default);
}
