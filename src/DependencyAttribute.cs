using Furion.DependencyInjection;

namespace Rendanix.DataSync;

/// <summary>
/// 对象依赖拉取特性
/// </summary>
[SuppressSniffer]
[AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
public class DependencyAttribute : Attribute
{
    /// <summary>
    /// 对象依赖拉取特性构造函数
    /// </summary>
    /// <param name="name">表名称</param>
    /// <param name="propertyName">A 表中的属性名称</param>
    /// <param name="adapterType">数据拉取服务适配器类型</param>
    public DependencyAttribute(string name, string? propertyName = null, Type? adapterType = null)
    {
        // A blank or whitespace-only table name is rejected here, so TableName is never empty
        // after construction.
        if (string.IsNullOrWhiteSpace(name)) throw new ArgumentNullException(nameof(name));

        TableName = name.Trim();
        // A missing or blank property name is stored as an empty string, never as null. An empty
        // value means the property name is the same as in table A.
        PropertyName = string.IsNullOrWhiteSpace(propertyName) ? string.Empty : propertyName.Trim();
        AdapterType = adapterType;
    }

    /// <summary>
    /// 表名称
    /// </summary>
    public string TableName { get; private set; }

    /// <summary>
    /// A 表中的属性名称
    /// <para>null 时，表示与 A 表中的属性名称相同</para>
    /// </summary>
    public string PropertyName { get; private set; }

    /// <summary>
    /// 数据拉取服务适配器类型
    /// </summary>
    public Type? AdapterType { get; private set; }

    /// <summary>
    /// 表中的属性名称
    /// </summary>
    public string TablePropertyName { get; set; }
}
