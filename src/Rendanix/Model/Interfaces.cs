namespace Rendanix.Model;

/// <summary>
/// 实体标记接口
/// </summary>
public interface IEntity
{
}

/// <summary>
/// 请求标记接口
/// </summary>
public interface IRequest
{
}

/// <summary>
/// 响应标记接口
/// </summary>
public interface IResponse
{
}

/// <summary>
/// 数据表实体标记接口
/// </summary>
public interface IDataEntity
{
}

/// <summary>
/// 主键接口
/// </summary>
public interface IBaseId
{
    /// <summary>
    /// 主键Id
    /// </summary>
    long Id { get; set; }
}

/// <summary>
/// 软删除接口
/// </summary>
public interface IDeleted
{
    /// <summary>
    /// 软删除
    /// </summary>
    bool IsDeleted { get; set; }
}

/// <summary>
/// 同步状态接口
/// </summary>
public interface ISyncStatus
{
}

/// <summary>
/// 租户Id接口
/// </summary>
public interface ITenantId
{
}

/// <summary>
/// 机构Id接口
/// </summary>
public interface IOrgId
{
}

/// <summary>
/// 用户Id接口
/// </summary>
public interface IUserId
{
}

/// <summary>
/// 名称接口
/// </summary>
public interface IName
{
}

/// <summary>
/// 编码接口
/// </summary>
public interface ICode
{
}

/// <summary>
/// 排序接口
/// </summary>
public interface IOrder
{
}

/// <summary>
/// 备注接口
/// </summary>
public interface IRemark
{
}

/// <summary>
/// 层级结构接口
/// </summary>
public interface IHierarchy
{
}

/// <summary>
/// 床位状态接口
/// </summary>
public interface IBedStatus
{
}

/// <summary>
/// 血液品种接口
/// </summary>
public interface IBloodKind
{
}

/// <summary>
/// 血型接口
/// </summary>
public interface IBloodType
{
}

/// <summary>
/// 输血方式接口
/// </summary>
public interface IBloodWay
{
}

/// <summary>
/// 证件类型接口
/// </summary>
public interface ICardType
{
}

/// <summary>
/// 采集方式接口
/// </summary>
public interface ICollectMethod
{
}

/// <summary>
/// Cron 表达式格式化类型接口
/// </summary>
public interface ICronStringFormat
{
}

/// <summary>
/// 文化程度接口
/// </summary>
public interface ICultureLevel
{
}

/// <summary>
/// 医嘱期效类型接口
/// </summary>
public interface IDoctorAdvicePeriodType
{
}

/// <summary>
/// 频次间隔单位接口
/// </summary>
public interface IFreqIntervalUnit
{
}

/// <summary>
/// 性别接口
/// </summary>
public interface IGender
{
}

/// <summary>
/// 高低标志接口
/// </summary>
public interface IHighLowFlag
{
}

/// <summary>
/// 医保类型接口
/// </summary>
public interface IMedicareType
{
}

/// <summary>
/// 麻醉类型接口
/// </summary>
public interface INarcosisType
{
}

/// <summary>
/// 护理等级接口
/// </summary>
public interface INurseLevel
{
}

/// <summary>
/// 病情状态接口
/// </summary>
public interface IPathosisStatus
{
}

/// <summary>
/// 病人类型接口
/// </summary>
public interface IPatientType
{
}

/// <summary>
/// 支付方式接口
/// </summary>
public interface IPaymentMethod
{
}

/// <summary>
/// 政治面貌接口
/// </summary>
public interface IPoliticalStatus
{
}

/// <summary>
/// 报告文件类型接口
/// </summary>
public interface IReportFileType
{
}

/// <summary>
/// 用户类型接口
/// </summary>
public interface IUserType
{
}

/// <summary>
/// 在职状态接口
/// </summary>
public interface IWorkStatus
{
}
