/*
 * Defines an examination type that extends EXAMINATION_BASE with one link attribute pointing to an
 * EXAMINATION_PATIENT, the counterpart of the ExaminationPro link on the patient record. Its
 * entity name, description and GetInstance methods are declared with new, hiding the base class's
 * members so that EXAMINATION_PRO.GetInstance works with this entity's name. Values sit in the
 * inherited Fields collection, and the KernelGetObject overrides let the base class create objects
 * of this type.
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
	/// Class EXAMINATION_PRO.
	/// </summary>
	[Serializable]
	public class EXAMINATION_PRO: EXAMINATION_BASE
	{
		#region Public constants

		public const string 
			pExaminationPatient = "ExaminationPatient"; //Link
		#region Entities

		public new const string ObjectDescription = "Профосмотр по приказу №90";
		/// <summary>
		/// The GetInstance methods below read _Entity from this class, so they request this entity
		/// rather than the base one.
		/// </summary>
		public new const string _Entity = "AKUZ.EXAMINATION_PRO";

		#endregion

		#endregion

		#region Static readonly

		public static readonly StepString sipExaminationPatient = new StepString(pExaminationPatient);

		#endregion

		public EXAMINATION_PRO(): base("AKUZ.EXAMINATION_PRO")
		{
		}

		protected EXAMINATION_PRO(string DataName): base(DataName)
		{
		}
 
		protected EXAMINATION_PRO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EXAMINATION_PRO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new EXAMINATION_PRO(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new EXAMINATION_PRO(DataName);
		}

		#region public properties

		/// <summary>
		/// Returns the linked patient from the field's Value, or null when none is set.
		/// </summary>
		public EXAMINATION_PATIENT ExaminationPatient
		{
			get => (EXAMINATION_PATIENT) this.Fields[pExaminationPatient].Value;
			set => this.Fields[pExaminationPatient].Value = value;
		}

		#endregion

		#region Static methods

		/// <summary>
		/// Same routing as the other entities: the static BaseObject.GetInstance without an
		/// Apartment, the Apartment's GetInstance with one, and the result cast to this type.
		/// </summary>
		public new static EXAMINATION_PRO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXAMINATION_PRO) PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			return (EXAMINATION_PRO) apartment.GetInstance(_Entity, isNew);
		}
  
		public new static EXAMINATION_PRO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (EXAMINATION_PRO) PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			return (EXAMINATION_PRO) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
