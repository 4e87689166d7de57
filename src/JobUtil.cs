using Furion.Schedule;

namespace Rendanix.DataSync;
/// <summary>
/// Job工具类
/// </summary>
public static class JobUtil
{
    /// <summary>
    /// 生成JobId
    /// </summary>
    /// <param name="groupName">这次任务在那个框架中</param>
    /// <param name="adapterType">拉取/推送数据适配器类型</param>
    /// <param name="providerName">第三方厂商名字</param>
    /// <param name="tenantId">医院租户ID</param>
    /// <returns></returns>
    public static string GetJobId(string groupName, Type adapterType, string providerName, long tenantId)
    {
        // A null Type is reported as TypeAccessException rather than ArgumentNullException, which
        // matches the failed lookup in the string overload.
        if (adapterType == null)
        {
            throw new TypeAccessException();
        }

        // The id has the form group_typeFullName_provider_tenant. For example, group "G", type
        // A.B.Pull, provider "X" and tenant 7 give "G_A.B.Pull_X_7". Parts are joined with no
        // escaping, so an underscore inside a group or provider name can make two different inputs
        // produce the same id. A null group or provider becomes an empty segment.
        return $"{groupName}_{adapterType.FullName}_{providerName}_{tenantId}";
    }

    /// <summary>
    /// 生成JobId
    /// </summary>
    /// <param name="groupName">这次任务在那个框架中</param>
    /// <param name="adapterTypeName">拉取/推送数据适配器名称</param>
    /// <param name="providerName">第三方厂商名字</param>
    /// <param name="tenantId">医院租户ID</param>
    /// <returns></returns>
    public static string GetJobId(string groupName, string adapterTypeName, string providerName, long tenantId)
    {
        // A blank name is rejected here before the lookup, so it never reaches Type.GetType.
        if (string.IsNullOrWhiteSpace(adapterTypeName))
        {
            throw new ArgumentNullException(nameof(adapterTypeName));
        }

        // Type.GetType needs an assembly-qualified name unless the type lives in the calling
        // assembly or in the core library. Otherwise it returns null, and the check below then
        // throws.
        var adapterType = Type.GetType(adapterTypeName);

        if (adapterType == null)
        {
            throw new TypeAccessException();
        }

        // The id is built from the resolved FullName, not from the string that was passed in. So
        // an assembly-qualified name and a bare name for the same type give the same id.
        return GetJobId(groupName, adapterType, providerName, tenantId);
    }


    /// <summary>
    /// 从Job获取JobId
    /// </summary>
    /// <typeparam name="TJob"></typeparam>
    /// <param name="adapterTypeName">拉取/推送数据适配器名称</param>
    /// <param name="providerName">第三方厂商名字</param>
    /// <param name="tenantId">医院租户ID</param>
    /// <returns></returns>
    public static string GetJobId<TJob>(string adapterTypeName, string providerName, long tenantId) where TJob : class, IJob
    {
        // The group is the name of the job type, so different job types give different ids.
        return GetJobId(typeof(TJob).Name, adapterTypeName, providerName, tenantId);
    }


    /// <summary>
    /// 从任务获取JobId
    /// </summary>
    /// <param name="groupName"></param>
    /// <param name="task"></param>
    /// <returns></returns>
    public static string GetJobId(string groupName, FetchTaskItem task)
    {
        // task must not be null, since its members are read without a check. Its AdapterTypeName
        // is resolved through the string overload, so it can throw the same exceptions.
        return GetJobId(groupName, task.AdapterTypeName, task.ProviderName, task.TenantId);
    }

    /// <summary>
    /// 从任务获取JobId
    /// </summary>
    /// <typeparam name="TJob"></typeparam>
    /// <param name="task"></param>
    /// <returns></returns>
    public static string GetJobId<TJob>(FetchTaskItem task) where TJob : class, IJob
    {
        // Same job type name group as the other generic overload, so ids built from a task match
        // ids built from its separate fields.
        return GetJobId(typeof(TJob).Name, task);
    }
}
