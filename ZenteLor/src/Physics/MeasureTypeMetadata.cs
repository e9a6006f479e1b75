using System;
using System.Reflection;
using log4net;
using ZenteLor.Plugin;
using SmartAssembly.Attributes;

namespace ZenteLor.Physics
{
    [AttributeUsage( AttributeTargets.Class )]
    public sealed class MeasureAttribute : PluginAttribute
    {
        /// <summary>
        /// Every type is accepted at attribute level; the real checks are in
        /// MeasureTypeMetadata.Create.
        /// </summary>
        public static new bool IsValid( Type type ) => true;

    }

    public sealed class MeasureTypeMetadata : PluginMetadata
    {
        private static readonly ILog Log = LogManager.GetLogger( "MeasureTypeMetadata" );

        private MeasureTypeMetadata( PluginAttribute attribute, Type type )
            : base( attribute.Name, type )
        {

        }

        /// <summary>
        /// Confirm Type given have a TypeAttribute and create a MeasureTypeMetadata of it.
        /// </summary>
        /// <param name="occurrence">The MeasureTypeMetadata of the Type</param>
        /// <param name="fromType">The Type</param>
        /// <returns>True if it Type could give birth to a MeasureTypeMetadata</returns>
        [DoNotPrune]
        [DoNotObfuscate]
        public static bool Create(out PluginMetadata occurrence, Type fromType)
        {
            object[] attributes = fromType.GetCustomAttributes(typeof(MeasureAttribute), false);
            // Exactly one MeasureAttribute is required; a type without one is rejected without
            // logging.
            if (attributes.Length != 1)
            {
                occurrence = null;
                return false;
            }

            // A named attribute is required because the name becomes the plugin name.
            if (String.IsNullOrEmpty(((MeasureAttribute)attributes[0]).Name))
            {
                Log.Warn("Measure type '" + fromType.Name + "' rejected : Type attribute don't have a name");
                occurrence = null;
                return false;
            }

            // The type has to derive from Measure so measures can be created from it by type.
            if (!typeof(Measure).IsAssignableFrom(fromType))
            {
                Log.Warn("Measure type '" + fromType.Name + "' rejected : Type do not implement Measure");
                occurrence = null;
                return false;
            }

            if (!MeasureTypeHave2Ctr(fromType))
            {
                Log.Warn("Measure type '" + fromType.Name + "' rejected : Type do not implement the 2 required constructors");
                occurrence = null;
                return false;
            }


            occurrence = new MeasureTypeMetadata((MeasureAttribute)attributes[0], fromType);
            return true;
        }

        /// <summary>
        ///  To be a valid measure, a Type have to implement 2 CTR:
        ///     - one with one parameter (double)
        ///     - one with a double and a concrete Unit
        /// </summary>
        /// <param name="type">Type to validate</param>
        /// <returns>true if it pass the requirement, false otherwise.</returns>
        private static bool MeasureTypeHave2Ctr(Type type)
        {
            bool validCtrDouble     = false;
            bool validCtrDoubleUnit = false;

            ConstructorInfo[] ctrs = type.GetConstructors();
            // Exactly two public constructors must exist; a third one makes the type fail
            // validation even if the required pair is present.
            if (ctrs.Length == 2)
            {
                foreach (ConstructorInfo ctr in ctrs)
                {
                    ParameterInfo[] ctrParams = ctr.GetParameters();
                    if (ctrParams.Length == 1 && ctrParams[0].ParameterType == typeof(double))
                    {
                        validCtrDouble = true;
                    }
                    // The second parameter may be any type assignable to Unit, such as the nested
                    // LinearUnit subclasses.
                    if (ctrParams.Length == 2 && ctrParams[0].ParameterType == typeof(double) && typeof(Unit).IsAssignableFrom(ctrParams[1].ParameterType))
                    {
                        validCtrDoubleUnit = true;
                    }
                }
            }
            var valid = validCtrDouble && validCtrDoubleUnit;
            if (valid)
            {
                // A trial instance is created with value zero, so a constructor that throws
                // surfaces here during registration.
                Activator.CreateInstance(type, 0);
            }
            return valid;
        }
    }
}
