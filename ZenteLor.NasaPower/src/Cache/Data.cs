/*
 * Declares an empty internal class that has no fields, methods or behaviour.
 */
namespace ZenteLor.NasaPower.Cache
{
    internal class Data
    {
    }
}
