using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
 {
   /// <summary>
   /// An entry in the list of rehabilitation measures. It points to its subtype through IpraRhbEvnt
   /// and to a measure group through RhbDicGroup. IPRA_PRG_RHB.DICID refers to entries of this
   /// type.
   /// </summary>
   [Serializable, ObjectDescriptionClass("AKUZ.IPRA_RHB_DIC", "ИПРА. Мероприятия", DescriptionLanguage.CSharp)]
   public class IPRA_RHB_DIC : AKUZDataObject
    {
       #region Класс описания

       //   ОПИСАНИЕ ВСЕХ КЛЮЧЕЙ НЕ ТРЕБУЕТСЯ
       #region Ключи объекта

       public const string aID = "ID";
       public const string aNAME = "NAME";
       public const string aSHNAME = "SHNAME";
       public const string aUDT = "UDT";
       /// <summary>
       /// ObjectPropertyKey marks ID as the object key. The StepString must match aID, which the ID
       /// property uses.
       /// </summary>
       [ObjectPropertyKey, Description("Ключ")]
       public readonly static StepString siaID = new StepString("ID");
       [Description("Наименование")]
       public readonly static StepString siaNAME = new StepString("NAME");
       [Description("Сокращенное наименование")]
       public readonly static StepString siaSHNAME = new StepString("SHNAME");
       /// <summary>
       /// DeletedObjectKey is on UDT, the last-validation timestamp, as in the other entities of
       /// this set.
       /// </summary>
       [DeletedObjectKey, Description("Дата/время последней валидации")]
       public readonly static StepString siaUDT = new StepString("UDT");
       #endregion // Ключи объекта

       #region Ключи свойств

       /// <summary>
       /// IpraRhbEvnt and RhbDicGroup are independent references. Setting one never touches the
       /// other.
       /// </summary>
       public const string pIpraRhbEvnt = "IpraRhbEvnt";
       public const string pRhbDicGroup = "RhbDicGroup";
       /// <summary>
       /// Подтип мероприятия ИПРА
       /// </summary>
       public readonly static StepString sipIpraRhbEvnt = new StepString("IpraRhbEvnt");
       /// <summary>
       /// Группа мероприятий
       /// </summary>
       public readonly static StepString sipRhbDicGroup = new StepString("RhbDicGroup");
       #endregion // Ключи свойств

       public const string ObjectDescription = "ИПРА. Мероприятия";
       /// <summary>
       /// The same name as the class attribute. The public constructor and GetInstance pass this
       /// constant to the base.
       /// </summary>
       public const string _Entity = "AKUZ.IPRA_RHB_DIC";
       #endregion // Класс описания

       /// <summary>
       /// Инициализация нового экземпляра
       /// </summary>
       public IPRA_RHB_DIC() : base(_Entity)
       {
       }

       #region Служебные методы
       // Служебный конструктор для внутренней работы сущности.
       // Его нельзя использовать в коде!
       protected IPRA_RHB_DIC(string DataName) : base(DataName)
       {
       }
       // Служебный конструктор для внутренней работы сущности.
       // Его нельзя использовать в коде!
       protected IPRA_RHB_DIC(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue )
       {
       }
       // Конструктор необходим всем объектам, которые будут сохранены во временное хранилище (Ссылки, коллекции И ТП).
       // Его нельзя использовать в коде!
       protected IPRA_RHB_DIC(SerializationInfo info,StreamingContext context) : base(info,context)
		{
		}
		// Метод-фабрика, вызываемый ядром для создания экземпляров определённой сущности.
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Создание экземпляра сущности
			return new IPRA_RHB_DIC(od, apartment, pkValue);
		}
		// Метод-фабрика, вызываемый ядром для создания экземпляров пустой сущности.
		protected override BaseObject KernelGetObject()
		{
			// Создание экземпляра сущности
			return new IPRA_RHB_DIC(this.DataName);
		}
  		#endregion // Служебные методы

		#region Методы доступа к полям

		//=======================================================================
		// Доступ к полям сущности
		//-----------------------------------------------------------------------
		/// <summary>
		/// Ключ
		/// </summary>
		public IntField ID
		{
			get
			{
				return (IntField)this.Fields[IPRA_RHB_DIC.aID];
			}
		}
		/// <summary>
		/// Наименование
		/// </summary>
		public StringField NAME
		{
			get
			{
				return (StringField)this.Fields[IPRA_RHB_DIC.aNAME];
			}
		}
		/// <summary>
		/// Сокращенное наименование
		/// </summary>
		public StringField SHNAME
		{
			get
			{
				return (StringField)this.Fields[IPRA_RHB_DIC.aSHNAME];
			}
		}
		/// <summary>
		/// Дата/время последней валидации
		/// </summary>
		public DateTimeField UDT
		{
			get
			{
				return (DateTimeField)this.Fields[IPRA_RHB_DIC.aUDT];
			}
		}
		//=======================================================================
		// Доступ к полям-объектным ссылкам сущности
		//-----------------------------------------------------------------------
		/// <summary>
		/// Подтип мероприятия ИПРА
		/// </summary>
		public IPRA_RHB_EVNT IpraRhbEvnt
		{
			get
			{
				// An unset reference comes back as null. An object of another type throws
				// InvalidCastException.
				return (IPRA_RHB_EVNT)this.Fields[pIpraRhbEvnt].Value;
			}
			set
			{
				// The value is stored unchecked. Nothing here compares the subtype with the group
				// set in RhbDicGroup.
				this.Fields[pIpraRhbEvnt].Value = value;
			}
		}
		/// <summary>
		/// Группа мероприятий
		/// </summary>
		public RHB_DIC_GROUP RhbDicGroup
		{
			get
			{
				return (RHB_DIC_GROUP)this.Fields[pRhbDicGroup].Value;
			}
			set
			{
				this.Fields[pRhbDicGroup].Value = value;
			}
		}
		#endregion // Методы доступа к полям

		//=======================================================================
        // Получить объект IPRA_RHB_DIC вне контекста работы с объектом
        //-----------------------------------------------------------------------
        public static IPRA_RHB_DIC GetInstance( bool isNew = true, Apartment apartment = null )
        {
            // A null apartment falls back to BaseObject.GetInstance. Any other apartment supplies
            // the instance.
            if ( apartment == null )
            {
                return (IPRA_RHB_DIC)BaseObject.GetInstance( _Entity, isNew );
            }

            return (IPRA_RHB_DIC)apartment.GetInstance( _Entity, isNew );
        }
        /// <summary>
        /// The key is typed object, so a bool key would bind to the isNew overload above.
        /// </summary>
        public static IPRA_RHB_DIC GetInstance( object primaryKey, Apartment apartment = null )
        {
            if ( apartment == null )
            {
                return (IPRA_RHB_DIC)BaseObject.GetInstance( _Entity, primaryKey );
            }

            return (IPRA_RHB_DIC)apartment.GetInstance( _Entity, primaryKey );
        }
  	}
 }
