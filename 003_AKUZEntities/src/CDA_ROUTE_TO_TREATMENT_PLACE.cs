/*
 * Defines the treatment-place referral document entity, a CDA_DOCUMENT subtype linked by pointers
 * to an issuing organization and a card note and by lookup paths to three section objects. Objects
 * are obtained through the GetInstance helpers and created by the KernelGetObject overrides, and
 * each property reads or writes the Fields collection by its name constant. Validation pairs
 * GetRequiredAttributes, which under a ValidationContext lists the three sections and the path
 * from the card note down to the patient's OMS policy form, with InternalValidate, which reports
 * missing sections and a missing policy or policy form. CdaSectionsPaths returns the three section
 * paths as one list kept after first read.
 */
using System;
using System.Linq;

using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;

using VCLib.Entities;
using VCLib.Common;
using PriteTra.Processes.UI;


namespace AKUZ.Entities
{
	/// <summary>
	/// Направление к месту лечения для получения медицинской помощи
	/// </summary>
	[System.Serializable()]
	public class CDA_ROUTE_TO_TREATMENT_PLACE : CDA_DOCUMENT
	{
		#region Constants
	
	
		// Field names
		/// <summary> Идентификатор документа </summary>
		public const string aCdaRouteToTreatmentPlaceID = "CdaRouteToTreatmentPlaceID";
	
		// Pointer names
		/// <summary> Медицинская организация, выда... </summary>
		public const string pEhrRus6le4ngig4c = "EhrRus6le4ngig4c";
		/// <summary> Карта записи </summary>
		public const string pCardNote = "CardNote";
	
		// Lookup names
		/// <summary> Секция "Сведения о документе" </summary>
		public const string lCdaSectionDocinfoRoute = "CdaSectionDocinfoRoute";
		/// <summary> Секция "Инвалидность" </summary>
		public const string lCdaSectionDisabilityRoute = "CdaSectionDisabilityRoute";
		/// <summary> Секция "Заключение" </summary>
		public const string lCdaSectionResinfoRoute = "CdaSectionResinfoRoute";
		
	
		// Object description
		/// <summary> Object description </summary>
		public new const string ObjectDescription = "Направление к месту лечения для получения медицинской помощи";
	
		// Entity name
		/// <summary> Entity name </summary>
		public new const string _Entity = "AKUZ.CDA_ROUTE_TO_TREATMENT_PLACE";
	
		#endregion
	
	
		#region Constructors
	
		/// <summary>
		/// Creates an instance of this class
		/// </summary>
		public CDA_ROUTE_TO_TREATMENT_PLACE(): base("AKUZ.CDA_ROUTE_TO_TREATMENT_PLACE")
        {
        }
	
	    /// <summary>
		/// Creates an instance of this class with given data name
		/// </summary>
		protected CDA_ROUTE_TO_TREATMENT_PLACE(string DataName) :
            base(DataName)
        {
        }
	
		/// <summary>
		/// Creates an instance of this class 
		/// </summary>
		protected CDA_ROUTE_TO_TREATMENT_PLACE(
			IObjectDescription od,
			Apartment apartment,
			object pkValue) :
			base(od, apartment, pkValue)
		{
		}
	
		/// <summary>
		/// Creates an instance from serialized data
		/// </summary>
		protected CDA_ROUTE_TO_TREATMENT_PLACE(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}
	
        /// <summary>
        /// Factory override so the framework materializes this subtype from an object description,
        /// apartment and primary-key value.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ROUTE_TO_TREATMENT_PLACE(od, apartment, pkValue);
		}
	
		/// <summary>
		/// The new instance carries this object's DataName, not the constant entity name, so
		/// objects created under another data name keep it.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ROUTE_TO_TREATMENT_PLACE(DataName);
		}
	
		#endregion
	
		#region Методы доступа к полям и указателям
        public GuidField CdaRouteToTreatmentPlaceID
        {
            get
            {
                return (GuidField)Fields[aCdaRouteToTreatmentPlaceID];
            }
        }
        
        /// <summary>
        /// Медицинская организация, выда...
        /// </summary>
        public EHR.Entities.EHR_RUS_6LE4NGIG4C EhrRus6le4ngig4c
        {
            get
            {
                // Cast of the pointer Value to the organization entity; a null Value stays null, a
                // value of another type throws InvalidCastException.
                return (EHR.Entities.EHR_RUS_6LE4NGIG4C)Fields[pEhrRus6le4ngig4c].Value;
            }
            set
            {
                Fields[pEhrRus6le4ngig4c].Value = value;
            }
        }
        
        /// <summary>
        /// Карта записи
        /// </summary>
        public CN_CDA_ROUTE_TO_TREATMENT_PLACE CardNote
        {
            get
            {
                // The card note is typed to the record class for this document; InternalValidate
                // goes through it to the ambulance card and patient.
                return (CN_CDA_ROUTE_TO_TREATMENT_PLACE)Fields[pCardNote].Value;
            }
            set
            {
                Fields[pCardNote].Value = value;
            }
        }
        
		/// <summary>
		/// Секция "Сведения о документе"
		/// </summary>
		public CDA_SECTION_DOCINFO_ROUTE CdaSectionDocinfoRoute
        {
            get
            {
                return (CDA_SECTION_DOCINFO_ROUTE)Fields[lCdaSectionDocinfoRoute].Value;
            }
            set
            {
                Fields[lCdaSectionDocinfoRoute].Value = value;
            }
        }

		/// <summary>
		/// Секция "Инвалидность"
		/// </summary>
		public CDA_SECTION_DISABILITY_ROUTE CdaSectionDisabilityRoute
        {
            get
            {
                // Section lookups are stored as field values like pointers; the name string
                // matches silCdaSectionDisabilityRoute used in validation.
                return (CDA_SECTION_DISABILITY_ROUTE)Fields[lCdaSectionDisabilityRoute].Value;
            }
            set
            {
                Fields[lCdaSectionDisabilityRoute].Value = value;
            }
        }

		/// <summary>
		/// Секция "Заключение"
		/// </summary>
		public CDA_SECTION_RESINFO_ROUTE CdaSectionResinfoRoute
        {
            get
            {
                return (CDA_SECTION_RESINFO_ROUTE)Fields[lCdaSectionResinfoRoute].Value;
            }
            set
            {
                Fields[lCdaSectionResinfoRoute].Value = value;
            }
        }
		

	    #endregion
	
	    #region Static methods
	
		/// <summary>
		/// Get instance of the CDA_ROUTE_TO_TREATMENT_PLACE object
		/// </summary>
		public static new CDA_ROUTE_TO_TREATMENT_PLACE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static base lookup by entity name is used; otherwise the
			// apartment supplies the object, with isNew passed through in both cases.
			if (apartment == null)
				return (CDA_ROUTE_TO_TREATMENT_PLACE)GetInstance(_Entity, isNew);
			else
				return (CDA_ROUTE_TO_TREATMENT_PLACE)apartment.GetInstance(_Entity, isNew);
		}
	
		/// <summary>
		/// Get instance of the CDA_ROUTE_TO_TREATMENT_PLACE object with given primary key
		/// </summary>
		public static new CDA_ROUTE_TO_TREATMENT_PLACE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ROUTE_TO_TREATMENT_PLACE)GetInstance(_Entity, primaryKey);
			else
				return (CDA_ROUTE_TO_TREATMENT_PLACE)apartment.GetInstance(_Entity, primaryKey);
		}
	
        /// <summary>
        /// Adds create-new (entity level, list-create process for this DataName), delete (object
        /// level) and open-form (default object command) to every target via AddToAll;
        /// base.DefineCommands is not called and bo and requestType are ignored.
        /// </summary>
        public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
        {
            collection.AddToAll(ProcessCommand.CreateForEntity(BaseObject.NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(this.DataName, true, context)),
				  "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete),
				  "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open),
				  "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
       }
	
		#endregion
		#region Пути к атрибутам класса

        // Атрибуты
	    public static readonly StepString siaCdaRouteToTreatmentPlaceID				= new StepString("CdaRouteToTreatmentPlaceID"); 
       
        // Указатели
	    public static readonly StepString sipEhrRus6le4ngig4c						= new StepString("EhrRus6le4ngig4c"); 
	    public static readonly StepString sipCardNote								= new StepString("CardNote"); 

		// Поиск
		public static readonly StepString silCdaSectionDocinfoRoute					= new StepString("CdaSectionDocinfoRoute");			
		public static readonly StepString silCdaSectionDisabilityRoute				= new StepString("CdaSectionDisabilityRoute");			
		public static readonly StepString silCdaSectionResinfoRoute					= new StepString("CdaSectionResinfoRoute");			
		#endregion
		#region Overrides

		/// <summary>
		/// Gets required attributes
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection final = base.GetRequiredAttributes(context);

            
            if (context is ValidationContext)
            {
                // The path walks card note, ambulance card, patient, OMS policy and policy form,
                // so the required set covers the value InternalValidate later reads through
                // oms.PolicyForm.
                final.Add(
					new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
				// The three sections are required only under a ValidationContext; other contexts
				// get the base set alone.
				final.Add(CDA_ROUTE_TO_TREATMENT_PLACE.silCdaSectionDocinfoRoute);
				final.Add(CDA_ROUTE_TO_TREATMENT_PLACE.silCdaSectionDisabilityRoute);
				final.Add(CDA_ROUTE_TO_TREATMENT_PLACE.silCdaSectionResinfoRoute);
		    }
			return final;
		}



		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// Секция Сведения о документе
			if (this.GetAttribute(CDA_ROUTE_TO_TREATMENT_PLACE.silCdaSectionDocinfoRoute) == null)
				errors[this, CDA_ROUTE_TO_TREATMENT_PLACE.silCdaSectionDocinfoRoute] = "Секция \"Сведения о документе\" обязательна к заполнению";
            // Sections are checked one by one with no early exit, so each missing section adds its
            // own error under its own path.
            if (this.GetAttribute(CDA_ROUTE_TO_TREATMENT_PLACE.silCdaSectionDisabilityRoute) == null)
				errors[this, CDA_ROUTE_TO_TREATMENT_PLACE.silCdaSectionDisabilityRoute] = "Секция \"Инвалидность\" обязательна к заполнению";
			if (this.GetAttribute(CDA_ROUTE_TO_TREATMENT_PLACE.silCdaSectionResinfoRoute) == null)
				errors[this, CDA_ROUTE_TO_TREATMENT_PLACE.silCdaSectionResinfoRoute] = "Секция \"Заключение\" обязательна к заполнению";
			//Вид полиса – обязательно, если у пациента ОМС
			if (this.CardNote.AmbulanceCard != null)
			{
				// Patient?. yields null when the ambulance card has no patient, and the as cast
				// yields null when the attribute is not an OMS_POLICY; both cases fall through to
				// the else branch.
				OMS_POLICY oms = this.CardNote.AmbulanceCard.Patient?.GetAttribute(new Path(PATIENT.sipPolicyOMS)) as OMS_POLICY;
				if (oms != null)
				{
					// Example: a patient whose policy exists but has an empty PolicyForm gets the
					// policy-kind error; a filled form adds nothing.
					if (oms.PolicyForm.IsNull)
						errors[this.CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = "У пациента не указан вид полиса ОМС!";
				}
				else
				{

					// Both policy errors are recorded on the card note at the ambulance-card path
					// rather than on this document; a card note with no ambulance card skips the
					// policy checks entirely.
					errors[this.CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = "У пациента не указан полис ОМС!";
				}
			}

			// Holds the base errors plus at most four added here: one per missing section and one
			// policy message.
			return errors;
		}

		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built on first read and kept in the inherited cdaSectionsPaths
				// field, so later reads return the same list.
				if (cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PathsList {
						{silCdaSectionDocinfoRoute},
						{silCdaSectionDisabilityRoute},
						{silCdaSectionResinfoRoute}
					};
				}
				// Order follows the document: document info, disability, then conclusion.
				return cdaSectionsPaths;
			}
		}
		#endregion
	}
}
