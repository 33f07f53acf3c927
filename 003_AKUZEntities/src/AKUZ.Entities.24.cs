/*
 * Defines five stored section entities built on AKUZDataObject, each keeping its values in the
 * inherited Fields collection under the string keys it declares. Plain values are returned as
 * typed field objects, links to other entities are read and written through a field's Value, and
 * child lists are returned as ChildList. Static GetInstance overloads route either to the
 * inherited lookup or to a supplied Apartment, and the KernelGetObject overrides return instances
 * of the concrete class. Four of the classes extend the required attribute paths for validation
 * contexts only, then add their own rules in InternalValidate on top of the inherited checks.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using EHR.Entities;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using PriteTra.Description;

	/// <summary>
	/// Summary section with one date-time value, a record identifier and links to three other
	/// entities; it overrides neither GetRequiredAttributes nor InternalValidate, so only the
	/// inherited rules apply to it.
	/// </summary>
	[SerializableAttribute]
	public class CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO: AKUZDataObject
	{
		#region Extended properties
		/// <summary>
		/// Each constant is the key under which a value lives in Fields. The first letter groups
		/// them: a for plain values and p for links to another entity; in the classes below, l also
		/// marks a link and c a child list. Changing a constant's text changes the key used by its
		/// property, its StepString and any validation error recorded under it.
		/// </summary>
		public const string aSummaryDateTime = "SummaryDateTime";
		public const string aCdaSectionResinfoSummaryNorviNexID = "CdaSectionResinfoSummaryNorviNexID";
		public const string pEhrRusNfmgdj6v36 = "EhrRusNfmgdj6v36";
		public const string pLpuMain = "LpuMain";
		public const string pCdaNorviNex = "CdaNorviNex";
		/// <summary>
		/// Description text of the entity, kept next to the key constants.
		/// </summary>
		public const string ObjectDescription = "Итог КАС";
		/// <summary>
		/// Passed as the entity name to both GetInstance overloads; it repeats the literal given to
		/// the public constructor, so the two are changed together.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO";
		#endregion

		/// <summary>
		/// StepString forms of the same keys, built once per type; in these classes they are the
		/// paths added in GetRequiredAttributes and the keys of validation errors.
		/// </summary>
		public static readonly StepString siaSummaryDateTime = new StepString(aSummaryDateTime);
		public static readonly StepString siaCdaSectionResinfoSummaryNorviNexID = new StepString(aCdaSectionResinfoSummaryNorviNexID);
		public static readonly StepString sipEhrRusNfmgdj6v36 = new StepString(pEhrRusNfmgdj6v36);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public static readonly StepString sipCdaNorviNex = new StepString(pCdaNorviNex);

		#region Constructors
		/// <summary>
		/// The entity name is written out here rather than taken from _Entity.
		/// </summary>
		public CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO() : base("AKUZ.CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO") {}
		#endregion

		#region Constructors for internal use
		/// <summary>
		/// Called by the parameterless KernelGetObject to make another instance with the same
		/// DataName.
		/// </summary>
		protected CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO(string DataName) : base(DataName) {}
		/// <summary>
		/// Called by the three-argument KernelGetObject to build an instance for a given
		/// description, apartment and primary key value.
		/// </summary>
		protected CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor with the signature the .NET serialization runtime calls; it
		/// passes both arguments to the base unchanged.
		/// </summary>
		protected CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Override methods
		/// <summary>
		/// Factory hook returning this concrete class, with all three arguments forwarded
		/// unchanged.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO(od, apartment, pkValue);
		}
		/// <summary>
		/// The new instance takes this object's DataName, not the _Entity constant.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO(DataName);
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Returns the DateTimeField object itself, so callers read and set the value through it;
		/// the explicit cast throws InvalidCastException if the field under this key has another
		/// type.
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField SummaryDateTime //; //Итоговый документ подписан: дата, время, подпись СУЗ, печать ЛПУ {0..1}
		{
			get
			{
				return (DateTimeField)(Fields[aSummaryDateTime]);
			}
		}
		/// <summary>
		/// Read-only property: the identifier is changed, if at all, through the GuidField it
		/// returns.
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionResinfoSummaryNorviNexID //; //Уникальный идентификатор записи (версии документа), тип данных - TGuid.
		{
			get
			{
				return (GuidField)(Fields[aCdaSectionResinfoSummaryNorviNexID]);
			}
		}
		/// <summary>
		/// The related object is kept in the field's Value; the getter casts it, so a null link
		/// returns null and an object of another type throws InvalidCastException.
		/// </summary>
		public EHR_RUS_NFMGDJ6V36 EhrRusNfmgdj6v36 
		{
			get
			{ 
				return (EHR_RUS_NFMGDJ6V36)Fields[pEhrRusNfmgdj6v36].Value; 
			}
			set
			{ 
				Fields[pEhrRusNfmgdj6v36].Value = value; 
			} 
		}
		public LPU_MAIN LpuMain 
		{
			get
			{ 
				return (LPU_MAIN)Fields[pLpuMain].Value; 
			}
			set
			{ 
				Fields[pLpuMain].Value = value; 
			} 
		}
		/// <summary>
		/// Same key text and type as the CdaNorviNex link of CDA_SECTION_RESLAB_KAS_RENMEZO.
		/// </summary>
		public CDA_KAS_RENMEZO CdaNorviNex 
		{
			get
			{ 
				return (CDA_KAS_RENMEZO)Fields[pCdaNorviNex].Value; 
			}
			set
			{ 
				Fields[pCdaNorviNex].Value = value; 
			} 
		}
		 #endregion

		#region GetInstance
		/// <summary>
		/// With no apartment, the inherited static lookup by entity name is used; otherwise the
		/// apartment's own GetInstance. isNew defaults to true, so a bare GetInstance() asks for a
		/// new object. The cast throws if the returned object is not this class.
		/// </summary>
		public static CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO)GetInstance(_Entity, isNew) :
				(CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing by primary key. Because primaryKey is object, a call such as
		/// GetInstance(true) binds to the bool overload above, not to this one.
		/// </summary>
		public static CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO)GetInstance(_Entity, primaryKey) :
				(CDA_SECTION_RESINFO_SUMMARY_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
	}
}


namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using PriteTra.Description;

	/// <summary>
	/// Section that ties instrumental research results to one of two discharge document types and
	/// holds a child list of research entries; validation demands at least one parent link and
	/// checks the entries only when there are some.
	/// </summary>
	[SerializableAttribute]
	public class CDA_SECTION_RESINSTR_RENMEZO: AKUZDataObject
	{
		#region Extended properties
		public const string aCdaSectionResinstrRenmezoID = "CdaSectionResinstrRenmezoID";
		public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
		public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
		public const string cCdaInstrumentalResearchResinstrAkeneos = "CdaInstrumentalResearchResinstrAkeneos";
		public const string ObjectDescription = "Результаты инструментальных исследований";
		public const string _Entity = "AKUZ.CDA_SECTION_RESINSTR_RENMEZO";
		#endregion

		public static readonly StepString siaCdaSectionResinstrRenmezoID = new StepString(aCdaSectionResinstrRenmezoID);
		public static readonly StepString sipCdaHospitalDischargeEpicrisisRenmezo = new StepString(pCdaHospitalDischargeEpicrisisRenmezo);
		public static readonly StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new StepString(pCdaMatherinityHospDischargeEpicrisisRenmezo);
		public static readonly StepString sicCdaInstrumentalResearchResinstrAkeneos = new StepString(cCdaInstrumentalResearchResinstrAkeneos);

		#region Constructors
		/// <summary>
		/// Entity name written out as a literal, matching _Entity.
		/// </summary>
		public CDA_SECTION_RESINSTR_RENMEZO() : base("AKUZ.CDA_SECTION_RESINSTR_RENMEZO") {}
		#endregion

		#region Constructors for internal use
		protected CDA_SECTION_RESINSTR_RENMEZO(string DataName) : base(DataName) {}
		protected CDA_SECTION_RESINSTR_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_SECTION_RESINSTR_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Override methods
		/// <summary>
		/// Returns this concrete class for the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_RESINSTR_RENMEZO(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_RESINSTR_RENMEZO(DataName);
		}
		#endregion

		#region Public Properties
		public PriteTra.Common.Fields.GuidField CdaSectionResinstrRenmezoID //; //Уникальный идентификатор записи (версии документа), тип данных - TGuid.
		{
			get
			{
				return (GuidField)(Fields[aCdaSectionResinstrRenmezoID]);
			}
		}
		/// <summary>
		/// One of the two parent links tested together in InternalValidate; setting either one
		/// satisfies that check.
		/// </summary>
		public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo 
		{
			get
			{ 
				return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value; 
			}
			set
			{ 
				Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value; 
			} 
		}
		public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo 
		{
			get
			{ 
				return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value; 
			}
			set
			{ 
				Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value; 
			} 
		}
		/// <summary>
		/// Has no setter: entries are added or removed through the ChildList that is returned.
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaInstrumentalResearchResinstrAkeneos //; //Сведения об исследованиях
		{
			get
			{
				return (ChildList)(Fields[cCdaInstrumentalResearchResinstrAkeneos]);
			}
		}
		 #endregion

		#region GetInstance
		/// <summary>
		/// Routes to the inherited lookup or to the apartment exactly as in the other classes,
		/// casting the result to this type.
		/// </summary>
		public static CDA_SECTION_RESINSTR_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_RESINSTR_RENMEZO)GetInstance(_Entity, isNew) :
				(CDA_SECTION_RESINSTR_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_RESINSTR_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_RESINSTR_RENMEZO)GetInstance(_Entity, primaryKey) :
				(CDA_SECTION_RESINSTR_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region GetRequiredAttributes
		/// <summary>
		/// Starts from the inherited paths and extends them only when the context is a
		/// ValidationContext; any other context gets the base set unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				// The child list's sub-collection receives the required attributes of the research
				// entity, found by the name in this literal, so a renamed child entity needs this
				// string changed too. Both parent links are then added as top-level paths;
				// InternalValidate reads both.
				requiredAttributes.GetCollection(sicCdaInstrumentalResearchResinstrAkeneos).Add(GetRequiredAttributes("AKUZ.CDA_INSTRUMENTAL_RESEARCH_RESINSTR_RENMEZO", context));
				requiredAttributes.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
				requiredAttributes.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
			}
			return requiredAttributes;
		}
		#endregion

		#region Validation
		/// <summary>
		/// The inherited checks run first, and this method adds its errors to the collection they
		/// return.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);
			
			// Only when both links are null is an error raised, and it is always recorded under
			// the hospital link's path. Example: both null gives one error on that path; either
			// link set gives none.
			if (CdaHospitalDischargeEpicrisisRenmezo == null && CdaMatherinityHospDischargeEpicrisisRenmezo == null)
			{
				validateErrors[this, sipCdaHospitalDischargeEpicrisisRenmezo] = "Отсутствует привязка к документу";
			}
			
			// An empty list is allowed; with one or more entries the inherited Validate is applied
			// under the list's path, writing into the same error collection.
			if (CdaInstrumentalResearchResinstrAkeneos.Count > 0)
			{
				Validate(context, sicCdaInstrumentalResearchResinstrAkeneos, validateErrors);
			}
			
			return validateErrors;
		}
		#endregion
	}
}


namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using PriteTra.Description;

	/// <summary>
	/// Laboratory results section holding a conclusion text, its date, a link to a lab employee
	/// reference and a list of research entries; here the list may not be empty.
	/// </summary>
	[SerializableAttribute]
	public class CDA_SECTION_RESLAB_RENMEZO: AKUZDataObject
	{
		#region Extended properties
		public const string aConclusionSetDate = "ConclusionSetDate";
		public const string aConclusion = "Conclusion";
		public const string aCdaSectionReslabRenmezoID = "CdaSectionReslabRenmezoID";
		public const string pCdaLaborotoryProtocolRenmezo = "CdaLaborotoryProtocolRenmezo";
		/// <summary>
		/// The l prefix marks a link key; its property reads and writes Value like the p links.
		/// </summary>
		public const string lReferenceToLabEmployeeRenmezo = "ReferenceToLabEmployeeRenmezo";
		public const string cCdaLabResearchAkeneos = "CdaLabResearchAkeneos";
		public const string ObjectDescription = "Результаты лабораторных исследований";
		public const string _Entity = "AKUZ.CDA_SECTION_RESLAB_RENMEZO";
		#endregion

		public static readonly StepString siaConclusionSetDate = new StepString(aConclusionSetDate);
		public static readonly StepString siaConclusion = new StepString(aConclusion);
		public static readonly StepString siaCdaSectionReslabRenmezoID = new StepString(aCdaSectionReslabRenmezoID);
		public static readonly StepString sipCdaLaborotoryProtocolRenmezo = new StepString(pCdaLaborotoryProtocolRenmezo);
		public static readonly StepString silReferenceToLabEmployeeRenmezo = new StepString(lReferenceToLabEmployeeRenmezo);
		public static readonly StepString sicCdaLabResearchAkeneos = new StepString(cCdaLabResearchAkeneos);

		#region Constructors
		/// <summary>
		/// Entity name written out as a literal, matching _Entity.
		/// </summary>
		public CDA_SECTION_RESLAB_RENMEZO() : base("AKUZ.CDA_SECTION_RESLAB_RENMEZO") {}
		#endregion

		#region Constructors for internal use
		protected CDA_SECTION_RESLAB_RENMEZO(string DataName) : base(DataName) {}
		protected CDA_SECTION_RESLAB_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_SECTION_RESLAB_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Override methods
		/// <summary>
		/// Returns this concrete class for the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_RESLAB_RENMEZO(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_RESLAB_RENMEZO(DataName);
		}
		#endregion

		#region Public Properties
		public PriteTra.Common.Fields.DateTimeField ConclusionSetDate //; //Дата создания документа
		{
			get
			{
				return (DateTimeField)(Fields[aConclusionSetDate]);
			}
		}
		/// <summary>
		/// Validation tests this StringField with IsEmpty, while the date is tested with IsNull.
		/// </summary>
		public PriteTra.Common.Fields.StringField Conclusion //; //Заключение о результатах лабораторных исследований {0..1}
		{
			get
			{
				return (StringField)(Fields[aConclusion]);
			}
		}
		public PriteTra.Common.Fields.GuidField CdaSectionReslabRenmezoID //; //Уникальный идентификатор записи (версии документа), тип данных - TGuid.
		{
			get
			{
				return (GuidField)(Fields[aCdaSectionReslabRenmezoID]);
			}
		}
		public CDA_LABOROTORY_PROTOCOL_RENMEZO CdaLaborotoryProtocolRenmezo 
		{
			get
			{ 
				return (CDA_LABOROTORY_PROTOCOL_RENMEZO)Fields[pCdaLaborotoryProtocolRenmezo].Value; 
			}
			set
			{ 
				Fields[pCdaLaborotoryProtocolRenmezo].Value = value; 
			} 
		}
		/// <summary>
		/// Only a non-null reference is validated further, by calling its own Validate in
		/// InternalValidate.
		/// </summary>
		public REFERENCE_TO_LAB_EMPLOYEE_RENMEZO ReferenceToLabEmployeeRenmezo 
		{
			get
			{ 
				return (REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)Fields[lReferenceToLabEmployeeRenmezo].Value; 
			}
			set
			{ 
				Fields[lReferenceToLabEmployeeRenmezo].Value = value; 
			} 
		}
		public PriteTra.Common.Collections.ChildList CdaLabResearchAkeneos //; //Сведения об исследованиях
		{
			get
			{
				return (ChildList)(Fields[cCdaLabResearchAkeneos]);
			}
		}
		 #endregion

		#region GetInstance
		/// <summary>
		/// Same routing to the inherited lookup or the apartment as in the other classes.
		/// </summary>
		public static CDA_SECTION_RESLAB_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_RESLAB_RENMEZO)GetInstance(_Entity, isNew) :
				(CDA_SECTION_RESLAB_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_RESLAB_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_RESLAB_RENMEZO)GetInstance(_Entity, primaryKey) :
				(CDA_SECTION_RESLAB_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region GetRequiredAttributes
		/// <summary>
		/// For validation contexts, adds the date and conclusion paths, then nested paths for the
		/// employee reference and for the research entries. Each nested set is built by
		/// GetRequiredAttributes for the entity named in the literal.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				requiredAttributes.Add(siaConclusionSetDate);
				requiredAttributes.Add(siaConclusion);
				requiredAttributes.GetCollection(silReferenceToLabEmployeeRenmezo).Add(GetRequiredAttributes("AKUZ.REFERENCE_TO_LAB_EMPLOYEE_RENMEZO", context));
				requiredAttributes.GetCollection(sicCdaLabResearchAkeneos).Add(GetRequiredAttributes("AKUZ.CDA_LAB_RESEARCH_RENMEZO", context));
			}
			return requiredAttributes;
		}
		#endregion

		#region Validation
		/// <summary>
		/// The inherited checks run first; every rule below adds to the same collection.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);
			
			// Date, employee link and conclusion are all or nothing: once any one is present, each
			// missing one gets its own error. Example: only Conclusion filled gives two errors, on
			// the date and the employee; all three empty gives none from this block.
			if (!ConclusionSetDate.IsNull || ReferenceToLabEmployeeRenmezo != null || !Conclusion.IsEmpty)
			{
				if (ConclusionSetDate.IsNull)
				{
					validateErrors[this, siaConclusionSetDate] = "Обязательное поле";
				}
				
				if (ReferenceToLabEmployeeRenmezo == null)
				{
					validateErrors[this, silReferenceToLabEmployeeRenmezo] = "Обязательное поле";
				}
				
				if (Conclusion.IsEmpty)
				{
					validateErrors[this, siaConclusion] = "Обязательное поле";
				}
			}
			
			// Runs whenever the link is set, independent of the all-or-nothing block, and passes
			// the same context on.
			if (ReferenceToLabEmployeeRenmezo != null)
			{
				ReferenceToLabEmployeeRenmezo.Validate(context);
			}
			
			// Unlike the other sections, an empty research list is an error here; a non-empty list
			// goes to the inherited Validate under its path.
			if (CdaLabResearchAkeneos.Count == 0)
			{
				validateErrors[this, sicCdaLabResearchAkeneos] = "Обязательное поле";
			}
			else
			{
				Validate(context, sicCdaLabResearchAkeneos, validateErrors);
			}
			
			return validateErrors;
		}
		#endregion
	}
}


namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using PriteTra.Description;

	/// <summary>
	/// Laboratory results variant attached to discharge documents; its links, required paths and
	/// rules follow CDA_SECTION_RESINSTR_RENMEZO, with lab research entries in place of
	/// instrumental ones.
	/// </summary>
	[SerializableAttribute]
	public class CDA_SECTION_RESLAB_EPICRISIS_RENMEZO: AKUZDataObject
	{
		#region Extended properties
		public const string aCdaSectionReslabEpicrisisRenmezoID = "CdaSectionReslabEpicrisisRenmezoID";
		public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
		public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
		public const string cCdaLabResearchEpicrisisAkeneos = "CdaLabResearchEpicrisisAkeneos";
		/// <summary>
		/// Same description text as CDA_SECTION_RESLAB_RENMEZO and CDA_SECTION_RESLAB_KAS_RENMEZO,
		/// so it does not tell the three apart.
		/// </summary>
		public const string ObjectDescription = "Результаты лабораторных исследований";
		public const string _Entity = "AKUZ.CDA_SECTION_RESLAB_EPICRISIS_RENMEZO";
		#endregion

		public static readonly StepString siaCdaSectionReslabEpicrisisRenmezoID = new StepString(aCdaSectionReslabEpicrisisRenmezoID);
		public static readonly StepString sipCdaHospitalDischargeEpicrisisRenmezo = new StepString(pCdaHospitalDischargeEpicrisisRenmezo);
		public static readonly StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new StepString(pCdaMatherinityHospDischargeEpicrisisRenmezo);
		public static readonly StepString sicCdaLabResearchEpicrisisAkeneos = new StepString(cCdaLabResearchEpicrisisAkeneos);

		#region Constructors
		/// <summary>
		/// Entity name written out as a literal, matching _Entity.
		/// </summary>
		public CDA_SECTION_RESLAB_EPICRISIS_RENMEZO() : base("AKUZ.CDA_SECTION_RESLAB_EPICRISIS_RENMEZO") {}
		#endregion

		#region Constructors for internal use
		protected CDA_SECTION_RESLAB_EPICRISIS_RENMEZO(string DataName) : base(DataName) {}
		protected CDA_SECTION_RESLAB_EPICRISIS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_SECTION_RESLAB_EPICRISIS_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Override methods
		/// <summary>
		/// Returns this concrete class for the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_RESLAB_EPICRISIS_RENMEZO(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_RESLAB_EPICRISIS_RENMEZO(DataName);
		}
		#endregion

		#region Public Properties
		public PriteTra.Common.Fields.GuidField CdaSectionReslabEpicrisisRenmezoID //; //Уникальный идентификатор записи (версии документа), тип данных - TGuid.
		{
			get
			{
				return (GuidField)(Fields[aCdaSectionReslabEpicrisisRenmezoID]);
			}
		}
		/// <summary>
		/// Either this link or the one below satisfies the parent check in InternalValidate.
		/// </summary>
		public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo 
		{
			get
			{ 
				return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value; 
			}
			set
			{ 
				Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value; 
			} 
		}
		public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo 
		{
			get
			{ 
				return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value; 
			}
			set
			{ 
				Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value; 
			} 
		}
		public PriteTra.Common.Collections.ChildList CdaLabResearchEpicrisisAkeneos //; //Сведения об исследованиях
		{
			get
			{
				return (ChildList)(Fields[cCdaLabResearchEpicrisisAkeneos]);
			}
		}
		 #endregion

		#region GetInstance
		/// <summary>
		/// Same routing to the inherited lookup or the apartment as in the other classes.
		/// </summary>
		public static CDA_SECTION_RESLAB_EPICRISIS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_RESLAB_EPICRISIS_RENMEZO)GetInstance(_Entity, isNew) :
				(CDA_SECTION_RESLAB_EPICRISIS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_RESLAB_EPICRISIS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_RESLAB_EPICRISIS_RENMEZO)GetInstance(_Entity, primaryKey) :
				(CDA_SECTION_RESLAB_EPICRISIS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region GetRequiredAttributes
		/// <summary>
		/// Extended only for validation contexts: nested paths for the research entities, found by
		/// the literal name, then both parent links.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				requiredAttributes.GetCollection(sicCdaLabResearchEpicrisisAkeneos).Add(GetRequiredAttributes("AKUZ.CDA_LAB_RESEARCH_EPICRISIS_RENMEZO", context));
				requiredAttributes.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
				requiredAttributes.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
			}
			return requiredAttributes;
		}
		#endregion

		#region Validation
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);
			
			// Raised only when both links are null, and always recorded under the hospital link's
			// path. Example: either link set gives no error from this check.
			if (CdaHospitalDischargeEpicrisisRenmezo == null && CdaMatherinityHospDischargeEpicrisisRenmezo == null)
			{
				validateErrors[this, sipCdaHospitalDischargeEpicrisisRenmezo] = "Отсутствует привязка к документу";
			}
			
			// An empty list is accepted; a non-empty one goes to the inherited Validate under its
			// path.
			if (CdaLabResearchEpicrisisAkeneos.Count > 0)
			{
				Validate(context, sicCdaLabResearchEpicrisisAkeneos, validateErrors);
			}
			
			return validateErrors;
		}
		#endregion
	}
}


namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using PriteTra.Description;

	/// <summary>
	/// Laboratory results section tied to a CDA_KAS_RENMEZO document with a list of research
	/// entries; its own rules require neither the parent link nor any entries.
	/// </summary>
	[SerializableAttribute]
	public class CDA_SECTION_RESLAB_KAS_RENMEZO: AKUZDataObject
	{
		#region Extended properties
		public const string aCdaSectionReslabNorviNexID = "CdaSectionReslabNorviNexID";
		public const string pCdaNorviNex = "CdaNorviNex";
		public const string cCdaLabResearchNorviNexs = "CdaLabResearchNorviNexs";
		public const string ObjectDescription = "Результаты лабораторных исследований";
		public const string _Entity = "AKUZ.CDA_SECTION_RESLAB_KAS_RENMEZO";
		#endregion

		public static readonly StepString siaCdaSectionReslabNorviNexID = new StepString(aCdaSectionReslabNorviNexID);
		public static readonly StepString sipCdaNorviNex = new StepString(pCdaNorviNex);
		public static readonly StepString sicCdaLabResearchNorviNexs = new StepString(cCdaLabResearchNorviNexs);

		#region Constructors
		/// <summary>
		/// Entity name written out as a literal, matching _Entity.
		/// </summary>
		public CDA_SECTION_RESLAB_KAS_RENMEZO() : base("AKUZ.CDA_SECTION_RESLAB_KAS_RENMEZO") {}
		#endregion

		#region Constructors for internal use
		protected CDA_SECTION_RESLAB_KAS_RENMEZO(string DataName) : base(DataName) {}
		protected CDA_SECTION_RESLAB_KAS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_SECTION_RESLAB_KAS_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion

		#region Override methods
		/// <summary>
		/// Returns this concrete class for the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_RESLAB_KAS_RENMEZO(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_RESLAB_KAS_RENMEZO(DataName);
		}
		#endregion

		#region Public Properties
		public PriteTra.Common.Fields.GuidField CdaSectionReslabNorviNexID //; //Уникальный идентификатор записи (версии документа), тип данных - TGuid.
		{
			get
			{
				return (GuidField)(Fields[aCdaSectionReslabNorviNexID]);
			}
		}
		/// <summary>
		/// Not added to the required paths and not checked in InternalValidate.
		/// </summary>
		public CDA_KAS_RENMEZO CdaNorviNex 
		{
			get
			{ 
				return (CDA_KAS_RENMEZO)Fields[pCdaNorviNex].Value; 
			}
			set
			{ 
				Fields[pCdaNorviNex].Value = value; 
			} 
		}
		public PriteTra.Common.Collections.ChildList CdaLabResearchNorviNexs //; //Сведения об исследованиях
		{
			get
			{
				return (ChildList)(Fields[cCdaLabResearchNorviNexs]);
			}
		}
		 #endregion

		#region GetInstance
		/// <summary>
		/// Same routing to the inherited lookup or the apartment as in the other classes.
		/// </summary>
		public static CDA_SECTION_RESLAB_KAS_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_RESLAB_KAS_RENMEZO)GetInstance(_Entity, isNew) :
				(CDA_SECTION_RESLAB_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_RESLAB_KAS_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_RESLAB_KAS_RENMEZO)GetInstance(_Entity, primaryKey) :
				(CDA_SECTION_RESLAB_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region GetRequiredAttributes
		/// <summary>
		/// Adds only the nested paths for the research entities, and only for validation contexts.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				requiredAttributes.GetCollection(sicCdaLabResearchNorviNexs).Add(GetRequiredAttributes("AKUZ.CDA_LAB_RESEARCH_KAS_RENMEZO", context));
			}
			return requiredAttributes;
		}
		#endregion

		#region Validation
		/// <summary>
		/// After the inherited checks, the list is the only thing checked here.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			ValidateErrorsCollection validateErrors = base.InternalValidate(context);
			
			// An empty list adds no error; a non-empty one goes to the inherited Validate under
			// its path, writing into the same error collection.
			if (CdaLabResearchNorviNexs.Count > 0)
			{
				Validate(context, sicCdaLabResearchNorviNexs, validateErrors);
			}
			
			return validateErrors;
		}
		#endregion
	}
}
