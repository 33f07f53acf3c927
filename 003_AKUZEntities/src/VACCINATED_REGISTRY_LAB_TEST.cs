/*
 * Defines a lab-test entry for a vaccination event, holding a Guid key, an ExamDate and a yes/no
 * ResultBool, under the entity name AKUZ.VACCINATED_REGISTRY_LAB_TEST. Properties cast entries
 * taken from base.Fields by constant names, and the event link is read and written as a field
 * Value. GetInstance routes creation or lookup through an Apartment or BaseObject. Initialize
 * gives the result a definite starting value.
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
	/// Лабораторный тест регистра вакинации
	/// </summary>
	[Serializable()]
	public class VACCINATED_REGISTRY_LAB_TEST : AKUZDataObject
	{
		
		/// <summary>
		/// Keys into base.Fields, mirrored by the StepString fields below.
		/// </summary>
		public const string aVaccinatedRegistryLabTestsID = "VaccinatedRegistryLabTestsID";
		public const string aExamDate = "ExamDate";
		public const string aResultBool = "ResultBool";
		public const string pVaccinationEvent = "VaccinationEvent";
		
		public const string ObjectDescription = "Лабораторный тест регистра вакинации";
		public const string _Entity = "AKUZ.VACCINATED_REGISTRY_LAB_TEST";
		
		/// <summary>
		/// Passes the literal entity name, equal to _Entity, to the base.
		/// </summary>
		public VACCINATED_REGISTRY_LAB_TEST(): base( "AKUZ.VACCINATED_REGISTRY_LAB_TEST")
		{
					
		}
		

		protected VACCINATED_REGISTRY_LAB_TEST( string DataName): base(DataName)
		{
			
		}
		
		protected VACCINATED_REGISTRY_LAB_TEST( PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{            			
		}			
		
		/// <summary>
		/// Deserialization constructor; the base restores the state.
		/// </summary>
		protected VACCINATED_REGISTRY_LAB_TEST(SerializationInfo info, StreamingContext context) : base(info , context ){}
		
		/// <summary>
		/// Lets base-class creation return this lab-test type for a description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new VACCINATED_REGISTRY_LAB_TEST(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{					
			return new VACCINATED_REGISTRY_LAB_TEST(this.DataName);
		}
	
        /// <summary>
        /// Date and boolean field views. Each is cast from base.Fields, so a mismatched field kind
        /// throws InvalidCastException.
        /// </summary>
        public PriteTra.Common.Fields.GuidField VaccinatedRegistryLabTestsID { get {return (PriteTra.Common.Fields.GuidField)base.Fields[aVaccinatedRegistryLabTestsID]; } }
		public PriteTra.Common.Fields.DateTimeField ExamDate { get {return (PriteTra.Common.Fields.DateTimeField)base.Fields[aExamDate]; } }
		public PriteTra.Common.Fields.BoolField ResultBool { get {return (PriteTra.Common.Fields.BoolField)base.Fields[aResultBool]; } }
		
		/// <summary>
		/// Event reference stored as a field Value and cast on read; an unset value returns null.
		/// </summary>
		public new VACCINATION_EVENT VaccinationEvent
		{
			get { return (VACCINATION_EVENT) base.Fields[VACCINATED_REGISTRY_LAB_TEST.pVaccinationEvent].Value; }
			set
			{
				base.Fields[VACCINATED_REGISTRY_LAB_TEST.pVaccinationEvent].Value = value;
			}
		}
			
		

			
		/// <summary>
		/// StepString forms of the field names for expression paths. Their text must match the
		/// constants.
		/// </summary>
		public static readonly StepString siaVaccinatedRegistryLabTestsID = new StepString("VaccinatedRegistryLabTestsID");
		public static readonly StepString siaExamDate = new StepString("ExamDate");
		public static readonly StepString siaResultBool = new StepString("ResultBool");
		public static readonly StepString sipVaccinationEvent = new StepString("VaccinationEvent");
		
		
		/// <summary>
		/// Routes by entity name to the apartment, or to BaseObject if there is none, passing
		/// isNew, then casts the result.
		/// </summary>
		public static new VACCINATED_REGISTRY_LAB_TEST GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (VACCINATED_REGISTRY_LAB_TEST) BaseObject.GetInstance(_Entity, isNew);
			else
		        return (VACCINATED_REGISTRY_LAB_TEST) apartment.GetInstance(_Entity, isNew);
		}
	 
		/// <summary>
		/// Key-based lookup using the same routing.
		/// </summary>
		public static new VACCINATED_REGISTRY_LAB_TEST GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (VACCINATED_REGISTRY_LAB_TEST) BaseObject.GetInstance(_Entity, primaryKey);
			else
		        return (VACCINATED_REGISTRY_LAB_TEST) apartment.GetInstance(_Entity, primaryKey);
		}
		/// <summary>
		/// After the base initialization, sets ResultBool to false, so a test that has just been
		/// initialized reads as a negative result until something sets it to true.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			this.ResultBool.Value=false;
		}
	}
}
