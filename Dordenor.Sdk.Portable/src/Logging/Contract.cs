/*
 * Guard helper whose Requires builds its exception by reflection: it prefers a (string, Exception)
 * constructor with a null inner exception, and otherwise uses a (string) constructor; a type with
 * neither makes Activator throw.
 */
using System;

namespace Dordenor.Sdk.Portable.Logging
{
	public static class Contract
	{
		/// <summary>
		/// Throws TException carrying message when condition is false.
		/// </summary>
		public static void Requires<TException>(bool condition, string message) where TException : Exception
		{
			if (condition)
				return;
			var withInner = typeof(TException).GetConstructor(new[] { typeof(string), typeof(Exception) });
			throw withInner != null
				? (TException)withInner.Invoke(new object[] { message, null })
				: (TException)Activator.CreateInstance(typeof(TException), message);
		}
	}
}
