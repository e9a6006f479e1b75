// Stands in for the building-envelope frame catalogue of the program's model plug-ins (not in
// this code), with only the members milestone 10.0.1.311 of 002 uses. The catalogue's data is not
// in this code either, so the list is empty: that milestone then finds no frame for a material id.
using System.Collections.Generic;
using ZenteLor.Physics;

namespace ZenteLor.Common
{
    public sealed class BuildingEnvelopeFrame
    {
        public int MaterialID { get; set; }

        public string Name { get; set; }

        public ThermalConductivity Conductivity { get; set; }
    }

    public static class BuildingEnvelopeFrames
    {
        public static IReadOnlyList<BuildingEnvelopeFrame> All { get; } = new BuildingEnvelopeFrame[0];
    }
}
