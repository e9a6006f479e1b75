/*
 * Declares an empty internal class in the JSON response namespace, without members.
 */
namespace ZenteLor.NasaPower.V2.JsonResponse
{
    internal class HealthcheckResponse
    {
    }
}
