/*
 * Defines a chronic-disease entry for a vaccination event, holding a Guid key and an MkbCode
 * string, stored under the entity name AKUZ.VACCINATED_REGISTRY_CHRONIC_DISEASE. Properties cast
 * entries from base.Fields that are looked up by constant names, and the link to the event is read
 * and written as a field Value. Static GetInstance calls send the entity name to an Apartment when
 * one is given, otherwise to BaseObject. The KernelGetObject overrides give the base class a way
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
	/// Сведения о хронических заболеваниях
	/// </summary>
	[Serializable()]
	public class VACCINATED_REGISTRY_CHRONIC_DISEASE : AKUZDataObject
	{
		
		/// <summary>
		/// Field-name keys into base.Fields. The matching StepString fields further down repeat the
		/// same text.
		/// </summary>
		public const string aVaccinatedRegistryChronicDiseaseID = "VaccinatedRegistryChronicDiseaseID";
		public const string aMkbCode = "MkbCode";
		public const string pVaccinationEvent = "VaccinationEvent";
		
		public const string ObjectDescription = "Сведения о хронических заболеваниях";
		public const string _Entity = "AKUZ.VACCINATED_REGISTRY_CHRONIC_DISEASE";
		
		/// <summary>
		/// Hands the literal entity name, identical to _Entity, to the base constructor.
		/// </summary>
		public VACCINATED_REGISTRY_CHRONIC_DISEASE(): base( "AKUZ.VACCINATED_REGISTRY_CHRONIC_DISEASE")
		{
					
		}
		

		protected VACCINATED_REGISTRY_CHRONIC_DISEASE( string DataName): base(DataName)
		{
			
		}
		
		protected VACCINATED_REGISTRY_CHRONIC_DISEASE( PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{            			
		}			
		
		/// <summary>
		/// Deserialization constructor; all restoring is left to the base.
		/// </summary>
		protected VACCINATED_REGISTRY_CHRONIC_DISEASE(SerializationInfo info, StreamingContext context) : base(info , context ){}
		
		/// <summary>
		/// Returns a new object of this class for the description, apartment and key it is given,
		/// so base-class creation yields this type and not the parent.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new VACCINATED_REGISTRY_CHRONIC_DISEASE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{					
			return new VACCINATED_REGISTRY_CHRONIC_DISEASE(this.DataName);
		}
	
        /// <summary>
        /// Each getter indexes base.Fields by name and casts, so a stored field of another kind
        /// throws InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.GuidField VaccinatedRegistryChronicDiseaseID { get {return (PriteTra.Common.Fields.GuidField)base.Fields[aVaccinatedRegistryChronicDiseaseID]; } }
		public PriteTra.Common.Fields.StringField MkbCode { get {return (PriteTra.Common.Fields.StringField)base.Fields[aMkbCode]; } }
		
		/// <summary>
		/// Reads and writes the stored Value of the event field. Assigning null stores null, and
		/// the getter then returns null.
		/// </summary>
		public new VACCINATION_EVENT VaccinationEvent
		{
			get { return (VACCINATION_EVENT) base.Fields[VACCINATED_REGISTRY_CHRONIC_DISEASE.pVaccinationEvent].Value; }
			set
			{
				base.Fields[VACCINATED_REGISTRY_CHRONIC_DISEASE.pVaccinationEvent].Value = value;
			}
		}
			
		

			
		/// <summary>
		/// Path steps with the same text as the constants, used when building expression paths.
		/// </summary>
		public static readonly StepString siaVaccinatedRegistryChronicDiseaseID = new StepString("VaccinatedRegistryChronicDiseaseID");
		public static readonly StepString siaMkbCode = new StepString("MkbCode");
		public static readonly StepString sipVaccinationEvent = new StepString("VaccinationEvent");
		
		
		/// <summary>
		/// Sends the entity name with isNew to the apartment if one is supplied, else to
		/// BaseObject, and casts the result to this type.
		/// </summary>
		public static new VACCINATED_REGISTRY_CHRONIC_DISEASE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (VACCINATED_REGISTRY_CHRONIC_DISEASE) BaseObject.GetInstance(_Entity, isNew);
			else
		        return (VACCINATED_REGISTRY_CHRONIC_DISEASE) apartment.GetInstance(_Entity, isNew);
		}
	 
		/// <summary>
		/// Key-based variant with the same apartment-or-BaseObject routing and the same cast.
		/// </summary>
		public static new VACCINATED_REGISTRY_CHRONIC_DISEASE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (VACCINATED_REGISTRY_CHRONIC_DISEASE) BaseObject.GetInstance(_Entity, primaryKey);
			else
		        return (VACCINATED_REGISTRY_CHRONIC_DISEASE) apartment.GetInstance(_Entity, primaryKey);
		}
		
		
	}
}
