/*
 * Defines a link record that joins one EXAMINATION_PATIENT to one BASE_EXAMINATION_WORK_FACTOR
 * through two lookup fields, with a Guid identity of its own. Because EXAMINATION_WORK and
 * EXAMINATION_REFECTORY derive from BASE_EXAMINATION_WORK_FACTOR, the factor lookup can hold
 * either of them. Values live in the inherited Fields collection under the string constants; the
 * properties read and write them, GetInstance creates or loads records through the platform or an
 * Apartment, and the KernelGetObject overrides give the base class instances of this type. No
 * validation or style logic is added here.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Data.Common;
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	
	/// <summary>
	/// Class EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR.
	/// </summary>
	[Serializable]
	public class EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR: AKUZDataObject
	{
		#region Public constants

		/// <summary>
		/// Keys the properties pass to the Fields indexer; renaming a constant changes which field
		/// is read.
		/// </summary>
		public const string aExaminationPatientBaseExaminationWorkFactorID = "ExaminationPatientBaseExaminationWorkFactorID", //IdentityColumn
			pExaminationPatient = "ExaminationPatient", //Lookup
			pBaseExaminationWorkFactor = "BaseExaminationWorkFactor"; //Lookup
		#region Entities

		public const string ObjectDescription = "Сущность-связка";
		public const string _Entity = "AKUZ.EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR";

		#endregion

		#endregion

		#region Static readonly

		/// <summary>
		/// StepString forms of the same three names, following the pattern EXAMINATION_PATIENT uses
		/// for its paths and error keys.
		/// </summary>
		public static readonly StepString siaExaminationPatientBaseExaminationWorkFactorID = new StepString(aExaminationPatientBaseExaminationWorkFactorID),
			sipExaminationPatient = new StepString(pExaminationPatient),
			sipBaseExaminationWorkFactor = new StepString(pBaseExaminationWorkFactor);

		#endregion

		public EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR(): base("AKUZ.EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR")
		{
		}

		protected EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR(string DataName): base(DataName)
		{
		}
 
		protected EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factories for the base class: the first builds an instance from a description, apartment
		/// and key, and the second copies this object's DataName into a fresh one.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR(DataName);
		}

		#region public properties

		public GuidField ExaminationPatientBaseExaminationWorkFactorID
		{
			get => (GuidField) this.Fields[aExaminationPatientBaseExaminationWorkFactorID];
		}

		/// <summary>
		/// Both lookups return the referenced object from the field's Value, or null when none is
		/// set; assigning stores the object in that Value.
		/// </summary>
		public EXAMINATION_PATIENT ExaminationPatient
		{
			get => (EXAMINATION_PATIENT) this.Fields[pExaminationPatient].Value;
			set => this.Fields[pExaminationPatient].Value = value;
		}
		public BASE_EXAMINATION_WORK_FACTOR BaseExaminationWorkFactor
		{
			get => (BASE_EXAMINATION_WORK_FACTOR) this.Fields[pBaseExaminationWorkFactor].Value;
			set => this.Fields[pBaseExaminationWorkFactor].Value = value;
		}


		#endregion

		#region Static methods

		/// <summary>
		/// With no Apartment the static BaseObject.GetInstance is used, otherwise the Apartment's;
		/// this overload passes isNew through, and any non-bool argument binds to the primary-key
		/// overload below.
		/// </summary>
		public static EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR) apartment.GetInstance(_Entity, isNew);
		}
  
		public static EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (EXAMINATION_PATIENT_BASE_EXAMINATION_WORK_FACTOR) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
