/*
 * Holds one related document record: note, creation date, series, number and link as scalar
 * fields, plus typed references to EHR_RUS_8CJUUR1FMQ, EHR_RUS_VJQD8ITTOJ and
 * CDA_SECTION_LINKDOCS_CIVIL objects. Scalars are exposed as the field objects themselves, while
 * references are read and written through each entry's Value. GetInstance obtains objects by
 * entity name from the base class or a supplied apartment. Without GetRequiredAttributes or
 * InternalValidate overrides, nothing here is mandatory by this class's own code, and validation
 * falls to the base.
 */
using System;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Связанные документы
	/// </summary>
	[Serializable()]
	public class CDA_LINKDOCS_CIVIL : AKUZDataObject
	{
		#region Fields
		/// <summary>
		/// Keys for the scalar entries; each getter indexes Fields with one of them and casts the
		/// entry, so a mismatched key or type fails at the cast.
		/// </summary>
		public const string aCdaLinkdocsCivilID = "CdaLinkdocsCivilID";
		
		public const string aDocumentNote = "DocumentNote";
		
		public const string aDocumentCreationDate = "DocumentCreationDate";
		
		public const string aDocumentSeries = "DocumentSeries";
		
		public const string aDocumentNumber = "DocumentNumber";
		
		public const string aDocumentLink = "DocumentLink";
		
		/// <summary>
		/// Keys for the three reference entries, accessed through each entry's Value.
		/// </summary>
		public const string pEhrRus8cjuur1fmq = "EhrRus8cjuur1fmq";
		
		public const string pEhrRusVjqd8ittoj = "EhrRusVjqd8ittoj";
		
		public const string pCdaSectionLinkdocsCivil = "CdaSectionLinkdocsCivil";
		
		public const string ObjectDescription = "Связанные документы";
		
		/// <summary>
		/// Entity name used by the public constructor and both GetInstance lookups.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_LINKDOCS_CIVIL";
		#endregion
	
		#region Contructors
		public CDA_LINKDOCS_CIVIL() : base(_Entity) {}
	
		protected CDA_LINKDOCS_CIVIL(string DataName) : base(DataName) {}
	
		protected CDA_LINKDOCS_CIVIL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
	
		/// <summary>
		/// Deserialization constructor in the standard .NET form, forwarding to the base.
		/// </summary>
		protected CDA_LINKDOCS_CIVIL(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	
		/// <summary>
		/// Creates a CDA_LINKDOCS_CIVIL from the given description, apartment and key, so this
		/// override yields the concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_LINKDOCS_CIVIL(od, apartment, pkValue);
		}
	
		protected override BaseObject KernelGetObject() {
			return new CDA_LINKDOCS_CIVIL(this.DataName); 
		}
		#endregion
	
		#region Properties
		public GuidField CdaLinkdocsCivilID
		{
			get { return (GuidField)this.Fields[CDA_LINKDOCS_CIVIL.aCdaLinkdocsCivilID]; }
		}
		
		/// <summary>
		/// Returns the StringField itself with no setter; values are assigned through the field
		/// object.
		/// </summary>
		public StringField DocumentNote
		{
			get { return (StringField)this.Fields[CDA_LINKDOCS_CIVIL.aDocumentNote]; }
		}
		
		/// <summary>
		/// Returns the DateTimeField entry unchanged; an empty date is whatever that field type
		/// holds.
		/// </summary>
		public DateTimeField DocumentCreationDate
		{
			get { return (DateTimeField)this.Fields[CDA_LINKDOCS_CIVIL.aDocumentCreationDate]; }
		}
		
		public StringField DocumentSeries
		{
			get { return (StringField)this.Fields[CDA_LINKDOCS_CIVIL.aDocumentSeries]; }
		}
		
		public StringField DocumentNumber
		{
			get { return (StringField)this.Fields[CDA_LINKDOCS_CIVIL.aDocumentNumber]; }
		}
		
		public StringField DocumentLink
		{
			get { return (StringField)this.Fields[CDA_LINKDOCS_CIVIL.aDocumentLink]; }
		}
		
		/// <summary>
		/// Casts the entry's Value to EHR_RUS_8CJUUR1FMQ; a null Value gives null and another type
		/// throws InvalidCastException.
		/// </summary>
		public EHR_RUS_8CJUUR1FMQ EhrRus8cjuur1fmq
		{
			get { return (EHR_RUS_8CJUUR1FMQ)this.Fields[CDA_LINKDOCS_CIVIL.pEhrRus8cjuur1fmq].Value; }
			set { this.Fields[CDA_LINKDOCS_CIVIL.pEhrRus8cjuur1fmq].Value = value; }
		}
		
		/// <summary>
		/// Same cast-and-assign pattern for the EHR_RUS_VJQD8ITTOJ reference.
		/// </summary>
		public EHR_RUS_VJQD8ITTOJ EhrRusVjqd8ittoj
		{
			get { return (EHR_RUS_VJQD8ITTOJ)this.Fields[CDA_LINKDOCS_CIVIL.pEhrRusVjqd8ittoj].Value; }
			set { this.Fields[CDA_LINKDOCS_CIVIL.pEhrRusVjqd8ittoj].Value = value; }
		}
		
		/// <summary>
		/// Reference to a CDA_SECTION_LINKDOCS_CIVIL object; the setter writes straight into the
		/// Fields entry without any check.
		/// </summary>
		public CDA_SECTION_LINKDOCS_CIVIL CdaSectionLinkdocsCivil
		{
			get { return (CDA_SECTION_LINKDOCS_CIVIL)this.Fields[CDA_LINKDOCS_CIVIL.pCdaSectionLinkdocsCivil].Value; }
			set { this.Fields[CDA_LINKDOCS_CIVIL.pCdaSectionLinkdocsCivil].Value = value; }
		}
		#endregion
	
		#region GetInstance
		/// <summary>
		/// A null apartment sends the request to the inherited static lookup by entity name;
		/// otherwise the apartment handles it. isNew reaches either path unchanged.
		/// </summary>
		public static CDA_LINKDOCS_CIVIL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_LINKDOCS_CIVIL)GetInstance(CDA_LINKDOCS_CIVIL._Entity, isNew);
			return (CDA_LINKDOCS_CIVIL)apartment.GetInstance(CDA_LINKDOCS_CIVIL._Entity, isNew);
		}
	
		/// <summary>
		/// Primary-key lookup with the same routing; a bool argument binds to the isNew overload
		/// instead.
		/// </summary>
		public static CDA_LINKDOCS_CIVIL GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
				return (CDA_LINKDOCS_CIVIL)GetInstance(CDA_LINKDOCS_CIVIL._Entity, primaryKey);
			return (CDA_LINKDOCS_CIVIL)apartment.GetInstance(CDA_LINKDOCS_CIVIL._Entity, primaryKey);
		}
		#endregion
		#region PropertySteps
		/// <summary>
		/// Path steps matching the Fields keys one for one; this class's own code does not use them
		/// for validation.
		/// </summary>
		public static readonly StepString siaCdaLinkdocsCivilID = new StepString("CdaLinkdocsCivilID");

		public static readonly StepString siaDocumentNote = new StepString("DocumentNote");

		public static readonly StepString siaDocumentCreationDate = new StepString("DocumentCreationDate");

		public static readonly StepString siaDocumentSeries = new StepString("DocumentSeries");

		public static readonly StepString siaDocumentNumber = new StepString("DocumentNumber");

		public static readonly StepString siaDocumentLink = new StepString("DocumentLink");

		public static readonly StepString sipEhrRus8cjuur1fmq = new StepString("EhrRus8cjuur1fmq");

		public static readonly StepString sipEhrRusVjqd8ittoj = new StepString("EhrRusVjqd8ittoj");

		public static readonly StepString sipCdaSectionLinkdocsCivil = new StepString("CdaSectionLinkdocsCivil");
		#endregion
	
	}
}
