/*
 * Formats a model element's CUID as text using invariant culture digits.
 */
using System.Globalization;

namespace ZenteLor.Model
{
   public static class ModelExtension
   {
      public static string Cuid_Str(this IModelElement model)
      {
         return model.CUID.ToString(NumberFormatInfo.InvariantInfo);
      }
   }
}
