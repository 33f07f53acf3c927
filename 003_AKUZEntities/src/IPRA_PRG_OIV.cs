using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
 {
   /// <summary>
   /// Entity for the list of executive bodies. It has a key, a name, a short name and a validation
   /// timestamp, with no references or collections.
   /// </summary>
   [Serializable, ObjectDescriptionClass("AKUZ.IPRA_PRG_OIV", "ИПРА. Список органов исполнительной власти РФ (ведомств)", DescriptionLanguage.CSharp)]
   public class IPRA_PRG_OIV : AKUZDataObject
    {
       #region Класс описания

       //   ОПИСАНИЕ ВСЕХ КЛЮЧЕЙ НЕ ТРЕБУЕТСЯ
       #region Ключи объекта

       public const string aID = "ID";
       public const string aNAME = "NAME";
       public const string aSHNAME = "SHNAME";
       public const string aUDT = "UDT";
       /// <summary>
       /// ObjectPropertyKey marks ID as the object key. The StepString must spell the same name as
       /// aID, because the ID property reads the field through aID.
       /// </summary>
       [ObjectPropertyKey, Description("Идентификационный ключ")]
       public readonly static StepString siaID = new StepString("ID");
       [Description("Наименование")]
       public readonly static StepString siaNAME = new StepString("NAME");
       [Description("Сокращенное наименование")]
       public readonly static StepString siaSHNAME = new StepString("SHNAME");
       /// <summary>
       /// DeletedObjectKey is on UDT, the validation timestamp, as in every entity of this set.
       /// </summary>
       [DeletedObjectKey, Description("Дата/время валидации")]
       public readonly static StepString siaUDT = new StepString("UDT");
       #endregion // Ключи объекта

       #region Ключи свойств

       #endregion // Ключи свойств

       /// <summary>
       /// This is a separate literal from the name in the class attribute, so changing one does not
       /// change the other.
       /// </summary>
       public const string ObjectDescription = "ИПРА. Список органов исполнительной власти РФ (ведомств)";
       /// <summary>
       /// Holds the same name as the class attribute. The public constructor and both GetInstance
       /// overloads pass this constant to the base, not the attribute text.
       /// </summary>
       public const string _Entity = "AKUZ.IPRA_PRG_OIV";
       #endregion // Класс описания

       /// <summary>
       /// Инициализация нового экземпляра
       /// </summary>
       public IPRA_PRG_OIV() : base(_Entity)
       {
       }

       #region Служебные методы
       // Служебный конструктор для внутренней работы сущности.
       // Его нельзя использовать в коде!
       protected IPRA_PRG_OIV(string DataName) : base(DataName)
       {
       }
       // Служебный конструктор для внутренней работы сущности.
       // Его нельзя использовать в коде!
       protected IPRA_PRG_OIV(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue )
       {
       }
       // Конструктор необходим всем объектам, которые будут сохранены во временное хранилище (Ссылки, коллекции И ТП).
       // Его нельзя использовать в коде!
       protected IPRA_PRG_OIV(SerializationInfo info,StreamingContext context) : base(info,context)
		{
		}
		// Метод-фабрика, вызываемый ядром для создания экземпляров определённой сущности.
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Создание экземпляра сущности
			return new IPRA_PRG_OIV(od, apartment, pkValue);
		}
		// Метод-фабрика, вызываемый ядром для создания экземпляров пустой сущности.
		protected override BaseObject KernelGetObject()
		{
			// Создание экземпляра сущности
			return new IPRA_PRG_OIV(this.DataName);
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
			// The field properties have only getters because they return the field object itself.
			// Values are changed through that object.
			get
			{
				// The cast throws InvalidCastException if the field under "ID" is not an IntField.
				// The C# type here and the stored field type must change together.
				return (IntField)this.Fields[IPRA_PRG_OIV.aID];
			}
		}
		/// <summary>
		/// Наименование
		/// </summary>
		public StringField NAME
		{
			get
			{
				return (StringField)this.Fields[IPRA_PRG_OIV.aNAME];
			}
		}
		/// <summary>
		/// Сокращенное наименование
		/// </summary>
		public StringField SHNAME
		{
			get
			{
				return (StringField)this.Fields[IPRA_PRG_OIV.aSHNAME];
			}
		}
		/// <summary>
		/// Дата/время валидации
		/// </summary>
		public DateTimeField UDT
		{
			get
			{
				return (DateTimeField)this.Fields[IPRA_PRG_OIV.aUDT];
			}
		}
		#endregion // Методы доступа к полям

		//=======================================================================
        // Получить объект IPRA_PRG_OIV вне контекста работы с объектом
        //-----------------------------------------------------------------------
        public static IPRA_PRG_OIV GetInstance( bool isNew = true, Apartment apartment = null )
        {
            // With a null apartment the instance comes from BaseObject.GetInstance. Otherwise the
            // given apartment supplies it.
            if ( apartment == null )
            {
                return (IPRA_PRG_OIV)BaseObject.GetInstance( _Entity, isNew );
            }

            // This is a direct cast, so an object of another entity type throws
            // InvalidCastException instead of coming back as null.
            return (IPRA_PRG_OIV)apartment.GetInstance( _Entity, isNew );
        }
        /// <summary>
        /// The key is taken as object, so a key typed as bool binds to the isNew overload above
        /// instead of this one.
        /// </summary>
        public static IPRA_PRG_OIV GetInstance( object primaryKey, Apartment apartment = null )
        {
            if ( apartment == null )
            {
                return (IPRA_PRG_OIV)BaseObject.GetInstance( _Entity, primaryKey );
            }

            return (IPRA_PRG_OIV)apartment.GetInstance( _Entity, primaryKey );
        }
	}
 }
