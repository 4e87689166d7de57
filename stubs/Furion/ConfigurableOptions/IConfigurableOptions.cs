// 替代品：Furion 框架（包源未提供）的可配置选项
using Furion.ConfigurableOptions;
using Microsoft.Extensions.Configuration;

namespace Furion.ConfigurableOptions
{
    /// <summary>
    /// 可配置选项接口（带后期配置）
    /// </summary>
    /// <typeparam name="TOptions">选项类型</typeparam>
    public interface IConfigurableOptions<TOptions>
        where TOptions : class, IConfigurableOptions<TOptions>
    {
        /// <summary>
        /// 后期配置
        /// </summary>
        /// <param name="options">选项实例</param>
        /// <param name="configuration">配置</param>
        void PostConfigure(TOptions options, IConfiguration configuration);
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// 可配置选项注册拓展
    /// </summary>
    public static class ConfigurableOptionsServiceCollectionExtensions
    {
        /// <summary>
        /// 注册可配置选项：绑定类名去掉 "Options" 后缀的配置节，然后调用 PostConfigure
        /// </summary>
        /// <typeparam name="TOptions">选项类型</typeparam>
        /// <param name="services">服务集合</param>
        public static IServiceCollection AddConfigurableOptions<TOptions>(this IServiceCollection services)
            where TOptions : class, IConfigurableOptions<TOptions>
        {
            var name = typeof(TOptions).Name;
            // Furion can take the section path from an OptionsSettings attribute; this stub
            // ignores any such attribute and always uses the type name less Options.
            var sectionName = name.EndsWith("Options") ? name[..^"Options".Length] : name;
            services.AddOptions<TOptions>()
                    .BindConfiguration(sectionName)
                    .PostConfigure<IConfiguration>((options, configuration) => options.PostConfigure(options, configuration));
            return services;
        }
    }
}
