using Newtonsoft.Json;
using System.Collections.Generic;

namespace PriveLix.Sdk.Models
{
    /// <summary>
    /// One building within an ENERGY STAR task, with the periods that task covered for it.
    /// </summary>
    public class EnergyStarTaskPlaceChild
    {
        /// <summary>
        /// Initializes a new instance of the EnergyStarTaskPlaceChild class.
        /// </summary>
        public EnergyStarTaskPlaceChild()
        {
        }

        /// <summary>
        /// Initializes a new instance of the EnergyStarTaskPlaceChild class.
        /// </summary>
        /// <param name="taskPeriods">Optional => only present if task
        /// status is complete</param>
        public EnergyStarTaskPlaceChild(PlaceChild building = default(PlaceChild), IList<NamedPeriod> taskPeriods = default(IList<NamedPeriod>))
        {
            Building = building;
            // Expect null here whenever the task has not completed, so check before iterating.
            TaskPeriods = taskPeriods;
        }

        [JsonProperty(PropertyName = "building")]
        public PlaceChild Building { get; set; }

        /// <summary>
        /// Gets or sets optional => only present if task status is complete
        /// </summary>
        [JsonProperty(PropertyName = "taskPeriods")]
        public IList<NamedPeriod> TaskPeriods { get; set; }

    }
}
