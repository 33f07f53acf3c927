using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
 {
   /// <summary>
   /// An entry in the list of technical aid groups. It has a key, a name, a short name and a
   /// validation timestamp, with no references or collections.
   /// </summary>
   [Serializable, ObjectDescriptionClass("AKUZ.IPRA_RHB_GTSR", "ИПРА. Справочник групп ТСР", DescriptionLanguage.CSharp)]
   public class IPRA_RHB_GTSR : AKUZDataObject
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
       /// aID.
       /// </summary>
       [ObjectPropertyKey, Description("Идентификационный ключ")]
       public readonly static StepString siaID = new StepString("ID");
       [Description("Наименование")]
       public readonly static StepString siaNAME = new StepString("NAME");
       [Description("Сокращенное наименование")]
       public readonly static StepString siaSHNAME = new StepString("SHNAME");
       [DeletedObjectKey, Description("Дата/время валидации")]
       public readonly static StepString siaUDT = new StepString("UDT");
       #endregion // Ключи объекта

       #region Ключи свойств

       #endregion // Ключи свойств

       public const string ObjectDescription = "ИПРА. Справочник групп ТСР";
       /// <summary>
       /// The same name as the class attribute. The public constructor and GetInstance pass this
       /// constant to the base.
       /// </summary>
       public const string _Entity = "AKUZ.IPRA_RHB_GTSR";
       #endregion // Класс описания

       /// <summary>
       /// Инициализация нового экземпляра
       /// </summary>
       public IPRA_RHB_GTSR() : base(_Entity)
       {
       }

       #region Служебные методы
       // Служебный конструктор для внутренней работы сущности.
       // Его нельзя использовать в коде!
       protected IPRA_RHB_GTSR(string DataName) : base(DataName)
       {
       }
       // Служебный конструктор для внутренней работы сущности.
       // Его нельзя использовать в коде!
       protected IPRA_RHB_GTSR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue )
       {
       }
       // Конструктор необходим всем объектам, которые будут сохранены во временное хранилище (Ссылки, коллекции И ТП).
       // Его нельзя использовать в коде!
       protected IPRA_RHB_GTSR(SerializationInfo info,StreamingContext context) : base(info,context)
		{
		}
		// Метод-фабрика, вызываемый ядром для создания экземпляров определённой сущности.
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Создание экземпляра сущности
			return new IPRA_RHB_GTSR(od, apartment, pkValue);
		}
		// Метод-фабрика, вызываемый ядром для создания экземпляров пустой сущности.
		protected override BaseObject KernelGetObject()
		{
			// Создание экземпляра сущности
			return new IPRA_RHB_GTSR(this.DataName);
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
				// The cast requires an IntField under "ID", or it throws InvalidCastException.
				// There is no setter, so the value changes through the returned field.
				return (IntField)this.Fields[IPRA_RHB_GTSR.aID];
			}
		}
		/// <summary>
		/// Наименование
		/// </summary>
		public StringField NAME
		{
			get
			{
				return (StringField)this.Fields[IPRA_RHB_GTSR.aNAME];
			}
		}
		/// <summary>
		/// Сокращенное наименование
		/// </summary>
		public StringField SHNAME
		{
			get
			{
				return (StringField)this.Fields[IPRA_RHB_GTSR.aSHNAME];
			}
		}
		/// <summary>
		/// Дата/время валидации
		/// </summary>
		public DateTimeField UDT
		{
			get
			{
				return (DateTimeField)this.Fields[IPRA_RHB_GTSR.aUDT];
			}
		}
		#endregion // Методы доступа к полям

		//=======================================================================
        // Получить объект IPRA_RHB_GTSR вне контекста работы с объектом
        //-----------------------------------------------------------------------
        public static IPRA_RHB_GTSR GetInstance( bool isNew = true, Apartment apartment = null )
        {
            // A null apartment falls back to BaseObject.GetInstance. Otherwise the given apartment
            // supplies the instance.
            if ( apartment == null )
            {
                return (IPRA_RHB_GTSR)BaseObject.GetInstance( _Entity, isNew );
            }

            return (IPRA_RHB_GTSR)apartment.GetInstance( _Entity, isNew );
        }
        /// <summary>
        /// The key is typed object, so a key held as bool would bind to the isNew overload above.
        /// </summary>
        public static IPRA_RHB_GTSR GetInstance( object primaryKey, Apartment apartment = null )
        {
            if ( apartment == null )
            {
                return (IPRA_RHB_GTSR)BaseObject.GetInstance( _Entity, primaryKey );
            }

            return (IPRA_RHB_GTSR)apartment.GetInstance( _Entity, primaryKey );
        }
  	}
 }
