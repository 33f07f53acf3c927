/*
 * Extends DIAGNOSIS with attributes recorded on admission. It adds a registration time and a TNMS
 * string, a parent link to an EMERGENCY_EVENT, and a child list of registration links. Parent,
 * child and attribute names all key into the inherited Fields store, and the factories follow the
 * same null-apartment routing as the other entities.
 */
using PriteTra.Common;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class RECEPTION_DIAGNOSIS : DIAGNOSIS
	{
		#region Constants

		#region Attributes
		public const string aRegistrationTime = "RegistrationTime";
		/// <summary>
		/// The a-, p- and c-prefixed constants are all keys into the same Fields collection. They
		/// differ only in how the matching property reads the field: as a typed field, as a stored
		/// object value, or as a ChildList.
		/// </summary>
		public const string aTNMS = "TNMS";
		#endregion

		#region Parents
		/// <summary>
		/// The EmergencyEvent property reads and writes Value under this key.
		/// </summary>
		public const string pEmergencyEvent = "EmergencyEvent";
		#endregion

		#region Childs
		public const string cRegistrationLinkDiagnosiss = "RegistrationLinkDiagnosiss";
		#endregion

		#region Common

		public const string ObjectDescription = "Диагноз при поступлении";
		public const string _Entity = "AKUZ.RECEPTION_DIAGNOSIS";
		#endregion
		#endregion

		#region Constructors
		public RECEPTION_DIAGNOSIS() : base(_Entity) {}

		protected RECEPTION_DIAGNOSIS(string DataName) : base(DataName) {}

		protected RECEPTION_DIAGNOSIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected RECEPTION_DIAGNOSIS(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion

		#region Overriden Functions
		/// <summary>
		/// This override returns a RECEPTION_DIAGNOSIS rather than a DIAGNOSIS, so instances
		/// created through the base type keep this subclass's extra fields.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new RECEPTION_DIAGNOSIS(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new RECEPTION_DIAGNOSIS(DataName);
		}
		#endregion

		#region Fields & Propertis
		#region Attributes
		public PriteTra.Common.Fields.DateTimeField RegistrationTime => (PriteTra.Common.Fields.DateTimeField)Fields[aRegistrationTime];
		public PriteTra.Common.Fields.StringField TNMS => (PriteTra.Common.Fields.StringField)Fields[aTNMS];
		#endregion

		#region Parents
		/// <summary>
		/// The getter casts the stored Value, so an unset link returns null. A value of another
		/// type throws InvalidCastException. The setter stores whatever object it is given, without
		/// checking it here.
		/// </summary>
		public EMERGENCY_EVENT EmergencyEvent
		{
			get { return (EMERGENCY_EVENT)(Fields[pEmergencyEvent].Value); }
			set { Fields[pEmergencyEvent].Value = value; }
		}
		#endregion

		#region Childs
		/// <summary>
		/// The property returns the ChildList field itself, not a copy, so adding or removing
		/// through it changes this object's own child collection.
		/// </summary>
		public PriteTra.Common.Collections.ChildList RegistrationLinkDiagnosiss => (PriteTra.Common.Collections.ChildList)Fields[cRegistrationLinkDiagnosiss];
		#endregion

		#endregion

		#region Steps
		#region Attributes
		public static readonly PriteTra.Expression.StepString siaRegistrationTime = new PriteTra.Expression.StepString("RegistrationTime");
		public static readonly PriteTra.Expression.StepString siaTNMS = new PriteTra.Expression.StepString("TNMS");
		#endregion
		#region Parents
		/// <summary>
		/// Parent and child steps use the same names as the p- and c-constants. Keep them equal
		/// when renaming.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipEmergencyEvent = new PriteTra.Expression.StepString("EmergencyEvent");
		#endregion

		#region Childs
		public static readonly PriteTra.Expression.StepString sicRegistrationLinkDiagnosiss = new PriteTra.Expression.StepString("RegistrationLinkDiagnosiss");
		#endregion
		#endregion

		#region Processing

		#endregion

		#region Static Methods

		/// <summary>
		/// With a null apartment the static BaseObject.GetInstance is used. Otherwise the call goes
		/// through apartment.GetInstance.
		/// </summary>
		public static RECEPTION_DIAGNOSIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (RECEPTION_DIAGNOSIS)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew));

			return (RECEPTION_DIAGNOSIS)(apartment.GetInstance(_Entity, isNew));
		}

		public static RECEPTION_DIAGNOSIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if(apartment == null)
				return (RECEPTION_DIAGNOSIS)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey));

			return (RECEPTION_DIAGNOSIS)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion
	}
}
