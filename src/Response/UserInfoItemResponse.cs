using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;

namespace Rendanix.DataSync.Response;

/// <summary>
///     操作员用户列表元素响应类
/// </summary>
[Serializable]
[Description("操作员用户列表元素响应类")]
[DisplayName("操作员用户列表元素响应类")]
public class UserInfoItemResponse : IResponse, IEntity
{
    /// <inheritdoc cref="IEntity.Id"/>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    ///     租户Id
    /// </summary>
    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    public virtual long TenantId { get; set; }

    /// <summary>
    ///     账号
    /// </summary>
    [Display(Name = "账号")]
    [DisplayName("账号")]
    public virtual string Account { get; set; }

    /// <summary>
    ///     真实姓名
    /// </summary>
    [Display(Name = "真实姓名")]
    [DisplayName("真实姓名")]
    public virtual string RealName { get; set; }

    /// <summary>
    ///     性别
    /// </summary>
    [Display(Name = "性别")]
    [DisplayName("性别")]
    public virtual Gender Gender { get; set; }

    /// <summary>
    ///     年龄
    /// </summary>
    [Display(Name = "年龄")]
    [DisplayName("年龄")]
    public virtual string Age { get; set; }

    /// <summary>
    ///     出生日期
    /// </summary>
    [Display(Name = "出生日期")]
    [DisplayName("出生日期")]
    public virtual DateTime Birthday { get; set; }

    /// <summary>
    ///     民族
    /// </summary>
    [Display(Name = "民族")]
    [DisplayName("民族")]
    public virtual string Nation { get; set; }

    /// <summary>
    ///     手机号码
    /// </summary>
    [Display(Name = "手机号码")]
    [DisplayName("手机号码")]
    public virtual string Phone { get; set; }

    /// <summary>
    ///     单位短号
    /// </summary>
    [Display(Name = "单位短号")]
    [DisplayName("单位短号")]
    public virtual string ShortPhone { get; set; }

    /// <summary>
    ///     证件类型
    /// </summary>
    [Display(Name = "证件类型")]
    [DisplayName("证件类型")]
    public virtual CardType CardType { get; set; }

    /// <summary>
    ///     证件号码
    /// </summary>
    [Display(Name = "证件号码")]
    [DisplayName("证件号码")]
    public virtual string IdCardNum { get; set; }

    /// <summary>
    ///     邮箱
    /// </summary>
    [Display(Name = "邮箱")]
    [DisplayName("邮箱")]
    public virtual string Email { get; set; }

    /// <summary>
    ///     居住地址
    /// </summary>
    [Display(Name = "居住地址")]
    [DisplayName("居住地址")]
    public virtual string Address { get; set; }

    /// <summary>
    ///     户籍地
    /// </summary>
    [Display(Name = "户籍地")]
    [DisplayName("户籍地")]
    public virtual string DomicileAddress { get; set; }

    /// <summary>
    ///     文化程度
    /// </summary>
    [Display(Name = "文化程度")]
    [DisplayName("文化程度")]
    public virtual CultureLevel CultureLevel { get; set; }

    /// <summary>
    ///     政治面貌
    /// </summary>
    [Display(Name = "政治面貌")]
    [DisplayName("政治面貌")]
    public virtual int PoliticalStatus { get; set; }

    /// <summary>
    ///     毕业院校
    /// </summary>
    [Display(Name = "毕业院校")]
    [DisplayName("毕业院校")]
    public virtual string College { get; set; }

    /// <summary>
    ///     办公电话
    /// </summary>
    [Display(Name = "办公电话")]
    [DisplayName("办公电话")]
    public virtual string OfficePhone { get; set; }

    /// <summary>
    ///     紧急联系人
    /// </summary>
    [Display(Name = "紧急联系人")]
    [DisplayName("紧急联系人")]
    public virtual string EmergencyContact { get; set; }

    /// <summary>
    ///     紧急联系电话
    /// </summary>
    [Display(Name = "紧急联系电话")]
    [DisplayName("紧急联系电话")]
    public virtual string EmergencyPhone { get; set; }

    /// <summary>
    ///     紧急联系地址
    /// </summary>
    [Display(Name = "紧急联系地址")]
    [DisplayName("紧急联系地址")]
    public virtual string EmergencyAddress { get; set; }

    /// <summary>
    ///     个人简介
    /// </summary>
    [Display(Name = "个人简介")]
    [DisplayName("个人简介")]
    public virtual string Introduction { get; set; }

    /// <summary>
    ///     工号
    /// </summary>
    [Display(Name = "工号")]
    [DisplayName("工号")]
    public virtual string JobNum { get; set; }

    /// <summary>
    ///     职级/岗级
    /// </summary>
    [Display(Name = "职级/岗级")]
    [DisplayName("职级/岗级")]
    public virtual string PositionLevel { get; set; }

    /// <summary>
    ///     职称
    /// </summary>
    [Display(Name = "职称")]
    [DisplayName("职称")]
    public virtual string PositionTitle { get; set; }

    /// <summary>
    ///     职称证书编号
    /// </summary>
    [Display(Name = "职称证书编号")]
    [DisplayName("职称证书编号")]
    public virtual string PositionNo { get; set; }

    /// <summary>
    ///     擅长领域
    /// </summary>
    [Display(Name = "擅长领域")]
    [DisplayName("擅长领域")]
    public virtual string Expertise { get; set; }

    /// <summary>
    ///     入职日期
    /// </summary>
    [Display(Name = "入职日期")]
    [DisplayName("入职日期")]
    public virtual DateTime JoinDate { get; set; }

    /// <summary>
    ///     在职状态；15：规培；16：开除）
    /// </summary>
    [Display(Name = "在职状态；15：规培；16：开除）")]
    [DisplayName("在职状态；15：规培；16：开除）")]
    public virtual int WorkStatus { get; set; }

    /// <summary>
    ///     操作员类型
    /// </summary>
    [Display(Name = "操作员类型")]
    [DisplayName("操作员类型")]
    public virtual int UserType { get; set; }

    /// <summary>
    ///     检索码
    /// </summary>
    [Display(Name = "检索码")]
    [DisplayName("检索码")]
    public virtual string RetrievalCode { get; set; }

    /// <summary>
    ///     备注
    /// </summary>
    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }

    /// <summary>
    ///     业务平台唯一标识
    /// </summary>
    [Display(Name = "业务平台唯一标识")]
    [DisplayName("业务平台唯一标识")]
    public virtual long BusinessId { get; set; }

    /// <summary>
    ///     提供程序名称
    /// </summary>
    [Display(Name = "提供程序名称")]
    [DisplayName("提供程序名称")]
    public virtual string ProviderName { get; set; }

    /// <summary>
    ///     三方厂家数据唯一标识
    /// </summary>
    [Display(Name = "三方厂家数据唯一标识")]
    [DisplayName("三方厂家数据唯一标识")]
    public virtual string OutId { get; set; }

    /// <summary>
    ///     最新更新时间
    /// </summary>
    [Display(Name = "最新更新时间")]
    [DisplayName("最新更新时间")]
    public virtual DateTime LatestTime { get; set; }

    /// <summary>
    ///     同步状态
    /// </summary>
    [Display(Name = "同步状态")]
    [DisplayName("同步状态")]
    public virtual int SyncStatus { get; set; }

    /// <summary>
    ///     同步到业务平台时间
    /// </summary>
    [Display(Name = "同步到业务平台时间")]
    [DisplayName("同步到业务平台时间")]
    public virtual DateTime SyncBusinessTime { get; set; }

    /// <inheritdoc cref="IEntity.CreateTime" />
    [Display(Name = "创建时间")]
    [DisplayName("创建时间")]
    public virtual DateTime? CreateTime { get; set; }

    /// <inheritdoc cref="IEntity.ModifyTime" />
    [Display(Name = "更新时间")]
    [DisplayName("更新时间")]
    public virtual DateTime? ModifyTime { get; set; }

    /// <inheritdoc cref="IEntity.IsDeleted" />
    [Display(Name = "软删除")]
    [DisplayName("软删除")]
    public virtual bool IsDeleted { get; set; }
}
