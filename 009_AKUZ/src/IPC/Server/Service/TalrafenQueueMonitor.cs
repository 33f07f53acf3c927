using System.Runtime.Serialization;

namespace IPC.Server.Service
{
    /// <summary>
    /// Монитор электронной очереди TALRAFEN с группами номеров
    /// </summary>
    [DataContract]
    public partial class TalrafenQueueGroupMonitor : GroupPanelBase
    {
        /// <summary>
        /// код (для обработки на сервере)
        /// </summary>
        [DataMember]
        public int Code;

        /// <summary>
        /// Название
        /// </summary>
        [DataMember]
        public string Name;

        /// <summary>
        /// Список ссылок на панели
        /// </summary>
        [DataMember]
        public PanelLink[] PanelLinks;

        /// <summary>
        /// Название очереди в RabbitMQ для получения информации
        /// </summary>
        [DataMember]
        public string RabbitQueue;
    }

    /// <summary>
    /// Монитор электронной очереди TALRAFEN с одним номером
    /// </summary>
    [DataContract]
    public partial class TalrafenQueueSingleMonitor : Panel
    {
        /// <summary>
        /// Название
        /// </summary>
        [DataMember]
        public string Name;

        /// <summary>
        /// Название очереди в RabbitMQ для получения информации
        /// </summary>
        [DataMember]
        public string RabbitQueue;
    }
}
