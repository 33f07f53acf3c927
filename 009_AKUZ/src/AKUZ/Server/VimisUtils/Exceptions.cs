using System;
namespace AKUZ.Server.VimisUtils
{
	/// <summary>
	/// Исключение, выбрасываемое интеграциями с ЕИС
	/// </summary>
	internal class VimisException : Exception
	{
		/// <summary>
		/// Keeps the original failure as InnerException.
		/// </summary>
		public VimisException(string message, Exception innerEx) : base( message, innerEx )
		{
		}
	}

	/// <summary>
	/// Исключение, выбрасываемое интеграцией с РИЕМК
	/// </summary>
	internal sealed class RIEMKException : VimisExtIntegrationsException
	{
		/// <summary>
		/// Callers that omit the type get ExceptionType._Argument.
		/// </summary>
		public RIEMKException( string message, ExceptionType type = ExceptionType._Argument ) : base( message, type )
		{
		}
	}

	/// <summary>
	/// Исключение, выбрасываемое интеграцией с ВИМИС ОНКО
	/// </summary>
	internal sealed class ONCORException : VimisExtIntegrationsException
	{
		/// <summary>
		/// Same default as RIEMKException: omitting the type yields ExceptionType._Argument.
		/// </summary>
		public ONCORException( string message, ExceptionType type = ExceptionType._Argument ) : base( message, type )
		{
		}
	}
}
