/*
 * Extends AMBULANCE_EVENT with the data of an intoxication examination: patient text and age,
 * three choice fields, and links to the act place, check act, rejection and result objects, plus
 * further attributes grouped for the client forms. Every property maps to an entry of the base
 * Fields collection by its name constant. Scalar and choice attributes return the field object,
 * while links read and assign Fields[name].Value. Its constants and GetInstance methods hide the
 * base ones with new, so it is created and loaded under its own entity name. IsRoutesClosed walks
 * the inherited route collection to decide whether every diagnostic route is finished or
 * cancelled.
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
	public class INTOXICATION_EVENT : AMBULANCE_EVENT
	{
		#region Attributes names
		public const string aPatientFIO = "PatientFIO";
		public const string aAge = "Age";
		/// <summary>
		/// The ch constants name choice attributes, and their properties return ChoiceField
		/// objects, not linked entities.
		/// </summary>
		public const string chInspectionReasonDocument = "InspectionReasonDocument";
		public const string chPatientInformationDocument = "PatientInformationDocument";
		public const string chProvisionalDiagnosis = "ProvisionalDiagnosis";
		public const string pIntoxicationActPlace = "IntoxicationActPlace";
		public const string pIntoxicationCheckAct = "IntoxicationCheckAct";
		public const string pIntoxicationRejection = "IntoxicationRejection";
		public const string pIntoxicationResult = "IntoxicationResult";
		#endregion

		#region Object description
		public new const string ObjectDescription = "Обращение";
		public new const string _Entity = "AKUZ.INTOXICATION_EVENT";
		#endregion

		#region Constructors
		/// <summary>
		/// Here _Entity is the hiding constant, so the base gets "AKUZ.INTOXICATION_EVENT" even
		/// though AMBULANCE_EVENT declares its own.
		/// </summary>
		public INTOXICATION_EVENT() : base(_Entity)
		{
		}

		protected INTOXICATION_EVENT(string DataName) : base(DataName)
		{
		}

		protected INTOXICATION_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected INTOXICATION_EVENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new INTOXICATION_EVENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Built from the current DataName, so a copy keeps the entity name of the source
			// instance.
			return new INTOXICATION_EVENT(DataName);
		}
		#endregion

		#region Fields
		public StringField PatientFIO
		{
			get { return (StringField)Fields[aPatientFIO]; }
		}

		public IntField Age
		{
			get { return (IntField)Fields[aAge]; }
		}

		public ChoiceField InspectionReasonDocument
		{
			get { return (ChoiceField)Fields[chInspectionReasonDocument]; }
		}

		public ChoiceField PatientInformationDocument
		{
			get { return (ChoiceField)Fields[chPatientInformationDocument]; }
		}

		public ChoiceField ProvisionalDiagnosis
		{
			get { return (ChoiceField)Fields[chProvisionalDiagnosis]; }
		}

		public INTOXICATION_ACT_PLACE IntoxicationActPlace
		{
			// An unset link reads as null; the cast throws if the stored object is not an
			// INTOXICATION_ACT_PLACE.
			get { return (INTOXICATION_ACT_PLACE)Fields[pIntoxicationActPlace].Value; }
			set { Fields[pIntoxicationActPlace].Value = value; }
		}

		public INTOXICATION_CHECK_ACT IntoxicationCheckAct
		{
			get { return (INTOXICATION_CHECK_ACT)Fields[pIntoxicationCheckAct].Value; }
			set { Fields[pIntoxicationCheckAct].Value = value; }
		}

		public INTOXICATION_REJECTION IntoxicationRejection
		{
			get { return (INTOXICATION_REJECTION)Fields[pIntoxicationRejection].Value; }
			set { Fields[pIntoxicationRejection].Value = value; }
		}

		public INTOXICATION_RESULT IntoxicationResult
		{
			get { return (INTOXICATION_RESULT)Fields[pIntoxicationResult].Value; }
			set { Fields[pIntoxicationResult].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public new static INTOXICATION_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Hides AMBULANCE_EVENT.GetInstance; the cast throws if the factory returns an object
			// of another class.
			return apartment == null ? (INTOXICATION_EVENT)BaseObject.GetInstance(_Entity, isNew) : (INTOXICATION_EVENT)apartment.GetInstance(_Entity, isNew);
		}

		public new static INTOXICATION_EVENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (INTOXICATION_EVENT)BaseObject.GetInstance(_Entity, primaryKey) : (INTOXICATION_EVENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaPatientFIO = new StepString(aPatientFIO);
		public static readonly StepString siaAge = new StepString(aAge);
		public static readonly StepString sichInspectionReasonDocument = new StepString(chInspectionReasonDocument);
		public static readonly StepString sichPatientInformationDocument = new StepString(chPatientInformationDocument);
		public static readonly StepString sichProvisionalDiagnosis = new StepString(chProvisionalDiagnosis);
		public static readonly StepString sipIntoxicationActPlace = new StepString(pIntoxicationActPlace);
		public static readonly StepString sipIntoxicationCheckAct = new StepString(pIntoxicationCheckAct);
		public static readonly StepString sipIntoxicationRejection = new StepString(pIntoxicationRejection);
		public static readonly StepString sipIntoxicationResult = new StepString(pIntoxicationResult);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// These members use fully qualified global:: names, so they resolve the same whatever
		/// usings or aliases are in scope; they map to Fields like the members before them.
		/// </summary>
		public const string aDeleted = "Deleted";
		public global::PriteTra.Common.Fields.BoolField Deleted
		{
			get { return (global::PriteTra.Common.Fields.BoolField)Fields[aDeleted]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDeleted = new global::PriteTra.Expression.StepString(aDeleted);

		public const string pSex = "Sex";
		/// <summary>
		/// A link to a VCLib ENUMS object rather than a ChoiceField, so it is read and set as an
		/// entity through Value, and reads as null when unset.
		/// </summary>
		public global::VCLib.Entities.ENUMS Sex
		{
			get { return (global::VCLib.Entities.ENUMS)Fields[pSex].Value; }
			set { Fields[pSex].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipSex = new global::PriteTra.Expression.StepString(pSex);

		public const string aDeleteReason = "DeleteReason";
		public global::PriteTra.Common.Fields.StringField DeleteReason
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDeleteReason]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDeleteReason = new global::PriteTra.Expression.StepString(aDeleteReason);

		public const string aInspectionDateTime = "InspectionDateTime";
		public global::PriteTra.Common.Fields.DateTimeField InspectionDateTime
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aInspectionDateTime]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaInspectionDateTime = new global::PriteTra.Expression.StepString(aInspectionDateTime);

		public const string aInspectionEndDate = "InspectionEndDate";
		public global::PriteTra.Common.Fields.DateTimeField InspectionEndDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aInspectionEndDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaInspectionEndDate = new global::PriteTra.Expression.StepString(aInspectionEndDate);

		public const string aDocumentNumber = "DocumentNumber";
		public global::PriteTra.Common.Fields.StringField DocumentNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDocumentNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDocumentNumber = new global::PriteTra.Expression.StepString(aDocumentNumber);

		public const string aProtocolNumber = "ProtocolNumber";
		public global::PriteTra.Common.Fields.StringField ProtocolNumber
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aProtocolNumber]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaProtocolNumber = new global::PriteTra.Expression.StepString(aProtocolNumber);
		// Bound to form controls (the control kind gives the type).
		public const string aHomeAddress = "HomeAddress";
		public global::PriteTra.Common.Fields.StringField HomeAddress
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aHomeAddress]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaHomeAddress = new global::PriteTra.Expression.StepString(aHomeAddress);

		public const string aSentBy = "SentBy";
		public global::PriteTra.Common.Fields.StringField SentBy
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aSentBy]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSentBy = new global::PriteTra.Expression.StepString(aSentBy);
		#endregion

		#region Attributes the client forms use (2)
		/// <summary>
		/// Held as a plain StringField; nothing in this class computes or checks it.
		/// </summary>
		public const string aHash = "Hash";
		public global::PriteTra.Common.Fields.StringField Hash
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aHash]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaHash = new global::PriteTra.Expression.StepString(aHash);

		/// <summary>Направлен сотрудником: the choice of who sent the person (IntoxicationEventForm's GuideDbcLinkBox).</summary>
		public const string pGuide = "Guide";
		public INTOXICATION_ACT_CHOICE Guide
		{
			get { return (INTOXICATION_ACT_CHOICE)Fields[pGuide].Value; }
			set { Fields[pGuide].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipGuide = new global::PriteTra.Expression.StepString(pGuide);
		#endregion

		/// <summary>
		/// Whether every route of the event is closed: a research route with its result, or a route that a
		/// CANCEL_DIAGNOSTICS record cancels (linked through the route's Relationships, as the form cancels it).
		/// </summary>
		public bool IsRoutesClosed()
		{
			// An empty route collection returns true, since the loop never reaches a false return.
			foreach (BaseObject item in RouteToDiagnosticss)
			{
				// A research route counts as closed only once IntoxicationResearchResult is set.
				// Without a result, it falls through to the cancel check below.
				var research = item as ROUTE_TO_INTOXICATION_RESEARCH;
				if (research != null && research.IntoxicationResearchResult != null)
					continue;
				var cancelled = false;
				var record = item as MEDICAL_RECORD;
				// An item that is not a MEDICAL_RECORD has no relationships checked, so it stays
				// uncancelled and makes the method return false.
				if (record != null)
				{
					// Any one relationship whose link is a CANCEL_DIAGNOSTICS marks the route
					// cancelled. The scan does not stop there, but the flag is never reset. A null
					// MedicalRecordLink fails the is test and counts as no cancel. The cast throws
					// if a relationship is not a MEDICAL_RECORD_RELATIONSHIP.
					foreach (BaseObject rel in record.Relationships)
					{
						if (((MEDICAL_RECORD_RELATIONSHIP)rel).MedicalRecordLink is CANCEL_DIAGNOSTICS)
							cancelled = true;
					}
				}
				// Example: route A is a research route with a result, B is linked to a
				// CANCEL_DIAGNOSTICS, and C is neither. A continues, B passes, and C reaches here
				// uncancelled, so the method returns false; without C it returns true.
				if (!cancelled)
					return false;
			}
			return true;
		}
	}
}
