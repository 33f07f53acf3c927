using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
 {
   /// <summary>
   /// A subtype of rehabilitation measure. It refers to its type through TYPEID and exposes a
   /// collection, IpraRhbDics. It also carries LeftIndex, RightIndex and TreeLevel as integer
   /// fields.
   /// </summary>
   [Serializable, ObjectDescriptionClass("AKUZ.IPRA_RHB_EVNT", "ИПРА. Подтипы мероприятий", DescriptionLanguage.CSharp)]
   public class IPRA_RHB_EVNT : AKUZDataObject
    {
       #region Класс описания

       //   ОПИСАНИЕ ВСЕХ КЛЮЧЕЙ НЕ ТРЕБУЕТСЯ
       #region Ключи объекта

       public const string aID = "ID";
       public const string aNAME = "NAME";
       public const string aSHNAME = "SHNAME";
       public const string aUDT = "UDT";
       /// <summary>
       /// LeftIndex, RightIndex and TreeLevel have getters only. No code in this class sets or
       /// checks them, so changes go through the returned IntField.
       /// </summary>
       public const string aLeftIndex = "LeftIndex";
       public const string aRightIndex = "RightIndex";
       public const string aTreeLevel = "TreeLevel";
       /// <summary>
       /// ObjectPropertyKey marks ID as the object key. The StepString must match aID.
       /// </summary>
       [ObjectPropertyKey, Description("ID")]
       public readonly static StepString siaID = new StepString("ID");
       [Description("Наименование")]
       public readonly static StepString siaNAME = new StepString("NAME");
       [Description("Сокращенное наименование")]
       public readonly static StepString siaSHNAME = new StepString("SHNAME");
       [DeletedObjectKey, Description("Дата/время валидации")]
       public readonly static StepString siaUDT = new StepString("UDT");
       [Description("LeftIndex")]
       public readonly static StepString siaLeftIndex = new StepString("LeftIndex");
       [Description("RightIndex")]
       public readonly static StepString siaRightIndex = new StepString("RightIndex");
       [Description("TreeLevel")]
       public readonly static StepString siaTreeLevel = new StepString("TreeLevel");
       #endregion // Ключи объекта

       #region Ключи свойств

       public const string pTYPEID = "TYPEID";
       /// <summary>
       /// Тип мероприятия ИПРА
       /// </summary>
       public readonly static StepString sipTYPEID = new StepString("TYPEID");
       #endregion // Ключи свойств

       #region Ключи коллекций

       /// <summary>
       /// A collection key, unlike the reference keys. The field stored under this name is itself
       /// the ChildList.
       /// </summary>
       public const string cIpraRhbDics = "IpraRhbDics";
       /// <summary>
       /// Мероприятия ИПРА
       /// </summary>
       public readonly static StepString sicIpraRhbDics = new StepString("IpraRhbDics");
       #endregion // Ключи коллекций

       public const string ObjectDescription = "ИПРА. Подтипы мероприятий";
       /// <summary>
       /// The same name as the class attribute. Construction and lookup pass this constant to the
       /// base.
       /// </summary>
       public const string _Entity = "AKUZ.IPRA_RHB_EVNT";
       #endregion // Класс описания

       /// <summary>
       /// Инициализация нового экземпляра
       /// </summary>
       public IPRA_RHB_EVNT() : base(_Entity)
       {
       }

       #region Служебные методы
       // Служебный конструктор для внутренней работы сущности.
       // Его нельзя использовать в коде!
       protected IPRA_RHB_EVNT(string DataName) : base(DataName)
       {
       }
       // Служебный конструктор для внутренней работы сущности.
       // Его нельзя использовать в коде!
       protected IPRA_RHB_EVNT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue )
       {
       }
       // Конструктор необходим всем объектам, которые будут сохранены во временное хранилище (Ссылки, коллекции И ТП).
       // Его нельзя использовать в коде!
       protected IPRA_RHB_EVNT(SerializationInfo info,StreamingContext context) : base(info,context)
		{
		}
		// Метод-фабрика, вызываемый ядром для создания экземпляров определённой сущности.
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Создание экземпляра сущности
			return new IPRA_RHB_EVNT(od, apartment, pkValue);
		}
		// Метод-фабрика, вызываемый ядром для создания экземпляров пустой сущности.
		protected override BaseObject KernelGetObject()
		{
			// Создание экземпляра сущности
			return new IPRA_RHB_EVNT(this.DataName);
		}
  		#endregion // Служебные методы

		#region Методы доступа к полям

		//=======================================================================
		// Доступ к полям сущности
		//-----------------------------------------------------------------------
		/// <summary>
		/// ID
		/// </summary>
		public IntField ID
		{
			get
			{
				return (IntField)this.Fields[IPRA_RHB_EVNT.aID];
			}
		}
		/// <summary>
		/// Наименование
		/// </summary>
		public StringField NAME
		{
			get
			{
				return (StringField)this.Fields[IPRA_RHB_EVNT.aNAME];
			}
		}
		/// <summary>
		/// Сокращенное наименование
		/// </summary>
		public StringField SHNAME
		{
			get
			{
				return (StringField)this.Fields[IPRA_RHB_EVNT.aSHNAME];
			}
		}
		/// <summary>
		/// Дата/время валидации
		/// </summary>
		public DateTimeField UDT
		{
			get
			{
				return (DateTimeField)this.Fields[IPRA_RHB_EVNT.aUDT];
			}
		}
		/// <summary>
		/// LeftIndex
		/// </summary>
		public IntField LeftIndex
		{
			get
			{
				return (IntField)this.Fields[IPRA_RHB_EVNT.aLeftIndex];
			}
		}
		/// <summary>
		/// RightIndex
		/// </summary>
		public IntField RightIndex
		{
			get
			{
				return (IntField)this.Fields[IPRA_RHB_EVNT.aRightIndex];
			}
		}
		/// <summary>
		/// TreeLevel
		/// </summary>
		public IntField TreeLevel
		{
			get
			{
				return (IntField)this.Fields[IPRA_RHB_EVNT.aTreeLevel];
			}
		}
		//=======================================================================
		// Доступ к полям-объектным ссылкам сущности
		//-----------------------------------------------------------------------
		/// <summary>
		/// Тип мероприятия ИПРА
		/// </summary>
		public IPRA_RHB_TYPE TYPEID
		{
			get
			{
				// An unset type comes back as null. An object of another type throws
				// InvalidCastException.
				return (IPRA_RHB_TYPE)this.Fields[pTYPEID].Value;
			}
			set
			{
				// The value is stored as given. Records of IPRA_PRG_RHB that name this subtype
				// keep their own TYPEID, which this setter does not update.
				this.Fields[pTYPEID].Value = value;
			}
		}

		//=======================================================================
		// Доступ к полям-объектным коллекциям сущности
		//-----------------------------------------------------------------------
		/// <summary>
		/// Мероприятия ИПРА
		/// </summary>
		public ChildList IpraRhbDics
		{
			get
			{
				// The field itself is cast, not its Value as for references. With no setter, the
				// list is changed only through the returned ChildList.
				return (ChildList)this.Fields[cIpraRhbDics];
			}
		}
		#endregion // Методы доступа к полям

		//=======================================================================
        // Получить объект IPRA_RHB_EVNT вне контекста работы с объектом
        //-----------------------------------------------------------------------
        public static IPRA_RHB_EVNT GetInstance( bool isNew = true, Apartment apartment = null )
        {
            // A null apartment falls back to BaseObject.GetInstance. Otherwise the given apartment
            // supplies the instance.
            if ( apartment == null )
            {
                return (IPRA_RHB_EVNT)BaseObject.GetInstance( _Entity, isNew );
            }

            return (IPRA_RHB_EVNT)apartment.GetInstance( _Entity, isNew );
        }
        /// <summary>
        /// The key is typed object, so a key held as bool would bind to the isNew overload above.
        /// </summary>
        public static IPRA_RHB_EVNT GetInstance( object primaryKey, Apartment apartment = null )
        {
            if ( apartment == null )
            {
                return (IPRA_RHB_EVNT)BaseObject.GetInstance( _Entity, primaryKey );
            }

            return (IPRA_RHB_EVNT)apartment.GetInstance( _Entity, primaryKey );
        }
  	}
 }
