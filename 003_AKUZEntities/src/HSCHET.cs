/*
 * Exposes the record registered under the entity name AKUZ.HSCHET as typed properties over the
 * Fields collection it inherits from AKUZDataObject. Each value property looks up its entry in
 * Fields by a name constant and casts it to the expected field type. Each reference property
 * instead reads or writes that entry's Value. The name constants are the one key shared by the
 * property getters and the StepString members, so both stay correct only while the strings match
 * the keys Fields holds. The static GetInstance overloads obtain records from the current thread's
 * space or from a given Apartment, and the KernelGetObject overrides hand back new HSCHET objects.
 * DefineCommands registers an open-form command, and the nested static classes hold the integer
 * codes for the choice fields.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Marked serializable so the object can pass through .NET serialization; the protected
    /// SerializationInfo constructor below is the matching deserialization entry point.
    /// </summary>
    [Serializable()]
    public class HSCHET : AKUZDataObject
    {
        #region Names (Имена)
        /// <summary>
        /// The prefix tells which kind of entry a key reaches: a for scalar fields, ch for
        /// ChoiceField entries, p for parent references, l for the single queue-error reference and
        /// c for ChildList collections. Each string must equal the key used in Fields, because the
        /// getters index by it and the compiler cannot catch a mismatch.
        /// </summary>
        public const string aSchetID = "SchetID";
        public const string aCODE = "CODE";
        public const string aYEAR = "YEAR";
        public const string aNSCHET = "NSCHET";
        public const string aDSCHET = "DSCHET";
        public const string aSUMMAV = "SUMMAV";
        public const string aCOMENTS = "COMENTS";
        public const string aSUMMAP = "SUMMAP";
        public const string aSANK_MEK = "SANK_MEK";
        public const string aMakeDate = "MakeDate";
        public const string aIsTaked = "IsTaked";
        public const string aJson = "Json";
        public const string aJsonDateTime = "JsonDateTime";
        public const string aDateBegin = "DateBegin";
        public const string aDateEnd = "DateEnd";
        public const string aQueueNumber = "QueueNumber";
        public const string aServerID = "ServerID";
        public const string aSANK_MEE = "SANK_MEE";
        public const string aSANK_EKMP = "SANK_EKMP";
        public const string aStatusTime = "StatusTime";
        public const string aStatusCalcTime = "StatusCalcTime";
        public const string aStatusTransferTime = "StatusTransferTime";
        public const string aSchetCorrIDs = "SchetCorrIDs";
        public const string aMoFilterName = "MoFilterName";
        public const string chMONTH = "MONTH";
        public const string chStatus = "Status";
        public const string chStatusCalc = "StatusCalc";
        public const string chStatusTransfer = "StatusTransfer";
        public const string pLpuMain = "LpuMain";
        public const string pUsers = "Users";
        public const string pWarrantyProgram = "WarrantyProgram";
        public const string pContract = "Contract";
        public const string lSchetQueueError = "SchetQueueError";
        public const string cSchetZaps = "SchetZaps";
        public const string cSchetBuilders = "SchetBuilders";
        public const string cSchetPacks = "SchetPacks";
        public const string cSchetZapCorrs = "SchetZapCorrs";
        public const string cTfomsSchetNotifications = "TfomsSchetNotifications";
        public const string cSchetDokts = "SchetDokts";
        public const string cSchetSignedFiles = "SchetSignedFiles";
        public const string cSchetFileSluchs = "SchetFileSluchs";
        #endregion

        /// <summary> Имя объекта в репозитарии  
        /// </summary>
        public const string ObjectDescription = "Счет-реестр";
        /// <summary>
        /// Passed to the base constructor and to every GetInstance call, so all creation paths
        /// resolve the same entity description.
        /// </summary>
        public const string _Entity = "AKUZ.HSCHET";
        /// <summary>
        /// Binds a new object to _Entity; the protected DataName overload lets a derived type bind
        /// to its own name instead.
        /// </summary>
        public HSCHET() : base(_Entity) { }
      
        protected HSCHET(string DataName) : base(DataName) {}
        protected HSCHET(IObjectDescription od, Apartment apartment, object pkValue)
                            : base(od, apartment, pkValue) { }

        /// <summary>
        /// Deserialization constructor; it only hands the stored data to the base class and
        /// restores nothing itself.
        /// </summary>
        protected HSCHET(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        /// <summary>
        /// Builds an HSCHET from the description, apartment and key it receives, so a caller
        /// working through BaseObject still gets this concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new HSCHET(od, apartment, pkValue);
        }
        /// <summary>
        /// The new object reuses this instance's DataName rather than _Entity, so a derived type's
        /// name carries over to the copy it makes.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new HSCHET(DataName);
        }

        #region Fields (Поля)                
                /// <summary>
        /// Идентификатор
        /// </summary>
        public GuidField SchetID
        {
            // Returns the field object itself, not its value; callers read or assign the value
            // through it. The cast throws InvalidCastException if the stored entry is another
            // field type, so the property type must match the stored field.
            get { return (GuidField)Fields[aSchetID]; }
        } 
        /// <summary>
        /// Код
        /// </summary>
        public IntField CODE
        {
            get { return (IntField)Fields[aCODE]; }
        } 
        /// <summary>
        /// Год:
        /// 2015 
        /// </summary>
        public IntField YEAR
        {
            get { return (IntField)Fields[aYEAR]; }
        } 
        /// <summary>
        /// Номер счета
        /// </summary>
        public StringField NSCHET
        {
            get { return (StringField)Fields[aNSCHET]; }
        } 
        /// <summary>
        /// Дата счета
        /// </summary>
        public DateTimeField DSCHET
        {
            get { return (DateTimeField)Fields[aDSCHET]; }
        } 
        /// <summary>
        /// Сумма выставлена
        /// </summary>
        public DecimalField SUMMAV
        {
            get { return (DecimalField)Fields[aSUMMAV]; }
        } 
        /// <summary>
        /// Комментарии
        /// </summary>
        public StringField COMENTS
        {
            get { return (StringField)Fields[aCOMENTS]; }
        } 
        /// <summary>
        /// Сумма к оплате
        /// </summary>
        public DecimalField SUMMAP
        {
            get { return (DecimalField)Fields[aSUMMAP]; }
        } 
        /// <summary>
        /// Коррпктировка МЭК
        /// </summary>
        public DecimalField SANK_MEK
        {
            get { return (DecimalField)Fields[aSANK_MEK]; }
        } 
        /// <summary>
        /// Дата формирования
        /// </summary>
        public DateTimeField MakeDate
        {
            get { return (DateTimeField)Fields[aMakeDate]; }
        } 
        /// <summary>
        /// Объект взят
        /// </summary>
        public BoolField IsTaked
        {
            get { return (BoolField)Fields[aIsTaked]; }
        } 
        /// <summary>
        /// Json
        /// </summary>
        public StringField Json
        {
            get { return (StringField)Fields[aJson]; }
        } 
        /// <summary>
        /// Json дата-время
        /// </summary>
        public DateTimeField JsonDateTime
        {
            get { return (DateTimeField)Fields[aJsonDateTime]; }
        } 
        /// <summary>
        /// Период отчета Дата начала
        /// </summary>
        public DateTimeField DateBegin
        {
            get { return (DateTimeField)Fields[aDateBegin]; }
        } 
        /// <summary>
        /// Период отчета Дата окончания
        /// </summary>
        public DateTimeField DateEnd
        {
            get { return (DateTimeField)Fields[aDateEnd]; }
        } 
        /// <summary>
        /// Восстановление:
        /// 1 2 3 4 
        /// </summary>
        public IntField QueueNumber
        {
            get { return (IntField)Fields[aQueueNumber]; }
        } 
        /// <summary>
        /// ИД сервера
        /// </summary>
        public StringField ServerID
        {
            get { return (StringField)Fields[aServerID]; }
        } 
        /// <summary>
        /// Корректировка МЭЭ
        /// </summary>
        public DecimalField SANK_MEE
        {
            get { return (DecimalField)Fields[aSANK_MEE]; }
        } 
        /// <summary>
        /// Корректировка ЭКМП
        /// </summary>
        public DecimalField SANK_EKMP
        {
            get { return (DecimalField)Fields[aSANK_EKMP]; }
        } 
        /// <summary>
        /// Время обработки
        /// </summary>
        public DateTimeField StatusTime
        {
            get { return (DateTimeField)Fields[aStatusTime]; }
        } 
        /// <summary>
        /// Время формирования пакета
        /// </summary>
        public DateTimeField StatusCalcTime
        {
            get { return (DateTimeField)Fields[aStatusCalcTime]; }
        } 
        /// <summary>
        /// Время отправки
        /// </summary>
        public DateTimeField StatusTransferTime
        {
            get { return (DateTimeField)Fields[aStatusTransferTime]; }
        } 
        /// <summary>
        /// Исправление предыдущих:
        /// ;54;59; 
        /// </summary>
        public StringField SchetCorrIDs
        {
            // In the format shown, semicolons wrap each id: ;54;59; holds the ids 54 and 59.
            get { return (StringField)Fields[aSchetCorrIDs]; }
        } 
        /// <summary>
        /// Имя МО при домашнем фильтре
        /// </summary>
        public StringField MoFilterName
        {
            get { return (StringField)Fields[aMoFilterName]; }
        } 
        /// <summary>
        /// Месяц (1-12)
        /// </summary>
        public ChoiceField MONTH
        {
            // Stores one of the codes in _MONTH, 1 through 12.
            get { return (ChoiceField)Fields[chMONTH]; }
        } 
        /// <summary>
        /// Статус:
        /// 0 — Ожидается формирование1 — Формирование начато.2 — Формирование закончено.3 — Ошибка формирования
        /// </summary>
        public ChoiceField Status
        {
            // Its codes are listed in _Status below; StatusCalc and StatusTransfer have their own
            // code classes.
            get { return (ChoiceField)Fields[chStatus]; }
        } 
        /// <summary>
        /// Статус (формирование пакета):
        /// 0 — Ожидается формирование1 — Формирование начато.2 — Формирование закончено.3 — Ошибка формирования
        /// </summary>
        public ChoiceField StatusCalc
        {
            get { return (ChoiceField)Fields[chStatusCalc]; }
        } 
        /// <summary>
        /// Статус (отправка)
        /// </summary>
        public ChoiceField StatusTransfer
        {
            get { return (ChoiceField)Fields[chStatusTransfer]; }
        }         /// <summary>
        /// LpuMain 
        /// Родительский объект
        /// </summary>
        public LPU_MAIN LpuMain
        {
            // Parent references return the Value held by the entry, cast to the entity type. A
            // null Value yields null from the cast, and a Value of any other type throws.
            get { return (LPU_MAIN)Fields[pLpuMain].Value; }
            // Writes to the same entry the getter reads, so the new object is what any later read
            // of Fields[pLpuMain].Value sees.
            set { Fields[pLpuMain].Value = value; }
        } 
        /// <summary>
        /// Users 
        /// Родительский объект
        /// </summary>
        public USERS Users
        {
            get { return (USERS)Fields[pUsers].Value; }
            set { Fields[pUsers].Value = value; }
        } 
        /// <summary>
        /// WarrantyProgram 
        /// Родительский объект
        /// </summary>
        public WARRANTY_PROGRAM WarrantyProgram
        {
            get { return (WARRANTY_PROGRAM)Fields[pWarrantyProgram].Value; }
            set { Fields[pWarrantyProgram].Value = value; }
        } 
        /// <summary>
        /// Contract 
        /// Родительский объект
        /// </summary>
        public CONTRACT Contract
        {
            get { return (CONTRACT)Fields[pContract].Value; }
            set { Fields[pContract].Value = value; }
        } 
        /// <summary>
        /// Ошибка
        /// </summary>
        public HSCHET_QUEUE_ERROR SchetQueueError
        {
            // Follows the parent-reference pattern through the l-prefixed key, reading and writing
            // the entry's Value.
            get { return (HSCHET_QUEUE_ERROR)Fields[lSchetQueueError].Value; }
            set { Fields[lSchetQueueError].Value = value; }
        }         /// <summary>
        /// Записи реестра
        /// Дочерний объект
        /// </summary>
        public ChildList SchetZaps 
        { 
            // Child collections return the ChildList entry itself, with no Value indirection and
            // no setter, so callers always work on the list object held in Fields.
            get { return ((ChildList)Fields[cSchetZaps]); }
        } 
        /// <summary>
        /// Составители
        /// Дочерний объект
        /// </summary>
        public ChildList SchetBuilders 
        { 
            get { return ((ChildList)Fields[cSchetBuilders]); }
        } 
        /// <summary>
        /// Файлы
        /// Дочерний объект
        /// </summary>
        public ChildList SchetPacks 
        { 
            get { return ((ChildList)Fields[cSchetPacks]); }
        } 
        /// <summary>
        /// Корректировка записей
        /// Дочерний объект
        /// </summary>
        public ChildList SchetZapCorrs 
        { 
            get { return ((ChildList)Fields[cSchetZapCorrs]); }
        } 
        /// <summary>
        /// Уведомления ТФОМС о начислении
        /// Дочерний объект
        /// </summary>
        public ChildList TfomsSchetNotifications 
        { 
            get { return ((ChildList)Fields[cTfomsSchetNotifications]); }
        } 
        /// <summary>
        /// Врачи
        /// Дочерний объект
        /// </summary>
        public ChildList SchetDokts 
        { 
            get { return ((ChildList)Fields[cSchetDokts]); }
        } 
        /// <summary>
        /// Подписанные файлы
        /// Дочерний объект
        /// </summary>
        public ChildList SchetSignedFiles 
        { 
            get { return ((ChildList)Fields[cSchetSignedFiles]); }
        } 
        /// <summary>
        /// Файл-случай
        /// Дочерний объект
        /// </summary>
        public ChildList SchetFileSluchs 
        { 
            get { return ((ChildList)Fields[cSchetFileSluchs]); }
        }         
		#endregion


        #region Object factory (Фабрика объектов)
        /// <summary>
        /// Получение экземпляра объекта. Фабричный метод
        /// </summary>
        /// <param name="isNew">Создавать ли новую запись. По умолчанию true</param>
        /// <param name="apartment">Квартира, в которой создать запись. Если apartment = null, запись создается в пространстве текущего потока</param>
        /// <returns>Ссылка на созданный экземпляр объекта</returns>
        public static HSCHET GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A call with no arguments picks this overload, with isNew defaulting to true. A null
            // apartment routes the call to the inherited static GetInstance; otherwise the
            // apartment resolves _Entity. The cast to HSCHET throws if the returned object is
            // another type.
            if (apartment == null) 
                return (HSCHET)GetInstance(_Entity, isNew);
            return (HSCHET)apartment.GetInstance(_Entity, isNew);
        }
        /// <summary>
        /// Получение экземпляра объекта. Фабричный метод
        /// </summary>
        /// <param name="primaryKey">Первичный ключ записи</param>
        /// <param name="apartment">Квартира, в которой создать запись. Если apartment = null, запись создается в пространстве текущего потока</param>
        /// <returns>Ссылка на созданный экземпляр объекта</returns>
        public static HSCHET GetInstance(object primaryKey, Apartment apartment = null)
        {
            // This overload is chosen whenever the argument is not a bool. For example,
            // HSCHET.GetInstance(someGuid) boxes the Guid and lands here, while
            // HSCHET.GetInstance(false) goes to the isNew overload.
            if (apartment == null) 
                return (HSCHET)GetInstance(_Entity, primaryKey);
            return (HSCHET)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Commands (команды)

        /// <summary>
        /// Adds one command through AddToAll, named BaseObject.OpenFormCommandName with purpose
        /// Open. Its process is an OpenFormProcess created for this object with the given context,
        /// passing false as its flag. The two VCLib.Client strings locate the command's icon.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            // команды открытия формы объекта

            collection.AddToAll(
                ProcessCommand.CreateForObjectDefault(
                    BaseObject.OpenFormCommandName,
                    PriteTra.Processes.UI.OpenFormProcess.Create(this, false, context),
                    ProcessCommandPurpose.Open
                    ),
                "VCLib.Client",
                "VCLib.Client.DbControls.Icons.Properties.ico"
                );

        }

        #endregion Commands

        #region Step strings (Шаги выражений)
        /// <summary>
        /// StepString wrappers around the same name constants, created once when the type
        /// initializes, for use with the PriteTra.Expression types. Their prefixes (sia, sich, sip,
        /// sil, sic) mirror the constant prefixes, so renaming a constant changes the matching step
        /// too.
        /// </summary>
        public static readonly StepString siaSchetID = new StepString(aSchetID);
        public static readonly StepString siaCODE = new StepString(aCODE);
        public static readonly StepString siaYEAR = new StepString(aYEAR);
        public static readonly StepString siaNSCHET = new StepString(aNSCHET);
        public static readonly StepString siaDSCHET = new StepString(aDSCHET);
        public static readonly StepString siaSUMMAV = new StepString(aSUMMAV);
        public static readonly StepString siaCOMENTS = new StepString(aCOMENTS);
        public static readonly StepString siaSUMMAP = new StepString(aSUMMAP);
        public static readonly StepString siaSANK_MEK = new StepString(aSANK_MEK);
        public static readonly StepString siaMakeDate = new StepString(aMakeDate);
        public static readonly StepString siaIsTaked = new StepString(aIsTaked);
        public static readonly StepString siaJson = new StepString(aJson);
        public static readonly StepString siaJsonDateTime = new StepString(aJsonDateTime);
        public static readonly StepString siaDateBegin = new StepString(aDateBegin);
        public static readonly StepString siaDateEnd = new StepString(aDateEnd);
        public static readonly StepString siaQueueNumber = new StepString(aQueueNumber);
        public static readonly StepString siaServerID = new StepString(aServerID);
        public static readonly StepString siaSANK_MEE = new StepString(aSANK_MEE);
        public static readonly StepString siaSANK_EKMP = new StepString(aSANK_EKMP);
        public static readonly StepString siaStatusTime = new StepString(aStatusTime);
        public static readonly StepString siaStatusCalcTime = new StepString(aStatusCalcTime);
        public static readonly StepString siaStatusTransferTime = new StepString(aStatusTransferTime);
        public static readonly StepString siaSchetCorrIDs = new StepString(aSchetCorrIDs);
        public static readonly StepString siaMoFilterName = new StepString(aMoFilterName);
        public static readonly StepString sichMONTH = new StepString(chMONTH);
        public static readonly StepString sichStatus = new StepString(chStatus);
        public static readonly StepString sichStatusCalc = new StepString(chStatusCalc);
        public static readonly StepString sichStatusTransfer = new StepString(chStatusTransfer);
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);
        public static readonly StepString sipUsers = new StepString(pUsers);
        public static readonly StepString sipWarrantyProgram = new StepString(pWarrantyProgram);
        public static readonly StepString sipContract = new StepString(pContract);
        public static readonly StepString silSchetQueueError = new StepString(lSchetQueueError);
        public static readonly StepString sicSchetZaps = new StepString(cSchetZaps);
        public static readonly StepString sicSchetBuilders = new StepString(cSchetBuilders);
        public static readonly StepString sicSchetPacks = new StepString(cSchetPacks);
        public static readonly StepString sicSchetZapCorrs = new StepString(cSchetZapCorrs);
        public static readonly StepString sicTfomsSchetNotifications = new StepString(cTfomsSchetNotifications);
        public static readonly StepString sicSchetDokts = new StepString(cSchetDokts);
        public static readonly StepString sicSchetSignedFiles = new StepString(cSchetSignedFiles);
        public static readonly StepString sicSchetFileSluchs = new StepString(cSchetFileSluchs);
        #endregion

        #region Choice values (Значения выбора)
        /// <summary>
        /// One constant per month, each named after its value: _1 is 1 and _12 is 12.
        /// </summary>
        public static class _MONTH
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            public const int _6 = 6;
            public const int _7 = 7;
            public const int _8 = 8;
            public const int _9 = 9;
            public const int _10 = 10;
            public const int _11 = 11;
            public const int _12 = 12;
        }

        /// <summary>
        /// Holds the codes 0, 1 and 3 for the Status choice field.
        /// </summary>
        public static class _Status
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _3 = 3;
        }

        /// <summary>
        /// Holds the codes 0, 1 and 2 for the StatusCalc choice field.
        /// </summary>
        public static class _StatusCalc
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }

        /// <summary>
        /// Holds the codes 0, 1 and 2 for the StatusTransfer choice field; the names only echo the
        /// numbers, so the meaning of each code comes from the choice field's description.
        /// </summary>
        public static class _StatusTransfer
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        }
        #endregion
    }
}
