/*
 * Gives typed access to a patient's registration history object: its Guid key and the PATIENT it
 * belongs to, both reached through the base class's Fields collection by the name constants. The
 * key property returns the field object itself. Patient reads and writes that field's Value.
 * GetInstance goes through a given Apartment or, without one, through BaseObject, and casts the
 * result. The KernelGetObject overrides return new instances of this class, and the StepString
 * fields wrap the names for expressions.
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
	public class REGISTRATION_HISTORY : AKUZDataObject
	{
		#region Attributes names
		public const string aRegistrationHistoryID = "RegistrationHistoryID";
		public const string pPatient = "Patient";
		#endregion

		#region Object description
		public const string ObjectDescription = "История регистрации пациента";
		public const string _Entity = "AKUZ.REGISTRATION_HISTORY";
		#endregion

		#region Constructors
		public REGISTRATION_HISTORY() : base(_Entity)
		{
		}

		protected REGISTRATION_HISTORY(string DataName) : base(DataName)
		{
		}

		protected REGISTRATION_HISTORY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected REGISTRATION_HISTORY(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REGISTRATION_HISTORY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new REGISTRATION_HISTORY(DataName);
		}
		#endregion

		#region Fields
		public GuidField RegistrationHistoryID
		{
			get { return (GuidField)Fields[aRegistrationHistoryID]; }
		}

		/// <summary>
		/// The getter yields the linked PATIENT, or null when the link is empty, and the setter
		/// replaces the link.
		/// </summary>
		public PATIENT Patient
		{
			get { return (PATIENT)Fields[pPatient].Value; }
			set { Fields[pPatient].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// GetInstance() and GetInstance(true) both bind here, since a bool matches isNew exactly,
		/// while a key goes to the object overload below. Either cast throws if the returned object
		/// is not a REGISTRATION_HISTORY.
		/// </summary>
		public static REGISTRATION_HISTORY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (REGISTRATION_HISTORY)BaseObject.GetInstance(_Entity, isNew) : (REGISTRATION_HISTORY)apartment.GetInstance(_Entity, isNew);
		}

		public static REGISTRATION_HISTORY GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (REGISTRATION_HISTORY)BaseObject.GetInstance(_Entity, primaryKey) : (REGISTRATION_HISTORY)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaRegistrationHistoryID = new StepString(aRegistrationHistoryID);
		public static readonly StepString sipPatient = new StepString(pPatient);
		#endregion
	}
}
