/*
 * Defines the exception base for VIMIS integration errors, each tagged with the stage where it
 * arose. The stage enum is wrapped in a struct whose ToString gives a Russian stage label, and the
 * exception's ToString prints that label together with the message.
 */
namespace AKUZ.Server.VimisUtils
{
    using System;

    internal enum ExceptionType
    {
        _Argument,
        _Auth,
        _Send,
        _Parameter
    }

    internal struct VimisExceptionType
    {
        public readonly ExceptionType type;
        public VimisExceptionType(ExceptionType type) => this.type = type;
        public override string ToString()
        {
            // Each stage maps to its own label; a value outside the enum yields an empty string.
            switch (this.type)
            {
                case ExceptionType._Argument:
                    return "Во время генерации запроса";
                case ExceptionType._Auth:
                    return "Во время аутентификации";
                case ExceptionType._Send:
                    return "Во время отправки";
                case ExceptionType._Parameter:
                    return "Параметры отправки";
                default:
                    return "";
            }
        }
    }

    internal abstract class VimisExtIntegrationsException : Exception
    {
        private readonly VimisExceptionType exceptionType;

        public ExceptionType ExceptionType
        {
            get { return this.exceptionType.type; }
        }
        
        /// <summary>
        /// The stage defaults to _Argument when none is given.
        /// </summary>
        public VimisExtIntegrationsException(string message, ExceptionType type = ExceptionType._Argument) : base(message)
        {
            this.exceptionType = new VimisExceptionType(type);
        }

        /// <summary>
        /// Replaces the default text, so the output holds only the stage label and the message,
        /// without the type name or stack trace.
        /// </summary>
        public override string ToString() =>
            string.Format("Тип ошибки: '{0}'. Текст ошибки: '{1}'", this.exceptionType, this.Message);
    }
}
