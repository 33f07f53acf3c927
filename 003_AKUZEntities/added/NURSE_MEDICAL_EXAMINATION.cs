/*
 * Maps the AKUZ.NURSE_MEDICAL_EXAMINATION entity as a subclass of MEDICAL_EXAMINATION. It adds a
 * Doctor reference to a POST, a DoctorMedicalExamination Guid and a MedicalEpisode reference. It
 * hides the base's description, _Entity and GetInstance with new members, so construction and
 * lookup through this class use this entity's name. References get and set the stored object, the
 * Guid comes back as a field object, and StepString statics wrap the added attribute names.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class NURSE_MEDICAL_EXAMINATION : MEDICAL_EXAMINATION
	{
		#region Attributes names
		/// <summary>
		/// Names of the attributes this subclass adds; the base's attributes keep their own
		/// constants.
		/// </summary>
		public const string pDoctor = "Doctor";
		public const string aDoctorMedicalExamination = "DoctorMedicalExamination";
		public const string pMedicalEpisode = "MedicalEpisode";
		#endregion

		#region Object description
		/// <summary>
		/// Hides the base's constants, so _Entity inside this class resolves to
		/// "AKUZ.NURSE_MEDICAL_EXAMINATION".
		/// </summary>
		public new const string ObjectDescription = "Сестринский осмотр";
		public new const string _Entity = "AKUZ.NURSE_MEDICAL_EXAMINATION";
		#endregion

		#region Constructors
		/// <summary>
		/// Hands this class's _Entity to the MEDICAL_EXAMINATION constructor, not the base's own
		/// entity name.
		/// </summary>
		public NURSE_MEDICAL_EXAMINATION() : base(_Entity)
		{
		}

		protected NURSE_MEDICAL_EXAMINATION(string DataName) : base(DataName)
		{
		}

		protected NURSE_MEDICAL_EXAMINATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected NURSE_MEDICAL_EXAMINATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new NURSE_MEDICAL_EXAMINATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new NURSE_MEDICAL_EXAMINATION(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// The getter casts the stored value to POST, so null passes through and another type
		/// throws, and the setter writes the object as given.
		/// </summary>
		public POST Doctor
		{
			get { return (POST)Fields[pDoctor].Value; }
			set { Fields[pDoctor].Value = value; }
		}

		/// <summary>
		/// Returns the field object, not a linked examination; only the Guid is held.
		/// </summary>
		public GuidField DoctorMedicalExamination
		{
			get { return (GuidField)Fields[aDoctorMedicalExamination]; }
		}

		public MEDICAL_EPISODE MedicalEpisode
		{
			get { return (MEDICAL_EPISODE)Fields[pMedicalEpisode].Value; }
			set { Fields[pMedicalEpisode].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Both GetInstance methods hide the base's. Static calls bind to the declared class, so
		/// MEDICAL_EXAMINATION.GetInstance still returns the base entity.
		/// </summary>
		public static new NURSE_MEDICAL_EXAMINATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (NURSE_MEDICAL_EXAMINATION)BaseObject.GetInstance(_Entity, isNew) : (NURSE_MEDICAL_EXAMINATION)apartment.GetInstance(_Entity, isNew);
		}

		public static new NURSE_MEDICAL_EXAMINATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (NURSE_MEDICAL_EXAMINATION)BaseObject.GetInstance(_Entity, primaryKey) : (NURSE_MEDICAL_EXAMINATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString sipDoctor = new StepString(pDoctor);
		public static readonly StepString siaDoctorMedicalExamination = new StepString(aDoctorMedicalExamination);
		public static readonly StepString sipMedicalEpisode = new StepString(pMedicalEpisode);
		#endregion
	}
}
