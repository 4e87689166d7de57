using Rendanix.Model.Request;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;

namespace Rendanix.DataSync.Request
{
    /// <summary>
    /// 分页获取病人住院信息请求类
    /// </summary>
    [Serializable]
    [Description("获取病人住院信息分页列表请求类")]
    [DisplayName("获取病人住院信息分页列表请求类")]
    public class PagePatientBeHospitalizedRequest : PageRequest
    {
    }
}
