/*
 * Defines a serializable data object that links a DIAGNOSIS_HISTORY to a MEDICAL_EXAMINATION under
 * its own GUID key, and it holds no other fields. Both links are read and written through the
 * Value of the named field. Instances are created or loaded by the static GetInstance overloads.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
 
namespace AKUZ.Entities
{
	[Serializable]
	public class TRANSFERRED_DISEASE : AKUZDataObject
	{
		public const string aTransferredDiseaseID 		= "TransferredDiseaseID";
		public const string pDiagnosisHistory 		= "DiagnosisHistory";
		public const string pMedicalExamination 		= "MedicalExamination";

		public const string ObjectDescription = "Перенесенные заболевания";
		public const string _Entity = "AKUZ.TRANSFERRED_DISEASE";

		/// <summary>
		/// The public constructor binds the object to the _Entity name. The protected constructors
		/// are for subclasses, the KernelGetObject overrides and deserialization.
		/// </summary>
		public TRANSFERRED_DISEASE() : base(_Entity)
		{
		}
		protected TRANSFERRED_DISEASE(string DataName) : base(DataName)
		{
		}
		
		protected TRANSFERRED_DISEASE(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue)
		{
		}

		protected TRANSFERRED_DISEASE(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TRANSFERRED_DISEASE(od, apartment, pkValue);
		}
		/// <summary>
		/// Creates a fresh TRANSFERRED_DISEASE under this instance's DataName rather than _Entity,
		/// so an object made under another data name keeps that name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new TRANSFERRED_DISEASE(DataName);
		}

		public GuidField TransferredDiseaseID
		{
			get
			{
				return (GuidField)(this.Fields[aTransferredDiseaseID]);
			}
		}

		public DIAGNOSIS_HISTORY DiagnosisHistory
		{
			get
			{
				return (DIAGNOSIS_HISTORY)(this.Fields[pDiagnosisHistory].Value);
			}
			set
			{
				this.Fields[pDiagnosisHistory].Value = value;
			}
		}

		public MEDICAL_EXAMINATION MedicalExamination
		{
			get
			{
				return (MEDICAL_EXAMINATION)(this.Fields[pMedicalExamination].Value);
			}
			set
			{
				this.Fields[pMedicalExamination].Value = value;
			}
		}

		
		/// <summary>
		/// isNew defaults to true, so GetInstance() with no arguments asks for a new instance.
		/// Without an apartment, the inherited static GetInstance is called.
		/// </summary>
		public static TRANSFERRED_DISEASE GetInstance(bool isNew = true, Apartment apartment = null) {
		    if (apartment == null) {
		        return (TRANSFERRED_DISEASE)GetInstance(TRANSFERRED_DISEASE._Entity, isNew);
		    } else {
		        return (TRANSFERRED_DISEASE)apartment.GetInstance(TRANSFERRED_DISEASE._Entity, isNew);
		    }
		}
		
		public static TRANSFERRED_DISEASE GetInstance(object primaryKey, Apartment apartment = null) {
		    if (apartment == null) {
		        return (TRANSFERRED_DISEASE)GetInstance(TRANSFERRED_DISEASE._Entity, primaryKey);
		    } else {
		        return (TRANSFERRED_DISEASE)apartment.GetInstance(TRANSFERRED_DISEASE._Entity, primaryKey);
		    }
		}
		
		public static readonly StepString siaTransferredDiseaseID = new StepString(aTransferredDiseaseID);
		public static readonly StepString sipDiagnosisHistory = new StepString(pDiagnosisHistory);
		public static readonly StepString sipMedicalExamination = new StepString(pMedicalExamination);
		
				
	}
}
