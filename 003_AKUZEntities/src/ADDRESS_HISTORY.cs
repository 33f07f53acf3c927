using System;
using System.Linq.Expressions;
using ICSharpCode.SharpZipLib.Zip;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
	/// <summary>
	/// Описание: История адресов
	/// </summary>
	[Serializable]
	public class ADDRESS_HISTORY: AKUZDataObject
	{
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aAddressHistoryID = "AddressHistoryID";
		/// <summary>
		/// Binds the object to the data-dictionary element AKUZ.ADDRESS_HISTORY. This string and
		/// _Entity must name the same element, because GetInstance creates objects through _Entity.
		/// </summary>
		public ADDRESS_HISTORY(): base("AKUZ.ADDRESS_HISTORY")
		{
		}
		
		protected  ADDRESS_HISTORY(string DataName):base(DataName)
		{
		}
		
		/// <summary>
		/// Factory hook the base class calls to create this concrete type for a given description,
		/// apartment and key. Objects built by the framework therefore expose the typed properties
		/// below. A subclass that does not override it again gets ADDRESS_HISTORY objects.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new ADDRESS_HISTORY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName rather than the fixed name, so the new object keeps this
			// instance's data name.
			return new ADDRESS_HISTORY(DataName);
		}

		protected ADDRESS_HISTORY(IObjectDescription od, Apartment apartment, object pkValue):base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. The base restores the object's state from info, so it must
		/// stay for [Serializable] round trips.
		/// </summary>
		protected ADDRESS_HISTORY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		}

		public GuidField AddressHistoryID
		{
			get 
			{
				return (GuidField)Fields[aAddressHistoryID];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string aChangeDate = "ChangeDate";
		public DateTimeField ChangeDate
		{
			get 
			{
				return (DateTimeField)Fields[aChangeDate];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string chHistoryType = "HistoryType";
		/// <summary>
		/// Тип изменения адреса:
		///         0=Не задано
		///         1=Изменение адреса прикрепления
		///         2=Изменение/установка адреса регистрации
		///         3=Изменение/установка адреса фактического проживания
		///     
		/// </summary>
		public ChoiceField HistoryType
		{
			get 
			{
				return (ChoiceField)Fields[chHistoryType];
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string pUsers = "Users";
		public USERS Users
		{
			get 
			{
				// The cast throws InvalidCastException if the field holds another type. A null
				// value comes back as null.
				return (USERS)Fields[pUsers].Value;
			}
			set
			{
				Fields[pUsers].Value = value;
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string pPatientAddress = "PatientAddress";
		public PATIENT_ADDRESS PatientAddress
		{
			get 
			{
				return (PATIENT_ADDRESS)Fields[pPatientAddress].Value;
			}
			set
			{
				Fields[pPatientAddress].Value = value;
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string pPatient = "Patient";
		public PATIENT Patient
		{
			get 
			{
				return (PATIENT)Fields[pPatient].Value;
			}
			set
			{
				Fields[pPatient].Value = value;
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string pKvdPatient = "KvdPatient";
		public KVD_PATIENT KvdPatient
		{
			get 
			{
				return (KVD_PATIENT)Fields[pKvdPatient].Value;
			}
			set
			{
				Fields[pKvdPatient].Value = value;
			}
		}
		/// <summary>
		/// Поля описания
		/// </summary>
		public const string pKvdNotification = "KvdNotification";
		public KVD_NOTIFICATION KvdNotification
		{
			get 
			{
				return (KVD_NOTIFICATION)Fields[pKvdNotification].Value;
			}
			set
			{
				Fields[pKvdNotification].Value = value;
			}
		}
		/// <summary>
		/// Описание документа
		/// </summary>
		public const string ObjectDescription = "История адресов";
		/// <summary>
		/// Имя элемента словаря данных
		/// </summary>
		new public const string _Entity = "AKUZ.ADDRESS_HISTORY";
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaAddressHistoryID = new StepString(ADDRESS_HISTORY.aAddressHistoryID);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString siaChangeDate = new StepString(ADDRESS_HISTORY.aChangeDate);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString sichHistoryType = new StepString(ADDRESS_HISTORY.chHistoryType);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString sipUsers = new StepString(ADDRESS_HISTORY.pUsers);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString sipPatientAddress = new StepString(ADDRESS_HISTORY.pPatientAddress);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString sipPatient = new StepString(ADDRESS_HISTORY.pPatient);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString sipKvdPatient = new StepString(ADDRESS_HISTORY.pKvdPatient);
		/// <summary>
		/// Поля описания
		/// </summary>
		static public readonly StepString sipKvdNotification = new StepString(ADDRESS_HISTORY.pKvdNotification);
		/// <summary>
		/// Символьные значения справочника _HistoryType
		/// </summary>
		static public class _HistoryType
		{
			/// <summary>
			/// Codes of the HistoryType choice as listed on HistoryType: 0 not set, 1 attachment
			/// address change, 2 registration address, 3 actual residence address.
			/// </summary>
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
		}
		/// <summary>
		/// Возвращает экземпляр класса ADDRESS_HISTORY.
		/// </summary>
		/// <param name="isNew">Признак, указывающий какой объект необходимо создать: новый (True), существующий (False)</param>
		/// <param name="apartment">Рабочая среда, в которой будет создан объект</param>
		/// <returns></returns>
		new static public ADDRESS_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the object comes from the base default. Otherwise the given
			// apartment creates it.
			if(apartment == null)
				return (ADDRESS_HISTORY)GetInstance(_Entity, isNew);
			else
				return (ADDRESS_HISTORY)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Возвращает экземпляр класса ADDRESS_HISTORY.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для незагруженного объекта</param>
		/// <param name="apartment">Рабочая среда, в которой будет создан объект</param>
		/// <returns></returns>
		new static public ADDRESS_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Returns a not-yet-loaded object for the key, which is passed on as is.
			if(apartment == null)
				return (ADDRESS_HISTORY)GetInstance(_Entity, primaryKey);
			else
				return (ADDRESS_HISTORY)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
