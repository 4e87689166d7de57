/*
 * Checks the shared rules the jobs rely on, one helper per test with plain in-memory inputs. The
 * helpers covered are job id formatting, the TableNames value type, the Mapster conversions
 * registered by MappingRegister, conversion of an envelope into a request, and property reading
 * through ExecutingContext. NumbersTarget gives each member a non-default starting value, so the
 * mapping test can tell an overwritten value from a kept one.
 */
using System.Data.SqlTypes;
using Mapster;
using Newtonsoft.Json;
using Rendanix.DataSync.Request;
using Rendanix.DataSync.Response;
using Xunit;

namespace Rendanix.DataSync.Tests;

/// <summary>
/// 作业所依赖的规则：JobUtil、TableNames、MappingRegister、EventBusMessage.Convert、ExecutingContext.GetValue
/// </summary>
public class RulesTests
{
    public class Ward
    {
        public string Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The mapping test expects a property carrying Dependency not to be copied into the
        /// request.
        /// </summary>
        [Dependency("Organization", "OrgId")]
        public string OrgId { get; set; }
    }

    /// <summary>
    /// Convert fills TenantId and ProviderName from the envelope and OriginMd5 from the data.
    /// </summary>
    public class WardRequest : IExternalRequest, IOriginMd5
    {
        public long TenantId { get; set; }
        public string ProviderName { get; set; }
        public string OriginMd5 { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string OrgId { get; set; }
    }

    public class Numbers
    {
        public string Long { get; set; }
        public string Int { get; set; }
        public string Double { get; set; }
        public string Decimal { get; set; }
        public string Bool { get; set; }
        public string Date { get; set; }
        public string Kept { get; set; }
    }

    public class NumbersTarget
    {
        /// <summary>
        /// The non-default starting values show whether a blank source overwrote the member or left
        /// it alone.
        /// </summary>
        public long Long { get; set; } = 9;
        public int Int { get; set; } = 9;
        public double Double { get; set; } = 9;
        public decimal Decimal { get; set; } = 9;
        public bool Bool { get; set; } = true;
        public DateTime Date { get; set; }
        public string Kept { get; set; } = "old";
    }

    [Fact]
    public void JobUtil_builds_ids_from_type_name_or_task_and_rejects_unknown_types()
    {
        // The format is prefix_fullTypeName_provider_tenant, and a nested type's full name uses +.
        Assert.Equal("FetchJob_Rendanix.DataSync.Tests.RulesTests+Ward_X_7", JobUtil.GetJobId("FetchJob", typeof(Ward), "X", 7));
        Assert.Equal("G_System.String_P_1", JobUtil.GetJobId("G", "System.String", "P", 1));
        // A FetchTaskItem supplies the type name, provider and tenant itself.
        Assert.Equal("TJob_System.String_P_1", JobUtil.GetJobId("TJob", new FetchTaskItem { AdapterTypeName = "System.String", ProviderName = "P", TenantId = 1 }));
        // A null type or a type name that does not resolve throws TypeAccessException, while a
        // blank name is rejected as ArgumentNullException.
        Assert.Throws<TypeAccessException>(() => JobUtil.GetJobId("G", (Type)null, "P", 1));
        Assert.Throws<TypeAccessException>(() => JobUtil.GetJobId("G", "No.Such.Type", "P", 1));
        Assert.Throws<ArgumentNullException>(() => JobUtil.GetJobId("G", " ", "P", 1));
    }

    [Fact]
    public void TableNames_map_known_names_to_shared_instances_and_compare_ignoring_case()
    {
        // A string converts implicitly, and a known name matches regardless of case and returns
        // the shared instance.
        TableNames known = "bedinfo";
        TableNames other = "Custom";
        Assert.Same(TableNames.BedInfo, known);
        Assert.True(other == (TableNames)"CUSTOM");
        Assert.True(TableNames.WardInfo != TableNames.BedInfo);
        Assert.Equal(((TableNames)"custom").GetHashCode(), other.GetHashCode());
        Assert.Equal("BedInfo", (string)known);
        // A null TableNames converts to an empty string and a blank string converts to null, but
        // the constructor rejects an empty name.
        Assert.Equal(string.Empty, (string)(TableNames)null);
        Assert.Null((TableNames)" ");
        Assert.Throws<ArgumentNullException>(() => new TableNames(""));
    }

    [Fact]
    public void MappingRegister_turns_blank_strings_into_zero_false_or_sql_min_date_and_keeps_targets_for_nulls()
    {
        var config = new TypeAdapterConfig();
        new MappingRegister().Register(config);

        // Blank strings become zero, false or SqlDateTime.MinValue, while "1" reads as true.
        Assert.Equal(0L, " ".Adapt<long>(config));
        Assert.False("".Adapt<bool>(config));
        Assert.True("1".Adapt<bool>(config));
        Assert.Equal(SqlDateTime.MinValue.Value, "".Adapt<DateTime>(config));

        var target = new NumbersTarget();
        // Traced through the mapping: Long " " becomes 0, Double "" becomes 0 and Bool "" becomes
        // false, while the null Kept leaves "old" in place. So blank sources overwrite the target,
        // but null sources do not.
        new Numbers { Long = " ", Int = "12", Double = "", Decimal = "1.5", Bool = "", Date = "2024-02-03", Kept = null }.Adapt(target, config);
        Assert.Equal(0L, target.Long);
        Assert.Equal(12, target.Int);
        Assert.Equal(0D, target.Double);
        Assert.Equal(1.5M, target.Decimal);
        Assert.False(target.Bool);
        Assert.Equal(new DateTime(2024, 2, 3), target.Date);
        Assert.Equal("old", target.Kept);

        Assert.Null(new Ward { Id = "1", OrgId = "9" }.Adapt<WardRequest>(config).OrgId);
    }

    [Fact]
    public void Convert_takes_tenant_and_provider_from_the_envelope_and_the_md5_from_the_data()
    {
        // Convert takes no config argument, so the rules are registered on the global settings
        // first.
        TypeAdapterConfig.GlobalSettings.Apply(new MappingRegister());
        var ward = new Ward { Id = "W1", Name = "一病区" };
        var message = new EventBusMessage<Ward> { TenantId = 3, ProviderName = "HIS", Data = ward };

        var request = message.Convert<WardRequest>();

        Assert.Equal("W1", request.Id);
        Assert.Equal("一病区", request.Name);
        Assert.Equal(3, request.TenantId);
        Assert.Equal("HIS", request.ProviderName);
        // The hash is taken from Data, not from the whole envelope.
        Assert.Equal(ward.ToMD5(), request.OriginMd5);

        var cost = JsonConvert.DeserializeObject<PatientCostsIndependentResponse>("""{"HospitalName":"市一院"}""");
        // HospitalName must survive both the envelope conversion and a direct Adapt into the item
        // response.
        Assert.Equal("市一院", new EventBusMessage<PatientCostsIndependentResponse> { Data = cost }.Convert<SetPatientCostsIndependentRequest>().HospitalName);
        Assert.Equal("市一院", cost.Adapt<PatientCostsIndependentItemResponse>().HospitalName);
    }

    [Fact]
    public void GetValue_reads_through_DataType_and_converts_or_gives_default()
    {
        var context = new ExecutingContext { DataType = typeof(Ward), Payload = new Ward { Id = "42", Name = "A" } };

        Assert.Equal("A", context.GetValue("Name"));
        // "42" converts to 42 and a null OrgId gives 0. A missing property or a null Payload gives
        // null, and "A" cannot become an int, so that call throws.
        Assert.Equal(42, context.GetValue<int>("Id"));
        Assert.Null(context.GetValue("Missing"));
        Assert.Equal(0, context.GetValue<int>("OrgId"));
        Assert.Null(new ExecutingContext { DataType = typeof(Ward) }.GetValue("Name"));
        Assert.ThrowsAny<Exception>(() => context.GetValue<int>("Name"));
    }
}
