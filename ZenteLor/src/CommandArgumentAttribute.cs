/*
 * Attribute that gives the name and type of one argument of a command class; Optional defaults to
 * false.
 */
namespace ZenteLor {
    using System;

    /// <summary>
    /// AllowMultiple lets a class carry one attribute for each argument.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]

    public sealed class CommandArgumentAttribute : Attribute {
        private String _argName = "";
        private Type _argType;
        private Boolean _optionalFlag;

        public CommandArgumentAttribute(String argName, Type argType) {
            _argName = argName;
            _argType = argType;
        }

        public Type ArgumentType { get { return _argType; } set { _argType = value; } }
        public String ArgumentName { get { return _argName; } set { _argName = value; } }
        public Boolean Optional { get { return _optionalFlag; } set { _optionalFlag = value; } }
    }
}
