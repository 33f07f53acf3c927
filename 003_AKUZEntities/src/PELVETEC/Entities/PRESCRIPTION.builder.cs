/*
 * Declares the prescription entity, which carries a Guid field and links a DOCTOR_VISIT to a
 * PRESCRIPTION_RECORD. Field names are kept as constants and wrapped in StepString values for use
 * in paths, and the properties read the entries of Fields stored under those names. Instances come
 * from GetInstance, which goes through BaseObject or the given Apartment, and KernelGetObject lets
 * base code build this exact subtype.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PHARM.Entities; 

namespace AKUZ.Entities
{
	[Serializable]
	public class PRESCRIPTION : AKUZDataObject
	{
		#region Именованные константы : PELVETEC.PRESCRIPTION
		
		public const string ObjectDescription = "Назначение";
		public const string _Entity			  = "AKUZ.PRESCRIPTION";
                                                

		
		public const string aPrescriptionID		 = "PrescriptionID";
		public const string pDoctorVisit		 = "DoctorVisit";
		public const string pPrescriptionRecord	 = "PrescriptionRecord";

																	        

		public static readonly StepString siaPrescriptionID		    = new StepString (aPrescriptionID);
		public static readonly StepString sipDoctorVisit			= new StepString (pDoctorVisit);
		public static readonly StepString sipPrescriptionRecord		= new StepString (pPrescriptionRecord);
		

		#endregion

		#region Constructors
		
	    public PRESCRIPTION () 
		 : base ("AKUZ.PRESCRIPTION") 
		{

		}
    
	    protected PRESCRIPTION (string DataName) 
		 : base (DataName) 
		{

		}

	    protected PRESCRIPTION (IObjectDescription od, Apartment apartment, object pkValue) 
		 : base (od, apartment, pkValue) 
		{

		}

		protected PRESCRIPTION(SerializationInfo info, StreamingContext context)
		 : base (info, context) 
		{

		}
		
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    return new PRESCRIPTION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
		    return new PRESCRIPTION(this.DataName);
		}

		#endregion

		#region Exposed Fields

		public GuidField PrescriptionID { get { return (GuidField) this.Fields[aPrescriptionID]; } }

		/// <summary>
		/// The getter casts the stored object to DOCTOR_VISIT and the setter stores the given
		/// object, so both sides share one entry of Fields.
		/// </summary>
		public DOCTOR_VISIT DoctorVisit
		{
			get{return (DOCTOR_VISIT)this.Fields[pDoctorVisit].Value;}
			set{this.Fields[pDoctorVisit].Value = value;}
		}

		public PRESCRIPTION_RECORD PrescriptionRecord
		{
			get{return (PRESCRIPTION_RECORD)this.Fields[pPrescriptionRecord].Value;}
			set{this.Fields[pPrescriptionRecord].Value = value;}
		}

		#endregion

		#region Static GetInstance

		public static PRESCRIPTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (PRESCRIPTION)BaseObject.GetInstance(_Entity, isNew) : (PRESCRIPTION)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// primaryKey is passed as an object with no check here; the lookup, and what an unknown
		/// key yields, belong to BaseObject or the apartment.
		/// </summary>
		public static PRESCRIPTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (PRESCRIPTION)BaseObject.GetInstance(_Entity, primaryKey) : (PRESCRIPTION)apartment.GetInstance(_Entity, primaryKey);
		}
		
		#endregion
	}
}
