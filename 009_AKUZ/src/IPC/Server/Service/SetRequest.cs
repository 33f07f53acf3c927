using System.ServiceModel;

namespace IPC.Server.Service
{
    /// <summary>
    /// Запрос на установку состояния объекта
    /// </summary>
    [MessageContract]
    public class SetRequest
    {
        /// <summary>
        /// Сессия
        /// </summary>
        [MessageBodyMember]
        public string SessionID;

        /// <summary>
        /// Код МО
        /// </summary>
        [MessageBodyMember]
        public string MoCode;

        /// <summary>
        /// Код филиала
        /// </summary>
        [MessageBodyMember]
        public string BranchCode;

        /// <summary>
        /// Код объекта
        /// </summary>
        [MessageBodyMember]
        public string Code;

        /// <summary>
        /// Выводимая строка в формате JSON
        /// </summary>
        [MessageBodyMember]
        public string Value;
    }

    /// <summary>
    /// Request for SetShedule. The doctors' schedule travels as one raw XML string rather than
    /// typed members, so the message contract does not check its structure.
    /// </summary>
    [MessageContract]
    public class Shedule
    {
        /// <summary>
        /// Session, passed the same way as SessionID in SetRequest and SwitchRequest.
        /// </summary>
        [MessageBodyMember]
        public string SessionID;
        /// <summary>
        /// В XML структуре будет сообщение (запрос)  и ответ (ServiceDoctorsResult)   на запрос метода OdsGetServiceDoctors
        /// </summary>
        [MessageBodyMember]
        public string Xml;
    }
}
