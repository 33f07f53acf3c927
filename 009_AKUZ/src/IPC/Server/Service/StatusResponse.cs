using System.ServiceModel;

namespace IPC.Server.Service
{
    /// <summary>
    /// Результат выполнения команды получения состояния
    /// </summary>
    [MessageContract]
    public class StatusResponse
    {
        /// <summary>
        /// Код рабочего места
        /// </summary>
        [MessageBodyMember]
        public string Code;

        /// <summary>
        /// Результат
        /// </summary>
        [MessageBodyMember]
        public int Result;

        /// <summary>
        /// Описание ошибки
        /// </summary>
        [MessageBodyMember]
        public string ErrorDescription;
    }
}
