using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
namespace AKUZ.Entities
{
	/// <summary>
	/// Вид направления
	/// </summary>
	[System.Serializable]
	public class V028_REFERRAL_TYPE : AKUZDataObject
	{
		#region Constants
				
		/// <summary>
		/// Поле 'Идентификатор' (IDVN)
		/// </summary>
		public const string aIDVN = "IDVN";
				
		/// <summary>
		/// Поле 'Виды направлений' (N_VN)
		/// </summary>
		public const string aN_VN = "N_VN";
				
		/// <summary>
		/// Поле 'Дата начала действия записи' (DATEBEG)
		/// </summary>
		public const string aDATEBEG = "DATEBEG";
				
		/// <summary>
		/// Поле 'Дата окончания действия записи' (DATEEND)
		/// </summary>
		public const string aDATEEND = "DATEEND";

		/// <summary>
		/// Объект схемы 'Вид направления'
		/// </summary>
		public const string ObjectDescription = "Вид направления";

		/// <summary>
		/// Объект схемы 'Вид направления (AKUZ.V028_REFERRAL_TYPE)'
		/// </summary>
		public const string _Entity = "AKUZ.V028_REFERRAL_TYPE";
				
		#endregion
		#region Constructors
		
		/// <summary>
		/// Конструктор V028_REFERRAL_TYPE
		/// </summary>
		public V028_REFERRAL_TYPE() : base(_Entity) 
		{
		}
		
		/// <summary>
		/// Конструктор V028_REFERRAL_TYPE
		/// </summary>
		protected V028_REFERRAL_TYPE(string DataName) : base(DataName) 
		{
		}
		
		/// <summary>
		/// Конструктор V028_REFERRAL_TYPE
		/// </summary>
		protected V028_REFERRAL_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}
		
		/// <summary>
		/// Конструктор V028_REFERRAL_TYPE
		/// </summary>
		protected V028_REFERRAL_TYPE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}
		#endregion
		#region Methods
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V028_REFERRAL_TYPE
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must construct V028_REFERRAL_TYPE. GetInstance casts the result to this type, and
			// the cast throws InvalidCastException otherwise.
			return new V028_REFERRAL_TYPE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V028_REFERRAL_TYPE
		/// </summary>
		protected override BaseObject KernelGetObject() 
		{
			// Keeps the current DataName instead of _Entity, so a name set through the protected
			// constructor is preserved.
			return new V028_REFERRAL_TYPE(DataName);
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// Идентификатор (IDVN)
		/// </summary>
		public IntField IDVN
		{
			// IDVN is an IntField. The cast throws InvalidCastException if the schema declares
			// another field type.
			get{ return (IntField)Fields[aIDVN]; }
		}
		
		/// <summary>
		/// Виды направлений (N_VN)
		/// </summary>
		public StringField N_VN
		{
			get{ return (StringField)Fields[aN_VN]; }
		}
		
		/// <summary>
		/// Дата начала действия записи (DATEBEG)
		/// </summary>
		public DateTimeField DATEBEG
		{
			// Returns the field object. DATEBEG and DATEEND are not checked against each other in
			// this class.
			get{ return (DateTimeField)Fields[aDATEBEG]; }
		}
		
		/// <summary>
		/// Дата окончания действия записи (DATEEND)
		/// </summary>
		public DateTimeField DATEEND
		{
			get{ return (DateTimeField)Fields[aDATEEND]; }
		}
		
		/// <summary>
		/// Возвращает или создает экземпляр объекта.
		/// </summary>
		public static new V028_REFERRAL_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject.GetInstance is used. Otherwise the apartment
			// supplies the object.
			if (apartment == null)
			return (V028_REFERRAL_TYPE)BaseObject.GetInstance(V028_REFERRAL_TYPE._Entity, isNew);
			return (V028_REFERRAL_TYPE)apartment.GetInstance(V028_REFERRAL_TYPE._Entity, isNew);
		}
	
		/// <summary>
		/// Возвращает экземпляр объекта по PrimaryKey
		/// </summary>
		public static new V028_REFERRAL_TYPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// An int key such as GetInstance(4) binds here, since int has no implicit conversion
			// to bool. GetInstance() picks the bool overload.
			if (apartment == null)
			return (V028_REFERRAL_TYPE)BaseObject.GetInstance(V028_REFERRAL_TYPE._Entity, primaryKey);
			return (V028_REFERRAL_TYPE)apartment.GetInstance(V028_REFERRAL_TYPE._Entity, primaryKey);
		}
		#endregion

		#region StepInfo
				
		/// <summary>
		/// Данные шага 'Идентификатор'
		/// </summary>
		public static readonly StepString siaIDVN = new StepString("IDVN");
				
		/// <summary>
		/// Данные шага 'Виды направлений'
		/// </summary>
		public static readonly StepString siaN_VN = new StepString("N_VN");
				
		/// <summary>
		/// Данные шага 'Дата начала действия записи'
		/// </summary>
		public static readonly StepString siaDATEBEG = new StepString("DATEBEG");
				
		/// <summary>
		/// Данные шага 'Дата окончания действия записи'
		/// </summary>
		public static readonly StepString siaDATEEND = new StepString("DATEEND");
		#endregion
	}
}
