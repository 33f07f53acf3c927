/*
 * Maps the AKUZ.TAKE_OVER_HOSPITALISATION entity, described as "Отказ в госпитализации", onto a
 * typed class over the field collection inherited from AKUZDataObject. Each attribute has three
 * parts that must be renamed together: a string constant, a property that indexes Fields by that
 * constant, and a StepString built from the same constant. Plain attributes return their field
 * objects. EmergencyEvent and DenialHospitalisation instead read and write the Value of their
 * fields as objects. Instances come from the static GetInstance overloads, which pass the entity
 * name on, and the KernelGetObject overrides return new objects of this class.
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
	public class TAKE_OVER_HOSPITALISATION : AKUZDataObject
	{
		#region Attributes names
		/// <summary>
		/// These strings are the keys into Fields, and the compiler does not check them against the
		/// entity description. A constant and the name stored in the description must stay
		/// identical.
		/// </summary>
		public const string aTakeOverHospitalisationID = "TakeOverHospitalisationID";
		public const string pEmergencyEvent = "EmergencyEvent";
		public const string pDenialHospitalisation = "DenialHospitalisation";
		public const string chTakeOverNumber = "TakeOverNumber";
		public const string aDateOver = "DateOver";
		public const string aTimeOver = "TimeOver";
		#endregion

		#region Object description
		public const string ObjectDescription = "Отказ в госпитализации";
		public const string _Entity = "AKUZ.TAKE_OVER_HOSPITALISATION";
		#endregion

		#region Constructors
		/// <summary>
		/// The public constructor passes _Entity, so a new object is bound to
		/// "AKUZ.TAKE_OVER_HOSPITALISATION".
		/// </summary>
		public TAKE_OVER_HOSPITALISATION() : base(_Entity)
		{
		}

		protected TAKE_OVER_HOSPITALISATION(string DataName) : base(DataName)
		{
		}

		protected TAKE_OVER_HOSPITALISATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Together with [Serializable], this constructor is what .NET serialization calls when it
		/// rebuilds the object; it hands both arguments to the base unchanged.
		/// </summary>
		protected TAKE_OVER_HOSPITALISATION(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Overrides the base factory so that a call made through a BaseObject reference yields a
		/// TAKE_OVER_HOSPITALISATION bound to the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TAKE_OVER_HOSPITALISATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TAKE_OVER_HOSPITALISATION(DataName);
		}
		#endregion

		#region Fields
		public GuidField TakeOverHospitalisationID
		{
			get { return (GuidField)Fields[aTakeOverHospitalisationID]; }
		}

		public EMERGENCY_EVENT EmergencyEvent
		{
			// A direct cast of the stored Value, so a value of another type throws
			// InvalidCastException. The setter stores the object without any check in this class.
			get { return (EMERGENCY_EVENT)Fields[pEmergencyEvent].Value; }
			set { Fields[pEmergencyEvent].Value = value; }
		}

		public VCLib.Entities.ENUMS DenialHospitalisation
		{
			get { return (VCLib.Entities.ENUMS)Fields[pDenialHospitalisation].Value; }
			set { Fields[pDenialHospitalisation].Value = value; }
		}

		public ChoiceField TakeOverNumber
		{
			get { return (ChoiceField)Fields[chTakeOverNumber]; }
		}

		public DateTimeField DateOver
		{
			get { return (DateTimeField)Fields[aDateOver]; }
		}

		public DateTimeField TimeOver
		{
			get { return (DateTimeField)Fields[aTimeOver]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// With no arguments, isNew is true and apartment is null, so the call becomes
		/// BaseObject.GetInstance("AKUZ.TAKE_OVER_HOSPITALISATION", true). When an Apartment is
		/// given, that apartment is asked instead.
		/// </summary>
		public static TAKE_OVER_HOSPITALISATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (TAKE_OVER_HOSPITALISATION)BaseObject.GetInstance(_Entity, isNew) : (TAKE_OVER_HOSPITALISATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A key passed as a Guid or any other non-bool value picks this overload. A bool literal
		/// picks the isNew overload above.
		/// </summary>
		public static TAKE_OVER_HOSPITALISATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (TAKE_OVER_HOSPITALISATION)BaseObject.GetInstance(_Entity, primaryKey) : (TAKE_OVER_HOSPITALISATION)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// There is one StepString per attribute constant, each made from that constant, so the two
		/// always carry the same name.
		/// </summary>
		public static readonly StepString siaTakeOverHospitalisationID = new StepString(aTakeOverHospitalisationID);
		public static readonly StepString sipEmergencyEvent = new StepString(pEmergencyEvent);
		public static readonly StepString sipDenialHospitalisation = new StepString(pDenialHospitalisation);
		public static readonly StepString sichTakeOverNumber = new StepString(chTakeOverNumber);
		public static readonly StepString siaDateOver = new StepString(aDateOver);
		public static readonly StepString siaTimeOver = new StepString(aTimeOver);
		#endregion
	}
}
