/*
 * Declares the persisted entity "AKUZ.CONSILIUM_TRTMPLAN_DATA" on top of AKUZDataObject. Every
 * property reads or writes a slot of the inherited Fields collection, found by one of the name
 * constants at the top. Three kinds of entry point are provided: constructors for the base class
 * to call, two KernelGetObject factories that rebuild this exact type, and static GetInstance
 * helpers that create or load an instance by entity name. Each attribute name is also wrapped once
 * in a static StepString for use by the expression layer. Plain values are reached through their
 * typed field objects, while links to other entities go through the slot's Value.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Because of [Serializable] together with the protected (SerializationInfo, StreamingContext)
	/// constructor, a serialized instance can be restored as this subclass rather than as the base
	/// type.
	/// </summary>
	[Serializable]
	public class CONSILIUM_TRTMPLAN_DATA : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// Each constant is the key passed to Fields[...], and the same constant feeds the matching
		/// property and StepString below. Changing a value therefore moves all three to a different
		/// field slot at once.
		/// </summary>
		public const string aConsiliumTrtmplanDataID = "ConsiliumTrtmplanDataID";
		public const string lConsiliumTrtmplanChemotherapy = "ConsiliumTrtmplanChemotherapy";
		public const string lConsiliumTrtmplanRadiotherapy = "ConsiliumTrtmplanRadiotherapy";
		public const string lConsiliumTrtmplanSurgical = "ConsiliumTrtmplanSurgical";
		public const string pEhrRusBo2nf8pt7n = "EhrRusBo2nf8pt7n";
		public const string pEhrRusC42001 = "EhrRusC42001";
		public const string pEhrRusC43013 = "EhrRusC43013";
		public const string pCdaConsiliumTrtmplan = "CdaConsiliumTrtmplan";
		public const string pCdaSectionResinfoDocvisit = "CdaSectionResinfoDocvisit";
		#endregion

		#region Object description
		public const string ObjectDescription = "Ссылка на «Данные ПЛАН_ТРТМП по профилю  Онкология»/Ссылка на «Данные ПЛАН_ТРТМП  по профилю  Онкология»";
		/// <summary>
		/// This entity name is given to the base constructor and to both GetInstance lookups, so it
		/// decides which description the object is built from.
		/// </summary>
		public const string _Entity = "AKUZ.CONSILIUM_TRTMPLAN_DATA";
		#endregion

		#region Constructors
		/// <summary>
		/// Builds a new object under the fixed entity name _Entity.
		/// </summary>
		public CONSILIUM_TRTMPLAN_DATA() : base(_Entity)
		{
		}

		/// <summary>
		/// Lets KernelGetObject() create a sibling object under whatever DataName the current
		/// instance has, instead of the fixed _Entity.
		/// </summary>
		protected CONSILIUM_TRTMPLAN_DATA(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used when an object is bound to an existing record: the description, apartment and
		/// primary key go straight to the base class.
		/// </summary>
		protected CONSILIUM_TRTMPLAN_DATA(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CONSILIUM_TRTMPLAN_DATA(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The base class calls this factory when it needs a new object for a description,
		/// apartment and key. Returning this class keeps the typed properties available on objects
		/// it builds.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CONSILIUM_TRTMPLAN_DATA(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName on, so the object created carries the same data name as
			// this one.
			return new CONSILIUM_TRTMPLAN_DATA(DataName);
		}
		#endregion

		#region Fields
		public GuidField ConsiliumTrtmplanDataID
		{
			// Only a getter is offered: the caller receives the GuidField itself and reads or sets
			// the value through it.
			get { return (GuidField)Fields[aConsiliumTrtmplanDataID]; }
		}

		public CONSILIUM_TRTMPLAN_CHEMOTHERAPY ConsiliumTrtmplanChemotherapy
		{
			// The slot's Value is cast to the linked entity type. A null Value gives null, and a
			// Value of any other type throws InvalidCastException. The setter stores the object in
			// the slot as is.
			get { return (CONSILIUM_TRTMPLAN_CHEMOTHERAPY)Fields[lConsiliumTrtmplanChemotherapy].Value; }
			set { Fields[lConsiliumTrtmplanChemotherapy].Value = value; }
		}

		public CONSILIUM_TRTMPLAN_RADIOTHERAPY ConsiliumTrtmplanRadiotherapy
		{
			get { return (CONSILIUM_TRTMPLAN_RADIOTHERAPY)Fields[lConsiliumTrtmplanRadiotherapy].Value; }
			set { Fields[lConsiliumTrtmplanRadiotherapy].Value = value; }
		}

		public CONSILIUM_TRTMPLAN_SURGICAL ConsiliumTrtmplanSurgical
		{
			get { return (CONSILIUM_TRTMPLAN_SURGICAL)Fields[lConsiliumTrtmplanSurgical].Value; }
			set { Fields[lConsiliumTrtmplanSurgical].Value = value; }
		}

		/// <summary>
		/// Written with its full namespace because the file has no using directive for
		/// EHR.Entities.
		/// </summary>
		public EHR.Entities.EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7n
		{
			get { return (EHR.Entities.EHR_RUS_BO2NF8PT7N)Fields[pEhrRusBo2nf8pt7n].Value; }
			set { Fields[pEhrRusBo2nf8pt7n].Value = value; }
		}

		public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
		{
			get { return (EHR.Entities.EHR_RUS_C42001)Fields[pEhrRusC42001].Value; }
			set { Fields[pEhrRusC42001].Value = value; }
		}

		public EHR.Entities.EHR_RUS_C43013 EhrRusC43013
		{
			get { return (EHR.Entities.EHR_RUS_C43013)Fields[pEhrRusC43013].Value; }
			set { Fields[pEhrRusC43013].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_CONSILIUM_TRTMPLAN.ConsiliumTrtmplanDatas, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_CONSILIUM_TRTMPLAN CdaConsiliumTrtmplan
		{
			get { return (CDA_CONSILIUM_TRTMPLAN)Fields[pCdaConsiliumTrtmplan].Value; }
			set { Fields[pCdaConsiliumTrtmplan].Value = value; }
		}
		/// <summary>
		/// The owner of CDA_SECTION_RESINFO_DOCVISIT.ConsiliumTrtmplanDatas, which links its items back by this attribute (the name is ours: no file gives it).
		/// </summary>
		public CDA_SECTION_RESINFO_DOCVISIT CdaSectionResinfoDocvisit
		{
			get { return (CDA_SECTION_RESINFO_DOCVISIT)Fields[pCdaSectionResinfoDocvisit].Value; }
			set { Fields[pCdaSectionResinfoDocvisit].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() with no arguments resolves here with isNew = true. GetInstance(false) also
		/// lands here, because an exact bool match beats conversion to object, so a bool can never
		/// reach the primary-key overload.
		/// </summary>
		public static CONSILIUM_TRTMPLAN_DATA GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject factory is used; otherwise the given
			// apartment creates the object. The result is cast to this type either way.
			return apartment == null ? (CONSILIUM_TRTMPLAN_DATA)BaseObject.GetInstance(_Entity, isNew) : (CONSILIUM_TRTMPLAN_DATA)apartment.GetInstance(_Entity, isNew);
		}

		public static CONSILIUM_TRTMPLAN_DATA GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads by primary key, taking the same apartment-or-static route as the overload
			// above.
			return apartment == null ? (CONSILIUM_TRTMPLAN_DATA)BaseObject.GetInstance(_Entity, primaryKey) : (CONSILIUM_TRTMPLAN_DATA)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString is built once, when the type is initialized, from the matching name
		/// constant.
		/// </summary>
		public static readonly StepString siaConsiliumTrtmplanDataID = new StepString(aConsiliumTrtmplanDataID);
		public static readonly StepString silConsiliumTrtmplanChemotherapy = new StepString(lConsiliumTrtmplanChemotherapy);
		public static readonly StepString silConsiliumTrtmplanRadiotherapy = new StepString(lConsiliumTrtmplanRadiotherapy);
		public static readonly StepString silConsiliumTrtmplanSurgical = new StepString(lConsiliumTrtmplanSurgical);
		public static readonly StepString sipEhrRusBo2nf8pt7n = new StepString(pEhrRusBo2nf8pt7n);
		public static readonly StepString sipEhrRusC42001 = new StepString(pEhrRusC42001);
		public static readonly StepString sipEhrRusC43013 = new StepString(pEhrRusC43013);
		public static readonly StepString sipCdaConsiliumTrtmplan = new StepString(pCdaConsiliumTrtmplan);
		public static readonly StepString sipCdaSectionResinfoDocvisit = new StepString(pCdaSectionResinfoDocvisit);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// Each attribute in this region is declared as a triple: the name constant, a field
		/// accessor that returns the typed field, and its StepString.
		/// </summary>
		public const string aTreatmentDate = "TreatmentDate";
		public global::PriteTra.Common.Fields.DateTimeField TreatmentDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aTreatmentDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaTreatmentDate = new global::PriteTra.Expression.StepString(aTreatmentDate);

		public const string aTreatmentDescription = "TreatmentDescription";
		public global::PriteTra.Common.Fields.StringField TreatmentDescription
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aTreatmentDescription]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaTreatmentDescription = new global::PriteTra.Expression.StepString(aTreatmentDescription);
		#endregion

		#region Attributes the client forms use (2)
		public const string aSectionNumber = "SectionNumber";
		/// <summary>
		/// An IntField accessor; the number is read and written through the returned field object.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField SectionNumber
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aSectionNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSectionNumber = new global::PriteTra.Expression.StepString(aSectionNumber);
		#endregion
	}
}
