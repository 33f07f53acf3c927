using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс для: Связка операции - виды анестезии
	/// </summary>
	[Serializable]
	public partial class SURGERY_CODING_EC7L1A1ICM_LINK : AKUZDataObject
	{
		/// <summary>
		/// Атрибут ObjectDescription = "Связка операции - виды анестезии"
		/// </summary>		
		new public const string ObjectDescription = "Связка операции - виды анестезии";
	
		/// <summary>
		/// Атрибут _Entity = "AKUZ.SURGERY_CODING_EC7L1A1ICM_LINK"
		/// </summary>	
		new public const string _Entity = "AKUZ.SURGERY_CODING_EC7L1A1ICM_LINK";

		/// <summary>
		/// Атрибут DataName = "SurgeryCodingEc7l1a1icmLinkID"
		/// </summary>
		public const string aSurgeryCodingEc7l1a1icmLinkID = "SurgeryCodingEc7l1a1icmLinkID";


		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SURGERY_CODING.ObjectDescription;CommonPurpose Peculiarity = NoPeculiarity)
		/// </summary>
		public const string pDepartinfoSurgeryCoding = "DepartinfoSurgeryCoding";


		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.EHR.EHR_RUS_EC7L1A1ICM.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public const string pEhrRusEc7l1a1icm = "EhrRusEc7l1a1icm";

		/// <summary>
		/// Binds to "AKUZ.SURGERY_CODING_EC7L1A1ICM_LINK". This literal must equal _Entity,
		/// which GetInstance uses before casting.
		/// </summary>
		public SURGERY_CODING_EC7L1A1ICM_LINK() : base("AKUZ.SURGERY_CODING_EC7L1A1ICM_LINK")
		{}
		
		/// <summary>
		/// KernelGetObject() uses this constructor so a new object keeps the current DataName.
		/// </summary>
		protected SURGERY_CODING_EC7L1A1ICM_LINK( string DataName ) : base( DataName )
		{}
		
		/// <summary>
		/// Reached through KernelGetObject, so the base can build this concrete type for a
		/// description, apartment and key.
		/// </summary>
		protected SURGERY_CODING_EC7L1A1ICM_LINK( IObjectDescription od, 
		                              PriteTra.Common.Apartment    apartment  , 
		                              object		  			  pkValue ) 
		                              : base( od, 
		                                      apartment  , 
		                                      pkValue ) {}
		
		/// <summary>
		/// Deserialization hands info and context to the base. This class adds no serialized state.
		/// </summary>
		protected SURGERY_CODING_EC7L1A1ICM_LINK( System.Runtime.Serialization.SerializationInfo info,
		                              System.Runtime.Serialization.StreamingContext context ) 
		                              : base( info, context ){}
		
		/// <summary>
		/// Функция возвращает новый объект типа SURGERY_CODING_EC7L1A1ICM_LINK
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, 
		                                              Apartment apartment, 
		                                              object pkValue)
		{
			// Must return this exact type, because both GetInstance overloads cast to it.
			return new SURGERY_CODING_EC7L1A1ICM_LINK(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Функция возвращает новый объект типа SURGERY_CODING_EC7L1A1ICM_LINK
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName, not _Entity.
			return new SURGERY_CODING_EC7L1A1ICM_LINK(this.DataName);
		}
		
		#region Fields

		/// <summary>
		/// DataName = "Уникальный идентификатор"
		/// </summary>
		public GuidField SurgeryCodingEc7l1a1icmLinkID
		{
			// The cast assumes a Guid attribute named as in aSurgeryCodingEc7l1a1icmLinkID.
			get { return (GuidField)this.Fields[aSurgeryCodingEc7l1a1icmLinkID]; }
		}

		#endregion

		#region Links

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SURGERY_CODING.ObjectDescription;CommonPurpose Peculiarity = NoPeculiarity)
		/// </summary>
		public DEPARTINFO_SURGERY_CODING DepartinfoSurgeryCoding
		{
			// A null Value casts to null, so an unset link reads as null. A Value of another type
			// throws InvalidCastException.
			get { return (DEPARTINFO_SURGERY_CODING)this.Fields[pDepartinfoSurgeryCoding].Value; }
			// The typed setter only accepts DEPARTINFO_SURGERY_CODING. Writing through Fields
			// skips that check.
			set { this.Fields[pDepartinfoSurgeryCoding].Value = value; }
		}

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.EHR.EHR_RUS_EC7L1A1ICM.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public EHR.Entities.EHR_RUS_EC7L1A1ICM EhrRusEc7l1a1icm
		{
			// pEhrRusEc7l1a1icm and sipEhrRusEc7l1a1icm must match the link name in the
			// description.
			get { return (EHR.Entities.EHR_RUS_EC7L1A1ICM)this.Fields[pEhrRusEc7l1a1icm].Value; }
			set { this.Fields[pEhrRusEc7l1a1icm].Value = value; }
		}



		#endregion
			/// <summary>
			/// DataName = "Уникальный идентификатор"
			/// </summary>
			public static readonly StepString siaSurgeryCodingEc7l1a1icmLinkID = new StepString("SurgeryCodingEc7l1a1icmLinkID");

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SURGERY_CODING.ObjectDescription;CommonPurpose Peculiarity = NoPeculiarity)
		/// </summary>
		public static readonly StepString sipDepartinfoSurgeryCoding = new StepString("DepartinfoSurgeryCoding");

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.EHR.EHR_RUS_EC7L1A1ICM.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public static readonly StepString sipEhrRusEc7l1a1icm = new StepString("EhrRusEc7l1a1icm");

		/// <summary>
		/// Возвращает/создает объкт
		/// Пример:
		/// var obj = SURGERY_CODING_EC7L1A1ICM_LINK.GetInstance(false);
		/// </summary>
		/// <param name="isNew">Возвращать новый объект, если указанный объект не был найден при поиске</param>
		/// <param name="apartment">PriteTra.Common.Apartment</param>
		/// <returns>SURGERY_CODING_EC7L1A1ICM_LINK</returns>
		public static new SURGERY_CODING_EC7L1A1ICM_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, the static base GetInstance resolves _Entity; otherwise the
			// apartment does. A bool argument selects this overload, not the primaryKey one.
			if (apartment == null)
				return (SURGERY_CODING_EC7L1A1ICM_LINK)GetInstance(_Entity, isNew);
			else
				return (SURGERY_CODING_EC7L1A1ICM_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Ленивая инициалзация объекта по первичному ключу
		/// Пример:
		/// var obj = SURGERY_CODING_EC7L1A1ICM_LINK.GetInstance(objectId);
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">PriteTra.Common.Apartment</param>
		/// <returns>SURGERY_CODING_EC7L1A1ICM_LINK</returns>
		public static new SURGERY_CODING_EC7L1A1ICM_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// The key is passed on unchanged. The cast throws if _Entity resolves to another type.
			if(apartment == null)
				return (SURGERY_CODING_EC7L1A1ICM_LINK)GetInstance(_Entity, primaryKey);
			else
				return (SURGERY_CODING_EC7L1A1ICM_LINK)apartment.GetInstance(_Entity, primaryKey);
	    }
	
	}
}
