using System.Runtime.Serialization;

namespace IPC.Server.Service
{
    /// <summary>
    /// Монитор
    /// </summary>
    [DataContract]
    public partial class Monitor : GroupPanelBase
    {
        /// <summary>
        /// Адрес сервиса электронной очереди TALRAFEN
        /// </summary>
        [DataMember]
        public string ServiceAddress;

        /// <summary>
        /// Адрес устройства
        /// </summary>
        [DataMember]
        public int Address;

        /// <summary>
        /// Ссылки на панели
        /// </summary>
        [DataMember]
        public PanelLink[] PanelLinks;
    }

    /// <summary>
    /// Модель панели
    /// </summary>
    [DataContract]
    public partial class Panel : IndicatorPanelBase
    {
        /// <summary>
        /// Код продукта
        /// </summary>
        [DataMember]
        public byte ProductCode;

        /// <summary>
        /// Адрес устройства ITC
        /// </summary>
        [DataMember]
        public int Address;

        /// <summary>
        /// Код панели
        /// </summary>
        [DataMember]
        public string Code;

        /// <summary>
        /// Отключить звук
        /// </summary>
        [DataMember]
        public bool Mute;

        /// <summary>
        /// Мигание (0 – по 1 разу; 0xFF – постоянное)
        /// </summary>
        [DataMember]
        public byte BlinkCount;

        /// <summary>
        /// Разряжать мигание
        /// </summary>
        [DataMember]
        public byte BlinkRate;
    }
}
