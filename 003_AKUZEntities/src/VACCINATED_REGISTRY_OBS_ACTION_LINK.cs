/*
 * Defines a link row that joins a patient observation to an EHR.Entities.EHR_RUS_4DN5E8MSUG
 * object, stored under the entity name AKUZ.VACCINATED_REGISTRY_OBS_ACTION_LINK. Apart from its
 * Guid key, its data is two references, each read and written as the Value of a named field in
 * base.Fields. Instances are created or looked up through the static GetInstance overloads, which
 * route to an Apartment or to BaseObject. The KernelGetObject overrides give the base class a way
 * to build this concrete type.
 */
using System;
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
	/// Связь записей о наблюдении с справочником действий
	/// </summary>
	[Serializable()]
	public class VACCINATED_REGISTRY_OBS_ACTION_LINK : AKUZDataObject
	{
		
		/// <summary>
		/// Field-name keys for the link's own Guid key and its two references. The StepString
		/// fields below repeat the same text.
		/// </summary>
		public const string aVaccinatedRegistryObsActionLinkID = "VaccinatedRegistryObsActionLinkID";
		public const string pEhrRus4dn5e8msug = "EhrRus4dn5e8msug";
		public const string pVaccinatedRegistryPatientObservation = "VaccinatedRegistryPatientObservation";
		
		public const string ObjectDescription = "Связь записей о наблюдении с справочником действий";
		public const string _Entity = "AKUZ.VACCINATED_REGISTRY_OBS_ACTION_LINK";
		
		/// <summary>
		/// Passes the literal entity name, identical to _Entity, to the base constructor.
		/// </summary>
		public VACCINATED_REGISTRY_OBS_ACTION_LINK(): base( "AKUZ.VACCINATED_REGISTRY_OBS_ACTION_LINK")
		{
					
		}
		

		protected VACCINATED_REGISTRY_OBS_ACTION_LINK( string DataName): base(DataName)
		{
			
		}
		
		protected VACCINATED_REGISTRY_OBS_ACTION_LINK( PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{            			
		}			
		
		/// <summary>
		/// Deserialization constructor that leaves restoring to the base.
		/// </summary>
		protected VACCINATED_REGISTRY_OBS_ACTION_LINK(SerializationInfo info, StreamingContext context) : base(info , context ){}
		
		/// <summary>
		/// Returns a new link of this class for the given description, apartment and key, so
		/// base-class creation does not fall back to the parent type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new VACCINATED_REGISTRY_OBS_ACTION_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{					
			return new VACCINATED_REGISTRY_OBS_ACTION_LINK(this.DataName);
		}
	
        /// <summary>
        /// Guid key field cast from base.Fields. A field of another kind throws
        /// InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.GuidField VaccinatedRegistryObsActionLinkID { get {return (PriteTra.Common.Fields.GuidField)base.Fields[aVaccinatedRegistryObsActionLinkID]; } }
		
		/// <summary>
		/// Reference to the EHR object, held as a field Value. Reading casts the stored value, so
		/// an unset reference returns null and one of another type throws.
		/// </summary>
		public EHR.Entities.EHR_RUS_4DN5E8MSUG EhrRus4dn5e8msug
		{
			get { return (EHR.Entities.EHR_RUS_4DN5E8MSUG) base.Fields[VACCINATED_REGISTRY_OBS_ACTION_LINK.pEhrRus4dn5e8msug].Value; }
			set
			{
				base.Fields[VACCINATED_REGISTRY_OBS_ACTION_LINK.pEhrRus4dn5e8msug].Value = value;
			}
		}
			
		
		/// <summary>
		/// Link back to the patient observation this row belongs to, stored and read the same way
		/// as the EHR reference.
		/// </summary>
		public new VACCINATED_REGISTRY_PATIENT_OBSERVATION VaccinatedRegistryPatientObservation
		{
			get { return (VACCINATED_REGISTRY_PATIENT_OBSERVATION) base.Fields[VACCINATED_REGISTRY_OBS_ACTION_LINK.pVaccinatedRegistryPatientObservation].Value; }
			set
			{
				base.Fields[VACCINATED_REGISTRY_OBS_ACTION_LINK.pVaccinatedRegistryPatientObservation].Value = value;
			}
		}
			
		

			
		/// <summary>
		/// Path steps for expression paths. Their text must stay equal to the constants above.
		/// </summary>
		public static readonly StepString siaVaccinatedRegistryObsActionLinkID = new StepString("VaccinatedRegistryObsActionLinkID");
		public static readonly StepString sipEhrRus4dn5e8msug = new StepString("EhrRus4dn5e8msug");
		public static readonly StepString sipVaccinatedRegistryPatientObservation = new StepString("VaccinatedRegistryPatientObservation");
		
		
		/// <summary>
		/// Sends the entity name and isNew to the given apartment, or to BaseObject when none is
		/// given, and casts the result to this type.
		/// </summary>
		public static new VACCINATED_REGISTRY_OBS_ACTION_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (VACCINATED_REGISTRY_OBS_ACTION_LINK) BaseObject.GetInstance(_Entity, isNew);
			else
		        return (VACCINATED_REGISTRY_OBS_ACTION_LINK) apartment.GetInstance(_Entity, isNew);
		}
	 
		/// <summary>
		/// Primary-key variant with the same routing; the cast throws if the object found is of
		/// another type.
		/// </summary>
		public static new VACCINATED_REGISTRY_OBS_ACTION_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (VACCINATED_REGISTRY_OBS_ACTION_LINK) BaseObject.GetInstance(_Entity, primaryKey);
			else
		        return (VACCINATED_REGISTRY_OBS_ACTION_LINK) apartment.GetInstance(_Entity, primaryKey);
		}
		
		
	}
}
