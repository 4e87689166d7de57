namespace Rendanix.Model;

/// <summary>
/// 同步状态
/// </summary>
public enum SyncStatus
{
}

/// <summary>
/// 床位状态
/// </summary>
public enum BedStatus
{
}

/// <summary>
/// 性别
/// </summary>
public enum Gender
{
}

/// <summary>
/// 证件类型
/// </summary>
public enum CardType
{
}

/// <summary>
/// 数据采集方式
/// </summary>
public enum CollectMethod
{
    /// <summary>
    /// 拉取
    /// </summary>
    Pull
}

/// <summary>
/// 费用归属
/// </summary>
public enum CostsRootIn
{
}

/// <summary>
/// 文化程度
/// </summary>
public enum CultureLevel
{
}

/// <summary>
/// 医嘱期效类型
/// </summary>
public enum DoctorAdvicePeriodType
{
}

/// <summary>
/// 频次间隔单位
/// </summary>
public enum FreqIntervalUnit
{
}

/// <summary>
/// 医保类型
/// </summary>
public enum MedicareType
{
}

/// <summary>
/// 麻醉类型
/// </summary>
public enum NarcosisType
{
}

/// <summary>
/// 病人类型
/// </summary>
public enum PatientType
{
}

/// <summary>
/// 支付方式
/// </summary>
public enum PaymentMethod
{
}

/// <summary>
/// 政治面貌
/// </summary>
public enum PoliticalStatus
{
}

/// <summary>
/// 报告文件类型
/// </summary>
public enum ReportFileType
{
}

/// <summary>
/// 用户类型
/// </summary>
public enum UserType
{
}

/// <summary>
/// 在职状态
/// </summary>
public enum WorkStatus
{
}

/// <summary>
/// 血液品种
/// </summary>
public enum BloodKind
{
}

/// <summary>
/// 血型
/// </summary>
public enum BloodType
{
}

/// <summary>
/// 输血方式
/// </summary>
public enum BloodWay
{
}

/// <summary>
/// 高低标志
/// </summary>
public enum HighLowFlag
{
}

/// <summary>
/// 护理等级
/// </summary>
public enum NurseLevel
{
}

/// <summary>
/// 病情状态
/// </summary>
public enum PathosisStatus
{
}
