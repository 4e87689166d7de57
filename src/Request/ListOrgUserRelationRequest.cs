using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Rendanix.DataSync.Request
{
    /// <summary>
    /// 列表获取机构与操作员关系信息请求类
    /// </summary>
    [Serializable]
    [Description("获取机构与操作员关系信息列表请求类")]
    [DisplayName("获取机构与操作员关系信息列表请求类")]
    public class ListOrgUserRelationRequest : IRequest
    {
    }
}
