/*
 * Defines the data object for AKUZ.CDA_SECTION_DOCINFO_PREGNANCY_RECORD, storing its values in the
 * inherited Fields collection keyed by the name constants at the top. Scalar members return the
 * field objects, and the three reference members read and write the linked object through each
 * field's Value. The class adds one rule to the inherited validation: the EhrRusS0JLHGTLBJ
 * reference is listed as required in validation contexts and reported as an error when it is null.
 * Instances are obtained through the GetInstance overloads, with or without an Apartment.
 */
namespace AKUZ.Entities
{
	using PriteTra;
	using PriteTra.Common;
	using System;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using PriteTra.Description;
	
	/// <summary>Сведения о документе</summary>
	[Serializable()]
	public class CDA_SECTION_DOCINFO_PREGNANCY_RECORD : AKUZDataObject
	{
		public const string aMedicalCertificateNumber = "MedicalCertificateNumber";       
		public const string aPregnancyRegistrationDate = "PregnancyRegistrationDate";       
		public const string aComment = "Comment";       
		public const string aGestationalAge = "GestationalAge";       
		public const string aCdaSectionDocinfoPregnancyRecordID = "CdaSectionDocinfoPregnancyRecordID";       
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
public const string pCdaDocumentPregnancyRecord = "CdaDocumentPregnancyRecord";
public static readonly StepString siaMedicalCertificateNumber = new StepString("MedicalCertificateNumber");
		public static readonly StepString siaPregnancyRegistrationDate = new StepString("PregnancyRegistrationDate");
		public static readonly StepString siaComment = new StepString("Comment");
		public static readonly StepString siaGestationalAge = new StepString("GestationalAge");
		public static readonly StepString siaCdaSectionDocinfoPregnancyRecordID = new StepString("CdaSectionDocinfoPregnancyRecordID");
		public static readonly StepString sipEhrRus876TV2P893 = new StepString("EhrRus876TV2P893");
public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
public static readonly StepString sipCdaDocumentPregnancyRecord = new StepString("CdaDocumentPregnancyRecord");
        		public const string ObjectDescription = "Сведения о документе";
		/// <summary>
		/// Lookup key for GetInstance; it must stay equal to the literal in the public constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_PREGNANCY_RECORD";
		public CDA_SECTION_DOCINFO_PREGNANCY_RECORD() : 
				base("AKUZ.CDA_SECTION_DOCINFO_PREGNANCY_RECORD")
		{
		}
		protected CDA_SECTION_DOCINFO_PREGNANCY_RECORD(String DataName) : 
				base(DataName)
		{
		}
		protected CDA_SECTION_DOCINFO_PREGNANCY_RECORD(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Deserialization constructor; it hands the SerializationInfo and context straight to the
		/// base.
		/// </summary>
		protected CDA_SECTION_DOCINFO_PREGNANCY_RECORD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
				: base(info, context)
		{
		}
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_DOCINFO_PREGNANCY_RECORD(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_PREGNANCY_RECORD(DataName);
		}
public StringField MedicalCertificateNumber
		{
			get
			{
				return ((StringField)(Fields[aMedicalCertificateNumber]));
			}			
		}
		public DateTimeField PregnancyRegistrationDate
		{
			get
			{
				return ((DateTimeField)(Fields[aPregnancyRegistrationDate]));
			}			
		}
		public StringField Comment
		{
			get
			{
				return ((StringField)(Fields[aComment]));
			}			
		}
		/// <summary>
		/// GestationalAge is held as text in a StringField, not as a number, so no numeric range is
		/// enforced by this class.
		/// </summary>
		public StringField GestationalAge
		{
			get
			{
				return ((StringField)(Fields[aGestationalAge]));
			}			
		}
		public GuidField CdaSectionDocinfoPregnancyRecordID
		{
			get
			{
				return ((GuidField)(Fields[aCdaSectionDocinfoPregnancyRecordID]));
			}			
		}
		public EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893 { get { return ((EHR.Entities.EHR_RUS_876TV2P893)(Fields[pEhrRus876TV2P893].Value)); } set { Fields[pEhrRus876TV2P893].Value = value;} }
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ { get { return ((EHR.Entities.EHR_RUS_S0JLHGTLBJ)(Fields[pEhrRusS0JLHGTLBJ].Value)); } set { Fields[pEhrRusS0JLHGTLBJ].Value = value;} }
		public CDA_DOCUMENT_PREGNANCY_RECORD CdaDocumentPregnancyRecord { get { return ((CDA_DOCUMENT_PREGNANCY_RECORD)(Fields[pCdaDocumentPregnancyRecord].Value)); } set { Fields[pCdaDocumentPregnancyRecord].Value = value;} }
		/// <summary>
		/// GetInstance() or GetInstance(true) binds to this overload, since a bool argument matches
		/// bool better than object; to reach the primary-key overload, the key must be passed as a
		/// non-bool value.
		/// </summary>
		public static CDA_SECTION_DOCINFO_PREGNANCY_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DOCINFO_PREGNANCY_RECORD)GetInstance(_Entity, isNew);
			return (CDA_SECTION_DOCINFO_PREGNANCY_RECORD)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_SECTION_DOCINFO_PREGNANCY_RECORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DOCINFO_PREGNANCY_RECORD)GetInstance(_Entity, primaryKey); 
			return (CDA_SECTION_DOCINFO_PREGNANCY_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// In a ValidationContext, the EhrRusS0JLHGTLBJ path is appended to the inherited list of
		/// required paths; for any other context, the base result is returned unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				result.Add(sipEhrRusS0JLHGTLBJ);
			}
			return result;
		}
		/// <summary>
		/// Starts from the base errors and adds one, keyed by this object and the EhrRusS0JLHGTLBJ
		/// path, when that reference is unset. This mirrors the path added in
		/// GetRequiredAttributes, so both overrides must change together if the rule changes.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			if(EhrRusS0JLHGTLBJ == null)
			{
				result[this, sipEhrRusS0JLHGTLBJ] = "Обязательное поле";
			}
			return result;
		}
		}
}
