/*
 * An abstract exception base that carries a private, read-only context holder.
 */
using System;

namespace ContextExceptions
{
	internal abstract class ContextException : Exception
	{
		private readonly ContextModels.ContextHolder context;
	}
}
