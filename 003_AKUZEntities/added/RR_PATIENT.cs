/*
 * Gives the entity named by _Entity typed accessors. Each property looks up the Fields entry under
 * its attribute-name constant and casts it to a field type. The static StepString instances wrap
 * the same names. Objects come from the GetInstance overloads, which go to the given Apartment or,
 * when none is given, to BaseObject. The KernelGetObject overrides build an object of this class
 * from the arguments they receive.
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
	public class RR_PATIENT : AKUZDataObject
	{
		#region Attributes names
		public const string aRrPatientID = "RrPatientID";
		public const string aFAM = "FAM";
		public const string aIM = "IM";
		public const string aOT = "OT";
		public const string aDROD = "DROD";
		public const string aSS = "SS";
		#endregion

		#region Object description
		public const string ObjectDescription = "Пациент регионального регистра";
		public const string _Entity = "AKUZ.RR_PATIENT";
		#endregion

		#region Constructors
		public RR_PATIENT() : base(_Entity)
		{
		}

		/// <summary>
		/// Takes the entity name from the caller. KernelGetObject() passes the current DataName, so
		/// an object built this way keeps its source's name rather than falling back to _Entity.
		/// </summary>
		protected RR_PATIENT(string DataName) : base(DataName)
		{
		}

		protected RR_PATIENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Hands deserialization data straight to the base; the class declares no instance fields
		/// of its own, so everything it holds lives in Fields.
		/// </summary>
		protected RR_PATIENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new RR_PATIENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new RR_PATIENT(DataName);
		}
		#endregion

		#region Fields
		public GuidField RrPatientID
		{
			// Each accessor is a hard cast: if the entry stored under the name is not of the named
			// field type, reading the property throws InvalidCastException.
			get { return (GuidField)Fields[aRrPatientID]; }
		}

		public StringField FAM
		{
			get { return (StringField)Fields[aFAM]; }
		}

		public StringField IM
		{
			get { return (StringField)Fields[aIM]; }
		}

		public StringField OT
		{
			get { return (StringField)Fields[aOT]; }
		}

		public DateTimeField DROD
		{
			get { return (DateTimeField)Fields[aDROD]; }
		}

		public StringField SS
		{
			get { return (StringField)Fields[aSS]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static RR_PATIENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (RR_PATIENT)BaseObject.GetInstance(_Entity, isNew) : (RR_PATIENT)apartment.GetInstance(_Entity, isNew);
		}

		public static RR_PATIENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (RR_PATIENT)BaseObject.GetInstance(_Entity, primaryKey) : (RR_PATIENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Each StepString wraps exactly its attribute constant, so the property and the expression
		/// name always agree as long as both use the constant.
		/// </summary>
		public static readonly StepString siaRrPatientID = new StepString(aRrPatientID);
		public static readonly StepString siaFAM = new StepString(aFAM);
		public static readonly StepString siaIM = new StepString(aIM);
		public static readonly StepString siaOT = new StepString(aOT);
		public static readonly StepString siaDROD = new StepString(aDROD);
		public static readonly StepString siaSS = new StepString(aSS);
		#endregion
	}
}
