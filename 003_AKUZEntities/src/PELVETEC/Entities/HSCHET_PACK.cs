using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Пакет счета
    /// </summary>
    [Serializable]
    public class HSCHET_PACK: AKUZDataObject
    {
        /// <summary>
        /// Конструктор сущности "Пакет счета".
        /// </summary>
        public HSCHET_PACK() : base(_Entity) {}
        
        /// <summary>
        /// Конструктор на основе имени сущности.
        /// </summary>
        /// <param name="DataName">Имя сущности.</param>
        protected HSCHET_PACK(string DataName) : base(DataName) {}
        
        /// <summary>
        /// Конструктор на основе описания дополнительных полей,
        /// обстановки и значения первичного ключа. Используется при создании 
        /// экземпляра этого объекта в методе KernelGetObject.
        /// </summary>
        /// <param name="od">Описание дополнительных полей.</param>
        /// <param name="apartment">Обстановка объекта.</param>
        /// <param name="pkValue">Значение первичного ключа объекта.</param>
        protected HSCHET_PACK(PriteTra.Description.IObjectDescription od, 
            Apartment apartment, object pkValue)
            : base(od, apartment, pkValue) {}
        
        /// <summary>
        /// Конструктор на основе SerializationInfo и StreamingContext.
        /// </summary>
        /// <param name="info">Объект информации для сериализации.</param>
        /// <param name="context">Контекст потока.</param>
        protected HSCHET_PACK(SerializationInfo info, 
            StreamingContext context) 
            : base(info, context){}
        
        /// <summary>
        /// Factory override that returns an object of this exact class. A derived class must
        /// override it to be created as its own type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET_PACK(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Passes DataName, not _Entity, so the new object keeps this instance's entity name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HSCHET_PACK(DataName);
        }


        
        #region Консты для полей сущности Пакет счета (HSCHET_PACK)
        
        /// <summary>
        /// Field names used as keys in Fields and in expression steps. They are public const and
        /// compiled into callers, so changing a value means rebuilding every assembly that uses it.
        /// </summary>
        public const string aHschetPackID = "HschetPackID";
        public const string aPackName = "PackName";
        public const string aPackNamePrefix = "PackNamePrefix";
        /// <summary>
        /// The sanction totals are decimal, so sums keep exact fractional amounts without binary
        /// rounding.
        /// </summary>
        public const string aSUMMAV = "SUMMAV";
        public const string aSUMMAP = "SUMMAP";
        public const string aSANK_MEK = "SANK_MEK";
        public const string aSANK_MEE = "SANK_MEE";
        public const string aSANK_EKMP = "SANK_EKMP";
        public const string aSMO = "SMO";
        public const string aCODE_LPU = "CODE_LPU";
        public const string aDISP = "DISP";
        /// <summary>
        /// A separate field from StatusSend. Nothing in this class sets it when the status changes,
        /// so both must be written together by whoever changes the status.
        /// </summary>
        public const string aStatusSendTime = "StatusSendTime";
        /// <summary>
        /// Read as a ChoiceField. Its codes are listed in _StatusSend.
        /// </summary>
        public const string chStatusSend = "StatusSend";
        /// <summary>
        /// Only 0, 1 and 2 are defined. Compare StatusSend with these constants rather than with
        /// literal numbers.
        /// </summary>
        public static class _StatusSend
        {
            /// При формировании ответственность за формирование архива считается принятой
            public const int _0 = 0;
            /// Считается, что передача данных из ЛПУ в МЭРК произошла при сформировании архива
            public const int _1 = 1;
            /// При установке в составе исходящего запроса MiacGateway.BLL.PUSH_HOSPITALS.SendHospitals ответственность за передачу данных считается принятой, 
            /// таким образом исключается возможность параллельных запусков.&lt;br&gt;После получения ответа с сообщением о распаковке архива запись пере-устанавливается в [0]
            public const int _2 = 2;
        }
        #endregion

        
        #region Итераторы для полей сущности Пакет счета

        /// <summary>
        /// Псевдоним пакета счета
        /// </summary>
        public GuidField HschetPackID
        {
            get { return (GuidField)Fields[aHschetPackID]; }
        }
        
        /// <summary>
        /// Имя пакета счета
        /// </summary>
        public StringField PackName
        {
            get { return (StringField)Fields[aPackName]; }
        }
        
        /// <summary>
        /// Префикс имени пакета счета
        /// </summary>
        public StringField PackNamePrefix
        {
            get { return (StringField)Fields[aPackNamePrefix]; }
        }
        
        /// <summary>
        /// Сумма выставленных санкций
        /// </summary>
        public DecimalField SUMMAV
        {
            get { return (DecimalField)Fields[aSUMMAV]; }
        }
        
        /// <summary>
        /// Сумма принятых санкций.
        /// </summary>
        public DecimalField SUMMAP
        {
            get { return (DecimalField)Fields[aSUMMAP]; }
        }
        
        /// <summary>
        /// Сумма финансовых санкций, выявленных по результатам МЭК
        /// </summary>
        public DecimalField SANK_MEK
        {
            get { return (DecimalField)Fields[aSANK_MEK]; }
        }
        
        /// <summary>
        /// Сумма финансовых санкций, выявленных по результатам МЭЭ
        /// </summary>
        public DecimalField SANK_MEE
        {
            get { return (DecimalField)Fields[aSANK_MEE]; }
        }
        
        /// <summary>
        /// Сумма финансовых санкций, выявленных по результатам ЭКМП
        /// </summary>
        public DecimalField SANK_EKMP
        {
            get { return (DecimalField)Fields[aSANK_EKMP]; }
        }
        
        /// <summary>
        /// OID СМО или ТФОМС
        /// </summary>
        public StringField SMO
        {
            get { return (StringField)Fields[aSMO]; }
        }
        
        /// <summary>
        /// Код ЛПУ
        /// </summary>
        public StringField CODE_LPU
        {
            get { return (StringField)Fields[aCODE_LPU]; }
        }
        
        /// <summary>
        /// Определяет является пакет с данными пакетом диспансеризации или нет.
        /// </summary>
        public StringField DISP
        {
            get { return (StringField)Fields[aDISP]; }
        }
        
        /// <summary>
        /// Время изменения статуса отправки
        /// </summary>
        public DateTimeField StatusSendTime
        {
            get { return (DateTimeField)Fields[aStatusSendTime]; }
        }
        
        /// <summary>
        /// StatusSend has no summary of its own. Its meaning is given by the _StatusSend codes.
        /// </summary>
        public ChoiceField StatusSend
        {
            get { return (ChoiceField)Fields[chStatusSend]; }
        }
        #endregion
        
        #region Навигация по объекту
        /// <summary>
        /// Реестр пациентов в пакете
        /// </summary>
        public HSCHET Schet
        {
            // Direct cast of the reference value. An object of another entity here throws
            // InvalidCastException, and the setter only replaces the reference.
            get { return (HSCHET)Fields[pSchet].Value; }
            set { Fields[pSchet].Value = value; }
        }
 
        /// <summary>
        /// Таблица со случаями оказания медицинской помощи
        /// </summary>
        public ChildList SchetZaps
        {
            // Child lists are returned as the field object with no setter. Cases and doctors are
            // added through the returned list.
            get { return (ChildList)Fields[cSchetZaps]; }
        }
 
        /// <summary>
        /// Таблица с докторами случая
        /// </summary>
        public ChildList SchetDokts
        {
            get { return (ChildList)Fields[cSchetDokts]; }
        }
        #endregion

        
        #region Консты для объекта навигации Пакет счета
        
        /// <summary>
        /// Реестр пациентов в пакете
        /// </summary>
        public const string pSchet = "Schet";
 
        /// <summary>
        /// Таблица со случаями оказания медицинской помощи
        /// </summary>
        public const string cSchetZaps = "SchetZaps";
 
        /// <summary>
        /// Таблица с докторами случая
        /// </summary>
        public const string cSchetDokts = "SchetDokts";
        #endregion
        #region Статические конструкторы для получения объекта
        /// <summary>
        /// Создает экземпляр сущности Пакет счета 
        /// или открывает ее из пула объектов обстановки.
        /// </summary>
        /// <param name="isNew">Флаг, определяющий следует ли создать новый объект, в противном случае 
        /// объект будет взят из пула объектов обстановки. Если обстановка не указана, то этот
        /// либо будет извлечен из локального пула объектов, либо будет создан и помещен в локальный пул.</param>
        /// <param name="apartment">Обстановка, в пуле объектов которой будет создан объект.</param>
        /// <returns>Созданный или извлеченный объект.</returns>
        public static HSCHET_PACK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A call with no arguments binds here and creates a new package. A bool argument
            // always binds here, so a bool key would need to be passed as object. A null apartment
            // means the shared BaseObject pool.
            if (apartment == null)
                return (HSCHET_PACK)BaseObject.GetInstance(_Entity, isNew);
            else
                return (HSCHET_PACK)apartment.GetInstance(_Entity, isNew);
        }
 
        /// <summary>
        /// Создает экземпляр сущности Пакет счета 
        /// или открывает ее из пула объектов обстановки по значению первичного ключа.
        /// </summary>
        /// <param name="primaryKey">Значение первичного ключа.</param>
        /// <param name="apartment">Обстановка, в пуле объектов которой будет создан объект.</param>
        /// <returns>Созданный или извлеченный объект.</returns>
        public static HSCHET_PACK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks up an existing package by key, in the apartment's pool if one is given and in
            // the shared pool otherwise.
            if (apartment == null)
                return (HSCHET_PACK)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (HSCHET_PACK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        
        /// <summary>
        /// The same default open-form command is added whatever the context and request type. The
        /// bo and requestType parameters are not read.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
        {
            // Opens the form for this instance. The two trailing strings select the command icon.
            collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
        }
         
        #region Шаги выражений полей сущности Пакет счета (HSCHET_PACK)
        
        /// <summary>
        /// Steps reuse the field constants, so an expression and an accessor always refer to the
        /// same field. Const values make the initializer order irrelevant.
        /// </summary>
        public static readonly StepString siaHschetPackID = new StepString(aHschetPackID);
        public static readonly StepString siaPackName = new StepString(aPackName);
        public static readonly StepString siaPackNamePrefix = new StepString(aPackNamePrefix);
        public static readonly StepString siaSUMMAV = new StepString(aSUMMAV);
        public static readonly StepString siaSUMMAP = new StepString(aSUMMAP);
        public static readonly StepString siaSANK_MEK = new StepString(aSANK_MEK);
        public static readonly StepString siaSANK_MEE = new StepString(aSANK_MEE);
        public static readonly StepString siaSANK_EKMP = new StepString(aSANK_EKMP);
        public static readonly StepString siaSMO = new StepString(aSMO);
        public static readonly StepString siaCODE_LPU = new StepString(aCODE_LPU);
        public static readonly StepString siaDISP = new StepString(aDISP);
        public static readonly StepString siaStatusSendTime = new StepString(aStatusSendTime);
        /// <summary>
        /// Choice field step, hence the sich prefix.
        /// </summary>
        public static readonly StepString sichStatusSend = new StepString(chStatusSend);
        
        #endregion
        
        
        #region Шаги выражений объекта навигации Пакет счета
        
        /// <summary>
        /// sip marks the parent reference, and sic marks child lists.
        /// </summary>
        public static readonly StepString sipSchet = new StepString(pSchet);
        public static readonly StepString sicSchetZaps = new StepString(cSchetZaps);
        public static readonly StepString sicSchetDokts = new StepString(cSchetDokts);
        
        #endregion
        public const string ObjectDescription = "Пакет счета";
        /// <summary>
        /// Entity name used by the public constructor and by both GetInstance lookups in this
        /// class.
        /// </summary>
        public const string _Entity = "AKUZ.HSCHET_PACK";
    }
}
