/*
 * Exception that carries either a plain message or an HTTP status and description from a server
 * reply; ToString formats the latter instead of the usual exception text.
 */
using System;
using System.Net;

namespace PeldaNo
{
	public class PeldaNoException : Exception
	{
		private readonly HttpStatusCode _statusCode;
		private readonly string _statusDescription;
		private readonly bool _customException;

		public PeldaNoException()
		{
		}
		public PeldaNoException(string message) : base(message)
		{
		}
		public PeldaNoException(string message, Exception inner) : base (message, inner)
		{
		}

		public PeldaNoException(HttpStatusCode statusCode, string statusDescription)
		{
			_statusCode = statusCode;
			_statusDescription = statusDescription;
			// Only this constructor sets the flag, so the other three fall back to base.ToString.
			_customException = true;
		}

		public override string ToString()
		{
			if (!_customException)
				return base.ToString();

			// Status Unused prints the description alone; otherwise 404 with "Not Found" gives
			// "PeldaNo server response: 404  Not Found".
			if (_statusCode == HttpStatusCode.Unused)
				return string.Format("{0} {1}", "PeldaNo server response:", _statusDescription);
			else
				return string.Format("{0} {1}  {2}", "PeldaNo server response:", (int)_statusCode, _statusDescription);
		}
	}
}
