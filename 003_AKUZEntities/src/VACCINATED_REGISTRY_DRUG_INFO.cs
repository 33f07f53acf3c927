/*
 * Defines a record of a drug taken around vaccination: a Guid key, two integer intake values, and
 * two references, one to a VACCINATED_REGISTRY_RECORD and one to EHR.Entities.EHR_RUS_JTA1FHDFOV.
 * It is stored under the entity name AKUZ.VACCINATED_REGISTRY_DRUG_INFO. Scalar properties return
 * field objects cast from base.Fields. Reference properties instead get or set the Value of a
 * named field. Instances come from GetInstance through an Apartment or BaseObject, and the
 * KernelGetObject overrides let the base class create this type.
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
	/// Сведения о принимаемых препаратах при вакцинации
	/// </summary>
	[Serializable()]
	public class VACCINATED_REGISTRY_DRUG_INFO : AKUZDataObject
	{
		
		/// <summary>
		/// Names of stored fields. The first three are scalar fields, and the last two hold
		/// references to other objects.
		/// </summary>
		public const string aDrugsIntakeInfoID = "DrugsIntakeInfoID";
		public const string aIntakeDayAmount = "IntakeDayAmount";
		public const string aIntakePeriod = "IntakePeriod";
		public const string pVaccinatedRegistryRecord = "VaccinatedRegistryRecord";
		public const string pEhrRus_JTA1FHDFOV = "EhrRus_JTA1FHDFOV";
		
		public const string ObjectDescription = "Сведения о принимаемых препаратах при вакцинации";
		public const string _Entity = "AKUZ.VACCINATED_REGISTRY_DRUG_INFO";
		
		/// <summary>
		/// Gives the base the literal entity name, equal to _Entity.
		/// </summary>
		public VACCINATED_REGISTRY_DRUG_INFO(): base( "AKUZ.VACCINATED_REGISTRY_DRUG_INFO")
		{
					
		}
		

		protected VACCINATED_REGISTRY_DRUG_INFO( string DataName): base(DataName)
		{
			
		}
		
		protected VACCINATED_REGISTRY_DRUG_INFO( PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{            			
		}			
		
		/// <summary>
		/// Deserialization constructor that only forwards to the base.
		/// </summary>
		protected VACCINATED_REGISTRY_DRUG_INFO(SerializationInfo info, StreamingContext context) : base(info , context ){}
		
		/// <summary>
		/// Builds a new object of this class for the supplied description, apartment and key, so
		/// base-class creation returns the drug-info type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new VACCINATED_REGISTRY_DRUG_INFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{					
			return new VACCINATED_REGISTRY_DRUG_INFO(this.DataName);
		}
	
        /// <summary>
        /// Typed field views. The two IntField properties do no range checks here, so any value the
        /// int fields accept is kept as given.
        /// </summary>
        public PriteTra.Common.Fields.GuidField DrugsIntakeInfoID { get {return (PriteTra.Common.Fields.GuidField)base.Fields[aDrugsIntakeInfoID]; } }
		public PriteTra.Common.Fields.IntField IntakeDayAmount { get {return (PriteTra.Common.Fields.IntField)base.Fields[aIntakeDayAmount]; } }
		public PriteTra.Common.Fields.IntField IntakePeriod { get {return (PriteTra.Common.Fields.IntField)base.Fields[aIntakePeriod]; } }
		
		/// <summary>
		/// Link to the owning registry record, held as a field Value. The getter casts that value,
		/// so a stored object of another type throws and an unset one gives null.
		/// </summary>
		public new VACCINATED_REGISTRY_RECORD VaccinatedRegistryRecord
		{
			get { return (VACCINATED_REGISTRY_RECORD) base.Fields[VACCINATED_REGISTRY_DRUG_INFO.pVaccinatedRegistryRecord].Value; }
			set
			{
				base.Fields[VACCINATED_REGISTRY_DRUG_INFO.pVaccinatedRegistryRecord].Value = value;
			}
		}
			
		
		/// <summary>
		/// Reference into the EHR entities, handled like the record link: the getter reads the
		/// field Value and casts it, and the setter stores whatever object is assigned.
		/// </summary>
		public EHR.Entities.EHR_RUS_JTA1FHDFOV EhrRus_JTA1FHDFOV
		{
			get { return (EHR.Entities.EHR_RUS_JTA1FHDFOV) base.Fields[VACCINATED_REGISTRY_DRUG_INFO.pEhrRus_JTA1FHDFOV].Value; }
			set
			{
				base.Fields[VACCINATED_REGISTRY_DRUG_INFO.pEhrRus_JTA1FHDFOV].Value = value;
			}
		}
			
		

			
		/// <summary>
		/// Path steps whose text must stay equal to the constants above. If one is changed without
		/// the other, paths and field lookups will name different fields.
		/// </summary>
		public static readonly StepString siaDrugsIntakeInfoID = new StepString("DrugsIntakeInfoID");
		public static readonly StepString siaIntakeDayAmount = new StepString("IntakeDayAmount");
		public static readonly StepString siaIntakePeriod = new StepString("IntakePeriod");
		public static readonly StepString sipVaccinatedRegistryRecord = new StepString("VaccinatedRegistryRecord");
		public static readonly StepString sipEhrRus_JTA1FHDFOV = new StepString("EhrRus_JTA1FHDFOV");
		
		
		/// <summary>
		/// Asks the given apartment, or BaseObject when none is given, for this entity with isNew,
		/// then casts the result.
		/// </summary>
		public static new VACCINATED_REGISTRY_DRUG_INFO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (VACCINATED_REGISTRY_DRUG_INFO) BaseObject.GetInstance(_Entity, isNew);
			else
		        return (VACCINATED_REGISTRY_DRUG_INFO) apartment.GetInstance(_Entity, isNew);
		}
	 
		/// <summary>
		/// Primary-key lookup with the same routing and cast.
		/// </summary>
		public static new VACCINATED_REGISTRY_DRUG_INFO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (VACCINATED_REGISTRY_DRUG_INFO) BaseObject.GetInstance(_Entity, primaryKey);
			else
		        return (VACCINATED_REGISTRY_DRUG_INFO) apartment.GetInstance(_Entity, primaryKey);
		}
		
		
	}
}
