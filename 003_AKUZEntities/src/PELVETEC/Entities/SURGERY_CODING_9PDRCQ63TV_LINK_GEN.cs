using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс для: Связка опреации - использование устройств и имплантов
	/// </summary>
	[Serializable]
	public partial class SURGERY_CODING_9PDRCQ63TV_LINK : AKUZDataObject
	{
		/// <summary>
		/// Атрибут ObjectDescription = "Связка опреации - использование устройств и имплантов"
		/// </summary>		
		new public const string ObjectDescription = "Связка опреации - использование устройств и имплантов";
	
		/// <summary>
		/// Атрибут _Entity = "AKUZ.SURGERY_CODING_9PDRCQ63TV_LINK"
		/// </summary>	
		new public const string _Entity = "AKUZ.SURGERY_CODING_9PDRCQ63TV_LINK";

		/// <summary>
		/// Атрибут DataName = "SurgeryCoding9pdrcq63tvLinkID"
		/// </summary>
		public const string aSurgeryCoding9pdrcq63tvLinkID = "SurgeryCoding9pdrcq63tvLinkID";


		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SURGERY_CODING.ObjectDescription;CommonPurpose Peculiarity = NoPeculiarity)
		/// </summary>
		public const string pDepartinfoSurgeryCoding = "DepartinfoSurgeryCoding";


		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.EHR.EHR_RUS_9PDRCQ63TV.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public const string pEhrRus9pdrcq63tv = "EhrRus9pdrcq63tv";

		/// <summary>
		/// Binds to "AKUZ.SURGERY_CODING_9PDRCQ63TV_LINK". This literal must equal _Entity,
		/// which GetInstance uses before casting.
		/// </summary>
		public SURGERY_CODING_9PDRCQ63TV_LINK() : base("AKUZ.SURGERY_CODING_9PDRCQ63TV_LINK")
		{}
		
		/// <summary>
		/// KernelGetObject() uses this constructor so a new object keeps the current DataName.
		/// </summary>
		protected SURGERY_CODING_9PDRCQ63TV_LINK( string DataName ) : base( DataName )
		{}
		
		/// <summary>
		/// Reached through KernelGetObject, so the base can build this concrete type for a
		/// description, apartment and key.
		/// </summary>
		protected SURGERY_CODING_9PDRCQ63TV_LINK( IObjectDescription od, 
		                              PriteTra.Common.Apartment    apartment  , 
		                              object		  			  pkValue ) 
		                              : base( od, 
		                                      apartment  , 
		                                      pkValue ) {}
		
		/// <summary>
		/// Deserialization hands info and context to the base. This class adds no serialized state.
		/// </summary>
		protected SURGERY_CODING_9PDRCQ63TV_LINK( System.Runtime.Serialization.SerializationInfo info,
		                              System.Runtime.Serialization.StreamingContext context ) 
		                              : base( info, context ){}
		
		/// <summary>
		/// Функция возвращает новый объект типа SURGERY_CODING_9PDRCQ63TV_LINK
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, 
		                                              Apartment apartment, 
		                                              object pkValue)
		{
			// Must return this exact type, because both GetInstance overloads cast to it.
			return new SURGERY_CODING_9PDRCQ63TV_LINK(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Функция возвращает новый объект типа SURGERY_CODING_9PDRCQ63TV_LINK
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName, not _Entity.
			return new SURGERY_CODING_9PDRCQ63TV_LINK(this.DataName);
		}
		
		#region Fields

		/// <summary>
		/// DataName = "Уникальный идентификатор"
		/// </summary>
		public GuidField SurgeryCoding9pdrcq63tvLinkID
		{
			// The cast assumes a Guid attribute named as in aSurgeryCoding9pdrcq63tvLinkID.
			get { return (GuidField)this.Fields[aSurgeryCoding9pdrcq63tvLinkID]; }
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
		/// (HostEntity = Description.EHR.EHR_RUS_9PDRCQ63TV.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public EHR.Entities.EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tv
		{
			// pEhrRus9pdrcq63tv and sipEhrRus9pdrcq63tv must match the link name in the
			// description.
			get { return (EHR.Entities.EHR_RUS_9PDRCQ63TV)this.Fields[pEhrRus9pdrcq63tv].Value; }
			set { this.Fields[pEhrRus9pdrcq63tv].Value = value; }
		}



		#endregion
			/// <summary>
			/// DataName = "Уникальный идентификатор"
			/// </summary>
			public static readonly StepString siaSurgeryCoding9pdrcq63tvLinkID = new StepString("SurgeryCoding9pdrcq63tvLinkID");

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SURGERY_CODING.ObjectDescription;CommonPurpose Peculiarity = NoPeculiarity)
		/// </summary>
		public static readonly StepString sipDepartinfoSurgeryCoding = new StepString("DepartinfoSurgeryCoding");

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.EHR.EHR_RUS_9PDRCQ63TV.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public static readonly StepString sipEhrRus9pdrcq63tv = new StepString("EhrRus9pdrcq63tv");

		/// <summary>
		/// Возвращает/создает объкт
		/// Пример:
		/// var obj = SURGERY_CODING_9PDRCQ63TV_LINK.GetInstance(false);
		/// </summary>
		/// <param name="isNew">Возвращать новый объект, если указанный объект не был найден при поиске</param>
		/// <param name="apartment">PriteTra.Common.Apartment</param>
		/// <returns>SURGERY_CODING_9PDRCQ63TV_LINK</returns>
		public static new SURGERY_CODING_9PDRCQ63TV_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, the static base GetInstance resolves _Entity; otherwise the
			// apartment does. A bool argument selects this overload, not the primaryKey one.
			if (apartment == null)
				return (SURGERY_CODING_9PDRCQ63TV_LINK)GetInstance(_Entity, isNew);
			else
				return (SURGERY_CODING_9PDRCQ63TV_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Ленивая инициалзация объекта по первичному ключу
		/// Пример:
		/// var obj = SURGERY_CODING_9PDRCQ63TV_LINK.GetInstance(objectId);
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">PriteTra.Common.Apartment</param>
		/// <returns>SURGERY_CODING_9PDRCQ63TV_LINK</returns>
		public static new SURGERY_CODING_9PDRCQ63TV_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// The key is passed on unchanged. The cast throws if _Entity resolves to another type.
			if(apartment == null)
				return (SURGERY_CODING_9PDRCQ63TV_LINK)GetInstance(_Entity, primaryKey);
			else
				return (SURGERY_CODING_9PDRCQ63TV_LINK)apartment.GetInstance(_Entity, primaryKey);
	    }
	
	}
}
