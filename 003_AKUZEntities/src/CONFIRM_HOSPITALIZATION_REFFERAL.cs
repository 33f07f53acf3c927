using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing.Imaging;

using Base = PriteTra.Common;
using Config = PriteTra.Common.LocalConfiguration;
using Description = PriteTra.Description;
using Expression = PriteTra.Expression;

namespace AKUZ.Entities
{
	#region AKUZ.CONFIRM_HOSPITALIZATION_REFFERAL
	/// <summary>
	/// Record stored under the name in _Entity. Each field property looks up its field by the
	/// matching name constant, so a constant and the field name in the object description must
	/// change together.
	/// </summary>
	[Serializable]
	public class CONFIRM_HOSPITALIZATION_REFFERAL : AKUZDataObject 
	{
		//Имена атрибутов
		/// <summary>
		/// Имя атрибута объекта класса CONFIRM_HOSPITALIZATION_REFFERAL
		/// </summary>
		public const string aConfirmHospitalizationRefferalID = "ConfirmHospitalizationRefferalID";
		/// <summary>
		/// Имя атрибута объекта класса CONFIRM_HOSPITALIZATION_REFFERAL
		/// </summary>
		public const string aDoctorName = "DoctorName";
		/// <summary>
		/// Имя атрибута объекта класса CONFIRM_HOSPITALIZATION_REFFERAL
		/// </summary>
		public const string aDoctorSnils = "DoctorSnils";
		/// <summary>
		/// Имя атрибута объекта класса CONFIRM_HOSPITALIZATION_REFFERAL
		/// </summary>
		public const string aPlannedEndDate = "PlannedEndDate";

		/// <summary>
		/// Имя параметра объекта класса CONFIRM_HOSPITALIZATION_REFFERAL
		/// </summary>
		public const string pHospitalizationReferral = "HospitalizationReferral";	

		/// <summary>
		/// Описание объекта класса CONFIRM_HOSPITALIZATION_REFFERAL
		/// </summary>
		public const string ObjectDescription = "Сведения о полученном лечении";

		/// <summary>
		/// Имя объекта в БД
		/// </summary>
		public const string _Entity = "AKUZ.CONFIRM_HOSPITALIZATION_REFFERAL";	

		/// <summary>
		///  Конструктор объекта
		/// </summary>
		public CONFIRM_HOSPITALIZATION_REFFERAL(): 
		   base(_Entity)
		{
   }

		/// <summary>
		///  Конструктор объекта
		/// </summary>
		protected CONFIRM_HOSPITALIZATION_REFFERAL(string DataName): 
		   base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта
		/// </summary>
		protected CONFIRM_HOSPITALIZATION_REFFERAL (Description.IObjectDescription od, Base.Apartment apartment, object pkValue) :
			base (od, apartment, pkValue)
		{
		}
    
    /// <summary>
    /// Конструктор объекта
    /// </summary>
    protected CONFIRM_HOSPITALIZATION_REFFERAL(SerializationInfo info, StreamingContext context)
      : base(info, context) {
		}
    /// <summary>
    /// Загрузить объект из БД
    /// </summary>
    protected override Base.BaseObject KernelGetObject (Description.IObjectDescription od, Base.Apartment apartment, object pkValue)
		{
			// Builds an instance for an existing row. Returning this class keeps the casts in
			// GetInstance valid.
			return new CONFIRM_HOSPITALIZATION_REFFERAL (od, apartment, pkValue);      
		}
   
    /// <summary>
    /// Создать объект
    /// </summary>
    protected override Base.BaseObject KernelGetObject()
    {
       // Passes the current DataName through instead of _Entity, so the new object keeps the data
       // name this instance was built with.
       return new CONFIRM_HOSPITALIZATION_REFFERAL(base.DataName);
		}

		//-----------------
		// поля данных
		//------------------
		/// <summary>
		/// Идентификатор CONFIRM_HOSPITALIZATION_REFFERAL
		/// </summary>
		public Base.Fields.GuidField ConfirmHospitalizationRefferalID
		{
			get
			{
				// The field registered under this name must be a GuidField, or the cast throws.
				return (Base.Fields.GuidField) Fields[aConfirmHospitalizationRefferalID];
			}
		}

		/// <summary>
		/// Фамилия, имя, отчество специалиста
		/// </summary>
		public Base.Fields.StringField DoctorName
		{
			get
			{
				return (Base.Fields.StringField) Fields[aDoctorName];
			}
		}

		/// <summary>
		/// Снилс врача
		/// </summary>
		public Base.Fields.StringField DoctorSnils
		{
			get
			{
				return (Base.Fields.StringField) Fields[aDoctorSnils];
			}
		}

		/// <summary>
		/// Плановая дата окончания госпитализации/лечения при стационарном лечении
		/// </summary>
		public Base.Fields.DateTimeField PlannedEndDate
		{
			get
			{
				// The same rule holds for DateTimeField: a field of another type throws on every
				// read.
				return (Base.Fields.DateTimeField) Fields[aPlannedEndDate];
			}
		}

		/// <summary>
		/// Направление на госпитализацию
		/// </summary>
		public HOSPITALIZATION_REFERRAL HospitalizationReferral
		{
			get
			{
				// A reference cast, so an unset link reads as null and a value of another type
				// throws InvalidCastException.
				return (HOSPITALIZATION_REFERRAL) Fields[pHospitalizationReferral].Value;
			}
			set
			{
				// Only this link field is written; the setter does nothing on the referral's side.
				Fields[pHospitalizationReferral].Value = value;
			}
		}
		
		#region Indexer

		/// <summary>
		/// Получить экземпляр объекта по идентификатору из БД
		/// </summary>
		/// <param name="primaryKey">Идентификатор объекта</param>
		/// <param name="apartment">В какой области создать. По умолчанию null</param>
		/// <returns>Экземпляр объекта</returns>
		public static new CONFIRM_HOSPITALIZATION_REFFERAL GetInstance (object primaryKey, Base.Apartment apartment = null)
		{
			// A null apartment sends the lookup through the global BaseObject.GetInstance;
			// otherwise it is scoped to the given apartment. The result is cast, so the entity
			// name must resolve to this class.
			if (apartment == null)
				return (CONFIRM_HOSPITALIZATION_REFFERAL) Base.BaseObject.GetInstance (_Entity, primaryKey);
			else
				return (CONFIRM_HOSPITALIZATION_REFFERAL) apartment.GetInstance (_Entity, primaryKey);
		}

    /// <summary>
    /// Получить экземпляр объекта по условию (в параметре или скраптом в бд)
    /// </summary>
    /// <param name="isNew">Требуется ли добавление объекта</param>
    /// <param name="apartment">В какой области создать. По умолчанию null</param>
    /// <returns>Экземпляр объекта</returns>
		public static new CONFIRM_HOSPITALIZATION_REFFERAL GetInstance (bool isNew = true, Base.Apartment apartment = null)
		{
			// isNew defaults to true, so a bare GetInstance() asks for a new object rather than an
			// existing one.
			if (apartment == null)
				return (CONFIRM_HOSPITALIZATION_REFFERAL) Base.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CONFIRM_HOSPITALIZATION_REFFERAL) apartment.GetInstance(_Entity, isNew);
		}
		#endregion

		#region Setters

    #endregion
	    	
    #region Вычисляемые / обратные параметры

    #endregion

		#region CGenerator

		#endregion		
	
		#region Actions

		#endregion	

		#region Static
		/// <summary>
		/// Атрибут STEP для ConfirmHospitalizationRefferalID
		/// </summary>
		public static readonly Expression.StepString siaConfirmHospitalizationRefferalID = new Expression.StepString ("ConfirmHospitalizationRefferalID");

		/// <summary>
		/// Атрибут STEP для DoctorName
		/// </summary>
		public static readonly Expression.StepString siaDoctorName = new Expression.StepString ("DoctorName");

		/// <summary>
		/// Атрибут STEP для DoctorSnils
		/// </summary>
		public static readonly Expression.StepString siaDoctorSnils = new Expression.StepString ("DoctorSnils");

		/// <summary>
		/// Атрибут STEP для PlannedEndDate
		/// </summary>
		public static readonly Expression.StepString siaPlannedEndDate = new Expression.StepString ("PlannedEndDate");


		/// <summary>
		/// Параметр STEP для HospitalizationReferral
		/// </summary>
		public static readonly Expression.StepString sipHospitalizationReferral = new Expression.StepString ("HospitalizationReferral");
		#endregion
	}

	#endregion
}
