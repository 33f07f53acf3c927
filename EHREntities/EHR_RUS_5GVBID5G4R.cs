/*
 * Declares a serializable entity with only a GUID key and the standard members for building it. It
 * has a public constructor bound to _Entity and protected constructors for derived classes,
 * deserialization and the factory overrides. Two static GetInstance methods ask BaseObject, or a
 * given Apartment, for an object of that entity and cast it to this class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace EHR.Entities
{
	[Serializable]
	public class EHR_RUS_5GVBID5G4R : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus5gvbid5g4rID = "EhrRus5gvbid5g4rID";
		#endregion

		#region Object description
		public const string ObjectDescription = "[не документировано]";
		public const string _Entity = "EHR.EHR_RUS_5GVBID5G4R";
		#endregion

		#region Constructors
		public EHR_RUS_5GVBID5G4R() : base(_Entity)
		{
		}

		protected EHR_RUS_5GVBID5G4R(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_5GVBID5G4R(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_5GVBID5G4R(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds the object around a supplied description, apartment and key, for the base to
			// use when it needs this concrete class.
			return new EHR_RUS_5GVBID5G4R(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_5GVBID5G4R(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus5gvbid5g4rID
		{
			get { return (GuidField)Fields[aEhrRus5gvbid5g4rID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_5GVBID5G4R GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Both branches pass _Entity. The apartment choice changes only where the object comes
			// from, never which entity name is asked for.
			return apartment == null ? (EHR_RUS_5GVBID5G4R)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_5GVBID5G4R)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_5GVBID5G4R GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_5GVBID5G4R)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_5GVBID5G4R)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus5gvbid5g4rID = new StepString(aEhrRus5gvbid5g4rID);
		#endregion
	}
}
