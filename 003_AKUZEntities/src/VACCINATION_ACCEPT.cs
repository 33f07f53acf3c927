/*
 * Models a performed vaccination as a vaccination card record and adds a workflow that moves it to
 * the patient's ambulance card in the configured medical organization. Initialize fills the
 * organization and, for new objects, defaults for the other-organization flag and the payment
 * type. InternalValidate then requires exactly one organization source: either the LpuMain
 * reference or the free-text LpuName. TransferToMyLpu first writes the record's current card, user
 * and post into a new VACCINATION_ACCEPT_TRANSFER child. It then points the record at the new card
 * and, optionally, at a matching ambulance event.
 */
using System;
using VCLib.Entities;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Common.Collections;
using VCLib.Expressions;
using VCLib.Common;
using PriteTra.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Выполнение вакцинации
	/// </summary>
	[Serializable()]
	public class VACCINATION_ACCEPT : VACCINATION_CARD_RECORD
	{
		public static class _DoseType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		/// <summary>
		/// Field names by prefix: a for typed value fields, ch for the choice field, p for entity
		/// references and c for child lists. Each must match the field store's name.
		/// </summary>
		public const string aSeria = "Seria";
		public const string aControlNumber = "ControlNumber";
		public const string aExpiryDate = "ExpiryDate";
		public const string aDose = "Dose";
		public const string aMadeOtherLpu = "MadeOtherLpu";
		public const string aLpuName = "LpuName";
		public const string aEpidemiologicalReadings = "EpidemiologicalReadings";
		public const string aSignalInformation = "SignalInformation";
		public const string aGTIN = "GTIN";
		public const string chDoseType = "DoseType";
		public const string pVaccineDrug = "VaccineDrug";
		public const string pPaymentType = "PaymentType";
		public const string pLpuMain = "LpuMain";
		public const string pPrgContingent = "PrgContingent";
		public const string cVaccinationLinkLibrarys = "VaccinationLinkLibrarys";
		public const string cVaccinationAcceptTransfers = "VaccinationAcceptTransfers";
		public const string cVaccinationToPlanLinks = "VaccinationToPlanLinks";
		public const string cPatientAppointmentExecutions = "PatientAppointmentExecutions";
		public const string ObjectDescription = "Выполнение вакцинации";
		public const string _Entity = "AKUZ.VACCINATION_ACCEPT";
	
		public VACCINATION_ACCEPT()
			: base(_Entity) { }
	
		protected VACCINATION_ACCEPT(string DataName)
			: base(DataName) { }
	
		protected VACCINATION_ACCEPT(IObjectDescription od, Apartment apartment, object pkValue)
				: base(od, apartment, pkValue) { }

		protected VACCINATION_ACCEPT(SerializationInfo info, StreamingContext context)
			: base(info, context) { }
		
		protected override BaseObject KernelGetObject(IObjectDescription	od, Apartment apartment, object pkValue)
		{
			return new VACCINATION_ACCEPT(od, apartment, pkValue);
		}
	
		protected override BaseObject KernelGetObject()
		{
			return new VACCINATION_ACCEPT(DataName);
		}
	
	
		public StringField Seria
		{
			get { return	(StringField)Fields[aSeria]; }
		}
		
		public StringField ControlNumber
		{
			get { return	(StringField)Fields[aControlNumber]; }
		}
		
		public DateTimeField ExpiryDate
		{
			get { return	(DateTimeField)Fields[aExpiryDate]; }
		}
		
		public StringField Dose
		{
			get { return	(StringField)Fields[aDose]; }
		}
		
		public BoolField MadeOtherLpu
		{
			get { return	(BoolField)Fields[aMadeOtherLpu]; }
		}
		
		public StringField LpuName
		{
			get { return	(StringField)Fields[aLpuName]; }
		}
		
		public BoolField EpidemiologicalReadings
		{
			get { return	(BoolField)Fields[aEpidemiologicalReadings]; }
		}
		
		public StringField SignalInformation
		{
			get { return	(StringField)Fields[aSignalInformation]; }
		}
		
		public StringField GTIN
		{
			get { return	(StringField)Fields[aGTIN]; }
		}
		
		public ChoiceField DoseType
		{
			get { return	(ChoiceField)Fields[chDoseType]; }
		}
	
		/// <summary>
		/// Reference properties read or write the referenced entity through the field's Value and
		/// cast it. Null passes through, and a wrong type throws InvalidCastException.
		/// </summary>
		public VACCINE_DRUG VaccineDrug
		{
			get { return (VACCINE_DRUG)Fields[pVaccineDrug].Value; }
			set { Fields[pVaccineDrug].Value = value; }
		}
			
		public ENUMS PaymentType
		{
			get { return (ENUMS)Fields[pPaymentType].Value; }
			set { Fields[pPaymentType].Value = value; }
		}
			
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
			
		public PRG_CONTINGENT PrgContingent
		{
			get { return (PRG_CONTINGENT)Fields[pPrgContingent].Value; }
			set { Fields[pPrgContingent].Value = value; }
		}
			
		/// <summary>
		/// Returns the stored ChildList itself, so adding to it changes this record's children.
		/// VaccinationAcceptTransfers is the list that TransferToMyLpu adds rows to.
		/// </summary>
		public ChildList VaccinationLinkLibrarys
		{
			get { return (ChildList)Fields[cVaccinationLinkLibrarys]; }
		}
		
		public ChildList VaccinationAcceptTransfers
		{
			get { return (ChildList)Fields[cVaccinationAcceptTransfers]; }
		}
		
		public ChildList VaccinationToPlanLinks
		{
			get { return (ChildList)Fields[cVaccinationToPlanLinks]; }
		}
		
		public ChildList PatientAppointmentExecutions
		{
			get { return (ChildList)Fields[cPatientAppointmentExecutions]; }
		}
			
		public static readonly StepString siaSeria = new StepString("Seria");
	
		public static readonly StepString siaControlNumber = new StepString("ControlNumber");
	
		public static readonly StepString siaExpiryDate = new StepString("ExpiryDate");
	
		public static readonly StepString siaDose = new StepString("Dose");
	
		public static readonly StepString siaMadeOtherLpu = new StepString("MadeOtherLpu");
	
		public static readonly StepString siaLpuName = new StepString("LpuName");
	
		public static readonly StepString siaEpidemiologicalReadings = new StepString("EpidemiologicalReadings");
	
		public static readonly StepString siaSignalInformation = new StepString("SignalInformation");
	
		public static readonly StepString siaGTIN = new StepString("GTIN");
	
		public static readonly StepString sichDoseType = new StepString("DoseType");
	
		public static readonly StepString sipVaccineDrug = new StepString("VaccineDrug");
	
		public static readonly StepString sipPaymentType = new StepString("PaymentType");
	
		public static readonly StepString sipLpuMain = new StepString("LpuMain");
	
		public static readonly StepString sipPrgContingent = new StepString("PrgContingent");
	
		public static readonly StepString sicVaccinationLinkLibrarys = new StepString("VaccinationLinkLibrarys");
	
		public static readonly StepString sicVaccinationAcceptTransfers = new StepString("VaccinationAcceptTransfers");
	
		public static readonly StepString sicVaccinationToPlanLinks = new StepString("VaccinationToPlanLinks");
	
		public static readonly StepString sicPatientAppointmentExecutions = new StepString("PatientAppointmentExecutions");

		public static VACCINATION_ACCEPT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VACCINATION_ACCEPT)GetInstance(VACCINATION_ACCEPT._Entity, isNew) : (VACCINATION_ACCEPT)apartment.GetInstance(VACCINATION_ACCEPT._Entity, isNew);
		}
	
		public static VACCINATION_ACCEPT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VACCINATION_ACCEPT)GetInstance(VACCINATION_ACCEPT._Entity, primaryKey) : (VACCINATION_ACCEPT)apartment.GetInstance(VACCINATION_ACCEPT._Entity, primaryKey);
		}
		/// <summary>
		/// base.Initialize runs first. LpuMain is then taken from the local configuration on every
		/// call, outside the IsNew check. Only new objects get MadeOtherLpu set to false and the
		/// PaymentType enum entry with key 1 for this apartment.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
	
			LpuMain = LocalConfiguration.LpuMain;
			if (IsNew)
			{
				MadeOtherLpu.Value = false;
				PaymentType = BaseEnumHolder.CurrentHolder[pPaymentType, 1, Apartment];
			}
		}
		/// <summary>
		/// Requires exactly one organization source. If both LpuMain and LpuName "X" are set, the
		/// error goes on LpuName; if both are null, it goes on LpuMain; either one alone passes. An
		/// empty string in LpuName is not null, so it counts as filled.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection e = base.InternalValidate(context);
	
			if (LpuMain != null && LpuName.Value != null)
				e[this, siaLpuName] = "Необходимо указать только одну МО";
	
			if (LpuMain == null && LpuName.Value == null)
				e[this, sipLpuMain] = "Необходимо указать МО";
	
			return e;
		}
		/// <summary>
		/// Dereferences AmbulanceCard.Patient, so both must be set. It picks the first card whose
		/// CardLpu equals the configured LpuMain. If none matches, an InvalidOperationException is
		/// thrown before this record is changed.
		/// </summary>
		public void TransferToMyLpu(AMBULANCE_EVENT ae) 
		{
			var ob = (AMBULANCE_CARD)null;
			foreach (AMBULANCE_CARD obj in AmbulanceCard.Patient.AmbulanceCards)
			{
				if (BaseObject.Equals(obj.CardLpu, LocalConfiguration.LpuMain))
				{
					ob = obj;
					break;
				}
			}
			if (ob == null)
				throw new InvalidOperationException("У пациента нет амбулаторной карты в МО пользователя");
			// The history row is filled from the current AmbulanceCard, Users and Post before
			// those are replaced below. Reordering these steps would record the new values instead
			// of the old ones. References are obtained for the transfer's apartment with
			// GetTheSame.
			var transf = (VACCINATION_ACCEPT_TRANSFER)VaccinationAcceptTransfers.AddNewChild();
			transf.TransferDateTime.Value = LocalConfiguration.GetDateTime();
			// The previous card is stored as its ID value through SetAttribute, not as a
			// reference.
			transf.SetAttribute(VACCINATION_ACCEPT_TRANSFER.siaPreviousAmbulanceCardID, AmbulanceCard.AmbulanceCardID.Value);
			transf.PreviousUser = Users.GetTheSame(transf.Apartment);
			transf.PreviousPost = Post.GetTheSame(transf.Apartment);
			transf.TransferingUser = LocalConfiguration.CurrentUser.GetTheSame(transf.Apartment);
			AmbulanceCard = ob.GetTheSame(this.Apartment);
			if (ae != null) 
			{
				// Replaces any FetchAttributes the caller set, so the fetch loads just EventDate
				// and CloseDate, which the window test below needs.
				ae.FetchAttributes = new PathsCollection();
				ae.FetchAttributes.Add(new Path(EVENT_BASE.siaEventDate));
				ae.FetchAttributes.Add(new Path(EVENT_BASE.siaCloseDate));
				ae.Fetch(false);
				// Links the event only if the transfer time lies inside its interval. For an event
				// from 10:00 to 12:00, a transfer at 11:00 links and one at 13:00 does not. A null
				// CloseDate leaves the interval open-ended. With no link, AmbulanceEvent keeps its
				// previous value.
				if (ae.EventDate.Value <= transf.TransferDateTime.Value) 
				{
					if (ae.CloseDate.IsNull || ae.CloseDate.Value >= transf.TransferDateTime.Value) 
					{
						AmbulanceEvent = ae.GetTheSame(this.Apartment);
					}
				}
			}					
			// Post is cleared after every transfer that gets this far, whether or not an event was
			// linked; its old value is already in PreviousPost.
			Post = null;
		}
	}
}
