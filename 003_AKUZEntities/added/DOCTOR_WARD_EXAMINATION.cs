/*
 * Entity class that adds an emergency-event link and a responsible-doctor flag to
 * MEDICAL_EXAMINATION_MAIN under its own entity name. Its `new` constants and static GetInstance
 * methods hide the base ones, so callers get objects typed as this class.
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
	public class DOCTOR_WARD_EXAMINATION : MEDICAL_EXAMINATION_MAIN
	{
		#region Attributes names
		public const string pEmergencyEvent = "EmergencyEvent";
		public const string aResponsibleDoctor = "ResponsibleDoctor";
		#endregion

		#region Object description
		public new const string ObjectDescription = "Осмотр врачом приемного отделения";
		public new const string _Entity = "AKUZ.DOCTOR_WARD_EXAMINATION";
		#endregion

		#region Constructors
		public DOCTOR_WARD_EXAMINATION() : base(_Entity)
		{
		}

		protected DOCTOR_WARD_EXAMINATION(string DataName) : base(DataName)
		{
		}

		protected DOCTOR_WARD_EXAMINATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DOCTOR_WARD_EXAMINATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both factory overrides build this class rather than the base. The parameterless one
		/// passes on DataName, so the copy keeps the entity name the object was made with.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DOCTOR_WARD_EXAMINATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DOCTOR_WARD_EXAMINATION(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// EmergencyEvent reads and writes the field's Value cast to EMERGENCY_EVENT.
		/// ResponsibleDoctor instead returns the BoolField itself, and callers set its value there.
		/// </summary>
		public EMERGENCY_EVENT EmergencyEvent
		{
			get { return (EMERGENCY_EVENT)Fields[pEmergencyEvent].Value; }
			set { Fields[pEmergencyEvent].Value = value; }
		}

		public BoolField ResponsibleDoctor
		{
			get { return (BoolField)Fields[aResponsibleDoctor]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no apartment the instance comes from BaseObject.GetInstance, otherwise from that
		/// apartment. The result is cast to this class, so the object under _Entity must be one.
		/// </summary>
		public static new DOCTOR_WARD_EXAMINATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DOCTOR_WARD_EXAMINATION)BaseObject.GetInstance(_Entity, isNew) : (DOCTOR_WARD_EXAMINATION)apartment.GetInstance(_Entity, isNew);
		}

		public static new DOCTOR_WARD_EXAMINATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DOCTOR_WARD_EXAMINATION)BaseObject.GetInstance(_Entity, primaryKey) : (DOCTOR_WARD_EXAMINATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Step identifiers made once from the attribute name constants, so paths and Fields use
		/// the same names.
		/// </summary>
		public static readonly StepString sipEmergencyEvent = new StepString(pEmergencyEvent);
		public static readonly StepString siaResponsibleDoctor = new StepString(aResponsibleDoctor);
		#endregion
	}
}
