using System.ServiceModel;

namespace IPC.Server.Service
{
    /// <summary>
    /// Запрос на отображение/скрытие объекта
    /// </summary>
    [MessageContract]
    public class SwitchRequest
    {
        /// <summary>
        /// Сессия
        /// </summary>
        [MessageBodyMember]
        public string SessionID;

        /// <summary>
        /// Код объекта
        /// </summary>
        [MessageBodyMember]
        public string Code;

        /// <summary>
        /// Показать или скрыть
        /// </summary>
        [MessageBodyMember]
        public bool State;
    }
}
