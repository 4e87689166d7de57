/*
 * Fetch filter that cancels the context when the payload is null, or when any public property of
 * the context's DataType marked with RequiredAttribute has no value on that payload. After the
 * checks it hands off to the FetchFilter base step.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace Rendanix.DataSync.Filters;

/// <summary>
/// 必选过滤器
/// </summary>
public class RequiredFilter : FetchFilter
{
    /// <summary>
    /// Order is 0 and CanExecute always returns true, so every non-null payload goes through the
    /// checks.
    /// </summary>
    public override int Order => 0;

    public override bool CanExecute(FilterContext context)
    {
        return true;
    }

    /// <summary>
    /// 执行中
    /// </summary>
    /// <param name="context"></param>
    /// <param name="cancellationToken"></param>
    public override Task ExecutingAsync(ExecutingContext context, CancellationToken cancellationToken = default)
    {
        if (context.Payload == null)
        {
            context.IsCancelled = true;
            return Task.CompletedTask;
        }

        if (!CanExecute(context))
        {
            return Task.CompletedTask;
        }

        var dataType = context.DataType;

        // A null DataType skips validation and leaves IsCancelled unchanged.
        if (dataType != default)
        {
            // Keeps the public properties that carry RequiredAttribute; a type with none of them
            // skips the loop.
            var requiredProperties = dataType.GetProperties().
                Where(p => p.IsDefined(typeof(RequiredAttribute), true));

            if (requiredProperties.HasVal())
            {
                foreach (var property in requiredProperties)
                {
                    object propertyVal = property.GetValue(context.Payload);

                    // Strings are checked with HasVal(true); a string that passes still goes on to
                    // the general HasVal check below.
                    if (object.Equals(property.PropertyType, typeof(string)) &&
                        !(propertyVal as string).HasVal(true))
                    {
                        // The first missing value cancels the context and stops the loop.
                        context.IsCancelled = true;
                        break;
                    }

                    if (!propertyVal.HasVal())
                    {
                        context.IsCancelled = true;
                        break;
                    }
                }
            }
        }

        // Runs even after cancellation; the base step repeats the null-payload check and calls
        // CanExecute.
        return base.ExecutingAsync(context, cancellationToken);
    }
}
