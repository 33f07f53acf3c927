using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс для: Особое указание
	/// </summary>
	[Serializable]
	public partial class SUM_SECTIONS_SPECINSTRUCTION : AKUZDataObject
	{
		/// <summary>
		/// Атрибут ObjectDescription = "Особое указание"
		/// </summary>		
		new public const string ObjectDescription = "Особое указание";
	
		/// <summary>
		/// Атрибут _Entity = "AKUZ.SUM_SECTIONS_SPECINSTRUCTION"
		/// </summary>	
		new public const string _Entity = "AKUZ.SUM_SECTIONS_SPECINSTRUCTION";

		/// <summary>
		/// Атрибут DataName = "SumSectionsSpecinstructionID"
		/// </summary>
		public const string aSumSectionsSpecinstructionID = "SumSectionsSpecinstructionID";


		/// <summary>
		/// Атрибут DataName = "SpecInstruction"
		/// </summary>
		public const string aSpecInstruction = "SpecInstruction";


		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.SUM_PRESCRIBDRUG_INSTRUCTION.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public const string pSumPrescribdrugInstruction = "SumPrescribdrugInstruction";


		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_NONDRUGTREAT.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public const string pDepartinfoSumNondrugtreat = "DepartinfoSumNondrugtreat";


		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_POLT.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public const string pDepartinfoSumPolt = "DepartinfoSumPolt";


		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_RADIOTHERAPYENTRY.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public const string pDepartinfoSumRadiotherapyentry = "DepartinfoSumRadiotherapyentry";

		/// <summary>
		/// The parameterless constructor binds to "AKUZ.SUM_SECTIONS_SPECINSTRUCTION". This
		/// literal must stay equal to _Entity, which GetInstance uses for lookup before casting to
		/// this class.
		/// </summary>
		public SUM_SECTIONS_SPECINSTRUCTION() : base("AKUZ.SUM_SECTIONS_SPECINSTRUCTION")
		{}
		
		/// <summary>
		/// KernelGetObject() uses this constructor, so a new object carries the DataName of the
		/// object that made it, not the fixed entity name.
		/// </summary>
		protected SUM_SECTIONS_SPECINSTRUCTION( string DataName ) : base( DataName )
		{}
		
		/// <summary>
		/// Builds an instance for a given description, apartment and primary key. The base reaches
		/// it through KernelGetObject to get this concrete type.
		/// </summary>
		protected SUM_SECTIONS_SPECINSTRUCTION( IObjectDescription od, 
		                              PriteTra.Common.Apartment    apartment  , 
		                              object		  			  pkValue ) 
		                              : base( od, 
		                                      apartment  , 
		                                      pkValue ) {}
		
		/// <summary>
		/// Deserialization entry point for this [Serializable] type. Info and context go straight
		/// to the base, and this class adds no serialized state.
		/// </summary>
		protected SUM_SECTIONS_SPECINSTRUCTION( System.Runtime.Serialization.SerializationInfo info,
		                              System.Runtime.Serialization.StreamingContext context ) 
		                              : base( info, context ){}
		
		/// <summary>
		/// Функция возвращает новый объект типа SUM_SECTIONS_SPECINSTRUCTION
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, 
		                                              Apartment apartment, 
		                                              object pkValue)
		{
			// Must return this exact type, because both GetInstance overloads cast the result to
			// SUM_SECTIONS_SPECINSTRUCTION.
			return new SUM_SECTIONS_SPECINSTRUCTION(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Функция возвращает новый объект типа SUM_SECTIONS_SPECINSTRUCTION
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Uses this.DataName, so a sibling is created under the same data name as the current
			// object.
			return new SUM_SECTIONS_SPECINSTRUCTION(this.DataName);
		}
		
		#region Fields

		/// <summary>
		/// DataName = "Уникальный идентификатор"
		/// </summary>
		public GuidField SumSectionsSpecinstructionID
		{
			// The cast assumes a Guid attribute named as in aSumSectionsSpecinstructionID.
			// Renaming the constant without the description breaks the lookup.
			get { return (GuidField)this.Fields[aSumSectionsSpecinstructionID]; }
		}
		
		/// <summary>
		/// DataName = "Особое указание"
		/// </summary>
		public StringField SpecInstruction
		{
			// Returns the StringField itself, so the instruction text is read and written through
			// its value.
			get { return (StringField)this.Fields[aSpecInstruction]; }
		}

		#endregion

		#region Links

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.SUM_PRESCRIBDRUG_INSTRUCTION.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public SUM_PRESCRIBDRUG_INSTRUCTION SumPrescribdrugInstruction
		{
			// A null Value casts to null, so an unset link reads as null. A Value of another type
			// throws InvalidCastException.
			get { return (SUM_PRESCRIBDRUG_INSTRUCTION)this.Fields[pSumPrescribdrugInstruction].Value; }
			// The typed setter accepts only SUM_PRESCRIBDRUG_INSTRUCTION. Writing through Fields
			// directly skips that check.
			set { this.Fields[pSumPrescribdrugInstruction].Value = value; }
		}

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_NONDRUGTREAT.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public DEPARTINFO_SUM_NONDRUGTREAT DepartinfoSumNondrugtreat
		{
			// Each of the four parent links is a separate field. Setting one does not touch the
			// others here.
			get { return (DEPARTINFO_SUM_NONDRUGTREAT)this.Fields[pDepartinfoSumNondrugtreat].Value; }
			set { this.Fields[pDepartinfoSumNondrugtreat].Value = value; }
		}

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_POLT.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public DEPARTINFO_SUM_POLT DepartinfoSumPolt
		{
			// The same cast rule applies: null passes through, and a foreign type throws.
			get { return (DEPARTINFO_SUM_POLT)this.Fields[pDepartinfoSumPolt].Value; }
			set { this.Fields[pDepartinfoSumPolt].Value = value; }
		}

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_RADIOTHERAPYENTRY.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public DEPARTINFO_SUM_RADIOTHERAPYENTRY DepartinfoSumRadiotherapyentry
		{
			// pDepartinfoSumRadiotherapyentry and sipDepartinfoSumRadiotherapyentry must both
			// match the link name in the description.
			get { return (DEPARTINFO_SUM_RADIOTHERAPYENTRY)this.Fields[pDepartinfoSumRadiotherapyentry].Value; }
			set { this.Fields[pDepartinfoSumRadiotherapyentry].Value = value; }
		}



		#endregion
			/// <summary>
			/// DataName = "Уникальный идентификатор"
			/// </summary>
			public static readonly StepString siaSumSectionsSpecinstructionID = new StepString("SumSectionsSpecinstructionID");

			/// <summary>
			/// DataName = "Особое указание"
			/// </summary>
			public static readonly StepString siaSpecInstruction = new StepString("SpecInstruction");

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.SUM_PRESCRIBDRUG_INSTRUCTION.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public static readonly StepString sipSumPrescribdrugInstruction = new StepString("SumPrescribdrugInstruction");

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_NONDRUGTREAT.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public static readonly StepString sipDepartinfoSumNondrugtreat = new StepString("DepartinfoSumNondrugtreat");

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_POLT.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public static readonly StepString sipDepartinfoSumPolt = new StepString("DepartinfoSumPolt");

		/// <summary>
		/// Наименование родительского объекта "" 
		/// (HostEntity = Description.DEPARTINFO.DEPARTINFO_SUM_RADIOTHERAPYENTRY.ObjectDescription;CommonPurpose Peculiarity = HavePeculiarity)
		/// </summary>
		public static readonly StepString sipDepartinfoSumRadiotherapyentry = new StepString("DepartinfoSumRadiotherapyentry");

		/// <summary>
		/// Возвращает/создает объкт
		/// Пример:
		/// var obj = SUM_SECTIONS_SPECINSTRUCTION.GetInstance(false);
		/// </summary>
		/// <param name="isNew">Возвращать новый объект, если указанный объект не был найден при поиске</param>
		/// <param name="apartment">PriteTra.Common.Apartment</param>
		/// <returns>SUM_SECTIONS_SPECINSTRUCTION</returns>
		public static new SUM_SECTIONS_SPECINSTRUCTION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, the static base GetInstance resolves _Entity; otherwise the
			// given apartment does. A bool argument selects this overload, so a boolean primary
			// key must be passed typed as object.
			if (apartment == null)
				return (SUM_SECTIONS_SPECINSTRUCTION)GetInstance(_Entity, isNew);
			else
				return (SUM_SECTIONS_SPECINSTRUCTION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Ленивая инициалзация объекта по первичному ключу
		/// Пример:
		/// var obj = SUM_SECTIONS_SPECINSTRUCTION.GetInstance(objectId);
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">PriteTra.Common.Apartment</param>
		/// <returns>SUM_SECTIONS_SPECINSTRUCTION</returns>
		public static new SUM_SECTIONS_SPECINSTRUCTION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// The key goes through unchanged. The cast throws if _Entity maps to another type.
			if(apartment == null)
				return (SUM_SECTIONS_SPECINSTRUCTION)GetInstance(_Entity, primaryKey);
			else
				return (SUM_SECTIONS_SPECINSTRUCTION)apartment.GetInstance(_Entity, primaryKey);
	    }
	
	}
}
