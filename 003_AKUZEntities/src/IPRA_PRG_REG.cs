using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
 {
   /// <summary>
   /// Entity for the list of regions and districts. It stores the district code, name and letter
   /// code as plain fields and links to a REGION object through Region.
   /// </summary>
   [Serializable, ObjectDescriptionClass("AKUZ.IPRA_PRG_REG", "ИПРА. Справочник регионов и округов", DescriptionLanguage.CSharp)]
   public class IPRA_PRG_REG : AKUZDataObject
    {
       #region Класс описания

       //   ОПИСАНИЕ ВСЕХ КЛЮЧЕЙ НЕ ТРЕБУЕТСЯ
       #region Ключи объекта

       public const string aID = "ID";
       public const string aNAME = "NAME";
       public const string aSHNAME = "SHNAME";
       /// <summary>
       /// OKR_ID is an integer field, while OKR_NAME and OKR_SHNAME are strings. All three are
       /// stored separately, and nothing in this class derives one from another.
       /// </summary>
       public const string aOKR_ID = "OKR_ID";
       public const string aOKR_NAME = "OKR_NAME";
       public const string aOKR_SHNAME = "OKR_SHNAME";
       public const string aUDT = "UDT";
       /// <summary>
       /// ObjectPropertyKey marks ID as the object key. Its StepString must match aID, which the ID
       /// property uses to index Fields.
       /// </summary>
       [ObjectPropertyKey, Description("Идентификационный ключ")]
       public readonly static StepString siaID = new StepString("ID");
       [Description("Наименование")]
       public readonly static StepString siaNAME = new StepString("NAME");
       [Description("Сокращенное наименование")]
       public readonly static StepString siaSHNAME = new StepString("SHNAME");
       [Description("Код округа из справочника OKR_ID_DIC из БД ФСГС")]
       public readonly static StepString siaOKR_ID = new StepString("OKR_ID");
       [Description("Наименование округа из справочника OKR_ID_DIC из БД ФСГС")]
       public readonly static StepString siaOKR_NAME = new StepString("OKR_NAME");
       [Description("Буквенные обозначение округа из справочника OKR_ID_DIC из БД ФСГС")]
       public readonly static StepString siaOKR_SHNAME = new StepString("OKR_SHNAME");
       [DeletedObjectKey, Description("Дата/время валидации")]
       public readonly static StepString siaUDT = new StepString("UDT");
       #endregion // Ключи объекта

       #region Ключи свойств

       /// <summary>
       /// Reference key, with the "l" prefix where the other entities use "p". The Region property
       /// indexes Fields by this string, so it must match the stored reference name.
       /// </summary>
       public const string lRegion = "Region";
       /// <summary>
       /// Регион
       /// </summary>
       public readonly static StepString silRegion = new StepString("Region");
       #endregion // Ключи свойств

       public const string ObjectDescription = "ИПРА. Справочник регионов и округов";
       /// <summary>
       /// Same name as the class attribute. Construction and lookup pass this constant, not the
       /// attribute, to the base.
       /// </summary>
       public const string _Entity = "AKUZ.IPRA_PRG_REG";
       #endregion // Класс описания

       /// <summary>
       /// Инициализация нового экземпляра
       /// </summary>
       public IPRA_PRG_REG() : base(_Entity)
       {
       }

       #region Служебные методы
       // Служебный конструктор для внутренней работы сущности.
       // Его нельзя использовать в коде!
       protected IPRA_PRG_REG(string DataName) : base(DataName)
       {
       }
       // Служебный конструктор для внутренней работы сущности.
       // Его нельзя использовать в коде!
       protected IPRA_PRG_REG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue )
       {
       }
       // Конструктор необходим всем объектам, которые будут сохранены во временное хранилище (Ссылки, коллекции И ТП).
       // Его нельзя использовать в коде!
       protected IPRA_PRG_REG(SerializationInfo info,StreamingContext context) : base(info,context)
		{
		}
		// Метод-фабрика, вызываемый ядром для создания экземпляров определённой сущности.
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Создание экземпляра сущности
			return new IPRA_PRG_REG(od, apartment, pkValue);
		}
		// Метод-фабрика, вызываемый ядром для создания экземпляров пустой сущности.
		protected override BaseObject KernelGetObject()
		{
			// Создание экземпляра сущности
			return new IPRA_PRG_REG(this.DataName);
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
				return (IntField)this.Fields[IPRA_PRG_REG.aID];
			}
		}
		/// <summary>
		/// Наименование
		/// </summary>
		public StringField NAME
		{
			get
			{
				return (StringField)this.Fields[IPRA_PRG_REG.aNAME];
			}
		}
		/// <summary>
		/// Сокращенное наименование
		/// </summary>
		public StringField SHNAME
		{
			get
			{
				return (StringField)this.Fields[IPRA_PRG_REG.aSHNAME];
			}
		}
		/// <summary>
		/// Код округа из справочника OKR_ID_DIC из БД ФСГС
		/// </summary>
		public IntField OKR_ID
		{
			get
			{
				// The cast requires the stored OKR_ID field to be an IntField, or it throws
				// InvalidCastException.
				return (IntField)this.Fields[IPRA_PRG_REG.aOKR_ID];
			}
		}
		/// <summary>
		/// Наименование округа из справочника OKR_ID_DIC из БД ФСГС
		/// </summary>
		public StringField OKR_NAME
		{
			get
			{
				return (StringField)this.Fields[IPRA_PRG_REG.aOKR_NAME];
			}
		}
		/// <summary>
		/// Буквенные обозначение округа из справочника OKR_ID_DIC из БД ФСГС
		/// </summary>
		public StringField OKR_SHNAME
		{
			get
			{
				return (StringField)this.Fields[IPRA_PRG_REG.aOKR_SHNAME];
			}
		}
		/// <summary>
		/// Дата/время валидации
		/// </summary>
		public DateTimeField UDT
		{
			get
			{
				return (DateTimeField)this.Fields[IPRA_PRG_REG.aUDT];
			}
		}
		//=======================================================================
		// Доступ к полям-объектным ссылкам сущности
		//-----------------------------------------------------------------------
		/// <summary>
		/// Регион
		/// </summary>
		public REGION Region
		{
			get
			{
				// The reference value is cast, not read with as. An unset (null) value comes back
				// as null, but an object of another type throws InvalidCastException.
				return (REGION)this.Fields[lRegion].Value;
			}
			set
			{
				// The value is stored as given, with no type or null check at this point.
				this.Fields[lRegion].Value = value;
			}
		}
		#endregion // Методы доступа к полям

		//=======================================================================
        // Получить объект IPRA_PRG_REG вне контекста работы с объектом
        //-----------------------------------------------------------------------
        public static IPRA_PRG_REG GetInstance( bool isNew = true, Apartment apartment = null )
        {
            // A null apartment falls back to BaseObject.GetInstance. Any other apartment supplies
            // the instance itself.
            if ( apartment == null )
            {
                return (IPRA_PRG_REG)BaseObject.GetInstance( _Entity, isNew );
            }

            // A direct cast, so a returned object of another entity type throws instead of
            // yielding null.
            return (IPRA_PRG_REG)apartment.GetInstance( _Entity, isNew );
        }
        /// <summary>
        /// The key is typed object, so a bool key would bind to the isNew overload above.
        /// </summary>
        public static IPRA_PRG_REG GetInstance( object primaryKey, Apartment apartment = null )
        {
            if ( apartment == null )
            {
                return (IPRA_PRG_REG)BaseObject.GetInstance( _Entity, primaryKey );
            }

            return (IPRA_PRG_REG)apartment.GetInstance( _Entity, primaryKey );
        }
  	}
 }
