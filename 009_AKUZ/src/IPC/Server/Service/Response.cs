using System.ServiceModel;

namespace IPC.Server.Service
{
    /// <summary>
    /// Ответ на запрос
    /// </summary>
    [MessageContract]
    public class Response
    {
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
