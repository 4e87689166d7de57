using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using Rendanix.Model;

namespace Rendanix.DataSync;

/// <summary>
/// 源数据MD5接口
/// </summary>
public interface IOriginMd5 : IEntity
{
    #region OriginMd5
    /// <summary>
    /// 源数据MD5
    /// </summary>
    [Display(Name = "源数据MD5")]
    [DisplayName("源数据MD5")]
    string OriginMd5 { get; set; }
    #endregion
}
