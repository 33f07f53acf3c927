/*
 * Defines a single-diagnosis entity holding a code string, a description string and a Guid
 * identifier, all kept in the inherited Fields collection. It also holds two references: one to
 * EHR_RUS_MK291QG5LN from the EHR.Entities namespace and one to CDA_REF_HOSP_REAHAB_EXAM_CONS.
 * Instances come from the static GetInstance methods, and the KernelGetObject overrides build
 * objects of this type. It declares no validation or required-attribute override, so only the
 * inherited behaviour applies.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities
{
	#region CDA_SECTION_DGN_SEMD

	//*****************************************************
	//* 		Сущность CDA_SECTION_DGN_SEMD
	//*****************************************************
    [Serializable()]
	public class CDA_SECTION_DGN_SEMD: AKUZDataObject
	{
		/// <summary>
		/// Field names used as keys into Fields; the accessors below look entries up by these exact
		/// strings.
		/// </summary>
		public const string aMkbCode = "MkbCode";
		public const string aMkbDesc = "MkbDesc";
		public const string aCdaSectionDgnSemdID = "CdaSectionDgnSemdID";
		public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		public const string pCdaRefHospReahabExamCons = "CdaRefHospReahabExamCons";
		public const string ObjectDescription = "Диагноз";
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_SEMD";
		/// <summary>
		/// Step wrappers of the same names, for code that needs field paths rather than plain
		/// strings.
		/// </summary>
		public readonly static StepString siaMkbCode = new StepString(aMkbCode);
		public readonly static StepString siaMkbDesc = new StepString(aMkbDesc);
		public readonly static StepString siaCdaSectionDgnSemdID = new StepString(aCdaSectionDgnSemdID);
		public readonly static StepString sipEhrRusMk291qg5ln = new StepString(pEhrRusMk291qg5ln);
		public readonly static StepString sipCdaRefHospReahabExamCons = new StepString(pCdaRefHospReahabExamCons);

		/// <summary>
		/// Public constructor binds the object to the _Entity name.
		/// </summary>
		public CDA_SECTION_DGN_SEMD():
			base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived type supply its own entity name instead of _Entity.
		/// </summary>
		protected CDA_SECTION_DGN_SEMD(String DataName):
			base(DataName)
		{
		}
		
		///<summary>
		///Конструктор для создания объекта без его инициализации
		///</summary>
		protected CDA_SECTION_DGN_SEMD(IObjectDescription od, Apartment apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it only forwards to the base
		/// class.
		/// </summary>
		protected CDA_SECTION_DGN_SEMD(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		/// <summary>
		/// Overrides of the base factory hooks, so the objects they produce are of this type rather
		/// than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue)
		{
			return new CDA_SECTION_DGN_SEMD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Carries over this instance's DataName rather than _Entity.
			return new CDA_SECTION_DGN_SEMD(DataName);
		}
		
		///<summary>
		///Диагноз направившей организации
		///</summary>
		public StringField MkbCode
		{
			// Returns the StringField object, not its text; callers go through Value. An entry of
			// another type throws on the cast.
			get{ return (StringField) Fields[aMkbCode]; }
		}
		
		///<summary>
		///Описание заболевания по справочнику
		///</summary>
		public StringField MkbDesc
		{
			get{ return (StringField) Fields[aMkbDesc]; }
		}
		
		///<summary>
		///code
		///</summary>
		public GuidField CdaSectionDgnSemdID
		{
			// Returns the GuidField object itself, not the Guid.
			get{ return (GuidField) Fields[aCdaSectionDgnSemdID]; }
		}
		
		///<summary>
		///Диагноз по МКБ-10
		///</summary>
		///<remarks>EHR.EHR_RUS_MK291QG5LN</remarks>
		public EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			// Both reference getters read the field's Value and cast it: null stays null, and an
			// object of another type throws InvalidCastException.
			get { return (EHR_RUS_MK291QG5LN) Fields[pEhrRusMk291qg5ln].Value;}
			set { Fields[pEhrRusMk291qg5ln].Value = value; }
		}

		///<remarks>AKUZ.CDA_REF_HOSP_REAHAB_EXAM_CONS</remarks>
		public CDA_REF_HOSP_REAHAB_EXAM_CONS CdaRefHospReahabExamCons
		{
			// The setter stores the object as given; nothing here checks it or links back from the
			// referenced object.
			get { return (CDA_REF_HOSP_REAHAB_EXAM_CONS) Fields[pCdaRefHospReahabExamCons].Value;}
			set { Fields[pCdaRefHospReahabExamCons].Value = value; }
		}


		///<summary>
		///Получить/создать новый экземпляр сущности CDA_SECTION_DGN_SEMD
		///</summary>
		///<param name="isNew"> false если получаем из базы существующий объект</param>
		///<param name="apartment">Раздел</param>
		public static CDA_SECTION_DGN_SEMD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the inherited static factory is asked; otherwise the given
			// apartment is, and the result is cast to this type.
			if(apartment == null) return (CDA_SECTION_DGN_SEMD) GetInstance(_Entity, isNew);
			else return (CDA_SECTION_DGN_SEMD) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Key-based overload; a key whose compile-time type is bool selects the bool overload
		/// instead, so it must be passed as object.
		/// </summary>
		public static CDA_SECTION_DGN_SEMD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DGN_SEMD) GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_DGN_SEMD) apartment.GetInstance(_Entity, primaryKey);
		}
		
		
		#region описание свойства сущности AKUZ.CDA_SECTION_DGN_SEMD.EhrRusMk291qg5ln
		/// <summary>
		/// является ссылкой на сущность EHR_RUS_MK291QG5LN
		/// </summary>
		#endregion
		
		#region описание свойства сущности AKUZ.CDA_SECTION_DGN_SEMD.CdaRefHospReahabExamCons
		/// <summary>
		/// является ссылкой на сущность CDA_REF_HOSP_REAHAB_EXAM_CONS
		/// </summary>
		#endregion
	}
	#endregion CDA_SECTION_DGN_SEMD
}
