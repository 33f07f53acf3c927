/*
 * Maps the stored entity AKUZ.CDA_MSE_REFERRAL onto a typed object derived from CDA_DOCUMENT. It
 * holds the patient's names and two addresses, two child lists, thirteen section links, and single
 * links to a guardian, identity document, refusal, payment source, card note, event base and
 * insurance policy type. The override of CdaSectionsPaths lists the thirteen section links as
 * steps, building the list once and returning it on later reads. Further attributes used by the
 * client forms close the class, and its other partial declaration adds the gender, provider
 * organisation and legal authenticator links. Every value is looked up by name in the inherited
 * Fields collection.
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
	[Serializable]
	public partial class CDA_MSE_REFERRAL : CDA_DOCUMENT
	{
		#region Attributes names
		/// <summary>
		/// The prefixes work as follows: a for attributes returned as field objects, p and l for
		/// links read through the field's Value, and c for child lists returned as the field
		/// itself.
		/// </summary>
		public const string aCdaMseReferralID = "CdaMseReferralID";
		public const string pLegalAddress = "LegalAddress";
		public const string pRealAddress = "RealAddress";
		public const string aLastName = "LastName";
		public const string aFirstName = "FirstName";
		public const string aFatherName = "FatherName";
		/// <summary>
		/// The l names cover single linked objects, every section among them; the c names are
		/// collections.
		/// </summary>
		public const string lCdaMseReferralGuardian = "CdaMseReferralGuardian";
		public const string cCdaMseReferralPatientContacts = "CdaMseReferralPatientContacts";
		public const string cCdaMseReferralMembers = "CdaMseReferralMembers";
		public const string lCdaDocumentMedicsocialexamrefuse = "CdaDocumentMedicsocialexamrefuse";
		public const string lCdaMseReferralPatientIdentityDoc = "CdaMseReferralPatientIdentityDoc";
		public const string lCdaMseReferralSectionConsent = "CdaMseReferralSectionConsent";
		public const string lCdaMseReferralSectionDgn = "CdaMseReferralSectionDgn";
		public const string lCdaMseReferralSectionEdu = "CdaMseReferralSectionEdu";
		public const string lCdaMseReferralSectionLinkdocs = "CdaMseReferralSectionLinkdocs";
		public const string lCdaMseReferralSectionOutspecmedcare = "CdaMseReferralSectionOutspecmedcare";
		public const string lCdaMseReferralSectionProc = "CdaMseReferralSectionProc";
		public const string lCdaMseReferralSectionRegime = "CdaMseReferralSectionRegime";
		public const string lCdaMseReferralSectionScoporg = "CdaMseReferralSectionScoporg";
		public const string lCdaMseReferralSectionScores = "CdaMseReferralSectionScores";
		public const string lCdaMseReferralSectionSocanam = "CdaMseReferralSectionSocanam";
		public const string lCdaMseReferralSectionStatecur = "CdaMseReferralSectionStatecur";
		public const string lCdaMseReferralSectionVitalparam = "CdaMseReferralSectionVitalparam";
		public const string lCdaMseReferralSectionWork = "CdaMseReferralSectionWork";
		public const string lCdaMseReferralSourcePayment = "CdaMseReferralSourcePayment";
		public const string pCardNote = "CardNote";
		public const string pEventBase = "EventBase";
		public const string pInsurancePolicyType = "InsurancePolicyType";
		#endregion

		#region Object description
		/// <summary>
		/// Unlike _Entity, this description is not the qualified class name; the public constructor
		/// and the GetInstance calls use _Entity.
		/// </summary>
		public const string ObjectDescription = "Объектное поле: CdaMseReferral";
		public const string _Entity = "AKUZ.CDA_MSE_REFERRAL";
		#endregion

		#region Constructors
		/// <summary>
		/// Passes _Entity up to CDA_DOCUMENT, the same entity name the GetInstance overloads pass.
		/// </summary>
		public CDA_MSE_REFERRAL() : base(_Entity)
		{
		}

		protected CDA_MSE_REFERRAL(string DataName) : base(DataName)
		{
		}

		protected CDA_MSE_REFERRAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_MSE_REFERRAL(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns a CDA_MSE_REFERRAL, not a plain CDA_DOCUMENT, built from the given
			// description, apartment and key.
			return new CDA_MSE_REFERRAL(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_MSE_REFERRAL(DataName);
		}
		#endregion

		#region Fields
		public GuidField CdaMseReferralID
		{
			// The identifier is exposed as a GuidField; the key a caller passes to
			// GetInstance(object) is handed on as given, with no conversion in this class.
			get { return (GuidField)Fields[aCdaMseReferralID]; }
		}

		public PATIENT_ADDRESS LegalAddress
		{
			// LegalAddress and RealAddress share the PATIENT_ADDRESS type but are separate
			// attributes, so setting one leaves the other unchanged.
			get { return (PATIENT_ADDRESS)Fields[pLegalAddress].Value; }
			set { Fields[pLegalAddress].Value = value; }
		}

		public PATIENT_ADDRESS RealAddress
		{
			get { return (PATIENT_ADDRESS)Fields[pRealAddress].Value; }
			set { Fields[pRealAddress].Value = value; }
		}

		/// <summary>The patient's last name as the referral states it (the form copies it from the patient).</summary>
		public StringField LastName
		{
			get { return (StringField)Fields[aLastName]; }
		}

		public StringField FirstName
		{
			// FirstName and FatherName, like LastName, are field objects without setters, so their
			// text is assigned through the fields.
			get { return (StringField)Fields[aFirstName]; }
		}

		public StringField FatherName
		{
			get { return (StringField)Fields[aFatherName]; }
		}

		public CDA_MSE_REFERRAL_GUARDIAN CdaMseReferralGuardian
		{
			// A single linked guardian, read through the field's Value; it is null when none is
			// set.
			get { return (CDA_MSE_REFERRAL_GUARDIAN)Fields[lCdaMseReferralGuardian].Value; }
			set { Fields[lCdaMseReferralGuardian].Value = value; }
		}

		public ChildList CdaMseReferralPatientContacts
		{
			// Unlike the links, a child list is the field itself cast to ChildList, read directly
			// rather than through Value.
			get { return (ChildList)Fields[cCdaMseReferralPatientContacts]; }
		}

		public ChildList CdaMseReferralMembers
		{
			// The members list, like the contacts list, is reached as a ChildList; items are added
			// or removed through the list, as neither property has a setter.
			get { return (ChildList)Fields[cCdaMseReferralMembers]; }
		}

		public CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE CdaDocumentMedicsocialexamrefuse
		{
			get { return (CDA_DOCUMENT_MEDICSOCIALEXAMREFUSE)Fields[lCdaDocumentMedicsocialexamrefuse].Value; }
			// This single link stays outside CdaSectionsPaths, as do the identity document,
			// guardian and payment source links.
			set { Fields[lCdaDocumentMedicsocialexamrefuse].Value = value; }
		}

		public CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC CdaMseReferralPatientIdentityDoc
		{
			get { return (CDA_MSE_REFERRAL_PATIENT_IDENTITY_DOC)Fields[lCdaMseReferralPatientIdentityDoc].Value; }
			set { Fields[lCdaMseReferralPatientIdentityDoc].Value = value; }
		}

		public CDA_MSE_REFERRAL_SECTION_CONSENT CdaMseReferralSectionConsent
		{
			// The first of the thirteen section links; each one has a matching sil step, and
			// CdaSectionsPaths lists those steps in this same order.
			get { return (CDA_MSE_REFERRAL_SECTION_CONSENT)Fields[lCdaMseReferralSectionConsent].Value; }
			set { Fields[lCdaMseReferralSectionConsent].Value = value; }
		}

		public CDA_MSE_REFERRAL_SECTION_DGN CdaMseReferralSectionDgn
		{
			// Each section getter returns null until its link is set, while CdaSectionsPaths still
			// lists the step.
			get { return (CDA_MSE_REFERRAL_SECTION_DGN)Fields[lCdaMseReferralSectionDgn].Value; }
			set { Fields[lCdaMseReferralSectionDgn].Value = value; }
		}

		public CDA_MSE_REFERRAL_SECTION_EDU CdaMseReferralSectionEdu
		{
			get { return (CDA_MSE_REFERRAL_SECTION_EDU)Fields[lCdaMseReferralSectionEdu].Value; }
			set { Fields[lCdaMseReferralSectionEdu].Value = value; }
		}

		public CDA_MSE_REFERRAL_SECTION_LINKDOCS CdaMseReferralSectionLinkdocs
		{
			get { return (CDA_MSE_REFERRAL_SECTION_LINKDOCS)Fields[lCdaMseReferralSectionLinkdocs].Value; }
			set { Fields[lCdaMseReferralSectionLinkdocs].Value = value; }
		}

		public CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE CdaMseReferralSectionOutspecmedcare
		{
			get { return (CDA_MSE_REFERRAL_SECTION_OUTSPECMEDCARE)Fields[lCdaMseReferralSectionOutspecmedcare].Value; }
			set { Fields[lCdaMseReferralSectionOutspecmedcare].Value = value; }
		}

		public CDA_MSE_REFERRAL_SECTION_PROC CdaMseReferralSectionProc
		{
			get { return (CDA_MSE_REFERRAL_SECTION_PROC)Fields[lCdaMseReferralSectionProc].Value; }
			set { Fields[lCdaMseReferralSectionProc].Value = value; }
		}

		public CDA_MSE_REFERRAL_SECTION_REGIME CdaMseReferralSectionRegime
		{
			get { return (CDA_MSE_REFERRAL_SECTION_REGIME)Fields[lCdaMseReferralSectionRegime].Value; }
			set { Fields[lCdaMseReferralSectionRegime].Value = value; }
		}

		public CDA_MSE_REFERRAL_SECTION_SCOPORG CdaMseReferralSectionScoporg
		{
			get { return (CDA_MSE_REFERRAL_SECTION_SCOPORG)Fields[lCdaMseReferralSectionScoporg].Value; }
			set { Fields[lCdaMseReferralSectionScoporg].Value = value; }
		}

		public CDA_MSE_REFERRAL_SECTION_SCORES CdaMseReferralSectionScores
		{
			get { return (CDA_MSE_REFERRAL_SECTION_SCORES)Fields[lCdaMseReferralSectionScores].Value; }
			set { Fields[lCdaMseReferralSectionScores].Value = value; }
		}

		public CDA_MSE_REFERRAL_SECTION_SOCANAM CdaMseReferralSectionSocanam
		{
			get { return (CDA_MSE_REFERRAL_SECTION_SOCANAM)Fields[lCdaMseReferralSectionSocanam].Value; }
			set { Fields[lCdaMseReferralSectionSocanam].Value = value; }
		}

		public CDA_MSE_REFERRAL_SECTION_STATECUR CdaMseReferralSectionStatecur
		{
			get { return (CDA_MSE_REFERRAL_SECTION_STATECUR)Fields[lCdaMseReferralSectionStatecur].Value; }
			set { Fields[lCdaMseReferralSectionStatecur].Value = value; }
		}

		public CDA_MSE_REFERRAL_SECTION_VITALPARAM CdaMseReferralSectionVitalparam
		{
			get { return (CDA_MSE_REFERRAL_SECTION_VITALPARAM)Fields[lCdaMseReferralSectionVitalparam].Value; }
			set { Fields[lCdaMseReferralSectionVitalparam].Value = value; }
		}

		public CDA_MSE_REFERRAL_SECTION_WORK CdaMseReferralSectionWork
		{
			get { return (CDA_MSE_REFERRAL_SECTION_WORK)Fields[lCdaMseReferralSectionWork].Value; }
			set { Fields[lCdaMseReferralSectionWork].Value = value; }
		}

		public CDA_MSE_REFERRAL_SOURCE_PAYMENT CdaMseReferralSourcePayment
		{
			get { return (CDA_MSE_REFERRAL_SOURCE_PAYMENT)Fields[lCdaMseReferralSourcePayment].Value; }
			set { Fields[lCdaMseReferralSourcePayment].Value = value; }
		}

		public new CN_CDA_MSE_REFERRAL CardNote
		{
			// The new modifier hides the inherited CardNote: code holding the object as
			// CDA_DOCUMENT gets the base member, while this one casts the value to
			// CN_CDA_MSE_REFERRAL and throws InvalidCastException on a value of another type.
			get { return (CN_CDA_MSE_REFERRAL)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}

		public EVENT_BASE EventBase
		{
			get { return (EVENT_BASE)Fields[pEventBase].Value; }
			set { Fields[pEventBase].Value = value; }
		}

		public EHR.Entities.EHR_RUS_BOL18HMUNF InsurancePolicyType
		{
			// The setter accepts only EHR_RUS_BOL18HMUNF, but a value written through Fields
			// directly is checked only when this getter casts it.
			get { return (EHR.Entities.EHR_RUS_BOL18HMUNF)Fields[pInsurancePolicyType].Value; }
			set { Fields[pInsurancePolicyType].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_MSE_REFERRAL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() passes isNew true and no apartment to BaseObject.GetInstance with
			// "AKUZ.CDA_MSE_REFERRAL"; a given apartment receives the same two arguments instead.
			return apartment == null ? (CDA_MSE_REFERRAL)BaseObject.GetInstance(_Entity, isNew) : (CDA_MSE_REFERRAL)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_MSE_REFERRAL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// GetInstance(null) binds here with a null key, since null cannot convert to bool; a
			// key of static type bool would bind to the isNew overload instead.
			return apartment == null ? (CDA_MSE_REFERRAL)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_MSE_REFERRAL)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region CDA sections
		/// <summary>The CDA sections of the document: its section links.</summary>
		public override PathsList CdaSectionsPaths
		{
			// Lists the thirteen sil steps of the section links in declaration order, leaving out
			// the other single links such as the guardian and payment source. A new section link
			// needs its step added here as well as being declared.
			get
			{
				// The backing cdaSectionsPaths comes from the base; it is filled on the first read
				// and the same list is returned after that, so later readers see any change made
				// to it.
				if (cdaSectionsPaths == null)
					cdaSectionsPaths = new PathsList
					{
						silCdaMseReferralSectionConsent,
						silCdaMseReferralSectionDgn,
						silCdaMseReferralSectionEdu,
						silCdaMseReferralSectionLinkdocs,
						silCdaMseReferralSectionOutspecmedcare,
						silCdaMseReferralSectionProc,
						silCdaMseReferralSectionRegime,
						silCdaMseReferralSectionScoporg,
						silCdaMseReferralSectionScores,
						silCdaMseReferralSectionSocanam,
						silCdaMseReferralSectionStatecur,
						silCdaMseReferralSectionVitalparam,
						silCdaMseReferralSectionWork,
					};
				return cdaSectionsPaths;
			}
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// There is a step for every constant above, with the prefixes sia, sip, sil and sic
		/// matching a, p, l and c; the sil section steps are the elements CdaSectionsPaths holds.
		/// </summary>
		public static readonly StepString siaCdaMseReferralID = new StepString(aCdaMseReferralID);
		public static readonly StepString sipLegalAddress = new StepString(pLegalAddress);
		public static readonly StepString sipRealAddress = new StepString(pRealAddress);
		public static readonly StepString siaLastName = new StepString(aLastName);
		public static readonly StepString siaFirstName = new StepString(aFirstName);
		public static readonly StepString siaFatherName = new StepString(aFatherName);
		public static readonly StepString silCdaMseReferralGuardian = new StepString(lCdaMseReferralGuardian);
		/// <summary>
		/// The sic steps name the two child lists, which are not part of CdaSectionsPaths.
		/// </summary>
		public static readonly StepString sicCdaMseReferralPatientContacts = new StepString(cCdaMseReferralPatientContacts);
		public static readonly StepString sicCdaMseReferralMembers = new StepString(cCdaMseReferralMembers);
		public static readonly StepString silCdaDocumentMedicsocialexamrefuse = new StepString(lCdaDocumentMedicsocialexamrefuse);
		public static readonly StepString silCdaMseReferralPatientIdentityDoc = new StepString(lCdaMseReferralPatientIdentityDoc);
		public static readonly StepString silCdaMseReferralSectionConsent = new StepString(lCdaMseReferralSectionConsent);
		public static readonly StepString silCdaMseReferralSectionDgn = new StepString(lCdaMseReferralSectionDgn);
		public static readonly StepString silCdaMseReferralSectionEdu = new StepString(lCdaMseReferralSectionEdu);
		public static readonly StepString silCdaMseReferralSectionLinkdocs = new StepString(lCdaMseReferralSectionLinkdocs);
		public static readonly StepString silCdaMseReferralSectionOutspecmedcare = new StepString(lCdaMseReferralSectionOutspecmedcare);
		public static readonly StepString silCdaMseReferralSectionProc = new StepString(lCdaMseReferralSectionProc);
		public static readonly StepString silCdaMseReferralSectionRegime = new StepString(lCdaMseReferralSectionRegime);
		public static readonly StepString silCdaMseReferralSectionScoporg = new StepString(lCdaMseReferralSectionScoporg);
		public static readonly StepString silCdaMseReferralSectionScores = new StepString(lCdaMseReferralSectionScores);
		public static readonly StepString silCdaMseReferralSectionSocanam = new StepString(lCdaMseReferralSectionSocanam);
		public static readonly StepString silCdaMseReferralSectionStatecur = new StepString(lCdaMseReferralSectionStatecur);
		public static readonly StepString silCdaMseReferralSectionVitalparam = new StepString(lCdaMseReferralSectionVitalparam);
		public static readonly StepString silCdaMseReferralSectionWork = new StepString(lCdaMseReferralSectionWork);
		public static readonly StepString silCdaMseReferralSourcePayment = new StepString(lCdaMseReferralSourcePayment);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString sipEventBase = new StepString(pEventBase);
		public static readonly StepString sipInsurancePolicyType = new StepString(pInsurancePolicyType);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// The form attributes follow the same three-part shape of constant, read-only field
		/// property and step, spelled with global:: so the PriteTra names resolve from the root
		/// namespace.
		/// </summary>
		public const string aBirthTime = "BirthTime";
		public global::PriteTra.Common.Fields.DateTimeField BirthTime
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aBirthTime]; }
		}
		/// <summary>
		/// siaBirthTime and the other form steps are the same StepString type as the steps declared
		/// earlier and can be used wherever those are.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaBirthTime = new global::PriteTra.Expression.StepString(aBirthTime);

		public const string aRecordDate = "RecordDate";
		/// <summary>
		/// A date attribute distinct from BirthTime and the commission dates; all of them are
		/// DateTimeField objects without setters.
		/// </summary>
		public global::PriteTra.Common.Fields.DateTimeField RecordDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aRecordDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaRecordDate = new global::PriteTra.Expression.StepString(aRecordDate);

		/// <summary>
		/// Lookups use the exact string, so this spelling is the one Fields must hold.
		/// </summary>
		public const string aComissionStartDate = "ComissionStartDate";
		public global::PriteTra.Common.Fields.DateTimeField ComissionStartDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aComissionStartDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaComissionStartDate = new global::PriteTra.Expression.StepString(aComissionStartDate);

		/// <summary>
		/// CardNumber, PolicyNumber, PolicySeries and SNILS are string fields, and no format is
		/// checked in this class.
		/// </summary>
		public const string aCardNumber = "CardNumber";
		public global::PriteTra.Common.Fields.StringField CardNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aCardNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaCardNumber = new global::PriteTra.Expression.StepString(aCardNumber);

		public const string aPolicyNumber = "PolicyNumber";
		public global::PriteTra.Common.Fields.StringField PolicyNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPolicyNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPolicyNumber = new global::PriteTra.Expression.StepString(aPolicyNumber);

		public const string aPolicySeries = "PolicySeries";
		public global::PriteTra.Common.Fields.StringField PolicySeries
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aPolicySeries]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaPolicySeries = new global::PriteTra.Expression.StepString(aPolicySeries);

		public const string aSNILS = "SNILS";
		public global::PriteTra.Common.Fields.StringField SNILS
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSNILS]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSNILS = new global::PriteTra.Expression.StepString(aSNILS);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// A second region of form attributes with the same shape; ComissionEndDate pairs with
		/// ComissionStartDate above, and this class enforces no order between them.
		/// </summary>
		public const string aComissionEndDate = "ComissionEndDate";
		public global::PriteTra.Common.Fields.DateTimeField ComissionEndDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aComissionEndDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaComissionEndDate = new global::PriteTra.Expression.StepString(aComissionEndDate);

		public const string aExistAddrInf = "ExistAddrInf";
		/// <summary>
		/// The only BoolField in the class; like the others, it is read and set through the field
		/// object.
		/// </summary>
		public global::PriteTra.Common.Fields.BoolField ExistAddrInf
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aExistAddrInf]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaExistAddrInf = new global::PriteTra.Expression.StepString(aExistAddrInf);
		#endregion
	}
}
