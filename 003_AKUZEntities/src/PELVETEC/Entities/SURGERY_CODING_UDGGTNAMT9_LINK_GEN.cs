using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс для: Связка операции - использование аппаратуры
	/// </summary>
	[Serializable]
	public partial class SURGERY_CODING_UDGGTNAMT9_LINK : AKUZDataObject
	{
		/// <summary>
		/// Атрибут ObjectDescription = "Связка операции - использование аппаратуры"
		/// </summary>		
		new public const string ObjectDescription = "Связка операции - использование аппаратуры";
	
		/// <summary>
		/// Атрибут _Entity = "AKUZ.SURGERY_CODING_UDGGTNAMT9_LINK"
		/// </summary>	
		new public const string _Entity = "AKUZ.SURGERY_CODING_UDGGTNAMT9_LINK";

		/// <summary>
		/// Атрибут DataName = "SurgeryCodingUdggtnamt9LinkID"
		/// </summary>
		public const string aSurgeryCodingUdggtnamt9LinkID = "SurgeryCodingUdggtnamt9LinkID";


		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SURGERY_CODING.ObjectDescription;CommonPurpose Peculiarity = NoPeculiarity)
		/// </summary>
		public const string pDepartinfoSurgeryCoding = "DepartinfoSurgeryCoding";


		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.EHR.EHR_RUS_UDGGTNAMT9.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public const string pEhrRusUdggtnamt9 = "EhrRusUdggtnamt9";

		/// <summary>
		/// Binds to "AKUZ.SURGERY_CODING_UDGGTNAMT9_LINK". This literal must equal _Entity,
		/// which GetInstance uses before casting.
		/// </summary>
		public SURGERY_CODING_UDGGTNAMT9_LINK() : base("AKUZ.SURGERY_CODING_UDGGTNAMT9_LINK")
		{}
		
		/// <summary>
		/// KernelGetObject() uses this constructor so a new object keeps the current DataName.
		/// </summary>
		protected SURGERY_CODING_UDGGTNAMT9_LINK( string DataName ) : base( DataName )
		{}
		
		/// <summary>
		/// Reached through KernelGetObject, so the base can build this concrete type for a
		/// description, apartment and key.
		/// </summary>
		protected SURGERY_CODING_UDGGTNAMT9_LINK( IObjectDescription od, 
		                              PriteTra.Common.Apartment    apartment  , 
		                              object		  			  pkValue ) 
		                              : base( od, 
		                                      apartment  , 
		                                      pkValue ) {}
		
		/// <summary>
		/// Deserialization hands info and context to the base. This class adds no serialized state.
		/// </summary>
		protected SURGERY_CODING_UDGGTNAMT9_LINK( System.Runtime.Serialization.SerializationInfo info,
		                              System.Runtime.Serialization.StreamingContext context ) 
		                              : base( info, context ){}
		
		/// <summary>
		/// Функция возвращает новый объект типа SURGERY_CODING_UDGGTNAMT9_LINK
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, 
		                                              Apartment apartment, 
		                                              object pkValue)
		{
			// Must return this exact type, because both GetInstance overloads cast to it.
			return new SURGERY_CODING_UDGGTNAMT9_LINK(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Функция возвращает новый объект типа SURGERY_CODING_UDGGTNAMT9_LINK
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this.DataName, not _Entity.
			return new SURGERY_CODING_UDGGTNAMT9_LINK(this.DataName);
		}
		
		#region Fields

		/// <summary>
		/// DataName = "Уникальный идентификатор"
		/// </summary>
		public GuidField SurgeryCodingUdggtnamt9LinkID
		{
			// The cast assumes a Guid attribute named as in aSurgeryCodingUdggtnamt9LinkID.
			get { return (GuidField)this.Fields[aSurgeryCodingUdggtnamt9LinkID]; }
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
		/// (HostEntity = Description.EHR.EHR_RUS_UDGGTNAMT9.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public EHR.Entities.EHR_RUS_UDGGTNAMT9 EhrRusUdggtnamt9
		{
			// pEhrRusUdggtnamt9 and sipEhrRusUdggtnamt9 must match the link name in the
			// description.
			get { return (EHR.Entities.EHR_RUS_UDGGTNAMT9)this.Fields[pEhrRusUdggtnamt9].Value; }
			set { this.Fields[pEhrRusUdggtnamt9].Value = value; }
		}



		#endregion
			/// <summary>
			/// DataName = "Уникальный идентификатор"
			/// </summary>
			public static readonly StepString siaSurgeryCodingUdggtnamt9LinkID = new StepString("SurgeryCodingUdggtnamt9LinkID");

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SURGERY_CODING.ObjectDescription;CommonPurpose Peculiarity = NoPeculiarity)
		/// </summary>
		public static readonly StepString sipDepartinfoSurgeryCoding = new StepString("DepartinfoSurgeryCoding");

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.EHR.EHR_RUS_UDGGTNAMT9.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public static readonly StepString sipEhrRusUdggtnamt9 = new StepString("EhrRusUdggtnamt9");

		/// <summary>
		/// Возвращает/создает объкт
		/// Пример:
		/// var obj = SURGERY_CODING_UDGGTNAMT9_LINK.GetInstance(false);
		/// </summary>
		/// <param name="isNew">Возвращать новый объект, если указанный объект не был найден при поиске</param>
		/// <param name="apartment">PriteTra.Common.Apartment</param>
		/// <returns>SURGERY_CODING_UDGGTNAMT9_LINK</returns>
		public static new SURGERY_CODING_UDGGTNAMT9_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, the static base GetInstance resolves _Entity; otherwise the
			// apartment does. A bool argument selects this overload, not the primaryKey one.
			if (apartment == null)
				return (SURGERY_CODING_UDGGTNAMT9_LINK)GetInstance(_Entity, isNew);
			else
				return (SURGERY_CODING_UDGGTNAMT9_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Ленивая инициалзация объекта по первичному ключу
		/// Пример:
		/// var obj = SURGERY_CODING_UDGGTNAMT9_LINK.GetInstance(objectId);
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">PriteTra.Common.Apartment</param>
		/// <returns>SURGERY_CODING_UDGGTNAMT9_LINK</returns>
		public static new SURGERY_CODING_UDGGTNAMT9_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// The key is passed on unchanged. The cast throws if _Entity resolves to another type.
			if(apartment == null)
				return (SURGERY_CODING_UDGGTNAMT9_LINK)GetInstance(_Entity, primaryKey);
			else
				return (SURGERY_CODING_UDGGTNAMT9_LINK)apartment.GetInstance(_Entity, primaryKey);
	    }
	
	}
}
