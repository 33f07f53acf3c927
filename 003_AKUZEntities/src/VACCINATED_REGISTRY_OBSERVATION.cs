/*
 * Defines an observation record for a vaccination event with a Guid key, a RecordDateTime, an
 * IsRegistred flag and a child list of complaint links. It is stored as
 * AKUZ.VACCINATED_REGISTRY_OBSERVATION and serves as the base of the doctor observation.
 * Validation reaches into the children in two ways. GetRequiredAttributes adds a required path
 * through the links, but only for a ValidationContext. InternalValidate appends each link's own
 * validation errors to the parent's errors. Initialize sets IsRegistred to false.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;

using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;




namespace AKUZ.Entities
{	
	/// <summary>
	/// Сведения о наблюдениях
	/// </summary>
	[Serializable()]
	public class VACCINATED_REGISTRY_OBSERVATION : AKUZDataObject
	{
		
		/// <summary>
		/// Field-name keys. The last one names a child collection rather than a scalar field or a
		/// reference.
		/// </summary>
		public const string aVaccinatedRegistryObservationID = "VaccinatedRegistryObservationID";
		public const string aRecordDateTime = "RecordDateTime";
		public const string aIsRegistred = "IsRegistred";
		public const string pVaccinationEvent = "VaccinationEvent";
		public const string cVaccinatedRegistryObsComplaintLinks = "VaccinatedRegistryObsComplaintLinks";
		
		public const string ObjectDescription = "Сведения о наблюдениях";
		public const string _Entity = "AKUZ.VACCINATED_REGISTRY_OBSERVATION";
		
		/// <summary>
		/// Passes this class's literal entity name to the base. Subclasses use the string
		/// constructor instead, which lets them supply their own name.
		/// </summary>
		public VACCINATED_REGISTRY_OBSERVATION(): base( "AKUZ.VACCINATED_REGISTRY_OBSERVATION")
		{
					
		}
		

		/// <summary>
		/// Lets a subclass pass its own entity name, as the doctor observation does.
		/// </summary>
		protected VACCINATED_REGISTRY_OBSERVATION( string DataName): base(DataName)
		{
			
		}
		
		protected VACCINATED_REGISTRY_OBSERVATION( PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{            			
		}			
		
		protected VACCINATED_REGISTRY_OBSERVATION(SerializationInfo info, StreamingContext context) : base(info , context ){}
		
		/// <summary>
		/// Factory hook returning this class. Subclasses override it again, so base-class creation
		/// produces the most derived type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new VACCINATED_REGISTRY_OBSERVATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{					
			return new VACCINATED_REGISTRY_OBSERVATION(this.DataName);
		}
	
        /// <summary>
        /// Scalar field views cast from base.Fields. A field of another kind throws
        /// InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.GuidField VaccinatedRegistryObservationID { get {return (PriteTra.Common.Fields.GuidField)base.Fields[aVaccinatedRegistryObservationID]; } }
		public PriteTra.Common.Fields.DateTimeField RecordDateTime { get {return (PriteTra.Common.Fields.DateTimeField)base.Fields[aRecordDateTime]; } }
		public PriteTra.Common.Fields.BoolField IsRegistred { get {return (PriteTra.Common.Fields.BoolField)base.Fields[aIsRegistred]; } }
		
		/// <summary>
		/// Event reference stored as a field Value; the getter casts it and returns null when it is
		/// unset.
		/// </summary>
		public new VACCINATION_EVENT VaccinationEvent
		{
			get { return (VACCINATION_EVENT) base.Fields[VACCINATED_REGISTRY_OBSERVATION.pVaccinationEvent].Value; }
			set
			{
				base.Fields[VACCINATED_REGISTRY_OBSERVATION.pVaccinationEvent].Value = value;
			}
		}
			
		/// <summary>
		/// Child list of complaint links. InternalValidate iterates it as
		/// VACCINATED_REGISTRY_OBS_COMPLAINT_LINK, so any element of another type makes the foreach
		/// cast throw.
		/// </summary>
		public PriteTra.Common.Collections.ChildList VaccinatedRegistryObsComplaintLinks { get {return (PriteTra.Common.Collections.ChildList)base.Fields[cVaccinatedRegistryObsComplaintLinks]; } }		

			
		/// <summary>
		/// Path steps whose text must match the constants. sicVaccinatedRegistryObsComplaintLinks
		/// is the first step of the path built in GetRequiredAttributes.
		/// </summary>
		public static readonly StepString siaVaccinatedRegistryObservationID = new StepString("VaccinatedRegistryObservationID");
		public static readonly StepString siaRecordDateTime = new StepString("RecordDateTime");
		public static readonly StepString siaIsRegistred = new StepString("IsRegistred");
		public static readonly StepString sipVaccinationEvent = new StepString("VaccinationEvent");

		public static readonly StepString sicVaccinatedRegistryObsComplaintLinks = new StepString("VaccinatedRegistryObsComplaintLinks");
		
		/// <summary>
		/// Uses this class's _Entity with isNew, routed to the apartment if one is given, else to
		/// BaseObject.
		/// </summary>
		public static new VACCINATED_REGISTRY_OBSERVATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (VACCINATED_REGISTRY_OBSERVATION) BaseObject.GetInstance(_Entity, isNew);
			else
		        return (VACCINATED_REGISTRY_OBSERVATION) apartment.GetInstance(_Entity, isNew);
		}
	 
		/// <summary>
		/// Primary-key lookup with the same routing and cast.
		/// </summary>
		public static new VACCINATED_REGISTRY_OBSERVATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (VACCINATED_REGISTRY_OBSERVATION) BaseObject.GetInstance(_Entity, primaryKey);
			else
		        return (VACCINATED_REGISTRY_OBSERVATION) apartment.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// Starts every initialized observation as not registered. The doctor subclass calls this
		/// before it sets its own default.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.IsRegistred.Value=false;
		}
		
		/// <summary>
		/// Adds to the base list only when the context is a ValidationContext. The added path runs
		/// from the complaint-link children, through
		/// VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.sipEhrRusEu8k9jp5v7, to siaIdEHR on
		/// EHR.Entities.EHR_RUS_EU8K9JP5V7. For any other context kind the base list is returned
		/// unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result= base.GetRequiredAttributes(context);
			
			if (context is ValidationContext)
			{
				result.Add(new PriteTra.Expression.Path(sicVaccinatedRegistryObsComplaintLinks, VACCINATED_REGISTRY_OBS_COMPLAINT_LINK.sipEhrRusEu8k9jp5v7, EHR.Entities.EHR_RUS_EU8K9JP5V7.siaIdEHR));
			}
			return result;
		}
		
		/// <summary>
		/// Starts from the parent's errors, validates each complaint link with the same context,
		/// and joins the results in. With no links the base errors are returned as they are.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection errors = base.InternalValidate(context);
			foreach(VACCINATED_REGISTRY_OBS_COMPLAINT_LINK i in this.VaccinatedRegistryObsComplaintLinks)
            {
    			errors.Join(i.Validate(context));
            }
            
            return errors;
        }
	}
}
