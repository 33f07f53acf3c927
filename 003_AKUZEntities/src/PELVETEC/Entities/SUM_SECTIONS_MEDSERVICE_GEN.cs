using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс для: Связка секции Информация о лечении - Медицинские услуги
	/// </summary>
	[Serializable]
	public partial class SUM_SECTIONS_MEDSERVICE : AKUZDataObject
	{
		/// <summary>
		/// Атрибут ObjectDescription = "Связка секции Информация о лечении - Медицинские услуги"
		/// </summary>		
		new public const string ObjectDescription = "Связка секции Информация о лечении - Медицинские услуги";
	
		/// <summary>
		/// Атрибут _Entity = "AKUZ.SUM_SECTIONS_MEDSERVICE"
		/// </summary>	
		new public const string _Entity = "AKUZ.SUM_SECTIONS_MEDSERVICE";

		/// <summary>
		/// Атрибут DataName = "SumSectionsMedserviceID"
		/// </summary>
		public const string aSumSectionsMedserviceID = "SumSectionsMedserviceID";


		/// <summary>
		/// Атрибут DataName = "ServiceDate"
		/// </summary>
		public const string aServiceDate = "ServiceDate";


		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.EHR.EHR_RUS_5P7QT9V2NB.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";


		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_PRESCRIBDRUG.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public const string pDepartinfoSumPrescribdrug = "DepartinfoSumPrescribdrug";


		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_NONDRUGTREAT.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public const string pDepartinfoSumNondrugtreat = "DepartinfoSumNondrugtreat";


		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_RADIOTHERAPYENTRY.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public const string pDepartinfoSumRadiotherapyentry = "DepartinfoSumRadiotherapyentry";

		/// <summary>
		/// The parameterless constructor binds the object to the "AKUZ.SUM_SECTIONS_MEDSERVICE"
		/// description. This literal must stay equal to _Entity, because GetInstance looks the
		/// entity up by _Entity and casts the result to this class.
		/// </summary>
		public SUM_SECTIONS_MEDSERVICE() : base("AKUZ.SUM_SECTIONS_MEDSERVICE")
		{}
		
		/// <summary>
		/// KernelGetObject() uses this constructor, so a new object keeps the DataName of the
		/// object that made it instead of falling back to the fixed entity name.
		/// </summary>
		protected SUM_SECTIONS_MEDSERVICE( string DataName ) : base( DataName )
		{}
		
		/// <summary>
		/// Builds an instance for a known description, apartment and primary key. The base reaches
		/// it only through KernelGetObject, which lets the base create this concrete type.
		/// </summary>
		protected SUM_SECTIONS_MEDSERVICE( IObjectDescription od, 
		                              PriteTra.Common.Apartment    apartment  , 
		                              object		  			  pkValue ) 
		                              : base( od, 
		                                      apartment  , 
		                                      pkValue ) {}
		
		/// <summary>
		/// Called when an instance of this [Serializable] type is deserialized. It passes info and
		/// context straight to the base, so this class adds no state of its own to the stream.
		/// </summary>
		protected SUM_SECTIONS_MEDSERVICE( System.Runtime.Serialization.SerializationInfo info,
		                              System.Runtime.Serialization.StreamingContext context ) 
		                              : base( info, context ){}
		
		/// <summary>
		/// Функция возвращает новый объект типа SUM_SECTIONS_MEDSERVICE
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, 
		                                              Apartment apartment, 
		                                              object pkValue)
		{
			// Must return this exact type. The casts in both GetInstance overloads fail with
			// InvalidCastException if another type comes back.
			return new SUM_SECTIONS_MEDSERVICE(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Функция возвращает новый объект типа SUM_SECTIONS_MEDSERVICE
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName rather than _Entity, so an object under a different data name
			// produces a sibling under that same name.
			return new SUM_SECTIONS_MEDSERVICE(this.DataName);
		}
		
		#region Fields

		/// <summary>
		/// DataName = "Общий уникальный идентификатор"
		/// </summary>
		public GuidField SumSectionsMedserviceID
		{
			// The cast assumes the description declares SumSectionsMedserviceID as a Guid
			// attribute. The name in aSumSectionsMedserviceID and siaSumSectionsMedserviceID must
			// match that attribute, or the lookup and the cast break.
			get { return (GuidField)this.Fields[aSumSectionsMedserviceID]; }
		}
		
		/// <summary>
		/// DataName = "Дата, в которую (были) оказаны услуга"
		/// </summary>
		public DateTimeField ServiceDate
		{
			// Returns the field object, not the date. Callers read and write the value through it.
			get { return (DateTimeField)this.Fields[aServiceDate]; }
		}

		#endregion

		#region Links

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.EHR.EHR_RUS_5P7QT9V2NB.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			// Casting a null Value gives null, so an unset link reads as null. A Value of any
			// other type throws InvalidCastException here.
			get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value; }
			// The typed setter only takes EHR_RUS_5P7QT9V2NB. Writing through
			// Fields[pEhrRus5p7qt9v2nb] directly skips that compile-time check.
			set { this.Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_PRESCRIBDRUG.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public DEPARTINFO_SUM_PRESCRIBDRUG DepartinfoSumPrescribdrug
		{
			// An unset link reads as null. The four parent links are separate fields, and setting
			// one leaves the others untouched.
			get { return (DEPARTINFO_SUM_PRESCRIBDRUG)this.Fields[pDepartinfoSumPrescribdrug].Value; }
			set { this.Fields[pDepartinfoSumPrescribdrug].Value = value; }
		}

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_NONDRUGTREAT.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public DEPARTINFO_SUM_NONDRUGTREAT DepartinfoSumNondrugtreat
		{
			// The same cast rule applies: null passes through, and a foreign type throws.
			get { return (DEPARTINFO_SUM_NONDRUGTREAT)this.Fields[pDepartinfoSumNondrugtreat].Value; }
			set { this.Fields[pDepartinfoSumNondrugtreat].Value = value; }
		}

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_RADIOTHERAPYENTRY.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public DEPARTINFO_SUM_RADIOTHERAPYENTRY DepartinfoSumRadiotherapyentry
		{
			// The string in pDepartinfoSumRadiotherapyentry must equal the link name in the
			// description and in sipDepartinfoSumRadiotherapyentry.
			get { return (DEPARTINFO_SUM_RADIOTHERAPYENTRY)this.Fields[pDepartinfoSumRadiotherapyentry].Value; }
			set { this.Fields[pDepartinfoSumRadiotherapyentry].Value = value; }
		}



		#endregion
			/// <summary>
			/// DataName = "Общий уникальный идентификатор"
			/// </summary>
			public static readonly StepString siaSumSectionsMedserviceID = new StepString("SumSectionsMedserviceID");

			/// <summary>
			/// DataName = "Дата, в которую (были) оказаны услуга"
			/// </summary>
			public static readonly StepString siaServiceDate = new StepString("ServiceDate");

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.EHR.EHR_RUS_5P7QT9V2NB.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_PRESCRIBDRUG.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public static readonly StepString sipDepartinfoSumPrescribdrug = new StepString("DepartinfoSumPrescribdrug");

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_NONDRUGTREAT.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public static readonly StepString sipDepartinfoSumNondrugtreat = new StepString("DepartinfoSumNondrugtreat");

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_RADIOTHERAPYENTRY.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public static readonly StepString sipDepartinfoSumRadiotherapyentry = new StepString("DepartinfoSumRadiotherapyentry");

		/// <summary>
		/// Возвращает/создает объкт
		/// Пример:
		/// var obj = SUM_SECTIONS_MEDSERVICE.GetInstance(false);
		/// </summary>
		/// <param name="isNew">Возвращать новый объект, если указанный объект не был найден при поиске</param>
		/// <param name="apartment">PriteTra.Common.Apartment</param>
		/// <returns>SUM_SECTIONS_MEDSERVICE</returns>
		public static new SUM_SECTIONS_MEDSERVICE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, the static base GetInstance resolves _Entity; otherwise the
			// given apartment does. A bool argument binds to this overload rather than the
			// primaryKey one, so a boolean key must be passed typed as object.
			if (apartment == null)
				return (SUM_SECTIONS_MEDSERVICE)GetInstance(_Entity, isNew);
			else
				return (SUM_SECTIONS_MEDSERVICE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Ленивая инициалзация объекта по первичному ключу
		/// Пример:
		/// var obj = SUM_SECTIONS_MEDSERVICE.GetInstance(objectId);
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">PriteTra.Common.Apartment</param>
		/// <returns>SUM_SECTIONS_MEDSERVICE</returns>
		public static new SUM_SECTIONS_MEDSERVICE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// The key is passed on unchanged. The cast throws if _Entity resolves to an object of
			// another type.
			if(apartment == null)
				return (SUM_SECTIONS_MEDSERVICE)GetInstance(_Entity, primaryKey);
			else
				return (SUM_SECTIONS_MEDSERVICE)apartment.GetInstance(_Entity, primaryKey);
	    }
	
	}
}
