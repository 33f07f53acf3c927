using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
 {
   /// <summary>
   /// An entry in the list of sections. It has the same LeftIndex, RightIndex and TreeLevel fields
   /// as IPRA_RHB_EVNT, but no references or collections.
   /// </summary>
   [Serializable, ObjectDescriptionClass("AKUZ.IPRA_RHB_GRP", "ИПРА. Список разделов", DescriptionLanguage.CSharp)]
   public class IPRA_RHB_GRP : AKUZDataObject
    {
       #region Класс описания

       //   ОПИСАНИЕ ВСЕХ КЛЮЧЕЙ НЕ ТРЕБУЕТСЯ
       #region Ключи объекта

       public const string aID = "ID";
       public const string aNAME = "NAME";
       public const string aSHNAME = "SHNAME";
       public const string aUDT = "UDT";
       /// <summary>
       /// These three fields have getters only. No code here sets or checks them, so any change
       /// goes through the returned IntField.
       /// </summary>
       public const string aLeftIndex = "LeftIndex";
       public const string aRightIndex = "RightIndex";
       public const string aTreeLevel = "TreeLevel";
       /// <summary>
       /// ObjectPropertyKey marks ID as the object key. The StepString must match aID, which the ID
       /// property indexes by.
       /// </summary>
       [ObjectPropertyKey, Description("Ключ")]
       public readonly static StepString siaID = new StepString("ID");
       [Description("Наименование")]
       public readonly static StepString siaNAME = new StepString("NAME");
       [Description("Сокращенное наименование")]
       public readonly static StepString siaSHNAME = new StepString("SHNAME");
       /// <summary>
       /// DeletedObjectKey is on UDT, the last-validation timestamp.
       /// </summary>
       [DeletedObjectKey, Description("Дата/время последней валидации")]
       public readonly static StepString siaUDT = new StepString("UDT");
       [Description("LeftIndex")]
       public readonly static StepString siaLeftIndex = new StepString("LeftIndex");
       [Description("RightIndex")]
       public readonly static StepString siaRightIndex = new StepString("RightIndex");
       [Description("TreeLevel")]
       public readonly static StepString siaTreeLevel = new StepString("TreeLevel");
       #endregion // Ключи объекта

       #region Ключи свойств

       #endregion // Ключи свойств

       /// <summary>
       /// A separate literal from the name in the class attribute, so changing one does not change
       /// the other.
       /// </summary>
       public const string ObjectDescription = "ИПРА. Список разделов";
       /// <summary>
       /// The same name as the class attribute. The constructor and GetInstance pass this constant
       /// to the base.
       /// </summary>
       public const string _Entity = "AKUZ.IPRA_RHB_GRP";
       #endregion // Класс описания

       /// <summary>
       /// Инициализация нового экземпляра
       /// </summary>
       public IPRA_RHB_GRP() : base(_Entity)
       {
       }

       #region Служебные методы
       // Служебный конструктор для внутренней работы сущности.
       // Его нельзя использовать в коде!
       protected IPRA_RHB_GRP(string DataName) : base(DataName)
       {
       }
       // Служебный конструктор для внутренней работы сущности.
       // Его нельзя использовать в коде!
       protected IPRA_RHB_GRP(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue )
       {
       }
       // Конструктор необходим всем объектам, которые будут сохранены во временное хранилище (Ссылки, коллекции И ТП).
       // Его нельзя использовать в коде!
       protected IPRA_RHB_GRP(SerializationInfo info,StreamingContext context) : base(info,context)
		{
		}
		// Метод-фабрика, вызываемый ядром для создания экземпляров определённой сущности.
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Создание экземпляра сущности
			return new IPRA_RHB_GRP(od, apartment, pkValue);
		}
		// Метод-фабрика, вызываемый ядром для создания экземпляров пустой сущности.
		protected override BaseObject KernelGetObject()
		{
			// Создание экземпляра сущности
			return new IPRA_RHB_GRP(this.DataName);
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
				// The cast requires an IntField under "ID", or it throws InvalidCastException.
				return (IntField)this.Fields[IPRA_RHB_GRP.aID];
			}
		}
		/// <summary>
		/// Наименование
		/// </summary>
		public StringField NAME
		{
			get
			{
				return (StringField)this.Fields[IPRA_RHB_GRP.aNAME];
			}
		}
		/// <summary>
		/// Сокращенное наименование
		/// </summary>
		public StringField SHNAME
		{
			get
			{
				return (StringField)this.Fields[IPRA_RHB_GRP.aSHNAME];
			}
		}
		/// <summary>
		/// Дата/время последней валидации
		/// </summary>
		public DateTimeField UDT
		{
			get
			{
				return (DateTimeField)this.Fields[IPRA_RHB_GRP.aUDT];
			}
		}
		/// <summary>
		/// LeftIndex
		/// </summary>
		public IntField LeftIndex
		{
			get
			{
				return (IntField)this.Fields[IPRA_RHB_GRP.aLeftIndex];
			}
		}
		/// <summary>
		/// RightIndex
		/// </summary>
		public IntField RightIndex
		{
			get
			{
				return (IntField)this.Fields[IPRA_RHB_GRP.aRightIndex];
			}
		}
		/// <summary>
		/// TreeLevel
		/// </summary>
		public IntField TreeLevel
		{
			get
			{
				return (IntField)this.Fields[IPRA_RHB_GRP.aTreeLevel];
			}
		}
		#endregion // Методы доступа к полям

		//=======================================================================
        // Получить объект IPRA_RHB_GRP вне контекста работы с объектом
        //-----------------------------------------------------------------------
        public static IPRA_RHB_GRP GetInstance( bool isNew = true, Apartment apartment = null )
        {
            // A null apartment falls back to BaseObject.GetInstance. Any other apartment supplies
            // the instance itself.
            if ( apartment == null )
            {
                return (IPRA_RHB_GRP)BaseObject.GetInstance( _Entity, isNew );
            }

            // A direct cast, so an object of another entity type throws instead of coming back as
            // null.
            return (IPRA_RHB_GRP)apartment.GetInstance( _Entity, isNew );
        }
        /// <summary>
        /// The key is typed object, so a bool key would bind to the isNew overload above.
        /// </summary>
        public static IPRA_RHB_GRP GetInstance( object primaryKey, Apartment apartment = null )
        {
            if ( apartment == null )
            {
                return (IPRA_RHB_GRP)BaseObject.GetInstance( _Entity, primaryKey );
            }

            return (IPRA_RHB_GRP)apartment.GetInstance( _Entity, primaryKey );
        }
  	}
 }
