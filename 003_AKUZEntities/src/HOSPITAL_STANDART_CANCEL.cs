using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Отмена элемента стандарта
	///</summary>
	[Serializable]
    public class HOSPITAL_STANDART_CANCEL : AKUZDataObject
	{
    #region FieldsName
		
		/// <summary>
		/// Name of the primary key field. HospitalStandartCancelID reads it as a GuidField.
		/// </summary>
		public const string aHospitalStandartCancelID = "HospitalStandartCancelID";
		
		/// <summary>
		/// Причина отмены
		///</summary>
		public const string aReason = "Reason";
		
		/// <summary>
		/// Тип отмены
		///</summary>
		public const string chCancelType = "CancelType";
		
		/// <summary>
		/// Пользователь выполнивший отмену
		///</summary>
		public const string pUsers = "Users";
		
		/// <summary>
		/// Отмена элемента стандарта связана с - элемент схемы маршрутов выполнения стандарта
		///</summary>
		public const string pHospitalStandartRouteLink = "HospitalStandartRouteLink";

	#endregion
	
	#region Description
	
		/// <summary>
		/// Описание сущности
		///</summary>
		public const string ObjectDescription = @"Отмена элемента стандарта";
		
		/// <summary>
		/// Имя сущности
		///</summary>
		public new const string _Entity = "AKUZ.HOSPITAL_STANDART_CANCEL";
	
	#endregion
	
	#region Constructors
	
		/// <summary>
		/// Создать новый объект
		///</summary>
		public HOSPITAL_STANDART_CANCEL()
			: base(@"AKUZ.HOSPITAL_STANDART_CANCEL")
		{
		}
		
		/// <summary>
		/// Создать объект с заданным именем сущности
		///</summary>
		protected HOSPITAL_STANDART_CANCEL(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Создать объект из провайдера данных
		///</summary>
		protected HOSPITAL_STANDART_CANCEL(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Создать объект из удаленного объекта
		///</summary>
		protected HOSPITAL_STANDART_CANCEL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			:
			base(info, context)
		{
		}

		/// <summary>
		/// Получить ядро объекта требуемого типа
		///</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Lets the base return loaded records typed as HOSPITAL_STANDART_CANCEL.
			return new HOSPITAL_STANDART_CANCEL(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить чистое ядро объекта
		///</summary>
		protected override BaseObject KernelGetObject()
		{
			// DataName is passed on, so a derived entity name is kept.
			return new HOSPITAL_STANDART_CANCEL(DataName);
		}
		
	#endregion

	#region Methods
	
		public GuidField HospitalStandartCancelID
		{
			get {
				return (GuidField)Fields[aHospitalStandartCancelID];
			}
		}
		
		/// <summary>
		/// Причина отмены
		///</summary>
		public StringField Reason
		{
			get {
				// Free text. Nothing in this class requires it to be filled in.
				return (StringField)Fields[aReason];
			}
		}
		
		/// <summary>
		/// Тип отмены
		///</summary>
		public ChoiceField CancelType
		{
			get {
				// Holds a _CancelType code from 0 to 3. Code 0 means the item was done and code 3
				// that it was not prescribed, so a record of this type is not always a
				// cancellation. Only code 1 is a plain cancellation, and code 2 marks an item
				// prescribed by mistake.
				return (ChoiceField)Fields[chCancelType];
			}
		}
		
		/// <summary>
		/// Пользователь выполнивший отмену
		///</summary>
		public USERS Users
		{
			get {
				// This class has no Initialize override and sets no default, so the user is not
				// filled in when the record is created. An unset user reads as null.
				return ((USERS)(Fields[pUsers].Value));
			}
			set {
				Fields[pUsers].Value = value;
			}
		}
		
		/// <summary>
		/// Отмена элемента стандарта связана с - элемент схемы маршрутов выполнения стандарта
		///</summary>
		public HOSPITAL_STANDART_ROUTE_LINK HospitalStandartRouteLink
		{
			get {
				// Ties this cancellation to one item of a standard's execution route. An unset
				// link reads as null.
				return ((HOSPITAL_STANDART_ROUTE_LINK)(Fields[pHospitalStandartRouteLink].Value));
			}
			set {
				Fields[pHospitalStandartRouteLink].Value = value;
			}
		}
	
	#endregion

	#region StaticMethods
	
		/// <summary>
		/// Получить экземпляр профиля
		///</summary>
		public static HOSPITAL_STANDART_CANCEL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static base lookup is used. A bool argument, or none, binds to
			// this overload, not to the primary-key one.
			if (apartment == null)
				return (HOSPITAL_STANDART_CANCEL)GetInstance(_Entity, isNew);
			else
				return (HOSPITAL_STANDART_CANCEL)apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Получить объект по первичному ключу
		///</summary>
		public static HOSPITAL_STANDART_CANCEL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (HOSPITAL_STANDART_CANCEL)GetInstance(_Entity, primaryKey);
			else
				return (HOSPITAL_STANDART_CANCEL)apartment.GetInstance(_Entity, primaryKey);
		}
		
	#endregion	

	#region StepAccessors
		#region FieldsStepAccessors
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartCancelID
		///</summary>
		public static readonly StepString siaHospitalStandartCancelID = new StepString(aHospitalStandartCancelID);
		
		/// <summary>
		/// Шаг доступа к полю Reason
		///</summary>
		public static readonly StepString siaReason = new StepString(aReason);
		
		/// <summary>
		/// Шаг доступа к полю CancelType
		///</summary>
		public static readonly StepString sichCancelType = new StepString(chCancelType);
		
		/// <summary>
		/// Шаг доступа к полю Users
		///</summary>
		public static readonly StepString sipUsers = new StepString(pUsers);
		
		/// <summary>
		/// Шаг доступа к полю HospitalStandartRouteLink
		///</summary>
		public static readonly StepString sipHospitalStandartRouteLink = new StepString(pHospitalStandartRouteLink);
		#endregion
	#endregion

	#region Values
		#region CancelType
		/// <summary>
		/// Набор значений для CancelType
		///</summary>
		public static class _CancelType
		{
			
			/// <summary>
			/// Выполнены
			///</summary>
			public const int _0 = 0;
			
			/// <summary>
			/// Отменены
			///</summary>
			public const int _1 = 1;
			
			/// <summary>
			/// Ошибочно назначены
			///</summary>
			public const int _2 = 2;
			
			/// <summary>
			/// Не назначены
			///</summary>
			public const int _3 = 3;
		}
		#endregion
	#endregion
	}
}
