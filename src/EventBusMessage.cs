using Rendanix.Model;
using Mapster;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.DataSync
{
    /// <summary>
    /// 事件总线消息体
    /// </summary>
    public class EventBusMessage : IEntity
    {
        /// <summary>
        /// 事件总线消息体构造函数
        /// </summary>
        /// <param name="tenantId">租户 Id</param>
        /// <param name="providerName">提供程序名称</param>
        /// <param name="appKey">第三方用户唯一凭证</param>
        /// <param name="appSecret">第三方用户唯一凭证密钥</param>
        public EventBusMessage(long? tenantId, string providerName, string appKey, string appSecret)
        {
            // A null tenant id becomes 0.
            TenantId = tenantId ?? 0L;
            // Blank arguments leave the matching property unassigned, so it stays null rather than
            // becoming an empty string.
            if (!string.IsNullOrWhiteSpace(providerName)) ProviderName = providerName;
            if (!string.IsNullOrWhiteSpace(appKey)) AppKey = appKey;
            if (!string.IsNullOrWhiteSpace(appSecret)) AppSecret = appSecret;
        }

        /// <summary>
        /// 事件总线消息体构造函数
        /// </summary>
        public EventBusMessage() : this(default, string.Empty, string.Empty, string.Empty) { }

        /// <summary>
        /// 租户 Id
        /// </summary>
        [DisplayName("租户Id")]
        [Display(Name = "租户Id")]
        public virtual long TenantId { get; set; }

        /// <summary>
        /// 基本URI
        /// </summary>
        [Display(Name = "基本URI")]
        [DisplayName("基本URI")]
        public virtual string BaseUri { get; set; }

        /// <summary>
        /// 提供程序名称
        /// </summary>
        [DisplayName("提供程序名称")]
        [Display(Name = "提供程序名称")]
        public virtual string ProviderName { get; set; }

        /// <summary>
        /// 第三方用户唯一凭证
        /// </summary>
        [DisplayName("第三方用户唯一凭证")]
        [Display(Name = "第三方用户唯一凭证")]
        public virtual string AppKey { get; set; }

        /// <summary>
        /// 第三方用户唯一凭证密钥
        /// </summary>
        [DisplayName("第三方用户唯一凭证密钥")]
        [Display(Name = "第三方用户唯一凭证密钥")]
        public virtual string AppSecret { get; set; }
    }

    /// <summary>
    /// 事件总线消息体泛型
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class EventBusMessage<T> : EventBusMessage
    {
        /// <summary>
        /// 事件总线消息体构造函数
        /// </summary>
        /// <param name="tenantId">租户 Id</param>
        /// <param name="providerName">提供程序名称</param>
        /// <param name="appKey">第三方用户唯一凭证</param>
        /// <param name="appSecret">第三方用户唯一凭证密钥</param>
        /// <param name="data">传递的数据</param>
        public EventBusMessage(long tenantId, string providerName, string appKey, string appSecret, T data) : base(tenantId, providerName, appKey, appSecret)
        {
            // Data is assigned only when it has a value. Otherwise it keeps its default.
            if (data.HasVal()) Data = data;
        }

        /// <summary>
        /// 事件总线消息体构造函数
        /// </summary>
        public EventBusMessage() : base()
        {

        }

        /// <summary>
        /// 传递的数据
        /// </summary>
        [DisplayName("传递的数据")]
        [Display(Name = "传递的数据")]
        public virtual T Data { get; set; }

        /// <summary>
        /// 数据类型转换
        /// </summary>
        /// <typeparam name="TRequest"></typeparam>
        /// <returns></returns>
        public TRequest Convert<TRequest>() where TRequest : IExternalRequest
        {
            // 转换 TRequest 对象
            var request = Data.Adapt<TRequest>();
            // TenantId and ProviderName are overwritten with the envelope values after mapping,
            // even when Data carries its own.
            request.TenantId = TenantId;
            request.ProviderName = ProviderName;

            // 设置请求数据 Md5，可用于接收移除判断
            if (request is IOriginMd5 item)
            {
                // The MD5 is computed from the original Data, not from the converted request. Two
                // messages with equal payloads therefore produce the same hash.
                item.OriginMd5 = Data.ToMD5();
            }

            return request;
        }
    }
}
