/*
 * Data object wrapper with two attributes, a GUID and an integer IdEHR, each read from the
 * inherited Fields collection by a name constant. GetInstance fetches or creates by the _Entity
 * key, through the given Apartment or through BaseObject when apartment is null, and downcasts.
 * The KernelGetObject overrides make the base produce this class, which keeps those casts valid.
 * Each attribute name also feeds a static StepString.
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
	public class EHR_RUS_ALGHE42G4B : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusAlghe42g4bID = "EhrRusAlghe42g4bID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_ALGHE42G4B";
		public const string _Entity = "EHR.EHR_RUS_ALGHE42G4B";
		#endregion

		#region Constructors
		public EHR_RUS_ALGHE42G4B() : base(_Entity)
		{
		}

		protected EHR_RUS_ALGHE42G4B(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_ALGHE42G4B(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_ALGHE42G4B(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_ALGHE42G4B(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_ALGHE42G4B(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusAlghe42g4bID
		{
			get { return (GuidField)Fields[aEhrRusAlghe42g4bID]; }
		}

		public IntField IdEHR
		{
			// The attribute is read as IntField; storing a field of another type under "IdEHR"
			// makes this getter throw InvalidCastException.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Defaults are isNew true and no apartment, which sends the call to BaseObject.
		/// </summary>
		public static EHR_RUS_ALGHE42G4B GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_ALGHE42G4B)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_ALGHE42G4B)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_ALGHE42G4B GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_ALGHE42G4B)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_ALGHE42G4B)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusAlghe42g4bID = new StepString(aEhrRusAlghe42g4bID);
		/// <summary>
		/// Built from the same constant as the getter, so changing that one name updates both.
		/// </summary>
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
