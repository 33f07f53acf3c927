using System;
using System.Collections.Generic;

namespace AKUZ.Messaging
{
    /// <summary>
    /// Представляет устройство обработки и учета вызовов.
    /// </summary>
    public abstract class CallCenter : ICallCenter
    {
        /// <summary>
        /// Очередь неопобработанных запросов.
        /// </summary>
        protected List<ICalling> Queue = new List<ICalling>();

        /// <summary>
        /// Derived classes own Queue; the base class never reads or writes it.
        /// </summary>
        protected CallCenter()
        { }

        /// <summary>
        /// Запустить опрос на предмет получения новых запросов.
        /// </summary>
        public abstract void StartPoll();

        /// <summary>
        /// Остановить опрос.
        /// </summary>
        public abstract void StopPoll();

        /// <summary>
        /// Поставить задание в очередь.
        /// </summary>
        /// <param name="calling">Задание.</param>
        public abstract void AddCalling(ICalling calling);

        /// <summary>
        /// Отменить задание.
        /// </summary>
        /// <param name="calling">Задание, которое будет отменено.</param>
        public abstract void CancelCalling(ICalling calling);

        /// <summary>
        /// Принять запрос.
        /// </summary>
        /// <param name="callingID">Идентификатор запроса.</param>
        /// <returns>Новый запрос.</returns>
        protected virtual ICalling Accept(Guid callingID)
        {
            // Reject and Processed default to doing nothing, but Accept has no default. A subclass
            // that calls Accept must override it, or the call throws NotImplementedException.
            throw new NotImplementedException("Метод Accept() должен быть реализован в наследуемом классе.");
        }

        /// <summary>
        /// Отказать в приеме.
        /// </summary>
        /// <param name="callingID">Идентификатор запроса.</param>
        protected virtual void Reject(Guid callingID)
        { }

        /// <summary>
        /// Отметить об окончании обработки.
        /// </summary>
        /// <param name="callingID">Идентификатор запроса.</param>
        protected virtual void Processed(Guid callingID)
        { }
    }
}
