/*
 * Defines AKUZ.CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM as a subclass of
 * CDA_SECTION_DOCINFO_HEIGHTWORK, inheriting its members and adding one reference,
 * CdaDocumentPreliminarymedexam, stored as the Value of a named field. The constructors and
 * KernelGetObject overrides keep created objects of this exact type, and the GetInstance overloads
 * look it up by its own entity name.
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
	public class CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM : CDA_SECTION_DOCINFO_HEIGHTWORK
	{
		public const string pCdaDocumentPreliminarymedexam = "CdaDocumentPreliminarymedexam";
public static readonly StepString sipCdaDocumentPreliminarymedexam = new StepString("CdaDocumentPreliminarymedexam");
        		public const string ObjectDescription = "Сведения о документе";
		public const string _Entity = "AKUZ.CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM";
		/// <summary>
		/// Passes this class's entity name, not the parent's, so a new instance is created as
		/// AKUZ.CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM.
		/// </summary>
		public CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM() : 
				base("AKUZ.CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM")
		{
		}
		protected CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM(String DataName) : 
				base(DataName)
		{
		}
		protected CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM(IObjectDescription od, Apartment apartment, object pkValue) : 
				base(od, apartment, pkValue)
		{
		}
		protected CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
				: base(info, context)
		{
		}
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this subclass, so objects built through this hook are not of the parent
			// type.
			return new CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM(DataName);
		}
public CDA_DOCUMENT_PRELIMINARYMEDEXAM CdaDocumentPreliminarymedexam { get { return ((CDA_DOCUMENT_PRELIMINARYMEDEXAM)(Fields[pCdaDocumentPreliminarymedexam].Value)); } set { Fields[pCdaDocumentPreliminarymedexam].Value = value;} }
		/// <summary>
		/// Uses this class's own _Entity, so the result is requested under the subclass key rather
		/// than the parent's before the cast.
		/// </summary>
		public static CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM)GetInstance(_Entity, isNew);
			return (CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM)apartment.GetInstance(_Entity, isNew);
		}
		public static CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM)GetInstance(_Entity, primaryKey); 
			return (CDA_SECTION_DOCINFO_PRELIMINARYMEDEXAM)apartment.GetInstance(_Entity, primaryKey);
		}
		}
}
