using System;
using System.Runtime.Serialization;
using VCLib.SDProcessing;
using VCLib.Common;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Per-facility set of twenty journal headings for form 035u, keyed by
	/// RekJournalConfigurationID and bound to an LPU_MAIN. This class marks only LpuMain as
	/// required, and only during command validation. The headings are not required here, so any of
	/// them may be empty.
	/// </summary>
	[Serializable]
	public class REK_JOURNAL_CONFIGURATION : AKUZDataObject
	{
       

        #region declaration

        #region Constants

		/// <summary>
		/// Attribute name: RekJournalConfigurationID
		/// </summary>
		public const String aRekJournalConfigurationID = "RekJournalConfigurationID";


		/// <summary>
		/// Attribute name: LexemG1
		/// </summary>
		public const String aLexemG1 = "LexemG1";


		/// <summary>
		/// Attribute name: LexemG2
		/// </summary>
		public const String aLexemG2 = "LexemG2";


		/// <summary>
		/// Attribute name: LexemG3
		/// </summary>
		public const String aLexemG3 = "LexemG3";


		/// <summary>
		/// Attribute name: LexemG4
		/// </summary>
		public const String aLexemG4 = "LexemG4";


		/// <summary>
		/// Attribute name: LexemG5
		/// </summary>
		public const String aLexemG5 = "LexemG5";


		/// <summary>
		/// Attribute name: LexemG6
		/// </summary>
		public const String aLexemG6 = "LexemG6";


		/// <summary>
		/// Attribute name: LexemG7
		/// </summary>
		public const String aLexemG7 = "LexemG7";


		/// <summary>
		/// Attribute name: LexemG8
		/// </summary>
		public const String aLexemG8 = "LexemG8";


		/// <summary>
		/// Attribute name: LexemG9
		/// </summary>
		public const String aLexemG9 = "LexemG9";


		/// <summary>
		/// Attribute name: LexemG10
		/// </summary>
		public const String aLexemG10 = "LexemG10";


		/// <summary>
		/// Attribute name: LexemG11
		/// </summary>
		public const String aLexemG11 = "LexemG11";


		/// <summary>
		/// Attribute name: LexemG12
		/// </summary>
		public const String aLexemG12 = "LexemG12";


		/// <summary>
		/// Attribute name: LexemG13
		/// </summary>
		public const String aLexemG13 = "LexemG13";


		/// <summary>
		/// Attribute name: LexemG14
		/// </summary>
		public const String aLexemG14 = "LexemG14";


		/// <summary>
		/// Attribute name: LexemG15
		/// </summary>
		public const String aLexemG15 = "LexemG15";


		/// <summary>
		/// Attribute name: LexemG16
		/// </summary>
		public const String aLexemG16 = "LexemG16";


		/// <summary>
		/// Attribute name: LexemG17
		/// </summary>
		public const String aLexemG17 = "LexemG17";


		/// <summary>
		/// Attribute name: LexemG18
		/// </summary>
		public const String aLexemG18 = "LexemG18";


		/// <summary>
		/// Attribute name: LexemG19
		/// </summary>
		public const String aLexemG19 = "LexemG19";


		/// <summary>
		/// Attribute name: LexemG20
		/// </summary>
		public const String aLexemG20 = "LexemG20";


		/// <summary>
		/// Pointer name: LpuMain
		/// </summary>
		public const String pLpuMain = "LpuMain";

        /// <summary>
        /// Описание ссылки
        /// </summary>
		public const String ObjectDescription = "Настройка журнала 035у";
        
        /// <summary>
        /// Имя класса ссылки
        /// </summary>
		public const String _Entity = "AKUZ.REK_JOURNAL_CONFIGURATION";
        #endregion

        #region Initialize logic

        /// <summary>
        /// Виртуальный метод-конструктор объекта уровня сущности
        /// </summary>
		public REK_JOURNAL_CONFIGURATION()
            : base(_Entity)
		{

		}

        /// <summary>
        /// Конструктор объекта уровня сущности c указанием имени данных
        /// </summary>
        /// <param name="DataName">Имя данных</param>
		protected REK_JOURNAL_CONFIGURATION(String DataName)
            : base(DataName)
		{

		}


        /// <summary>
        /// Конструктор объекта
        /// </summary>
        /// <param name="od">описание объекта</param>
        /// <param name="apartment">ссылка на apartment, в котором будет располагаться объект</param>
        /// <param name="pkValue">значение первичного ключа объекта</param>
        protected REK_JOURNAL_CONFIGURATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {

        }


        /// <summary>
        /// Конструктор загрузки объекта из сериализованного состояния
        /// </summary>
        /// <param name="info">Хранилище сериализованных данных</param>
        /// <param name="context">Контекст потока сериализации</param>
		protected REK_JOURNAL_CONFIGURATION(SerializationInfo info, StreamingContext context)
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
			// Returns this subclass, so objects made from a description and key expose the LexemG
			// properties and LpuMain.
			return new REK_JOURNAL_CONFIGURATION(od, apartment, pkValue);
		}


		/// <summary>
		/// Получить экземпляр объекта
        /// Объект получается в текущем apartment, либо в приложении
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new REK_JOURNAL_CONFIGURATION(DataName);
		}

        #endregion

        #region Attributes

		/// <summary>
		/// Attribute: RekJournalConfigurationID
		/// Old name: RekJournal035Id
		/// </summary>
		public GuidField RekJournalConfigurationID
		{
			get
			{
                // The cast throws InvalidCastException if the field under this name is not a
                // GuidField. The same holds for each StringField cast below.
                return (GuidField)Fields[aRekJournalConfigurationID];
			}
		}


		/// <summary>
		/// Attribute: LexemG1
		/// Old name: DateOutRegist
		/// </summary>
		public StringField LexemG1
		{
			get
			{
                // Numbering does not line up with REK_JOURNAL_RECORD by old name. LexemG1 matches
                // Grafa3, and so on up to LexemG17, which matches Grafa19. LexemG18 and LexemG19
                // have no Grafa with the same old name, and LexemG20 matches Grafa20. Check both
                // classes before pairing a heading with a column.
                return (StringField)Fields[aLexemG1];
			}
		}


		/// <summary>
		/// Attribute: LexemG2
		/// Old name: LiveRegistPlace
		/// </summary>
		public StringField LexemG2
		{
			get
			{
                return (StringField)Fields[aLexemG2];
			}
		}


		/// <summary>
		/// Attribute: LexemG3
		/// Old name: RegAccess
		/// </summary>
		public StringField LexemG3
		{
			get
			{
                return (StringField)Fields[aLexemG3];
			}
		}


		/// <summary>
		/// Attribute: LexemG4
		/// Old name: RenewDate
		/// </summary>
		public StringField LexemG4
		{
			get
			{
                return (StringField)Fields[aLexemG4];
			}
		}


		/// <summary>
		/// Attribute: LexemG5
		/// Old name: VnNumber
		/// </summary>
		public StringField LexemG5
		{
			get
			{
                return (StringField)Fields[aLexemG5];
			}
		}


		/// <summary>
		/// Attribute: LexemG6
		/// Old name: WriteDate
		/// </summary>
		public StringField LexemG6
		{
			get
			{
                return (StringField)Fields[aLexemG6];
			}
		}


		/// <summary>
		/// Attribute: LexemG7
		/// Old name: OpenDate
		/// </summary>
		public StringField LexemG7
		{
			get
			{
                return (StringField)Fields[aLexemG7];
			}
		}


		/// <summary>
		/// Attribute: LexemG8
		/// Old name: CloseDate
		/// </summary>
		public StringField LexemG8
		{
			get
			{
                return (StringField)Fields[aLexemG8];
			}
		}


		/// <summary>
		/// Attribute: LexemG9
		/// Old name: HospTime
		/// </summary>
		public StringField LexemG9
		{
			get
			{
                return (StringField)Fields[aLexemG9];
			}
		}


		/// <summary>
		/// Attribute: LexemG10
		/// Old name: Diagnoz
		/// </summary>
		public StringField LexemG10
		{
			get
			{
                return (StringField)Fields[aLexemG10];
			}
		}


		/// <summary>
		/// Attribute: LexemG11
		/// Old name: Hospitalization
		/// </summary>
		public StringField LexemG11
		{
			get
			{
                return (StringField)Fields[aLexemG11];
			}
		}


		/// <summary>
		/// Attribute: LexemG12
		/// Old name: ResultNoWork
		/// </summary>
		public StringField LexemG12
		{
			get
			{
                return (StringField)Fields[aLexemG12];
			}
		}


		/// <summary>
		/// Attribute: LexemG13
		/// Old name: ResultNoWorkDate
		/// </summary>
		public StringField LexemG13
		{
			get
			{
                return (StringField)Fields[aLexemG13];
			}
		}


		/// <summary>
		/// Attribute: LexemG14
		/// Old name: NoWorkDuration
		/// </summary>
		public StringField LexemG14
		{
			get
			{
                return (StringField)Fields[aLexemG14];
			}
		}


		/// <summary>
		/// Attribute: LexemG15
		/// Old name: SpecDuration
		/// </summary>
		public StringField LexemG15
		{
			get
			{
                return (StringField)Fields[aLexemG15];
			}
		}


		/// <summary>
		/// Attribute: LexemG16
		/// Old name: ContinueOwnerName
		/// </summary>
		public StringField LexemG16
		{
			get
			{
                return (StringField)Fields[aLexemG16];
			}
		}


		/// <summary>
		/// Attribute: LexemG17
		/// Old name: StageScope
		/// </summary>
		public StringField LexemG17
		{
			get
			{
                return (StringField)Fields[aLexemG17];
			}
		}


		/// <summary>
		/// Attribute: LexemG18
		/// Old name: NumberMSSE
		/// </summary>
		public StringField LexemG18
		{
			get
			{
                return (StringField)Fields[aLexemG18];
			}
		}


		/// <summary>
		/// Attribute: LexemG19
		/// Old name: Result
		/// </summary>
		public StringField LexemG19
		{
			get
			{
                return (StringField)Fields[aLexemG19];
			}
		}


		/// <summary>
		/// Attribute: LexemG20
		/// Old name: Doctor
		/// </summary>
		public StringField LexemG20
		{
			get
			{
                return (StringField)Fields[aLexemG20];
			}
		}


        #endregion

        #region Pointers

		/// <summary>
		/// Pointer: LpuMain
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get
			{
                // Reads and writes Value, so this returns the facility object itself rather than a
                // field as the LexemG properties do.
                return (LPU_MAIN)Fields[pLpuMain].Value;
			}
			set
			{
                Fields[pLpuMain].Value = value;
			}
		}


        #endregion

        #region static GetInstance

        /// <summary>
		/// Возвращает новый или существующий объект
		/// </summary>
		/// <param name="isNew">Если true, объект будет добавлен в config, иначе из него будет взят экземпляр по умолчанию</param>
		/// <param name="apartment">apartment, в котором будет создан объект</param>
		public new static REK_JOURNAL_CONFIGURATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the inherited static GetInstance is used by entity name;
			// otherwise the given apartment resolves it. Declared new, so calls made through a
			// base type do not reach this method.
			if (apartment == null)
			{
                return (REK_JOURNAL_CONFIGURATION)GetInstance(_Entity, isNew);
			}
			else
			{
                return (REK_JOURNAL_CONFIGURATION)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает существующий или новый объект
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">apartment, в котором будет создан объект</param>
        public static new REK_JOURNAL_CONFIGURATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			// An argument of static type bool binds to the isNew overload instead. A bool key must
			// be passed as object.
			if (apartment == null)
			{
                return (REK_JOURNAL_CONFIGURATION)GetInstance(_Entity, primaryKey);
			}
			else
			{
                return (REK_JOURNAL_CONFIGURATION)apartment.GetInstance(_Entity, primaryKey);
			}
		}
        #endregion

        /// <summary>
        /// Инициализация новых объектов
        /// </summary>	
		protected override void Initialize()
		{
            // Runs before the assignment below, so the facility set next is what a new setting
            // ends up with, whatever base left in LpuMain.
            base.Initialize();

            // New settings always start bound to the facility from LocalConfiguration. Reassign
            // LpuMain afterwards to create a setting for another facility.
            LpuMain = LocalConfiguration.LpuMain;

		}

        #endregion

        #region validation logic

		/// <summary>
		/// Path steps named by the same constants as the fields. sipLpuMain is the one used in
		/// GetRequiredAttributes below.
		/// </summary>
		public static readonly StepString siaRekJournalConfigurationID = new StepString(aRekJournalConfigurationID);
		public static readonly StepString siaLexemG1 = new StepString(aLexemG1);
		public static readonly StepString siaLexemG2 = new StepString(aLexemG2);
		public static readonly StepString siaLexemG3 = new StepString(aLexemG3);
		public static readonly StepString siaLexemG4 = new StepString(aLexemG4);
		public static readonly StepString siaLexemG5 = new StepString(aLexemG5);
		public static readonly StepString siaLexemG6 = new StepString(aLexemG6);
		public static readonly StepString siaLexemG7 = new StepString(aLexemG7);
		public static readonly StepString siaLexemG8 = new StepString(aLexemG8);
		public static readonly StepString siaLexemG9 = new StepString(aLexemG9);
		public static readonly StepString siaLexemG10 = new StepString(aLexemG10);
		public static readonly StepString siaLexemG11 = new StepString(aLexemG11);
		public static readonly StepString siaLexemG12 = new StepString(aLexemG12);
		public static readonly StepString siaLexemG13 = new StepString(aLexemG13);
		public static readonly StepString siaLexemG14 = new StepString(aLexemG14);
		public static readonly StepString siaLexemG15 = new StepString(aLexemG15);
		public static readonly StepString siaLexemG16 = new StepString(aLexemG16);
		public static readonly StepString siaLexemG17 = new StepString(aLexemG17);
		public static readonly StepString siaLexemG18 = new StepString(aLexemG18);
		public static readonly StepString siaLexemG19 = new StepString(aLexemG19);
		public static readonly StepString siaLexemG20 = new StepString(aLexemG20);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		/// <summary>
        /// Получить обязательные реквизиты и связи объекта
        /// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
            // Only a CommandValidationContext makes LpuMain required. Other contexts get the base
            // paths unchanged, so a setting without a facility passes those checks.
            if (context is CommandValidationContext)
			{
				paths.Add(new Path(sipLpuMain));
			}
			return paths;
		}
		#endregion

    }

}
