using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
 {
   /// <summary>
   /// One rehabilitation measure within a programme. Plain fields hold the name, planned date,
   /// responsible person, three parameter codes, a result text and notes. References tie it to the
   /// programme, type, subtype, measure entry, technical aid, executing organisation and result
   /// record.
   /// </summary>
   [Serializable, ObjectDescriptionClass("AKUZ.IPRA_PRG_RHB", "ИПРА. ИПР/ПРП - реабилитация", DescriptionLanguage.CSharp)]
   public class IPRA_PRG_RHB : AKUZDataObject
    {
       #region Класс описания

       //   ОПИСАНИЕ ВСЕХ КЛЮЧЕЙ НЕ ТРЕБУЕТСЯ
       #region Ключи объекта

       public const string aID = "ID";
       public const string aNAME = "NAME";
       public const string aDT_EXC = "DT_EXC";
       public const string aEXECUT = "EXECUT";
       /// <summary>
       /// PAR1 to PAR3 are read as IntField, so unit codes are stored as integers, not as text.
       /// </summary>
       public const string aPAR1 = "PAR1";
       public const string aPAR2 = "PAR2";
       public const string aPAR3 = "PAR3";
       public const string aRESULT = "RESULT";
       public const string aNOTE = "NOTE";
       public const string aUDT = "UDT";
       [ObjectPropertyKey, Description("Идентификационный ключ")]
       public readonly static StepString siaID = new StepString("ID");
       [Description("Наименование ")]
       public readonly static StepString siaNAME = new StepString("NAME");
       /// <summary>
       /// DT_EXC is the planned date only. The outcome is kept separately in RESULT and RESID.
       /// </summary>
       [Description("Дата, на которую планируется выполнение мероприятия")]
       public readonly static StepString siaDT_EXC = new StepString("DT_EXC");
       [Description("Должность и фамилия ответственного за выполнение мероприятия")]
       public readonly static StepString siaEXECUT = new StepString("EXECUT");
       [Description("Не указывается")]
       public readonly static StepString siaPAR1 = new StepString("PAR1");
       [Description("Код единицы параметра «Количество, сроки выполнения мероприятия» из справочника OKEI")]
       public readonly static StepString siaPAR2 = new StepString("PAR2");
       [Description("Код единицы параметра «Периодичность выполнения мероприятия» из справочника OKEI")]
       public readonly static StepString siaPAR3 = new StepString("PAR3");
       /// <summary>
       /// RESULT is free text beside the RESID reference. This class keeps the two fields
       /// independent and does not sync them.
       /// </summary>
       [Description("Результат выполнения мероприятия или информация о выполнении в недостаточном объеме")]
       public readonly static StepString siaRESULT = new StepString("RESULT");
       [Description("Примечания, расшифровка «Иные мероприятия»")]
       public readonly static StepString siaNOTE = new StepString("NOTE");
       [DeletedObjectKey, Description("Дата/время валидации")]
       public readonly static StepString siaUDT = new StepString("UDT");
       #endregion // Ключи объекта

       #region Ключи свойств

       /// <summary>
       /// Each string is the name under which Fields holds that reference. The getters and setters
       /// below index by it, so renaming one means renaming the stored reference too.
       /// </summary>
       public const string pPRGID = "PRGID";
       public const string pTYPEID = "TYPEID";
       public const string pEVNTID = "EVNTID";
       public const string pDICID = "DICID";
       public const string pTSRID = "TSRID";
       public const string pEXCID = "EXCID";
       public const string pRESID = "RESID";
       /// <summary>
       /// ID программы реабилитации
       /// </summary>
       public readonly static StepString sipPRGID = new StepString("PRGID");
       /// <summary>
       /// Тип мероприятия
       /// </summary>
       public readonly static StepString sipTYPEID = new StepString("TYPEID");
       /// <summary>
       /// Подтип мероприятия
       /// </summary>
       public readonly static StepString sipEVNTID = new StepString("EVNTID");
       /// <summary>
       /// Мероприятие
       /// </summary>
       public readonly static StepString sipDICID = new StepString("DICID");
       /// <summary>
       /// Технические средства реабилитации
       /// </summary>
       public readonly static StepString sipTSRID = new StepString("TSRID");
       /// <summary>
       /// Организация, выполняющая мероприятие
       /// </summary>
       public readonly static StepString sipEXCID = new StepString("EXCID");
       /// <summary>
       /// результат выполнения мероприятия
       /// </summary>
       public readonly static StepString sipRESID = new StepString("RESID");
       #endregion // Ключи свойств

       public const string ObjectDescription = "ИПРА. ИПР/ПРП - реабилитация";
       /// <summary>
       /// The same name as the class attribute. The constructor and GetInstance pass this constant
       /// to the base.
       /// </summary>
       public const string _Entity = "AKUZ.IPRA_PRG_RHB";
       #endregion // Класс описания

       /// <summary>
       /// Инициализация нового экземпляра
       /// </summary>
       public IPRA_PRG_RHB() : base(_Entity)
       {
       }

       #region Служебные методы
       // Служебный конструктор для внутренней работы сущности.
       // Его нельзя использовать в коде!
       protected IPRA_PRG_RHB(string DataName) : base(DataName)
       {
       }
       // Служебный конструктор для внутренней работы сущности.
       // Его нельзя использовать в коде!
       protected IPRA_PRG_RHB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue )
       {
       }
       // Конструктор необходим всем объектам, которые будут сохранены во временное хранилище (Ссылки, коллекции И ТП).
       // Его нельзя использовать в коде!
       protected IPRA_PRG_RHB(SerializationInfo info,StreamingContext context) : base(info,context)
		{
		}
		// Метод-фабрика, вызываемый ядром для создания экземпляров определённой сущности.
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Создание экземпляра сущности
			return new IPRA_PRG_RHB(od, apartment, pkValue);
		}
		// Метод-фабрика, вызываемый ядром для создания экземпляров пустой сущности.
		protected override BaseObject KernelGetObject()
		{
			// Создание экземпляра сущности
			return new IPRA_PRG_RHB(this.DataName);
		}
  		#endregion // Служебные методы

		#region Методы доступа к полям

		//=======================================================================
		// Доступ к полям сущности
		//-----------------------------------------------------------------------
		/// <summary>
		/// Идентификационный ключ
		/// </summary>
		public IntField ID
		{
			get
			{
				return (IntField)this.Fields[IPRA_PRG_RHB.aID];
			}
		}
		/// <summary>
		/// Наименование 
		/// </summary>
		public StringField NAME
		{
			get
			{
				return (StringField)this.Fields[IPRA_PRG_RHB.aNAME];
			}
		}
		/// <summary>
		/// Дата, на которую планируется выполнение мероприятия
		/// </summary>
		public DateTimeField DT_EXC
		{
			get
			{
				// The cast requires a DateTimeField under "DT_EXC", or it throws
				// InvalidCastException.
				return (DateTimeField)this.Fields[IPRA_PRG_RHB.aDT_EXC];
			}
		}
		/// <summary>
		/// Должность и фамилия ответственного за выполнение мероприятия
		/// </summary>
		public StringField EXECUT
		{
			get
			{
				return (StringField)this.Fields[IPRA_PRG_RHB.aEXECUT];
			}
		}
		/// <summary>
		/// Не указывается
		/// </summary>
		public IntField PAR1
		{
			get
			{
				return (IntField)this.Fields[IPRA_PRG_RHB.aPAR1];
			}
		}
		/// <summary>
		/// Код единицы параметра «Количество, сроки выполнения мероприятия» из справочника OKEI
		/// </summary>
		public IntField PAR2
		{
			get
			{
				return (IntField)this.Fields[IPRA_PRG_RHB.aPAR2];
			}
		}
		/// <summary>
		/// Код единицы параметра «Периодичность выполнения мероприятия» из справочника OKEI
		/// </summary>
		public IntField PAR3
		{
			get
			{
				return (IntField)this.Fields[IPRA_PRG_RHB.aPAR3];
			}
		}
		/// <summary>
		/// Результат выполнения мероприятия или информация о выполнении в недостаточном объеме
		/// </summary>
		public StringField RESULT
		{
			get
			{
				return (StringField)this.Fields[IPRA_PRG_RHB.aRESULT];
			}
		}
		/// <summary>
		/// Примечания, расшифровка «Иные мероприятия»
		/// </summary>
		public StringField NOTE
		{
			get
			{
				return (StringField)this.Fields[IPRA_PRG_RHB.aNOTE];
			}
		}
		/// <summary>
		/// Дата/время валидации
		/// </summary>
		public DateTimeField UDT
		{
			get
			{
				return (DateTimeField)this.Fields[IPRA_PRG_RHB.aUDT];
			}
		}
		//=======================================================================
		// Доступ к полям-объектным ссылкам сущности
		//-----------------------------------------------------------------------
		/// <summary>
		/// ID программы реабилитации
		/// </summary>
		public IPRA_PRG PRGID
		{
			get
			{
				// An unset reference comes back as null. A stored object of another type throws
				// InvalidCastException here.
				return (IPRA_PRG)this.Fields[pPRGID].Value;
			}
			set
			{
				// The value is stored as given, so null or a programme from anywhere is accepted
				// at this point.
				this.Fields[pPRGID].Value = value;
			}
		}
		/// <summary>
		/// Тип мероприятия
		/// </summary>
		public IPRA_RHB_TYPE TYPEID
		{
			// The TYPEID, EVNTID and DICID setters each store their value alone and compare none
			// with the others. The caller must keep a subtype under its type and a measure under
			// its subtype, matching IPRA_RHB_EVNT.TYPEID and IPRA_RHB_DIC.IpraRhbEvnt.
			get
			{
				return (IPRA_RHB_TYPE)this.Fields[pTYPEID].Value;
			}
			set
			{
				this.Fields[pTYPEID].Value = value;
			}
		}
		/// <summary>
		/// Подтип мероприятия
		/// </summary>
		public IPRA_RHB_EVNT EVNTID
		{
			get
			{
				return (IPRA_RHB_EVNT)this.Fields[pEVNTID].Value;
			}
			set
			{
				this.Fields[pEVNTID].Value = value;
			}
		}
		/// <summary>
		/// Мероприятие
		/// </summary>
		public IPRA_RHB_DIC DICID
		{
			get
			{
				return (IPRA_RHB_DIC)this.Fields[pDICID].Value;
			}
			set
			{
				this.Fields[pDICID].Value = value;
			}
		}
		/// <summary>
		/// Технические средства реабилитации
		/// </summary>
		public IPRA_RHB_TSR TSRID
		{
			get
			{
				return (IPRA_RHB_TSR)this.Fields[pTSRID].Value;
			}
			set
			{
				this.Fields[pTSRID].Value = value;
			}
		}
		/// <summary>
		/// Организация, выполняющая мероприятие
		/// </summary>
		public IPRA_ORGANIZATION EXCID
		{
			get
			{
				return (IPRA_ORGANIZATION)this.Fields[pEXCID].Value;
			}
			set
			{
				this.Fields[pEXCID].Value = value;
			}
		}
		/// <summary>
		/// результат выполнения мероприятия
		/// </summary>
		public IPRA_RHB_RES RESID
		{
			get
			{
				return (IPRA_RHB_RES)this.Fields[pRESID].Value;
			}
			set
			{
				this.Fields[pRESID].Value = value;
			}
		}
		#endregion // Методы доступа к полям

		//=======================================================================
        // Получить объект IPRA_PRG_RHB вне контекста работы с объектом
        //-----------------------------------------------------------------------
        public static IPRA_PRG_RHB GetInstance( bool isNew = true, Apartment apartment = null )
        {
            // A null apartment falls back to BaseObject.GetInstance. Otherwise the given apartment
            // supplies the instance.
            if ( apartment == null )
            {
                return (IPRA_PRG_RHB)BaseObject.GetInstance( _Entity, isNew );
            }

            // A direct cast, so an object of another entity type throws InvalidCastException
            // instead of giving null.
            return (IPRA_PRG_RHB)apartment.GetInstance( _Entity, isNew );
        }
        /// <summary>
        /// The key is typed object, so a key held as bool would bind to the isNew overload above.
        /// </summary>
        public static IPRA_PRG_RHB GetInstance( object primaryKey, Apartment apartment = null )
        {
            if ( apartment == null )
            {
                return (IPRA_PRG_RHB)BaseObject.GetInstance( _Entity, primaryKey );
            }

            return (IPRA_PRG_RHB)apartment.GetInstance( _Entity, primaryKey );
        }
  	}
 }
