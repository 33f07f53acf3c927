using System;

namespace AKUZ.Client
{
    /// <summary>
    /// Класс исключения, ассоциированных с работой сканера изображений.
    /// </summary>
    [Serializable]
    public class ScannerException : ApplicationException
    {
        /// <summary>
        /// Создает экземпляр класса ScannerException
        /// </summary>
        public ScannerException()
        {
        }

        /// <summary>
        /// Создает экземпляр класса ScannerException
        /// </summary>
        public ScannerException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Создает экземпляр класса ScannerException
        /// </summary>
        public ScannerException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Класс исключения, возникающего при невозможности определения сканера в системе.
    /// </summary>
    [Serializable]
    public class ScannerNotFoundException : ScannerException
    {
        /// <summary>
        /// Создает экземпляр класса ScannerNotFoundException.
        /// </summary>
        public ScannerNotFoundException()
            : base("Ошибка. В системе отсутствуют поддерживаемые системы скнирования изображений.")
        {
        }
    }
}
