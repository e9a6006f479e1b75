// Stands in for the performance model plug-in's table subtypes (not in this code), with only the
// values the milestone 9.4.1.351 of 002 uses; a subtype is written by name into the project XML.
namespace ZenteLor.Performance
{
    public enum DataTableSubtype
    {
        Fuel,
        Fuel_Sales_Tax,
        Carbon_Credit_RE_Portion,
        Included_in_RECs,
        Not_included_in_RECs
    }
}
