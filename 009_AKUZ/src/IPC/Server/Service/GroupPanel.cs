using System.ServiceModel;

namespace IPC.Server.Service
{
    /// <summary>
    /// Модель групповой панели
    /// </summary>
    [MessageContract]
    public partial class GroupPanel : GroupPanelBase
    {
        /// <summary>
        /// Код продукта
        /// </summary>
        [MessageBodyMember]
        public byte ProductCode;

        /// <summary>
        /// Номер устройства
        /// </summary>
        [MessageBodyMember]
        public byte Address;

        /// <summary>
        /// Количество строк
        /// </summary>
        [MessageBodyMember]
        public byte RowCount;

        /// <summary>
        /// Отключить звук
        /// </summary>
        [MessageBodyMember]
        public bool Mute;

        /// <summary>
        /// Мигание (0 – по 1 разу; 0xFF – постоянное)
        /// </summary>
        [MessageBodyMember]
        public byte BlinkCount;

        /// <summary>
        /// Разряжать мигание
        /// </summary>
        [MessageBodyMember]
        public byte BlinkRate;

        /// <summary>
        /// Период обращения прокручиваемой надписи
        /// </summary>
        [MessageBodyMember]
        public int CycleTimeout;

        /// <summary>
        /// Номер способа прокрутки
        /// </summary>
        [MessageBodyMember]
        public byte Mode;

        /// <summary>
        /// Длина кода
        /// </summary>
        [MessageBodyMember]
        public byte CodeLength;

        /// <summary>
        /// Ссылки на панели
        /// </summary>
        [MessageBodyMember]
        public PanelLink[] PanelLinks;
    }
}
