namespace ZenteLor.Model.Internal
{
	/// <summary>
	/// Exception indicating that a model behaves incorrectly.
	/// </summary>
	[System.Serializable]
	public class ModelConsistencyException : System.Exception
	{
		/// <summary>
		/// Constructor providing the message.
		/// </summary>
		/// <param name="message">Exception message.</param>
		public ModelConsistencyException(string message) : base(message) { }

		/// <summary>
		/// Constructor providing serialisation information.
		/// </summary>
		/// <param name="info">Serialisation info.</param>
		/// <param name="context">Streaming context.</param>
		protected ModelConsistencyException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Constructor providing the message and an inner exception.
		/// </summary>
		/// <param name="message">Exception message.</param>
		/// <param name="innerException">Exception that caused a model to behave incorrectly.</param>
		public ModelConsistencyException(string message, System.Exception innerException) : base(message, innerException) { }
	}
}
