/*
 * Registers global Mapster rules. Source members marked with DependencyAttribute are never copied,
 * and null source values do not overwrite target members. String sources convert to long, double,
 * float, decimal, bool, int and DateTime targets, with blank or whitespace strings mapping to
 * zero, false or the SQL minimum date instead of being parsed.
 */
using Mapster;
using System;
using System.Data.SqlTypes;

namespace Rendanix.DataSync
{
    /// <summary>
    /// 仅拉取数据库开发注册映射规则
    /// </summary>
    public class MappingRegister : IRegister
    {
        /// <summary>
        /// 重写映射规则
        /// </summary>
        /// <param name="config"></param>
        public void Register(TypeAdapterConfig config)
        {
            config.Default.IgnoreMember((member, side) => member.HasCustomAttribute<DependencyAttribute>() && side == MemberSide.Source);
            _ = config.Default.IgnoreNullValues(true);
            // Example: " " maps to 0L without parsing, while "42" goes through ToLong.
            config.ForType<string, long>().MapWith(src => string.IsNullOrWhiteSpace(src) ? 0L : src.ToLong());
            config.ForType<string, double>().MapWith(src => string.IsNullOrWhiteSpace(src) ? 0.0D : src.ToDouble());
            config.ForType<string, float>().MapWith(src => string.IsNullOrWhiteSpace(src) ? 0f : src.ToFloat());
            config.ForType<string, decimal>().MapWith(src => string.IsNullOrWhiteSpace(src) ? 0m : src.ToDecimal());
            config.ForType<string, bool>().MapWith(src => string.IsNullOrWhiteSpace(src) ? false : src.ToBoolean());
            config.ForType<string, int>().MapWith(src => string.IsNullOrWhiteSpace(src) ? 0 : src.ToInt());
            // Blank strings become SqlDateTime.MinValue instead of DateTime.MinValue, since the
            // latter lies outside the SQL Server datetime range.
            config.ForType<string, DateTime>().MapWith(src => string.IsNullOrWhiteSpace(src) ? SqlDateTime.MinValue.Value : src.ToDateTime());
        }
    }
}
