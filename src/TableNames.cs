/*
 * Defines a string-backed, enum-like set of table names, with one shared static instance per known
 * table. Equality compares Name without regard to case under the current culture, and GetHashCode
 * upper-cases Name so that names differing only in case hash alike. The two implicit conversions
 * let a TableNames and a string stand in for each other. Converting from a string returns the
 * shared static instance for a known name, a new instance for any other name, and null for a blank
 * one. The Name initializer throws ArgumentNullException for a blank name, so every instance built
 * here has a non-blank Name.
 */
using System.Diagnostics.CodeAnalysis;

namespace Rendanix.DataSync;

/// <summary>
/// 数据表名称类
/// </summary>
[SuppressMessage("Info Code Smell", "S101:Types should be named in PascalCase", Justification = "It's called TableNames deal with it.")]
public class TableNames(string name, string text = "") : Model.Enum(name, text), IEquatable<TableNames>
{
    /// <summary>
    /// 名称
    /// </summary>
    public string Name { get; private set; } = string.IsNullOrWhiteSpace(name) ? throw new ArgumentNullException(nameof(name)) : name;

    /// <inheritdoc />
    public bool Equals([NotNullWhen(true)] TableNames? other)
        => string.Equals(Name, other?.Name, StringComparison.CurrentCultureIgnoreCase);

    /// <inheritdoc />
    public override bool Equals([NotNullWhen(true)] object? obj)
        => Equals(obj as TableNames);

    /// <inheritdoc />
    public override string ToString()
        => Name;

    /// <inheritdoc />
    public override int GetHashCode()
        => Name.ToUpper().GetHashCode();

    #region 比较

    /// <summary>
    /// 比较操作符
    /// </summary>
    /// <param name="left">左表达式</param>
    /// <param name="right">右表达式</param>
    /// <returns>返回比较结果</returns>
    public static bool operator ==(TableNames left, TableNames right)
        => left is null ? right is null : left.Equals(right);

    /// <summary>
    /// 反向比较操作符
    /// </summary>
    /// <param name="left">左表达式</param>
    /// <param name="right">右表达式</param>
    /// <returns>返回反向比较结果</returns>
    public static bool operator !=(TableNames left, TableNames right)
        => !(left == right);

    #endregion 比较

    #region 隐式转换

    /// <summary>
    /// 隐式转换到字符串
    /// </summary>
    /// <param name="name">对象</param>
    /// <returns></returns>
    public static implicit operator string(TableNames name)
    {
        // This comparison goes through the overloaded == operator, which returns true only when
        // both sides are null, so it is an ordinary null check.
        if (name == null)
        {
            // A null TableNames becomes an empty string rather than throwing, so code that takes a
            // string never receives null from this conversion.
            return string.Empty;
        }

        // For the static instances, Name is the field's own nameof text, so BedInfo converts to
        // "BedInfo", not to its Chinese description.
        return name.Name;
    }

    /// <summary>
    /// 从字符串隐式转换
    /// </summary>
    /// <param name="name">对象</param>
    [SuppressMessage("Info Code Smell", "S6602:\"Find\" method should be used instead of the \"FirstOrDefault\" extension", Justification = "It's LINQ for CLS type.")]
    public static implicit operator TableNames(string name)
    {
        // A null, empty or whitespace-only string is handled here because passing it to the
        // constructor would throw ArgumentNullException from the Name initializer.
        if (string.IsNullOrWhiteSpace(name))
        {
            // The null-forgiving operator hides the nullable warning, so a TableNames produced
            // from a blank string is null and callers must check for that themselves.
            return null!;
        }

        // Upper-casing the input makes the match case-insensitive, so any casing of a known name
        // returns the one shared instance. For example, "bedinfo" becomes "BEDINFO" and resolves
        // to BedInfo. Any other name falls through to a new instance that keeps the caller's
        // casing and has an empty description, so "Foo" yields a fresh TableNames("Foo"). That new
        // instance still equals another one built from "FOO", because Equals ignores case. It also
        // hashes the same, since GetHashCode upper-cases Name the same way this switch does.
        return name.ToUpper() switch
        {
            "ADAPTERS" => Adapters,
            "BEDINFO" => BedInfo,
            "DOCTORADVICE" => DoctorAdvice,
            "FETCHTASK" => FetchTask,
            "FETCHTASKTRIGGER" => FetchTaskTrigger,
            "FINALSTATEMENTINFO" => FinalStatementInfo,
            "FREQUENCYINFO" => FrequencyInfo,
            "FREQUENCYTIME" => FrequencyTime,
            "HEALTHINSURANCEDIRECTORY" => HealthInsuranceDirectory,
            "ORGANIZATION" => Organization,
            "ORGLEADERINFO" => OrgLeaderInfo,
            "ORGUSERRELATION" => OrgUserRelation,
            "PATIENTBEHOSPITALIZED" => PatientBeHospitalized,
            "PATIENTBLOODBAGINFO" => PatientBloodBagInfo,
            "PATIENTCHECKOUT" => PatientCheckout,
            "PATIENTCHECKOUTDETAIL" => PatientCheckoutDetail,
            "PATIENTCHILDBIRTH" => PatientChildbirth,
            "PATIENTCOSTSDETAIL" => PatientCostsDetail,
            "PATIENTCOSTSINDEPENDENT" => PatientCostsIndependent,
            "PATIENTINFO" => PatientInfo,
            "PATIENTINSPECTION" => PatientInspection,
            "PATIENTOPERATION" => PatientOperation,
            "PATIENTOUTSERVICE" => PatientOutService,
            "PATIENTSURGERYSTAGE" => PatientSurgeryStage,
            "PATIENTTRANSFERORG" => PatientTransferOrg,
            "PLATFORM" => Platform,
            "SYNCITEMS" => SyncItems,
            "TENANT" => Tenant,
            "TENANTPLATFORM" => TenantPlatform,
            "USERINFO" => UserInfo,
            "WARDINFO" => WardInfo,
            _ => new TableNames(name),
        };
    }

    #endregion 隐式转换

    #region 公共表

    /// <summary>
    /// 数据拉取/推送适配器
    /// </summary>
    [System.ComponentModel.Description("数据拉取/推送适配器")]
    public static readonly TableNames Adapters = new(nameof(Adapters), "数据拉取/推送适配器");

    /// <summary>
    /// 床位信息
    /// </summary>
    [System.ComponentModel.Description("床位信息")]
    public static readonly TableNames BedInfo = new(nameof(BedInfo), "床位信息");

    /// <summary>
    /// 病人医嘱信息
    /// </summary>
    [System.ComponentModel.Description("病人医嘱信息")]
    public static readonly TableNames DoctorAdvice = new(nameof(DoctorAdvice), "病人医嘱信息");

    /// <summary>
    /// 抓取任务
    /// </summary>
    [System.ComponentModel.Description("抓取任务")]
    public static readonly TableNames FetchTask = new(nameof(FetchTask), "抓取任务");

    /// <summary>
    /// 抓取任务触发器
    /// </summary>
    [System.ComponentModel.Description("抓取任务触发器")]
    public static readonly TableNames FetchTaskTrigger = new(nameof(FetchTaskTrigger), "抓取任务触发器");

    /// <summary>
    /// 病人费用结算单信息
    /// </summary>
    [System.ComponentModel.Description("病人费用结算单信息")]
    public static readonly TableNames FinalStatementInfo = new(nameof(FinalStatementInfo), "病人费用结算单信息");

    /// <summary>
    /// 医嘱频次信息
    /// </summary>
    [System.ComponentModel.Description("医嘱频次信息")]
    public static readonly TableNames FrequencyInfo = new(nameof(FrequencyInfo), "医嘱频次信息");

    /// <summary>
    /// 医嘱频次执行时间节点信息
    /// </summary>
    [System.ComponentModel.Description("医嘱频次执行时间节点信息")]
    public static readonly TableNames FrequencyTime = new(nameof(FrequencyTime), "医嘱频次执行时间节点信息");

    /// <summary>
    /// 医保报销目录信息
    /// </summary>
    [System.ComponentModel.Description("医保报销目录信息")]
    public static readonly TableNames HealthInsuranceDirectory = new(nameof(HealthInsuranceDirectory), "医保报销目录信息");

    /// <summary>
    /// 医院机构信息
    /// </summary>
    [System.ComponentModel.Description("医院机构信息")]
    public static readonly TableNames Organization = new(nameof(Organization), "医院机构信息");

    /// <summary>
    /// 机构负责人信息
    /// </summary>
    [System.ComponentModel.Description("机构负责人信息")]
    public static readonly TableNames OrgLeaderInfo = new(nameof(OrgLeaderInfo), "机构负责人信息");

    /// <summary>
    /// 机构与操作员关系信息
    /// </summary>
    [System.ComponentModel.Description("机构与操作员关系信息")]
    public static readonly TableNames OrgUserRelation = new(nameof(OrgUserRelation), "机构与操作员关系信息");

    /// <summary>
    /// 病人住院信息
    /// </summary>
    [System.ComponentModel.Description("病人住院信息")]
    public static readonly TableNames PatientBeHospitalized = new(nameof(PatientBeHospitalized), "病人住院信息");

    /// <summary>
    /// 病人血袋排台信息
    /// </summary>
    [System.ComponentModel.Description("病人血袋排台信息")]
    public static readonly TableNames PatientBloodBagInfo = new(nameof(PatientBloodBagInfo), "病人血袋排台信息");

    /// <summary>
    /// 病人检验信息
    /// </summary>
    [System.ComponentModel.Description("病人检验信息")]
    public static readonly TableNames PatientCheckout = new(nameof(PatientCheckout), "病人检验信息");

    /// <summary>
    /// 病人检验明细信息
    /// </summary>
    [System.ComponentModel.Description("病人检验明细信息")]
    public static readonly TableNames PatientCheckoutDetail = new(nameof(PatientCheckoutDetail), "病人检验明细信息");

    /// <summary>
    /// 病人分娩信息
    /// </summary>
    [System.ComponentModel.Description("病人分娩信息")]
    public static readonly TableNames PatientChildbirth = new(nameof(PatientChildbirth), "病人分娩信息");

    /// <summary>
    /// 病人费用明细信息
    /// </summary>
    [System.ComponentModel.Description("病人费用明细信息")]
    public static readonly TableNames PatientCostsDetail = new(nameof(PatientCostsDetail), "病人费用明细信息");

    /// <summary>
    /// 病人费用明细信息表
    /// </summary>
    [System.ComponentModel.Description("病人费用明细信息表）")]
    public static readonly TableNames PatientCostsIndependent = new(nameof(PatientCostsIndependent), "病人费用明细信息表）");

    /// <summary>
    /// 病人基础信息
    /// </summary>
    [System.ComponentModel.Description("病人基础信息")]
    public static readonly TableNames PatientInfo = new(nameof(PatientInfo), "病人基础信息");

    /// <summary>
    /// 病人检查信息
    /// </summary>
    [System.ComponentModel.Description("病人检查信息")]
    public static readonly TableNames PatientInspection = new(nameof(PatientInspection), "病人检查信息");

    /// <summary>
    /// 病人手术记录信息
    /// </summary>
    [System.ComponentModel.Description("病人手术记录信息")]
    public static readonly TableNames PatientOperation = new(nameof(PatientOperation), "病人手术记录信息");

    /// <summary>
    /// 病人门诊信息
    /// </summary>
    [System.ComponentModel.Description("病人门诊信息")]
    public static readonly TableNames PatientOutService = new(nameof(PatientOutService), "病人门诊信息");

    /// <summary>
    /// 病人手术排台信息
    /// </summary>
    [System.ComponentModel.Description("病人手术排台信息")]
    public static readonly TableNames PatientSurgeryStage = new(nameof(PatientSurgeryStage), "病人手术排台信息");

    /// <summary>
    /// 病人转科信息
    /// </summary>
    [System.ComponentModel.Description("病人转科信息")]
    public static readonly TableNames PatientTransferOrg = new(nameof(PatientTransferOrg), "病人转科信息");

    /// <summary>
    /// 第三方平台
    /// </summary>
    [System.ComponentModel.Description("第三方平台")]
    public static readonly TableNames Platform = new(nameof(Platform), "第三方平台");

    /// <summary>
    /// 同步项
    /// </summary>
    [System.ComponentModel.Description("同步项")]
    public static readonly TableNames SyncItems = new(nameof(SyncItems), "同步项");

    /// <summary>
    /// 租户
    /// </summary>
    [System.ComponentModel.Description("租户")]
    public static readonly TableNames Tenant = new(nameof(Tenant), "租户");

    /// <summary>
    /// 租户平台关系
    /// </summary>
    [System.ComponentModel.Description("租户平台关系")]
    public static readonly TableNames TenantPlatform = new(nameof(TenantPlatform), "租户平台关系");

    /// <summary>
    /// 操作员用户
    /// </summary>
    [System.ComponentModel.Description("操作员用户")]
    public static readonly TableNames UserInfo = new(nameof(UserInfo), "操作员用户");

    /// <summary>
    /// 病房信息
    /// </summary>
    [System.ComponentModel.Description("病房信息")]
    public static readonly TableNames WardInfo = new(nameof(WardInfo), "病房信息");

    #endregion 公共表
}
