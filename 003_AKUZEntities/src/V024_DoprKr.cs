using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
namespace AKUZ.Entities
{
	/// <summary>
	/// Классификатор дополнительных классификационных критериев
	/// </summary>
	[System.Serializable]
	public class V024_DoprKr : AKUZDataObject
	{
		#region Constants
				
		/// <summary>
		/// Поле 'Идентификатор' (IDDKK)
		/// </summary>
		public const string aIDDKK = "IDDKK";
				
		/// <summary>
		/// Поле 'Дополнительный классификационный критерий' (DKKNAME)
		/// </summary>
		public const string aDKKNAME = "DKKNAME";
				
		/// <summary>
		/// Поле 'Дата начала действия записи' (DATEBEG)
		/// </summary>
		public const string aDATEBEG = "DATEBEG";
				
		/// <summary>
		/// Поле 'Дата окончания действия записи' (DATEEND)
		/// </summary>
		public const string aDATEEND = "DATEEND";
				
		/// <summary>
		/// Поле 'Id' (V024DoprKrID)
		/// </summary>
		public const string aV024DoprKrID = "V024DoprKrID";

		/// <summary>
		/// Объект схемы 'Классификатор дополнительных классификационных критериев'
		/// </summary>
		public const string ObjectDescription = "Классификатор дополнительных классификационных критериев";

		/// <summary>
		/// Объект схемы 'Классификатор дополнительных классификационных критериев (AKUZ.V024_DoprKr)'
		/// </summary>
		public const string _Entity = "AKUZ.V024_DoprKr";
				
		#endregion
		#region Constructors
		
		/// <summary>
		/// Конструктор V024_DoprKr
		/// </summary>
		public V024_DoprKr() : base(_Entity) 
		{
		}
		
		/// <summary>
		/// Конструктор V024_DoprKr
		/// </summary>
		protected V024_DoprKr(string DataName) : base(DataName) 
		{
		}
		
		/// <summary>
		/// Конструктор V024_DoprKr
		/// </summary>
		protected V024_DoprKr(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) 
		{
		}
		
		/// <summary>
		/// Конструктор V024_DoprKr
		/// </summary>
		protected V024_DoprKr(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}
		#endregion
		#region Methods
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V024_DoprKr
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must return V024_DoprKr. The casts in GetInstance throw InvalidCastException for any
			// other type.
			return new V024_DoprKr(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Возвращает новый экземпляр объекта V024_DoprKr
		/// </summary>
		protected override BaseObject KernelGetObject() 
		{
			// Passes DataName rather than _Entity, so a data name given to the protected
			// constructor carries over.
			return new V024_DoprKr(DataName);
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// Идентификатор (IDDKK)
		/// </summary>
		public StringField IDDKK
		{
			// IDDKK is a StringField, unlike the integer identifiers of most classifiers here. The
			// cast throws if the schema says otherwise.
			get{ return (StringField)Fields[aIDDKK]; }
		}
		
		/// <summary>
		/// Дополнительный классификационный критерий (DKKNAME)
		/// </summary>
		public StringField DKKNAME
		{
			get{ return (StringField)Fields[aDKKNAME]; }
		}
		
		/// <summary>
		/// Дата начала действия записи (DATEBEG)
		/// </summary>
		public DateTimeField DATEBEG
		{
			// Only the field is returned. Nothing here checks DATEBEG against DATEEND.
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
		/// Id (V024DoprKrID)
		/// </summary>
		public GuidField V024DoprKrID
		{
			// V024DoprKrID is a GuidField next to the string IDDKK, so the record holds two
			// identifier-like values of different types.
			get{ return (GuidField)Fields[aV024DoprKrID]; }
		}
		
		/// <summary>
		/// Возвращает или создает экземпляр объекта.
		/// </summary>
		public static new V024_DoprKr GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes the call to the static BaseObject.GetInstance.
			if (apartment == null)
			return (V024_DoprKr)BaseObject.GetInstance(V024_DoprKr._Entity, isNew);
			return (V024_DoprKr)apartment.GetInstance(V024_DoprKr._Entity, isNew);
		}
	
		/// <summary>
		/// Возвращает экземпляр объекта по PrimaryKey
		/// </summary>
		public static new V024_DoprKr GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A string or Guid key binds to this overload because neither converts to bool.
			// GetInstance() with no arguments binds to the bool overload.
			if (apartment == null)
			return (V024_DoprKr)BaseObject.GetInstance(V024_DoprKr._Entity, primaryKey);
			return (V024_DoprKr)apartment.GetInstance(V024_DoprKr._Entity, primaryKey);
		}
		#endregion

		#region StepInfo
				
		/// <summary>
		/// Данные шага 'Идентификатор'
		/// </summary>
		public static readonly StepString siaIDDKK = new StepString("IDDKK");
				
		/// <summary>
		/// Данные шага 'Дополнительный классификационный критерий'
		/// </summary>
		public static readonly StepString siaDKKNAME = new StepString("DKKNAME");
				
		/// <summary>
		/// Данные шага 'Дата начала действия записи'
		/// </summary>
		public static readonly StepString siaDATEBEG = new StepString("DATEBEG");
				
		/// <summary>
		/// Данные шага 'Дата окончания действия записи'
		/// </summary>
		public static readonly StepString siaDATEEND = new StepString("DATEEND");
				
		/// <summary>
		/// Данные шага 'Id'
		/// </summary>
		public static readonly StepString siaV024DoprKrID = new StepString("V024DoprKrID");
		#endregion
	}
}
