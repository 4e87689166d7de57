namespace Rendanix.Model.Request;

/// <summary>
/// 设置医嘱期效类型请求类
/// </summary>
[Serializable]
public class SetAdvicePeriodTypeRequest : IRequest
{
}

/// <summary>
/// 设置床位状态请求类
/// </summary>
[Serializable]
public class SetBedStatusRequest : IRequest
{
}

/// <summary>
/// 设置血液品种请求类
/// </summary>
[Serializable]
public class SetBloodKindRequest : IRequest
{
}

/// <summary>
/// 设置血型请求类
/// </summary>
[Serializable]
public class SetBloodTypeRequest : IRequest
{
}

/// <summary>
/// 设置输血方式请求类
/// </summary>
[Serializable]
public class SetBloodWayRequest : IRequest
{
}

/// <summary>
/// 设置证件类型请求类
/// </summary>
[Serializable]
public class SetCardTypeRequest : IRequest
{
}

/// <summary>
/// 设置采集方式请求类
/// </summary>
[Serializable]
public class SetCollectMethodRequest : IRequest
{
}

/// <summary>
/// 设置费用归属请求类
/// </summary>
[Serializable]
public class SetCostsRootInRequest : IRequest
{
}

/// <summary>
/// 设置 Cron 表达式格式化类型请求类
/// </summary>
[Serializable]
public class SetCronStringFormatRequest : IRequest
{
}

/// <summary>
/// 设置文化程度请求类
/// </summary>
[Serializable]
public class SetCultureLevelRequest : IRequest
{
}

/// <summary>
/// 设置频次间隔单位请求类
/// </summary>
[Serializable]
public class SetFreqIntervalUnitRequest : IRequest
{
}

/// <summary>
/// 设置性别请求类
/// </summary>
[Serializable]
public class SetGenderRequest : IRequest
{
}

/// <summary>
/// 设置高低标志请求类
/// </summary>
[Serializable]
public class SetHighLowFlagRequest : IRequest
{
}

/// <summary>
/// 设置医保类型请求类
/// </summary>
[Serializable]
public class SetMedicareTypeRequest : IRequest
{
}

/// <summary>
/// 设置麻醉类型请求类
/// </summary>
[Serializable]
public class SetNarcosisTypeRequest : IRequest
{
}

/// <summary>
/// 设置护理等级请求类
/// </summary>
[Serializable]
public class SetNurseLevelRequest : IRequest
{
}

/// <summary>
/// 设置病情状态请求类
/// </summary>
[Serializable]
public class SetPathosisStatusRequest : IRequest
{
}

/// <summary>
/// 设置病人类型请求类
/// </summary>
[Serializable]
public class SetPatientTypeRequest : IRequest
{
}

/// <summary>
/// 设置支付方式请求类
/// </summary>
[Serializable]
public class SetPaymentMethodRequest : IRequest
{
}

/// <summary>
/// 设置政治面貌请求类
/// </summary>
[Serializable]
public class SetPoliticalStatusRequest : IRequest
{
}

/// <summary>
/// 设置报告文件类型请求类
/// </summary>
[Serializable]
public class SetReportFileTypeRequest : IRequest
{
}

/// <summary>
/// 设置状态请求类
/// </summary>
[Serializable]
public class SetStatusRequest : IRequest
{
}

/// <summary>
/// 设置同步状态请求类
/// </summary>
[Serializable]
public class SetSyncStatusRequest : IRequest
{
}

/// <summary>
/// 设置用户类型请求类
/// </summary>
[Serializable]
public class SetUserTypeRequest : IRequest
{
}

/// <summary>
/// 设置在职状态请求类
/// </summary>
[Serializable]
public class SetWorkStatusRequest : IRequest
{
}

/// <summary>
/// 同步结果请求类
/// </summary>
[Serializable]
public class SyncResultRequest : IRequest
{
}
