/*
 * Defines an entity class with a Guid identifier, references to two EHR records and to a
 * CDA_ONKO_CONSULTATION_PROTOCOL, and a region of form attributes. That region holds two more EHR
 * references, a sickness date and four text attributes (complaint, anamnesis, objective status and
 * treatment received). Every property is a thin wrapper over an entry of the inherited Fields
 * collection, keyed by a name constant that also seeds a static StepString. Instances come from
 * the GetInstance overloads, through a given Apartment or otherwise through BaseObject.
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
	public class CDA_ONKO_SECTION_CONSULTATION_PURPOSE : AKUZDataObject
	{
		#region Attributes names
		public const string aCdaOnkoSectionConsultationPurposeID = "CdaOnkoSectionConsultationPurposeID";
		/// <summary>
		/// The p-prefixed names are accessed through the entry's Value and cast to an EHR or CDA
		/// type, while the a-prefixed identifier is returned as its field object.
		/// </summary>
		public const string pEhrRusAivq61h6kb = "EhrRusAivq61h6kb";
		public const string pEhrRusGvrblihu3b = "EhrRusGvrblihu3b";
		public const string pCdaOnkoConsultationProtocol = "CdaOnkoConsultationProtocol";
		#endregion

		#region Object description
		public const string ObjectDescription = "CDA_ONKO_SECTION_CONSULTATION_PURPOSE";
		public const string _Entity = "AKUZ.CDA_ONKO_SECTION_CONSULTATION_PURPOSE";
		#endregion

		#region Constructors
		public CDA_ONKO_SECTION_CONSULTATION_PURPOSE() : base(_Entity)
		{
		}

		protected CDA_ONKO_SECTION_CONSULTATION_PURPOSE(string DataName) : base(DataName)
		{
		}

		protected CDA_ONKO_SECTION_CONSULTATION_PURPOSE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CDA_ONKO_SECTION_CONSULTATION_PURPOSE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns a new CDA_ONKO_SECTION_CONSULTATION_PURPOSE from the same arguments, so objects
		/// the base creates through this override have this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_SECTION_CONSULTATION_PURPOSE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_SECTION_CONSULTATION_PURPOSE(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// This property has no setter; the identifier is read and assigned through the returned
		/// GuidField.
		/// </summary>
		public GuidField CdaOnkoSectionConsultationPurposeID
		{
			get { return (GuidField)Fields[aCdaOnkoSectionConsultationPurposeID]; }
		}

		public EHR.Entities.EHR_RUS_AIVQ61H6KB EhrRusAivq61h6kb
		{
			get { return (EHR.Entities.EHR_RUS_AIVQ61H6KB)Fields[pEhrRusAivq61h6kb].Value; }
			set { Fields[pEhrRusAivq61h6kb].Value = value; }
		}

		public EHR.Entities.EHR_RUS_GVRBLIHU3B EhrRusGvrblihu3b
		{
			get { return (EHR.Entities.EHR_RUS_GVRBLIHU3B)Fields[pEhrRusGvrblihu3b].Value; }
			set { Fields[pEhrRusGvrblihu3b].Value = value; }
		}

		/// <summary>
		/// CDA_ONKO_SECTION_DGN also references CDA_ONKO_CONSULTATION_PROTOCOL under the same
		/// attribute name.
		/// </summary>
		public CDA_ONKO_CONSULTATION_PROTOCOL CdaOnkoConsultationProtocol
		{
			get { return (CDA_ONKO_CONSULTATION_PROTOCOL)Fields[pCdaOnkoConsultationProtocol].Value; }
			set { Fields[pCdaOnkoConsultationProtocol].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static CDA_ONKO_SECTION_CONSULTATION_PURPOSE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_SECTION_CONSULTATION_PURPOSE)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_SECTION_CONSULTATION_PURPOSE)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_ONKO_SECTION_CONSULTATION_PURPOSE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Passing a bool here would select the isNew overload instead; any other key type
			// lands in this overload.
			return apartment == null ? (CDA_ONKO_SECTION_CONSULTATION_PURPOSE)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_SECTION_CONSULTATION_PURPOSE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaCdaOnkoSectionConsultationPurposeID = new StepString(aCdaOnkoSectionConsultationPurposeID);
		public static readonly StepString sipEhrRusAivq61h6kb = new StepString(pEhrRusAivq61h6kb);
		public static readonly StepString sipEhrRusGvrblihu3b = new StepString(pEhrRusGvrblihu3b);
		public static readonly StepString sipCdaOnkoConsultationProtocol = new StepString(pCdaOnkoConsultationProtocol);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// CDA_ONKO_SCOPORG_SERVICE_LINK also uses this attribute name and EHR_RUS_5P7QT9V2NB type.
		/// Here it is declared in the form region with global:: qualification, so it resolves from
		/// the root namespace.
		/// </summary>
		public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
		public global::EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get { return (global::EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRus5p7qt9v2nb = new global::PriteTra.Expression.StepString(pEhrRus5p7qt9v2nb);

		/// <summary>
		/// The getter returns the DateTimeField itself, so the date is read and set through that
		/// field.
		/// </summary>
		public const string aSicknessDate = "SicknessDate";
		public global::PriteTra.Common.Fields.DateTimeField SicknessDate
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aSicknessDate]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSicknessDate = new global::PriteTra.Expression.StepString(aSicknessDate);

		public const string pEhrRusC80KO8QJF4 = "EhrRusC80KO8QJF4";
		public global::EHR.Entities.EHR_RUS_C80KO8QJF4 EhrRusC80KO8QJF4
		{
			get { return (global::EHR.Entities.EHR_RUS_C80KO8QJF4)Fields[pEhrRusC80KO8QJF4].Value; }
			set { Fields[pEhrRusC80KO8QJF4].Value = value; }
		}
		public static readonly global::PriteTra.Expression.StepString sipEhrRusC80KO8QJF4 = new global::PriteTra.Expression.StepString(pEhrRusC80KO8QJF4);

		/// <summary>
		/// Complaint, Anamnesis, ObjectiveStatus and ReceiveTreatment are separate StringField
		/// entries, each reached by its own constant.
		/// </summary>
		public const string aComplaint = "Complaint";
		public global::PriteTra.Common.Fields.StringField Complaint
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aComplaint]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaComplaint = new global::PriteTra.Expression.StepString(aComplaint);

		public const string aAnamnesis = "Anamnesis";
		public global::PriteTra.Common.Fields.StringField Anamnesis
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aAnamnesis]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaAnamnesis = new global::PriteTra.Expression.StepString(aAnamnesis);

		public const string aObjectiveStatus = "ObjectiveStatus";
		public global::PriteTra.Common.Fields.StringField ObjectiveStatus
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aObjectiveStatus]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaObjectiveStatus = new global::PriteTra.Expression.StepString(aObjectiveStatus);
		// Bound to form controls (the control kind gives the type).
		public const string aReceiveTreatment = "ReceiveTreatment";
		public global::PriteTra.Common.Fields.StringField ReceiveTreatment
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aReceiveTreatment]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaReceiveTreatment = new global::PriteTra.Expression.StepString(aReceiveTreatment);
		#endregion
	}
}
