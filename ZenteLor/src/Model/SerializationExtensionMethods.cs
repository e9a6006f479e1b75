/*
 * Bridges property accessors to mediator events: Serialize reads the property from the model and
 * writes it under the property name; Deserialize reads by that name and declared type and writes
 * it back.
 */
namespace ZenteLor.Model
{
    public static class SerializationExtensionMethods
    {
        public static void Serialize<TModel>(this PropertyAccessor property, Mediator<TModel>.SerializationEventArgument args) 
            where TModel : class, IModelElement
        {
            args.Writer.Write(property.Name, property.Read(args.Model), false);
        }

        public static void Deserialize<TModel>(this PropertyAccessor property, Mediator<TModel>.DeserializationEventArgument args) 
            where TModel : class, IModelElement
        {
            property.Write(args.Model, args.Reader.Read(property.Name, property.PropertyType));
        }
    }
}
