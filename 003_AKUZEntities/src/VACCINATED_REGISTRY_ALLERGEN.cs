/*
 * Defines an allergen-and-reaction record that points to a vaccination event, stored in the
 * framework's named-field container under the entity name AKUZ.VACCINATED_REGISTRY_ALLERGEN. Each
 * typed property reads or writes base.Fields through a string constant, so the constants, their
 * StepString copies and the stored field names have to agree. Callers get objects from the static
 * GetInstance overloads, which go to a given Apartment or, without one, to BaseObject. The
 * KernelGetObject overrides let base-class code create objects of this concrete type.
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
	/// Аллергическая реакция (Устаревшая сущность)
	/// </summary>
	[Serializable()]
	public class VACCINATED_REGISTRY_ALLERGEN : AKUZDataObject
	{
		
		/// <summary>
		/// Keys into base.Fields. Renaming one without renaming the stored field breaks the
		/// property that uses it.
		/// </summary>
		public const string aVaccinatedRegistryAllergenID = "VaccinatedRegistryAllergenID";
		public const string aAllergen = "Allergen";
		public const string aReaction = "Reaction";
		public const string pVaccinationEvent = "VaccinationEvent";
		
		public const string ObjectDescription = "Аллергическая реакция (Устаревшая сущность)";
		public const string _Entity = "AKUZ.VACCINATED_REGISTRY_ALLERGEN";
		
		/// <summary>
		/// Passes the fixed entity name, which is the same text as _Entity, to the base
		/// constructor.
		/// </summary>
		public VACCINATED_REGISTRY_ALLERGEN(): base( "AKUZ.VACCINATED_REGISTRY_ALLERGEN")
		{
					
		}
		

		protected VACCINATED_REGISTRY_ALLERGEN( string DataName): base(DataName)
		{
			
		}
		
		protected VACCINATED_REGISTRY_ALLERGEN( PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{            			
		}			
		
		/// <summary>
		/// Deserialization constructor; it forwards the stored state to the base unchanged.
		/// </summary>
		protected VACCINATED_REGISTRY_ALLERGEN(SerializationInfo info, StreamingContext context) : base(info , context ){}
		
		/// <summary>
		/// Factory hook: rebuilds an object of this exact type from a description, an apartment and
		/// a key, so objects created through the base class come back as
		/// VACCINATED_REGISTRY_ALLERGEN.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new VACCINATED_REGISTRY_ALLERGEN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{					
			return new VACCINATED_REGISTRY_ALLERGEN(this.DataName);
		}
	
        /// <summary>
        /// Typed views over stored fields. Each getter casts the entry from base.Fields, so a field
        /// of a different kind raises InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.GuidField VaccinatedRegistryAllergenID { get {return (PriteTra.Common.Fields.GuidField)base.Fields[aVaccinatedRegistryAllergenID]; } }
		public PriteTra.Common.Fields.StringField Allergen { get {return (PriteTra.Common.Fields.StringField)base.Fields[aAllergen]; } }
		public PriteTra.Common.Fields.StringField Reaction { get {return (PriteTra.Common.Fields.StringField)base.Fields[aReaction]; } }
		
		/// <summary>
		/// The parent event is held as the Value of a field, not as a field object. The getter
		/// casts that value, so an unset reference comes back as null.
		/// </summary>
		public VACCINATION_EVENT VaccinationEvent
		{
			get { return (VACCINATION_EVENT) base.Fields[VACCINATED_REGISTRY_ALLERGEN.pVaccinationEvent].Value; }
			set
			{
				base.Fields[VACCINATED_REGISTRY_ALLERGEN.pVaccinationEvent].Value = value;
			}
		}
			
		

			
		/// <summary>
		/// StepString copies of the field names for building expression paths. Their text must stay
		/// equal to the constants above.
		/// </summary>
		public static readonly StepString siaVaccinatedRegistryAllergenID = new StepString("VaccinatedRegistryAllergenID");
		public static readonly StepString siaAllergen = new StepString("Allergen");
		public static readonly StepString siaReaction = new StepString("Reaction");
		public static readonly StepString sipVaccinationEvent = new StepString("VaccinationEvent");
		
		
		/// <summary>
		/// Routes the request by entity name and passes isNew through. With an apartment the
		/// request goes to that apartment, otherwise to BaseObject. The cast throws if the object
		/// returned is of another type.
		/// </summary>
		public static VACCINATED_REGISTRY_ALLERGEN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (VACCINATED_REGISTRY_ALLERGEN) BaseObject.GetInstance(_Entity, isNew);
			else
		        return (VACCINATED_REGISTRY_ALLERGEN) apartment.GetInstance(_Entity, isNew);
		}
	 
		/// <summary>
		/// Same routing as the overload above, but the lookup is by primary key instead of the
		/// isNew flag.
		/// </summary>
		public static VACCINATED_REGISTRY_ALLERGEN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (VACCINATED_REGISTRY_ALLERGEN) BaseObject.GetInstance(_Entity, primaryKey);
			else
		        return (VACCINATED_REGISTRY_ALLERGEN) apartment.GetInstance(_Entity, primaryKey);
		}
		
		
	}
}
