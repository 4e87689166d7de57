/*
 * Defines a serializable list-element carrier describing one configured third-party platform. It
 * holds the platform name, the adapter id and assembly name, the provider name, the host address,
 * the collection method, app key and secret, a disabled flag, and the id of the tenant-platform
 * link. Each member is a public virtual auto-property labelled through Display and DisplayName
 * attributes, and the class has no behaviour.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Mapster;
using System;
using Rendanix.Model;
namespace Rendanix.DataSync.Response
{
    /// <summary>
    /// Unlike the patient responses, this class has no TenantId and no sync fields. It relates to a
    /// tenant only through TenantPlatformId, which defaults to 0 when unset. CollectMethod is typed
    /// by the CollectMethod type. Disabled defaults to false, so a newly created instance reads as
    /// enabled until the flag is set. CreateTime and ModifyTime default to null, and every string
    /// member, including HostUrl and AssemblyName, defaults to null, with no format check applied
    /// here.
    /// </summary>
    [Description("第三方平台列表元素响应类")]
    [DisplayName("第三方平台列表元素响应类")]
    [Serializable]
    public class PlatformItemResponse : IResponse, IEntity
    {
        /// <summary>
        /// 主键Id 
        /// </summary>
        [Display(Name = "主键Id")]
        [DisplayName("主键Id")]
        public virtual long Id { get; set; }

        /// <summary>
        /// 平台名称
        /// </summary>
        [Display(Name = "平台名称")]
        [DisplayName("平台名称")]
        public virtual string Name { get; set; }

        /// <summary>
        /// 适配器 Id
        /// </summary>
        [Display(Name = "适配器 Id")]
        [DisplayName("适配器 Id")]
        public virtual long AdapterId { get; set; }

        /// <summary>
        /// 适配器程序集名
        /// </summary>
        [Display(Name = "适配器程序集名")]
        [DisplayName("适配器程序集名")]
        public virtual string AssemblyName { get; set; }

        /// <summary>
        /// 提供程序名称
        /// </summary>
        [Display(Name = "提供程序名称")]
        [DisplayName("提供程序名称")]
        public virtual string ProviderName { get; set; }

        /// <summary>
        /// 平台主机地址
        /// </summary>
        [Display(Name = "平台主机地址")]
        [DisplayName("平台主机地址")]
        public virtual string HostUrl { get; set; }

        /// <summary>
        /// 采集方式
        /// </summary>
        [Display(Name = "采集方式")]
        [DisplayName("采集方式")]
        public virtual CollectMethod CollectMethod { get; set; }

        /// <summary>
        /// 第三方用户唯一凭证
        /// </summary>
        [Display(Name = "第三方用户唯一凭证")]
        [DisplayName("第三方用户唯一凭证")]
        public virtual string AppKey { get; set; }

        /// <summary>
        /// 第三方用户唯一凭证密钥
        /// </summary>
        [Display(Name = "第三方用户唯一凭证密钥")]
        [DisplayName("第三方用户唯一凭证密钥")]
        public virtual string AppSecret { get; set; }

        /// <summary>
        /// 已禁用
        /// </summary>
        [Display(Name = "已禁用")]
        [DisplayName("已禁用")]
        public virtual bool Disabled { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Display(Name = "备注")]
        [DisplayName("备注")]
        public virtual string Remark { get; set; }

        /// <summary>
        /// 租户平台 Id
        /// </summary>
        [Display(Name = "租户平台 Id")]
        [DisplayName("租户平台 Id")]
        public virtual long TenantPlatformId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [Display(Name = "创建时间")]
        [DisplayName("创建时间")]
        public virtual DateTime? CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [Display(Name = "更新时间")]
        [DisplayName("更新时间")]
        public virtual DateTime? ModifyTime { get; set; }

        /// <summary>
        /// 软删除
        /// </summary>
        [Display(Name = "软删除")]
        [DisplayName("软删除")]
        public virtual bool IsDeleted { get; set; }
    }
}
