/*
 * Factory that builds a ModelConsistencyException, typed as Exception, with an optional message.
 */
using System;

namespace ZenteLor.Model.Internal
{
	public static class ModelExceptions
	{
		public static Exception NewConsistency(string message = null)
		{
			return new ModelConsistencyException(message);
		}
	}
}
