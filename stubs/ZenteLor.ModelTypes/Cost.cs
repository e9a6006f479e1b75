// Stands in for the cost model plug-in's line ids (not in this code), with only the lines the
// milestone 9.0.3.387 of 002 uses; a line id is written by name into the project XML.
namespace ZenteLor.Cost
{
    public static class CostsIDs
    {
        public enum Balance
        {
            TraComm,
            ElectricalInfrastructure
        }
    }
}
