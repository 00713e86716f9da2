/*
 * Exception for the UnityHTTP namespace that only passes its message to Exception.
 */
using System;

namespace UnityHTTP
{
	public class HTTPException : Exception
	{
		public HTTPException(string message) : base(message)
		{
		}
	}
}
