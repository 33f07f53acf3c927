using System;
using System.Text;

namespace AKUZ.Server
{
    public static class ExceptionExt
    {
        /// <summary>
        /// Разворачивает внутренние исключения в строку с разделителем
        /// </summary>
        /// <param name="ex">исключение</param>
        /// <param name="separator">разделитель</param>
        /// <returns>список сообщений исключения</returns>
        public static string GetMessages(this Exception ex, string separator = "|")
        {
            if (ex.InnerException is null)
                return ex.Message;

            return new StringBuilder().Append(ex.Message)
                .Append(separator)
                .Append(GetMessages(ex.InnerException, separator: separator))
                .ToString();
        }
    }
}
