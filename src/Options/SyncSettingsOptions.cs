/*
 * Configuration-bound sync settings made of a batch size and a set of named items. Each item's
 * target describes a request class by assembly, namespace, child namespace and class name. From
 * these a Type is resolved by reflection and an event id is built. Lookup by name ignores case,
 * and derived values are computed on first read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using Rendanix.Model.Request;

using Furion.ConfigurableOptions;

using Microsoft.Extensions.Configuration;

namespace Rendanix.DataSync.Options;

/// <summary>
/// 自定义同步设置配置类
/// </summary>
public class SyncSettingsOptions : IConfigurableOptions<SyncSettingsOptions>
{
    /// <summary>
    /// 批大小
    /// </summary>
    public int BatchSize { get; set; }

    public IEnumerable<SyncSetting>? Items { get; set; }

    /// <inheritdoc />
    public void PostConfigure(SyncSettingsOptions options, IConfiguration configuration)
    {
        // A missing Items value becomes an empty collection, so GetItem can enumerate it without a
        // null check.
        options.Items ??= [];
    }

    /// <summary>
    /// 获取自定义同步设置项
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public SyncSetting GetItem(string name)
    {
        // Returns the first match ignoring case, or null when none matches; with duplicate names
        // the first one wins.
        return Items.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// 获取自定义同步设置项
    /// </summary>
    /// <param name="name"></param>
    /// <returns></returns>
    public SyncSetting this[string name] => GetItem(name);
}

public class SyncSetting
{
    private Type _requestType;

    public string Name { get; set; }

    public SyncTarget Target { get; set; }

    /// <summary>
    /// A null Target yields null, and since nothing non-null is stored, the next read evaluates it
    /// again.
    /// </summary>
    public Type RequestType => _requestType ??= Target != null ? Target.Type : default;

    private string _eventId;

    public string EventId
    {
        get
        {
            // A blank cached value is recomputed; a null Target gives an empty string.
            if (string.IsNullOrWhiteSpace(_eventId))
            {
                _eventId = Target != null ? Target.EventId : string.Empty;
            }

            return _eventId;
        }
    }

    public bool IsValid()
    {
        // Reading EventId or RequestType can throw when the target's AssemblyName or TableName is
        // blank.
        return !string.IsNullOrWhiteSpace(EventId) && RequestType != default;
    }
}

public class SyncTarget
{
    private Type _requestType;

    public string TableName { get; set; }

    public string AssemblyName { get; set; }

    public string Namespace { get; set; }


    /// <summary>
    /// Defaults to "Request"; set it blank to drop this segment from the type name.
    /// </summary>
    public string ChildNameSpace { get; set; } = "Request";

    public string ClassName { get; set; }

    public Type Type
    {
        get
        {
            // Only a resolved Type is cached; if Type.GetType returns null, the lookup runs again
            // on the next read.
            if (_requestType == default)
            {
                if (string.IsNullOrWhiteSpace(AssemblyName))
                {
                    throw new ArgumentNullException(nameof(AssemblyName));
                }

                if (string.IsNullOrWhiteSpace(ClassName))
                {
                    // For example, TableName "User" gives "SetUserRequest".
                    ClassName = $"Set{TableName}Request";
                }

                if (string.IsNullOrWhiteSpace(Namespace))
                {
                    Namespace = AssemblyName;
                }

                List<string> types = [Namespace.Trim()];

                if (!string.IsNullOrWhiteSpace(ChildNameSpace))
                {
                    types.Add(ChildNameSpace.Trim());
                }

                types.Add(ClassName.Trim());

                // For example, AssemblyName "App.Sync" with defaults gives
                // "App.Sync.Request.SetUserRequest,App.Sync".
                _requestType = Type.GetType(string.Join(",", [string.Join(".", types), AssemblyName.Trim()]));
            }

            return _requestType;
        }
    }

    public string EventId
    {
        get
        {
            if (string.IsNullOrWhiteSpace(AssemblyName))
            {
                throw new ArgumentNullException(nameof(AssemblyName));
            }

            if (string.IsNullOrWhiteSpace(TableName))
            {
                throw new ArgumentNullException(nameof(TableName));
            }

            if (string.IsNullOrWhiteSpace(Namespace))
            {
                // The getter writes the AssemblyName fallback back into Namespace.
                Namespace = AssemblyName;
            }

            // For example, Namespace "App.Sync" and TableName "User" give "App.Sync.User:Sync".
            return $"{Namespace}.{TableName}:Sync";
        }
    }
}
