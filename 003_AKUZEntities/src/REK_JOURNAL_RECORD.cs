using System;
using System.Data;
using System.Runtime.Serialization;
using VCLib.SDProcessing;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// One row of journal 035u-02: twenty free-text columns, a creation stamp, the author and a
	/// link to REK_EVENT. Every column is a StringField, including ones whose old names are dates
	/// or durations, so no format is enforced here. Grafa2, old name Birthdate, can hold any text.
	/// </summary>
	[Serializable]
	public class REK_JOURNAL_RECORD : AKUZDataObject
	{
       
        #region declaration

        #region Constants

		/// <summary>
		/// Attribute name: RekJournalRecordID
		/// </summary>
		public const String aRekJournalRecordID = "RekJournalRecordID";


		/// <summary>
		/// Attribute name: Grafa1
		/// </summary>
		public const String aGrafa1 = "Grafa1";


		/// <summary>
		/// Attribute name: Grafa2
		/// </summary>
		public const String aGrafa2 = "Grafa2";


		/// <summary>
		/// Attribute name: Grafa3
		/// </summary>
		public const String aGrafa3 = "Grafa3";


		/// <summary>
		/// Attribute name: Grafa4
		/// </summary>
		public const String aGrafa4 = "Grafa4";


		/// <summary>
		/// Attribute name: Grafa5
		/// </summary>
		public const String aGrafa5 = "Grafa5";


		/// <summary>
		/// Attribute name: Grafa6
		/// </summary>
		public const String aGrafa6 = "Grafa6";


		/// <summary>
		/// Attribute name: Grafa7
		/// </summary>
		public const String aGrafa7 = "Grafa7";


		/// <summary>
		/// Attribute name: Grafa8
		/// </summary>
		public const String aGrafa8 = "Grafa8";


		/// <summary>
		/// Attribute name: Grafa9
		/// </summary>
		public const String aGrafa9 = "Grafa9";


		/// <summary>
		/// Attribute name: Grafa10
		/// </summary>
		public const String aGrafa10 = "Grafa10";


		/// <summary>
		/// Attribute name: Grafa11
		/// </summary>
		public const String aGrafa11 = "Grafa11";


		/// <summary>
		/// Attribute name: Grafa12
		/// </summary>
		public const String aGrafa12 = "Grafa12";


		/// <summary>
		/// Attribute name: Grafa13
		/// </summary>
		public const String aGrafa13 = "Grafa13";


		/// <summary>
		/// Attribute name: Grafa14
		/// </summary>
		public const String aGrafa14 = "Grafa14";


		/// <summary>
		/// Attribute name: Grafa15
		/// </summary>
		public const String aGrafa15 = "Grafa15";


		/// <summary>
		/// Attribute name: Grafa16
		/// </summary>
		public const String aGrafa16 = "Grafa16";


		/// <summary>
		/// Attribute name: Grafa17
		/// </summary>
		public const String aGrafa17 = "Grafa17";


		/// <summary>
		/// Attribute name: Grafa18
		/// </summary>
		public const String aGrafa18 = "Grafa18";


		/// <summary>
		/// Attribute name: Grafa19
		/// </summary>
		public const String aGrafa19 = "Grafa19";


		/// <summary>
		/// Attribute name: Grafa20
		/// </summary>
		public const String aGrafa20 = "Grafa20";


		/// <summary>
		/// Attribute name: CreateDate
		/// </summary>
		public const String aCreateDate = "CreateDate";


		/// <summary>
		/// Pointer name: RekEvent
		/// </summary>
		public const String pRekEvent = "RekEvent";


		/// <summary>
		/// Pointer name: CreaterUser
		/// </summary>
		public const String pCreaterUser = "CreaterUser";

        /// <summary>
        /// Описание ссылки
        /// </summary>
		public const String ObjectDescription = "Запись в журнале 035у-02";
        
        /// <summary>
        /// Имя класса ссылки
        /// </summary>
		public const String _Entity = "AKUZ.REK_JOURNAL_RECORD";
        #endregion

        #region Initialize logic

        /// <summary>
        /// Виртуальный метод-конструктор объекта уровня сущности
        /// </summary>
		public REK_JOURNAL_RECORD()
            : base(_Entity)
		{

		}

        /// <summary>
        /// Конструктор объекта уровня сущности c указанием имени данных
        /// </summary>
        /// <param name="DataName">Имя данных</param>
		protected REK_JOURNAL_RECORD(String DataName)
            : base(DataName)
		{

		}


        /// <summary>
        /// Конструктор объекта
        /// </summary>
        /// <param name="od">описание объекта</param>
        /// <param name="apartment">ссылка на apartment, в котором будет располагаться объект</param>
        /// <param name="pkValue">значение первичного ключа объекта</param>
        protected REK_JOURNAL_RECORD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {

        }


        /// <summary>
        /// Конструктор загрузки объекта из сериализованного состояния
        /// </summary>
        /// <param name="info">Хранилище сериализованных данных</param>
        /// <param name="context">Контекст потока сериализации</param>
		protected REK_JOURNAL_RECORD(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{

		}

		/// <summary>
		/// Получить экземпляр объекта
        /// Объект получается в текущем apartment, либо в приложении
		/// </summary>
        /// <param name="od">описание объекта</param>
        /// <param name="apartment">apartment для получения объекта</param>
		/// <param name="pkValue">значение первичного ключа объекта</param>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this subclass, so objects built through the kernel carry the Grafa columns
			// and pointers.
			return new REK_JOURNAL_RECORD(od, apartment, pkValue);
		}


		/// <summary>
		/// Получить экземпляр объекта
        /// Объект получается в текущем apartment, либо в приложении
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new REK_JOURNAL_RECORD(DataName);
		}

        #endregion

        #region Attributes

		/// <summary>
		/// Attribute: RekJournalRecordID
		/// Old name: RekJournalRecordId
		/// </summary>
		public GuidField RekJournalRecordID
		{
			get
			{
                // The cast throws InvalidCastException if the field registered under this name is
                // not a GuidField. The Grafa properties below depend on StringField in the same
                // way.
                return (GuidField)Fields[aRekJournalRecordID];
			}
		}


		/// <summary>
		/// Attribute: Grafa1
		/// Old name: FioPatient
		/// </summary>
		public StringField Grafa1
		{
			get
			{
                return (StringField)Fields[aGrafa1];
			}
		}


		/// <summary>
		/// Attribute: Grafa2
		/// Old name: Birthdate
		/// </summary>
		public StringField Grafa2
		{
			get
			{
                return (StringField)Fields[aGrafa2];
			}
		}


		/// <summary>
		/// Attribute: Grafa3
		/// Old name: DateOutRegist
		/// </summary>
		public StringField Grafa3
		{
			get
			{
                return (StringField)Fields[aGrafa3];
			}
		}


		/// <summary>
		/// Attribute: Grafa4
		/// Old name: LiveRegistPlace
		/// </summary>
		public StringField Grafa4
		{
			get
			{
                return (StringField)Fields[aGrafa4];
			}
		}


		/// <summary>
		/// Attribute: Grafa5
		/// Old name: RegAccess
		/// </summary>
		public StringField Grafa5
		{
			get
			{
                return (StringField)Fields[aGrafa5];
			}
		}


		/// <summary>
		/// Attribute: Grafa6
		/// Old name: RenewDate
		/// </summary>
		public StringField Grafa6
		{
			get
			{
                return (StringField)Fields[aGrafa6];
			}
		}


		/// <summary>
		/// Attribute: Grafa7
		/// Old name: VnNumber
		/// </summary>
		public StringField Grafa7
		{
			get
			{
                return (StringField)Fields[aGrafa7];
			}
		}


		/// <summary>
		/// Attribute: Grafa8
		/// Old name: WriteDate
		/// </summary>
		public StringField Grafa8
		{
			get
			{
                return (StringField)Fields[aGrafa8];
			}
		}


		/// <summary>
		/// Attribute: Grafa9
		/// Old name: OpenDate
		/// </summary>
		public StringField Grafa9
		{
			get
			{
                return (StringField)Fields[aGrafa9];
			}
		}


		/// <summary>
		/// Attribute: Grafa10
		/// Old name: CloseDate
		/// </summary>
		public StringField Grafa10
		{
			get
			{
                return (StringField)Fields[aGrafa10];
			}
		}


		/// <summary>
		/// Attribute: Grafa11
		/// Old name: HospTime
		/// </summary>
		public StringField Grafa11
		{
			get
			{
                return (StringField)Fields[aGrafa11];
			}
		}


		/// <summary>
		/// Attribute: Grafa12
		/// Old name: Diagnoz
		/// </summary>
		public StringField Grafa12
		{
			get
			{
                return (StringField)Fields[aGrafa12];
			}
		}


		/// <summary>
		/// Attribute: Grafa13
		/// Old name: Hospitalization
		/// </summary>
		public StringField Grafa13
		{
			get
			{
                return (StringField)Fields[aGrafa13];
			}
		}


		/// <summary>
		/// Attribute: Grafa14
		/// Old name: ResultNoWork
		/// </summary>
		public StringField Grafa14
		{
			get
			{
                return (StringField)Fields[aGrafa14];
			}
		}


		/// <summary>
		/// Attribute: Grafa15
		/// Old name: ResultNoWorkDate
		/// </summary>
		public StringField Grafa15
		{
			get
			{
                return (StringField)Fields[aGrafa15];
			}
		}


		/// <summary>
		/// Attribute: Grafa16
		/// Old name: NoWorkDuration
		/// </summary>
		public StringField Grafa16
		{
			get
			{
                return (StringField)Fields[aGrafa16];
			}
		}


		/// <summary>
		/// Attribute: Grafa17
		/// Old name: SpecDuration
		/// </summary>
		public StringField Grafa17
		{
			get
			{
                return (StringField)Fields[aGrafa17];
			}
		}


		/// <summary>
		/// Attribute: Grafa18
		/// Old name: ContinueOwnerName
		/// </summary>
		public StringField Grafa18
		{
			get
			{
                return (StringField)Fields[aGrafa18];
			}
		}


		/// <summary>
		/// Attribute: Grafa19
		/// Old name: StageScope
		/// </summary>
		public StringField Grafa19
		{
			get
			{
                return (StringField)Fields[aGrafa19];
			}
		}


		/// <summary>
		/// Attribute: Grafa20
		/// Old name: Doctor
		/// </summary>
		public StringField Grafa20
		{
			get
			{
                return (StringField)Fields[aGrafa20];
			}
		}


		/// <summary>
		/// Attribute: CreateDate
		/// </summary>
		public DateTimeField CreateDate
		{
			get
			{
                // CreateDate is the only typed date in the record. It is set in Initialize, and
                // nothing in this class changes it when the columns are edited later.
                return (DateTimeField)Fields[aCreateDate];
			}
		}


        #endregion

        #region Pointers

		/// <summary>
		/// Pointer: RekEvent
		/// </summary>
		public REK_EVENT RekEvent
		{
			get
			{
                // RekEvent is not set in Initialize, and this class declares no required path for
                // it. The record stays unlinked unless the caller assigns it.
                return (REK_EVENT)Fields[pRekEvent].Value;
			}
			set
			{
                Fields[pRekEvent].Value = value;
			}
		}


		/// <summary>
		/// Pointer: CreaterUser
		/// </summary>
		public USERS CreaterUser
		{
			get
			{
                // Filled in Initialize with the creating user. The setter stays open, and nothing
                // in this class prevents the author from being changed afterwards.
                return (USERS)Fields[pCreaterUser].Value;
			}
			set
			{
                Fields[pCreaterUser].Value = value;
			}
		}


        #endregion

        #region static GetInstance

        /// <summary>
		/// Возвращает новый или существующий объект
		/// </summary>
		/// <param name="isNew">Если true, объект будет добавлен в config, иначе из него будет взят экземпляр по умолчанию</param>
		/// <param name="apartment">apartment, в котором будет создан объект</param>
		public new static REK_JOURNAL_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment, the inherited static lookup by entity name is used; otherwise
			// the given apartment resolves it. Declared new, so a call through AKUZDataObject
			// binds to the base method instead.
			if (apartment == null)
			{
                return (REK_JOURNAL_RECORD)GetInstance(_Entity, isNew);
			}
			else
			{
                return (REK_JOURNAL_RECORD)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает существующий или новый объект
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">apartment, в котором будет создан объект</param>
        public static new REK_JOURNAL_RECORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the isNew overload. Pass a bool primary key typed as object
			// to reach this one.
			if (apartment == null)
			{
                return (REK_JOURNAL_RECORD)GetInstance(_Entity, primaryKey);
			}
			else
			{
                return (REK_JOURNAL_RECORD)apartment.GetInstance(_Entity, primaryKey);
			}
		}
        #endregion

        /// <summary>
        /// Инициализация новых объектов
        /// </summary>	
		protected override void Initialize()
		{
            // Runs first, so the creation stamp and author written below are the values a new
            // record ends up with.
            base.Initialize();

            // Taken from LocalConfiguration.GetDateTime rather than DateTime.Now, so the stamp
            // follows whatever clock that method uses.
            CreateDate.Value = LocalConfiguration.GetDateTime();
            // The author is whoever is current in LocalConfiguration when the record is created,
            // not when it is later saved or edited.
            CreaterUser = LocalConfiguration.CurrentUser;

		}

        #endregion

        #region validation logic

		/// <summary>
		/// Steps named by the same constants as the fields. This class does not override
		/// GetRequiredAttributes, so none of them is made required here.
		/// </summary>
		public static readonly StepString siaRekJournalRecordID = new StepString(aRekJournalRecordID);
		public static readonly StepString siaGrafa1 = new StepString(aGrafa1);
		public static readonly StepString siaGrafa2 = new StepString(aGrafa2);
		public static readonly StepString siaGrafa3 = new StepString(aGrafa3);
		public static readonly StepString siaGrafa4 = new StepString(aGrafa4);
		public static readonly StepString siaGrafa5 = new StepString(aGrafa5);
		public static readonly StepString siaGrafa6 = new StepString(aGrafa6);
		public static readonly StepString siaGrafa7 = new StepString(aGrafa7);
		public static readonly StepString siaGrafa8 = new StepString(aGrafa8);
		public static readonly StepString siaGrafa9 = new StepString(aGrafa9);
		public static readonly StepString siaGrafa10 = new StepString(aGrafa10);
		public static readonly StepString siaGrafa11 = new StepString(aGrafa11);
		public static readonly StepString siaGrafa12 = new StepString(aGrafa12);
		public static readonly StepString siaGrafa13 = new StepString(aGrafa13);
		public static readonly StepString siaGrafa14 = new StepString(aGrafa14);
		public static readonly StepString siaGrafa15 = new StepString(aGrafa15);
		public static readonly StepString siaGrafa16 = new StepString(aGrafa16);
		public static readonly StepString siaGrafa17 = new StepString(aGrafa17);
		public static readonly StepString siaGrafa18 = new StepString(aGrafa18);
		public static readonly StepString siaGrafa19 = new StepString(aGrafa19);
		public static readonly StepString siaGrafa20 = new StepString(aGrafa20);
		public static readonly StepString siaCreateDate = new StepString(aCreateDate);
		public static readonly StepString sipRekEvent = new StepString(pRekEvent);
		public static readonly StepString sipCreaterUser = new StepString(pCreaterUser);

		#endregion

    }

}
