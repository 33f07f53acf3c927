/*
 * Defines a persisted entity type with a GUID identifier, an integer IdEHR and a string NameEHR,
 * read from the inherited Fields collection by their name constants. Alongside the StepStrings
 * built from those constants is one built from a literal name with no matching property. Instances
 * come from the static GetInstance overloads, which use the shared BaseObject store or a given
 * Apartment. The base class creates concrete instances through the KernelGetObject overrides.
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
	public class EHR_RUS_D4NAIDHC4G : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusD4naidhc4gID = "EhrRusD4naidhc4gID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_D4NAIDHC4G";
		public const string _Entity = "EHR.EHR_RUS_D4NAIDHC4G";
		#endregion

		#region Constructors
		public EHR_RUS_D4NAIDHC4G() : base(_Entity)
		{
		}

		protected EHR_RUS_D4NAIDHC4G(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_D4NAIDHC4G(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_D4NAIDHC4G(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_D4NAIDHC4G(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_D4NAIDHC4G(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusD4naidhc4gID
		{
			get { return (GuidField)Fields[aEhrRusD4naidhc4gID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_D4NAIDHC4G GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew, true by default, goes unchanged to the store chosen by whether apartment is
			// null. The cast throws InvalidCastException on an object of another type.
			return apartment == null ? (EHR_RUS_D4NAIDHC4G)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_D4NAIDHC4G)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_D4NAIDHC4G GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_D4NAIDHC4G)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_D4NAIDHC4G)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusD4naidhc4gID = new StepString(aEhrRusD4naidhc4gID);
		/// <summary>
		/// Built from the literal "med" rather than from an attribute constant. No constant or
		/// property for that name exists in this class, so a change of name has to be made in this
		/// literal.
		/// </summary>
		public static readonly StepString siamed = new StepString("med");
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
