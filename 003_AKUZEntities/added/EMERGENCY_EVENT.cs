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
	public class EMERGENCY_EVENT : AMBULANCE_EVENT
	{
		#region Attributes names
		public const string pMedicalcardRegistration = "MedicalcardRegistration";
		public const string lReceptionDiagnosis = "ReceptionDiagnosis";
		public const string lObstetricsServices = "ObstetricsServices";
		public const string pHospitalizationType = "HospitalizationType";
		#endregion

		#region Object description
		public new const string ObjectDescription = "Родитель \"Случай обращения за скорой медицинской помощью\"";
		public new const string _Entity = "AKUZ.EMERGENCY_EVENT";
		#endregion

		#region Constructors
		public EMERGENCY_EVENT() : base(_Entity)
		{
		}

		protected EMERGENCY_EVENT(string DataName) : base(DataName)
		{
		}

		protected EMERGENCY_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EMERGENCY_EVENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EMERGENCY_EVENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EMERGENCY_EVENT(DataName);
		}
		#endregion

		#region Fields
		public MEDICALCARD_REGISTRATION MedicalcardRegistration
		{
			get { return (MEDICALCARD_REGISTRATION)Fields[pMedicalcardRegistration].Value; }
			set { Fields[pMedicalcardRegistration].Value = value; }
		}

		public DIAGNOSIS ReceptionDiagnosis
		{
			get { return (DIAGNOSIS)Fields[lReceptionDiagnosis].Value; }
			set { Fields[lReceptionDiagnosis].Value = value; }
		}

		public OBSTETRICS_SERVICES ObstetricsServices
		{
			get { return (OBSTETRICS_SERVICES)Fields[lObstetricsServices].Value; }
			set { Fields[lObstetricsServices].Value = value; }
		}

		public VCLib.Entities.ENUMS HospitalizationType
		{
			get { return (VCLib.Entities.ENUMS)Fields[pHospitalizationType].Value; }
			set { Fields[pHospitalizationType].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public new static EMERGENCY_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EMERGENCY_EVENT)BaseObject.GetInstance(_Entity, isNew) : (EMERGENCY_EVENT)apartment.GetInstance(_Entity, isNew);
		}

		public new static EMERGENCY_EVENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EMERGENCY_EVENT)BaseObject.GetInstance(_Entity, primaryKey) : (EMERGENCY_EVENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString sipMedicalcardRegistration = new StepString(pMedicalcardRegistration);
		public static readonly StepString silReceptionDiagnosis = new StepString(lReceptionDiagnosis);
		public static readonly StepString silObstetricsServices = new StepString(lObstetricsServices);
		public static readonly StepString sipHospitalizationType = new StepString(pHospitalizationType);
		#endregion
	}
}
