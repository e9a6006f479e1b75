namespace ZenteLor.Plugin
{
    #region using directives

    using System;

    #endregion

    /// <summary>
    /// Exception encountered upon scanning assemblies for plugins.
    /// </summary>
    [Serializable]
    public class AssemblyReflectionException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyReflectionException" /> class.
        /// </summary>
        public AssemblyReflectionException()
        : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyReflectionException" /> class using the message of the inner exception as its message.
        /// </summary>
        /// <param name="innerException">
        /// The inner exception whose message will be assigned to the message of this <see cref="AssemblyReflectionException" />.
        /// </param>
        public AssemblyReflectionException(Exception innerException)
        : base(innerException.Message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyReflectionException" /> class with a specified error message.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        public AssemblyReflectionException(string message)
        : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyReflectionException" /> class with a specified error message
        /// and the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="message">The message that describes the error.</param>
        /// <param name="innerException">
        /// The inner exception to assign to the <see cref="Exception.InnerException"/> property of this exception instance.
        /// </param>
        public AssemblyReflectionException(string message, Exception innerException)
        : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// <see cref="ZenteLor.Plugin.AssemblyReflectionException" /> thrown when two or more
    /// attributes in the same context share the same attribute id.
    /// </summary>
    [Serializable]
    public class DuplicateAttributeException : AssemblyReflectionException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DuplicateAttributeException" /> class.
        /// </summary>
        public DuplicateAttributeException() : base("Two of more ZenteLor attribute in the same context have the same attribute id.")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DuplicateAttributeException" /> class with the id of the duplicate.
        /// </summary>
        /// <param name="attributeId">
        /// The duplicated attribute id.
        /// </param>
        public DuplicateAttributeException(string attributeId)
            : base("Two of more ZenteLor attribute in the same context have the id : " + attributeId)
        {
        }
    }

    /// <summary>
    /// Exception thrown if scanning an assembly reveals types that look like plugins but otherwise don't fit inside the
    /// expected model.
    /// </summary>
    [Serializable]
    public class IncompatiblePluginException : AssemblyReflectionException
    {
        #region Constructors and destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IncompatiblePluginException" /> class.
        /// </summary>
        public IncompatiblePluginException() : base("Type is not reconize as a ZenteLor plugin.")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IncompatiblePluginException" /> class with a message.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        public IncompatiblePluginException(string message)
            : base(message)
        {
        }

        #endregion
    }

    /// <summary>
    /// Exception thrown when a plugin attribute is inconsistent with its target.
    /// </summary>    
    [Serializable]
    public class InconsistentAttributeException : AssemblyReflectionException
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InconsistentAttributeException" /> class.
        /// </summary>
        public InconsistentAttributeException() : base("A ZenteLor pluging attribute have a insonsistent target.")
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InconsistentAttributeException" /> class with the attribute name that cant have the actual target.
        /// </summary>
        /// <param name="aAttribute">
        /// The attribute name.
        /// </param>
        /// <param name="aTarget">
        /// The type associated.
        /// </param>
        public InconsistentAttributeException(string aAttribute, string aTarget)
            : base(string.Format("The {0} ZenteLor attribute can't have the {1} target.", aAttribute, aTarget))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InconsistentAttributeException" /> class with the message.
        /// </summary>
        /// <param name="message">
        /// The message.
        /// </param>
        public InconsistentAttributeException(string message)
            : base(message)
        {
        }
    }
}
