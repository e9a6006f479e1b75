// Stands in for types of the program's energy model plug-in (not in this code), with only the
// members the milestones of 002 use. Values as 011's copies of the milestones write them
// (ProjectType 7 for a waterfall, WaterfallSection 1 for the base).
namespace ZenteLor.EnergyModel
{
    public enum UDModelProjectType
    {
        Base = 1,
        Waterfall = 7
    }
}

namespace ZenteLor.EnergyModel.EnergyEfficiency
{
    /// <summary>
    /// What lies beyond a building envelope element; written by name into the project XML.
    /// </summary>
    public enum BepAdjacentType
    {
        None,
        AdjacentSpace
    }
}
