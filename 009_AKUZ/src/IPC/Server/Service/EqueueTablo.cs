using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IPC.Server.Service
{
    /// <summary>
    /// Модель табло электронной очереди
    /// </summary>
    [DataContract]
    public partial class EqueueTablo : GroupPanelBase
    {
        /// <summary>
        /// Код табло
        /// </summary>
        [DataMember]
        public int Code;

        /// <summary>
        /// Код филиала
        /// </summary>
        [DataMember]
        public string BranchCode;

        /// <summary>
        /// Код МО
        /// </summary>
        [DataMember]
        public string MoCode;

        /// <summary>
        /// Ссылки на панели
        /// </summary>
        [DataMember]
        public PanelLink[] PanelLinks;
    }

    /// <summary>
    /// Модель запроса на обновление расписания работы врачей для табло
    /// </summary>
    [DataContract]
    public class EqueueTabloScheduleRequest
    {
        /// <summary>
        /// Дата-время сервера ODS
        /// </summary>
        [DataMember]
        public string DateTimeServer;

        /// <summary>
        /// Список врачей
        /// </summary>
        [DataMember]
        public List<EqueueTabloVisitPlace> VisitPlaces;
    }

    /// <summary>
    /// Модель запроса на объект чтобы показать и скрыть его на табло
    /// </summary>
    [DataContract]
    public class EqueueTabloSwitchRequest
    {
        /// <summary>
        /// Код панели
        /// </summary>
        [DataMember]
        public string Code;

        /// <summary>
        /// Код МО
        /// </summary>
        [DataMember]
        public string MoCode;

        /// <summary>
        /// Код филиала
        /// </summary>
        [DataMember]
        public string BranchCode;

        /// <summary>
        /// Показать или скрыть
        /// </summary>
        [DataMember]
        public bool State;
    }

    /// <summary>
    /// Модель талонов ЭО для обновления расписания работы врачей для табло
    /// </summary>
    [DataContract]
    public class EqueueTabloTicket
    {
        /// <summary>
        /// Номер
        /// </summary>
        [DataMember]
        public string Number;

        /// <summary>
        /// Время начала приема
        /// </summary>
        [DataMember]
        public string Time;
    }

    /// <summary>
    /// Модель для обновления расписания работы врачей для табло
    /// </summary>
    [DataContract]
    public class EqueueTabloVisitPlace
    {
        /// <summary>
        /// Код МО
        /// </summary>
        [DataMember]
        public string MoCode;

        /// <summary>
        /// Код филиала
        /// </summary>
        [DataMember]
        public string BranchCode;

        /// <summary>
        /// Номер кабинета
        /// </summary>
        [DataMember]
        public string VisitCabNumber;

        /// <summary>
        /// Специальность
        /// </summary>
        [DataMember]
        public string VisitSpeciality;

        /// <summary>
        /// ФИО Врача
        /// </summary>
        [DataMember]
        public string DoctorFIO;

        /// <summary>
        /// Талоны Электронной очереди
        /// </summary>
        [DataMember]
        public List<EqueueTabloTicket> Tickets;
    }
}
