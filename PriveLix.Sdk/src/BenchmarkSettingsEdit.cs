namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class BenchmarkSettingsEdit
    {
        /// <summary>
        /// Initializes a new instance of the BenchmarkSettingsEdit class.
        /// </summary>
        public BenchmarkSettingsEdit()
        {
            // Benchmarks left unset stay null and are skipped by Validate.
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BenchmarkSettingsEdit class.
        /// </summary>
        public BenchmarkSettingsEdit(BenchmarkEdit benchmark1 = default(BenchmarkEdit), BenchmarkEdit benchmark2 = default(BenchmarkEdit), BenchmarkEdit benchmark3 = default(BenchmarkEdit))
        {
            // Any of the three slots may be null; only the ones supplied are sent and validated.
            Benchmark1 = benchmark1;
            Benchmark2 = benchmark2;
            Benchmark3 = benchmark3;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "benchmark1")]
        public BenchmarkEdit Benchmark1 { get; set; }

        [JsonProperty(PropertyName = "benchmark2")]
        public BenchmarkEdit Benchmark2 { get; set; }

        [JsonProperty(PropertyName = "benchmark3")]
        public BenchmarkEdit Benchmark3 { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // Each present benchmark is validated in slot order, so the first failing slot's
            // exception is the one raised; a null slot is not an error.
            if (Benchmark1 != null)
            {
                Benchmark1.Validate();
            }
            if (Benchmark2 != null)
            {
                Benchmark2.Validate();
            }
            if (Benchmark3 != null)
            {
                Benchmark3.Validate();
            }
        }
    }
}
