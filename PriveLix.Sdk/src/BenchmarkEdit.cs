namespace PriveLix.Sdk.Models
{
    using Microsoft.Rest;
    using Newtonsoft.Json;

    public partial class BenchmarkEdit
    {
        /// <summary>
        /// Initializes a new instance of the BenchmarkEdit class.
        /// </summary>
        public BenchmarkEdit()
        {
            CustomInit();
        }

        /// <summary>
        /// Initializes a new instance of the BenchmarkEdit class.
        /// </summary>
        public BenchmarkEdit(int benchmarkCategoryId, string benchmarkInfo)
        {
            // BenchmarkCategoryId is a plain int, so it is always serialized, as zero when never
            // set.
            BenchmarkCategoryId = benchmarkCategoryId;
            BenchmarkInfo = benchmarkInfo;
            CustomInit();
        }

        /// <summary>
        /// An initialization method that performs custom operations like setting defaults
        /// </summary>
        partial void CustomInit();

        [JsonProperty(PropertyName = "benchmarkCategoryId")]
        public int BenchmarkCategoryId { get; set; }

        [JsonProperty(PropertyName = "benchmarkInfo")]
        public string BenchmarkInfo { get; set; }

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <exception cref="ValidationException">
        /// Thrown if validation fails
        /// </exception>
        public virtual void Validate()
        {
            // A null BenchmarkInfo fails here before the length checks; the null guard below is
            // therefore always true when reached.
            if (BenchmarkInfo == null)
            {
                throw new ValidationException(ValidationRules.CannotBeNull, "BenchmarkInfo");
            }
            if (BenchmarkInfo != null)
            {
                // Length counts UTF-16 code units, so 255 characters is the ceiling; 256
                // characters fails with the limit 255 in the exception.
                if (BenchmarkInfo.Length > 255)
                {
                    throw new ValidationException(ValidationRules.MaxLength, "BenchmarkInfo", 255);
                }
                // A string length is never negative, so this check cannot throw.
                if (BenchmarkInfo.Length < 0)
                {
                    throw new ValidationException(ValidationRules.MinLength, "BenchmarkInfo", 0);
                }
            }
        }
    }
}
