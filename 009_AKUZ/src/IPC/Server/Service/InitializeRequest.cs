using System.ServiceModel;

namespace IPC.Server.Service
{
    /// <summary>
    /// Запрос на инициализацию
    /// </summary>
    [MessageContract]
    public class InitializeRequest
    {
        /// <summary>
        /// Тип протокола (Com = 1, Ethernet  = 2)
        /// </summary>
        [MessageBodyMember]
        public byte Protocol;

        /// <summary>
        /// Код рабочего места
        /// </summary>
        [MessageBodyMember]
        public string Code;

        /// <summary>
        /// Сессия
        /// </summary>
        [MessageBodyMember]
        public string SessionID;

        /// <summary>
        /// Панели
        /// </summary>
        [MessageBodyMember]
        public Panel[] Panels;

        /// <summary>
        /// Групповые панели
        /// </summary>
        [MessageBodyMember]
        public GroupPanel[] GroupPanels;

        /// <summary>
        /// Мониторы
        /// </summary>
        [MessageBodyMember]
        public Monitor[] Monitors;

        /// <summary>
        /// Мониторы для электронной очереди TALRAFEN с одним номером
        /// </summary>
        [MessageBodyMember]
        public TalrafenQueueSingleMonitor[] TalrafenQueueSingleMonitors;

        /// <summary>
        /// Мониторы для электронной очереди TALRAFEN с группами номеров
        /// </summary>
        [MessageBodyMember]
        public TalrafenQueueGroupMonitor[] TalrafenQueueGroupMonitors;

        /// <summary>
        /// Модели табло электронной очереди
        /// </summary>
        [MessageBodyMember]
        public EqueueTablo[] EqueueTablos;
    }
}
