/*
 * Defines four persistent entity classes, each a thin typed wrapper over a Fields collection keyed
 * by string constants. Scalar attributes come back as the field objects themselves. References and
 * section links are read and written through each field's Value and cast to the concrete entity
 * type, while a child collection is the field itself cast to ChildList. Objects are created or
 * loaded through static GetInstance overloads that go either to BaseObject or to a given
 * Apartment, and the KernelGetObject overrides let the framework rebuild the concrete type.
 * StepString paths built from the same constants feed required-attribute lists, validation and,
 * for the document class, its ordered list of section paths.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra;
using PriteTra.Expression;
namespace AKUZ.Entities
{
	/// <summary>
	/// Entity with a Guid key attribute, a text attribute and three references: two to EHR entities
	/// and one to a CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM object. It adds no validation or
	/// required-attribute rules of its own, so only inherited behaviour applies.
	/// </summary>
	[Serializable]
	public class CDA_ADDEXAMEVENT_ADDITIONALEXAM : AKUZDataObject
	{
		/// <summary>
		/// Field keys: a-prefixed names back properties that return the field object itself, and
		/// p-prefixed names back properties that get and set the field's Value. Each key is
		/// declared with new, which hides a base member of the same name if AKUZDataObject has one.
		/// </summary>
		public new const string aCdaAddexameventAdditionalExamID = "CdaAddexameventAdditionalExamID";
		public new const string aMedicalDescription = "MedicalDescription";
		public new const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
		public new const string pEhrRusMkb308 = "EhrRusMkb308";
		public new const string pCdaEventinfoAddexameventAdditionalExam = "CdaEventinfoAddexameventAdditionalExam";
		public new const string ObjectDescription = "Сведения о диагнозе";
		/// <summary>
		/// Registered entity name. The public constructor passes it to the base, and both
		/// GetInstance overloads request an object under it. If the factory returned an object of
		/// another type under this name, the cast in GetInstance would throw InvalidCastException.
		/// </summary>
		public new const string _Entity = "AKUZ.CDA_ADDEXAMEVENT_ADDITIONALEXAM";
		/// <summary>
		/// The public constructor binds the instance to _Entity. The protected string overload
		/// accepts any data name, which lets KernelGetObject() copy the current DataName into a
		/// fresh object.
		/// </summary>
		public CDA_ADDEXAMEVENT_ADDITIONALEXAM() : base(AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM._Entity) { }
		protected CDA_ADDEXAMEVENT_ADDITIONALEXAM(string DataName) : base(DataName) { }
		/// <summary>
		/// Used by the three-argument KernelGetObject override to build an instance for a given
		/// object description, apartment and primary-key value.
		/// </summary>
		protected CDA_ADDEXAMEVENT_ADDITIONALEXAM(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor for this [Serializable] type; restoring state is left
		/// entirely to the base constructor.
		/// </summary>
		protected CDA_ADDEXAMEVENT_ADDITIONALEXAM(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Factory hooks overridden so that framework code working with BaseObject produces this
		/// concrete class rather than a base type. Both overrides just call the matching protected
		/// constructor.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM(this.DataName);
		}
		/// <summary>
		/// Attribute properties return the field object rather than its value, so callers read or
		/// assign through the field. The cast throws if the field stored under the key is of
		/// another type.
		/// </summary>
		public new GuidField CdaAddexameventAdditionalExamID
		{
			get {return (GuidField)this.Fields[CDA_ADDEXAMEVENT_ADDITIONALEXAM.aCdaAddexameventAdditionalExamID];}
		}
		public new StringField MedicalDescription
		{
			get {return (StringField)this.Fields[CDA_ADDEXAMEVENT_ADDITIONALEXAM.aMedicalDescription];}
		}
		/// <summary>
		/// Reference properties go through Value. The getter casts the stored object, so a null
		/// Value gives null and an object of another type throws. The setter stores the object with
		/// no type check here.
		/// </summary>
		public new EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
		{
			get {return (EHR.Entities.EHR_RUS_MK291QG5LN)this.Fields[CDA_ADDEXAMEVENT_ADDITIONALEXAM.pEhrRusMk291qg5ln].Value;}
			set {this.Fields[CDA_ADDEXAMEVENT_ADDITIONALEXAM.pEhrRusMk291qg5ln].Value = value;}
		}
		public new EHR.Entities.EHR_RUS_MKB308 EhrRusMkb308
		{
			get {return (EHR.Entities.EHR_RUS_MKB308)this.Fields[CDA_ADDEXAMEVENT_ADDITIONALEXAM.pEhrRusMkb308].Value;}
			set {this.Fields[CDA_ADDEXAMEVENT_ADDITIONALEXAM.pEhrRusMkb308].Value = value;}
		}
		public new AKUZ.Entities.CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM CdaEventinfoAddexameventAdditionalExam
		{
			get {return (AKUZ.Entities.CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM)this.Fields[CDA_ADDEXAMEVENT_ADDITIONALEXAM.pCdaEventinfoAddexameventAdditionalExam].Value;}
			set {this.Fields[CDA_ADDEXAMEVENT_ADDITIONALEXAM.pCdaEventinfoAddexameventAdditionalExam].Value = value;}
		}
		///<summary>
		///Создает экземпляр класса "Сведения о диагнозе"
		///</summary>
		public static new AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the static BaseObject.GetInstance is used; otherwise the given
			// apartment creates the object. Example: GetInstance() supplies isNew = true and a
			// null apartment, so it takes the first branch with _Entity and true.
			if (apartment == null)
				return (AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM._Entity, isNew);
			else
				return (AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM)apartment.GetInstance(AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM._Entity, isNew);
		}
		///<summary>
		///Возвращает экземпляр класса "Сведения о диагнозе" с заданным первичным ключом
		///</summary>
		public static new AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Loads by primary key, using the same null check to choose the source. By overload
			// resolution a bool argument always selects the isNew overload, so a key that is
			// itself a bool would have to be passed typed as object.
			if (apartment == null)
				return (AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM._Entity, primaryKey);
			else
				return (AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM)apartment.GetInstance(AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM._Entity, primaryKey);
		}
		/// <summary>
		/// Static readonly path steps built from the key constants. Because the constants are
		/// compile-time values, the order of these initializers relative to other static members
		/// does not affect them.
		/// </summary>
		public new static readonly StepString siaCdaAddexameventAdditionalExamID = new StepString(AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM.aCdaAddexameventAdditionalExamID);
		public new static readonly StepString siaMedicalDescription = new StepString(AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM.aMedicalDescription);
		public new static readonly StepString sipEhrRusMk291qg5ln = new StepString(AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM.pEhrRusMk291qg5ln);
		public new static readonly StepString sipEhrRusMkb308 = new StepString(AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM.pEhrRusMkb308);
		public new static readonly StepString sipCdaEventinfoAddexameventAdditionalExam = new StepString(AKUZ.Entities.CDA_ADDEXAMEVENT_ADDITIONALEXAM.pCdaEventinfoAddexameventAdditionalExam);
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Event-info entity with a Guid key and a comment text. It holds a reference to an EHR entity,
	/// a reference to a CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM section, and a child list of
	/// CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM items that it validates together with itself.
	/// </summary>
	[Serializable]
	public class CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM : AKUZDataObject
	{
		public new const string aCdaAddexaminfoAdditionalExamID = "CdaAddexaminfoAdditionalExamID";
		public new const string aComment = "Comment";
		public new const string pEhrRus4dtee5d9qg = "EhrRus4dtee5d9qg";
		public new const string pCdaSectionAddexaminfoAdditionalexam = "CdaSectionAddexaminfoAdditionalexam";
		/// <summary>
		/// The c-prefixed key names a child collection, whose property returns the field cast to
		/// ChildList rather than reading its Value.
		/// </summary>
		public new const string cCdaEventinfoAddexameventAdditionalexams = "CdaEventinfoAddexameventAdditionalexams";
		public new const string ObjectDescription = "Сведения о мероприятии ПДО";
		public new const string _Entity = "AKUZ.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM";
		public CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM() : base(AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM._Entity) { }
		protected CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM(string DataName) : base(DataName) { }
		protected CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue) { }
		protected CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM(SerializationInfo info, StreamingContext context) : base(info, context) { }
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM(this.DataName);
		}
		public new GuidField CdaAddexaminfoAdditionalExamID
		{
			get {return (GuidField)this.Fields[CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.aCdaAddexaminfoAdditionalExamID];}
		}
		public new StringField Comment
		{
			get {return (StringField)this.Fields[CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.aComment];}
		}
		public new EHR.Entities.EHR_RUS_4DTEE5D9QG EhrRus4dtee5d9qg
		{
			get {return (EHR.Entities.EHR_RUS_4DTEE5D9QG)this.Fields[CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.pEhrRus4dtee5d9qg].Value;}
			set {this.Fields[CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.pEhrRus4dtee5d9qg].Value = value;}
		}
		public new AKUZ.Entities.CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM CdaSectionAddexaminfoAdditionalexam
		{
			get {return (AKUZ.Entities.CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM)this.Fields[CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.pCdaSectionAddexaminfoAdditionalexam].Value;}
			set {this.Fields[CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.pCdaSectionAddexaminfoAdditionalexam].Value = value;}
		}
		/// <summary>
		/// The list returned is the field object stored under the key, and InternalValidate
		/// iterates this same list.
		/// </summary>
		public new PriteTra.Common.Collections.ChildList CdaEventinfoAddexameventAdditionalexams
		{
			get {return (PriteTra.Common.Collections.ChildList)this.Fields[CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.cCdaEventinfoAddexameventAdditionalexams];}
		}
		///<summary>
		///Создает экземпляр класса "Сведения о мероприятии ПДО"
		///</summary>
		public static new AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM._Entity, isNew);
			else
				return (AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM)apartment.GetInstance(AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM._Entity, isNew);
		}
		///<summary>
		///Возвращает экземпляр класса "Сведения о мероприятии ПДО" с заданным первичным ключом
		///</summary>
		public static new AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM._Entity, primaryKey);
			else
				return (AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM)apartment.GetInstance(AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM._Entity, primaryKey);
		}
		/// <summary>
		/// Extends the base path set only when the context is a ValidationContext. In that case it
		/// nests, under the child-collection step, the required paths of the child entity, fetched
		/// by its literal entity name, so that loading for validation includes what each child's
		/// own validation needs. For any other RequiredAttributeContext the base result is returned
		/// unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				result.GetCollection(AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.sicCdaEventinfoAddexameventAdditionalexams).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM", context));
			}
			return result;
		}
		/// <summary>
		/// Starts from the base errors and joins each child's Validate result into them, so one
		/// call reports errors of this object and of all its children. With an empty list nothing
		/// is added. A child that is not a CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM makes the
		/// foreach cast throw InvalidCastException.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
			if (this.CdaEventinfoAddexameventAdditionalexams.Count > 0)
			{
				foreach (AKUZ.Entities.CDA_EVENTINFO_ADDEXAMEVENT_ADDITIONALEXAM item in this.CdaEventinfoAddexameventAdditionalexams)
				{
					result.Join(item.Validate(context));
				}
			}
			return result;
		}
		public new static readonly StepString siaCdaAddexaminfoAdditionalExamID = new StepString(AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.aCdaAddexaminfoAdditionalExamID);
		public new static readonly StepString siaComment = new StepString(AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.aComment);
		public new static readonly StepString sipEhrRus4dtee5d9qg = new StepString(AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.pEhrRus4dtee5d9qg);
		public new static readonly StepString sipCdaSectionAddexaminfoAdditionalexam = new StepString(AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.pCdaSectionAddexaminfoAdditionalexam);
		/// <summary>
		/// This step is the key that GetRequiredAttributes nests the child entity's required paths
		/// under.
		/// </summary>
		public new static readonly StepString sicCdaEventinfoAddexameventAdditionalexams = new StepString(AKUZ.Entities.CDA_ADDEXAMINFO_EVENTINFO_ADDITIONALEXAM.cCdaEventinfoAddexameventAdditionalexams);
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Link entity with its own Guid key, joining one EHR_RUS_P5SPKC6M8Q object to one
	/// CDA_ADD_INF_INDIC_NOS_UNIT object through two references. Like the first class, it defines
	/// no validation or required-attribute overrides.
	/// </summary>
	[Serializable]
	public class CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK : AKUZDataObject
	{
		public new const string aCdaAddinfIndicnosunitP5SPKC6M8QLinkID = "CdaAddinfIndicnosunitP5SPKC6M8QLinkID";
		public new const string pEhrRusP5SPKC6M8Q = "EhrRusP5SPKC6M8Q";
		public new const string pCdaAddInfIndicNosUnit = "CdaAddInfIndicNosUnit";
		public new const string ObjectDescription = "TNM. Описание категорий";
		public new const string _Entity = "AKUZ.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK";
		public CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK() : base(AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK._Entity) { }
		protected CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK(string DataName) : base(DataName) { }
		protected CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue) { }
		protected CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK(this.DataName);
		}
		public new GuidField CdaAddinfIndicnosunitP5SPKC6M8QLinkID
		{
			get {return (GuidField)this.Fields[CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK.aCdaAddinfIndicnosunitP5SPKC6M8QLinkID];}
		}
		/// <summary>
		/// Both references are plain Value reads and writes. Assigning null to either one is not
		/// rejected here.
		/// </summary>
		public new EHR.Entities.EHR_RUS_P5SPKC6M8Q EhrRusP5SPKC6M8Q
		{
			get {return (EHR.Entities.EHR_RUS_P5SPKC6M8Q)this.Fields[CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK.pEhrRusP5SPKC6M8Q].Value;}
			set {this.Fields[CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK.pEhrRusP5SPKC6M8Q].Value = value;}
		}
		public new AKUZ.Entities.CDA_ADD_INF_INDIC_NOS_UNIT CdaAddInfIndicNosUnit
		{
			get {return (AKUZ.Entities.CDA_ADD_INF_INDIC_NOS_UNIT)this.Fields[CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK.pCdaAddInfIndicNosUnit].Value;}
			set {this.Fields[CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK.pCdaAddInfIndicNosUnit].Value = value;}
		}
		///<summary>
		///Создает экземпляр класса "TNM. Описание категорий"
		///</summary>
		public static new AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK._Entity, isNew);
			else
				return (AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK)apartment.GetInstance(AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK._Entity, isNew);
		}
		///<summary>
		///Возвращает экземпляр класса "TNM. Описание категорий" с заданным первичным ключом
		///</summary>
		public static new AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK._Entity, primaryKey);
			else
				return (AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK)apartment.GetInstance(AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK._Entity, primaryKey);
		}
		/// <summary>
		/// Path steps for the key and both references; nothing in this class uses them.
		/// </summary>
		public new static readonly StepString siaCdaAddinfIndicnosunitP5SPKC6M8QLinkID = new StepString(AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK.aCdaAddinfIndicnosunitP5SPKC6M8QLinkID);
		public new static readonly StepString sipEhrRusP5SPKC6M8Q = new StepString(AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK.pEhrRusP5SPKC6M8Q);
		public new static readonly StepString sipCdaAddInfIndicNosUnit = new StepString(AKUZ.Entities.CDA_ADDINF_INDICNOSUNIT_P5SPKC6M8Q_LINK.pCdaAddInfIndicNosUnit);
	}
}
namespace AKUZ.Entities
{
	/// <summary>
	/// Document entity derived from CDA_DOCUMENT rather than AKUZDataObject. Besides its key it
	/// holds a card-note reference and four section links. It registers UI commands, declares which
	/// sections validation needs, requires three of them to be set, and supplies the ordered
	/// section paths through CdaSectionsPaths.
	/// </summary>
	[Serializable]
	public class CDA_ADDITIONALEXAM : CDA_DOCUMENT
	{
		public new const string aCdaAdditionalexamID = "CdaAdditionalexamID";
		public new const string pCardNote = "CardNote";
		/// <summary>
		/// l-prefixed keys name section links. Like references they are read and written through
		/// Value, and they are the paths that GetRequiredAttributes, InternalValidate and
		/// CdaSectionsPaths work with.
		/// </summary>
		public new const string lCdaSectionDocinfoAdditionalexam = "CdaSectionDocinfoAdditionalexam";
		public new const string lCdaSectionAddexaminfoAdditionalexam = "CdaSectionAddexaminfoAdditionalexam";
		public new const string lCdaSectionConsentAdditionalexam = "CdaSectionConsentAdditionalexam";
		public new const string lCdaSectionMedicalReportLinkdocs = "CdaSectionMedicalReportLinkdocs";
		public new const string ObjectDescription = "Программа дополнительного обследования гражданина";
		public new const string _Entity = "AKUZ.CDA_ADDITIONALEXAM";
		public CDA_ADDITIONALEXAM() : base(AKUZ.Entities.CDA_ADDITIONALEXAM._Entity) { }
		protected CDA_ADDITIONALEXAM(string DataName) : base(DataName) { }
		protected CDA_ADDITIONALEXAM(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue) { }
		protected CDA_ADDITIONALEXAM(SerializationInfo info, StreamingContext context) : base(info, context) { }
		protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new AKUZ.Entities.CDA_ADDITIONALEXAM(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new AKUZ.Entities.CDA_ADDITIONALEXAM(this.DataName);
		}
		public new GuidField CdaAdditionalexamID
		{
			get {return (GuidField)this.Fields[CDA_ADDITIONALEXAM.aCdaAdditionalexamID];}
		}
		/// <summary>
		/// Typed as CN_CDA_ADDITIONALEXAM. A different object stored under this key makes the
		/// getter throw.
		/// </summary>
		public new AKUZ.Entities.CN_CDA_ADDITIONALEXAM CardNote
		{
			get {return (AKUZ.Entities.CN_CDA_ADDITIONALEXAM)this.Fields[CDA_ADDITIONALEXAM.pCardNote].Value;}
			set {this.Fields[CDA_ADDITIONALEXAM.pCardNote].Value = value;}
		}
		public new AKUZ.Entities.CDA_SECTION_DOCINFO_ADDITIONALEXAM CdaSectionDocinfoAdditionalexam
		{
			get {return (AKUZ.Entities.CDA_SECTION_DOCINFO_ADDITIONALEXAM)this.Fields[CDA_ADDITIONALEXAM.lCdaSectionDocinfoAdditionalexam].Value;}
			set {this.Fields[CDA_ADDITIONALEXAM.lCdaSectionDocinfoAdditionalexam].Value = value;}
		}
		public new AKUZ.Entities.CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM CdaSectionAddexaminfoAdditionalexam
		{
			get {return (AKUZ.Entities.CDA_SECTION_ADDEXAMINFO_ADDITIONALEXAM)this.Fields[CDA_ADDITIONALEXAM.lCdaSectionAddexaminfoAdditionalexam].Value;}
			set {this.Fields[CDA_ADDITIONALEXAM.lCdaSectionAddexaminfoAdditionalexam].Value = value;}
		}
		public new AKUZ.Entities.CDA_SECTION_CONSENT_ADDITIONALEXAM CdaSectionConsentAdditionalexam
		{
			get {return (AKUZ.Entities.CDA_SECTION_CONSENT_ADDITIONALEXAM)this.Fields[CDA_ADDITIONALEXAM.lCdaSectionConsentAdditionalexam].Value;}
			set {this.Fields[CDA_ADDITIONALEXAM.lCdaSectionConsentAdditionalexam].Value = value;}
		}
		public new AKUZ.Entities.CDA_SECTION_MEDICAL_REPORT_LINKDOCS CdaSectionMedicalReportLinkdocs
		{
			get {return (AKUZ.Entities.CDA_SECTION_MEDICAL_REPORT_LINKDOCS)this.Fields[CDA_ADDITIONALEXAM.lCdaSectionMedicalReportLinkdocs].Value;}
			set {this.Fields[CDA_ADDITIONALEXAM.lCdaSectionMedicalReportLinkdocs].Value = value;}
		}
		public static new AKUZ.Entities.CDA_ADDITIONALEXAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AKUZ.Entities.CDA_ADDITIONALEXAM)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.CDA_ADDITIONALEXAM._Entity, isNew);
			else
				return (AKUZ.Entities.CDA_ADDITIONALEXAM)apartment.GetInstance(AKUZ.Entities.CDA_ADDITIONALEXAM._Entity, isNew);
		}
		/// <summary>
		/// The primary-key and isNew overloads follow the same apartment-or-BaseObject choice as in
		/// the other classes.
		/// </summary>
		public static new AKUZ.Entities.CDA_ADDITIONALEXAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (AKUZ.Entities.CDA_ADDITIONALEXAM)PriteTra.Common.BaseObject.GetInstance(AKUZ.Entities.CDA_ADDITIONALEXAM._Entity, primaryKey);
			else
				return (AKUZ.Entities.CDA_ADDITIONALEXAM)apartment.GetInstance(AKUZ.Entities.CDA_ADDITIONALEXAM._Entity, primaryKey);
		}
		/// <summary>
		/// Adds three commands through AddToAll: a new-object command backed by a list-create
		/// process for this DataName, a delete command, and a default open-form command for this
		/// object. Each command is given an icon by a pair of strings, and the delete command also
		/// passes true as an extra argument.
		/// </summary>
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
			collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForEntity(PriteTra.Common.BaseObject.NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(this.DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObject(PriteTra.Common.BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", PriteTra.Common.ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			collection.AddToAll(PriteTra.Common.ProcessCommand.CreateForObjectDefault(PriteTra.Common.BaseObject.OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context), PriteTra.Common.ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
		/// <summary>
		/// For validation contexts only, adds all four section link paths, so they are among the
		/// required attributes before InternalValidate reads them. The linked-documents section is
		/// included here even though InternalValidate does not require it.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				result.Add(AKUZ.Entities.CDA_ADDITIONALEXAM.silCdaSectionAddexaminfoAdditionalexam);
				result.Add(AKUZ.Entities.CDA_ADDITIONALEXAM.silCdaSectionConsentAdditionalexam);
				result.Add(AKUZ.Entities.CDA_ADDITIONALEXAM.silCdaSectionDocinfoAdditionalexam);
				result.Add(AKUZ.Entities.CDA_ADDITIONALEXAM.silCdaSectionMedicalReportLinkdocs);
			}
			return result;
		}
		/// <summary>
		/// Adds one error for each mandatory section whose link does not hold a BaseObject, keyed
		/// by this object and the section path. Example: a document with only the consent section
		/// set gets two errors, one for document info and one for exam info. The linked-documents
		/// section is not checked.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);
			// GetAttribute reads through the step path rather than the typed property, so no cast
			// is involved. The is test fails both for null and for any value that is not a
			// BaseObject.
			if (!(this.GetAttribute(AKUZ.Entities.CDA_ADDITIONALEXAM.silCdaSectionDocinfoAdditionalexam) is PriteTra.Common.BaseObject))
				result[this, AKUZ.Entities.CDA_ADDITIONALEXAM.silCdaSectionDocinfoAdditionalexam] = "Секция \"Сведения о документе\" обязательна к заполнению";
			if (!(this.GetAttribute(AKUZ.Entities.CDA_ADDITIONALEXAM.silCdaSectionAddexaminfoAdditionalexam) is PriteTra.Common.BaseObject))
				result[this, AKUZ.Entities.CDA_ADDITIONALEXAM.silCdaSectionAddexaminfoAdditionalexam] = "Секция \"Мероприятия по дополнительному обследованию гражданина\" обязательна к заполнению";
			if (!(this.GetAttribute(AKUZ.Entities.CDA_ADDITIONALEXAM.silCdaSectionConsentAdditionalexam) is PriteTra.Common.BaseObject))
				result[this, AKUZ.Entities.CDA_ADDITIONALEXAM.silCdaSectionConsentAdditionalexam] = "Секция \"Сведения о согласии\" обязательна к заполнению";
			return result;
		}
		/// <summary>
		/// Builds the list on first read and stores it in the inherited cdaSectionsPaths field, so
		/// later reads return that same list. The order is exam info, consent, document info,
		/// linked documents, which differs from the order in which the properties are declared.
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get {
				if (cdaSectionsPaths == null)
				{
					PathsList paths = new PathsList();
					paths.Add(AKUZ.Entities.CDA_ADDITIONALEXAM.silCdaSectionAddexaminfoAdditionalexam);
					paths.Add(AKUZ.Entities.CDA_ADDITIONALEXAM.silCdaSectionConsentAdditionalexam);
					paths.Add(AKUZ.Entities.CDA_ADDITIONALEXAM.silCdaSectionDocinfoAdditionalexam);
					paths.Add(AKUZ.Entities.CDA_ADDITIONALEXAM.silCdaSectionMedicalReportLinkdocs);
					cdaSectionsPaths = paths;
				}
				return cdaSectionsPaths;
			}
		}
		/// <summary>
		/// Path steps for the key, the card note and the section links. Only the sil fields are
		/// used, by GetRequiredAttributes, InternalValidate and CdaSectionsPaths above.
		/// </summary>
		public new static readonly StepString siaCdaAdditionalexamID = new StepString(AKUZ.Entities.CDA_ADDITIONALEXAM.aCdaAdditionalexamID);
		public new static readonly StepString sipCardNote = new StepString(AKUZ.Entities.CDA_ADDITIONALEXAM.pCardNote);
		public new static readonly StepString silCdaSectionDocinfoAdditionalexam = new StepString(AKUZ.Entities.CDA_ADDITIONALEXAM.lCdaSectionDocinfoAdditionalexam);
		public new static readonly StepString silCdaSectionAddexaminfoAdditionalexam = new StepString(AKUZ.Entities.CDA_ADDITIONALEXAM.lCdaSectionAddexaminfoAdditionalexam);
		public new static readonly StepString silCdaSectionConsentAdditionalexam = new StepString(AKUZ.Entities.CDA_ADDITIONALEXAM.lCdaSectionConsentAdditionalexam);
		public new static readonly StepString silCdaSectionMedicalReportLinkdocs = new StepString(AKUZ.Entities.CDA_ADDITIONALEXAM.lCdaSectionMedicalReportLinkdocs);
	}
}
