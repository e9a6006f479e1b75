/*
 * Maps strings to a serialized element holding one "value" entry. The string is read directly in
 * CreateBlank, so Deserialize has nothing left to fill, strings being immutable.
 */
namespace ZenteLor.Model
{
   [ModelMediator(typeof(string), ElementName = "string", Namespace = "http://schemas.zentelor.net/dotret/v5/core")]
   public class StringMediator : Mediator<string>
   {
      public override object CreateBlank(IModelInitializationContext context)
      {
         return context.Read<string>("value");
      }

      public override void Serialize(ISerializationContextNode writer, object source)
      {
         writer.Write("value", (string)source, true);
      }

      public override void Deserialize(IDeserializationContextNode reader, object destination)
      {
      }
   }
}
