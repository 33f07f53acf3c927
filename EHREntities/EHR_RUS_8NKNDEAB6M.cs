/*
 * Gives typed access to the EHR.EHR_RUS_8NKNDEAB6M entity through an EHRDataObject subclass.
 * Attribute-name constants are the keys its properties use to read typed fields from Fields. The
 * static GetInstance methods obtain instances from BaseObject, or from a given Apartment when one
 * is passed. The KernelGetObject overrides supply new objects of this concrete class, and
 * StepString statics hold the same attribute names for expressions.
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
	/// <summary>
	/// Marked serializable; the (SerializationInfo, StreamingContext) constructor below passes
	/// stored state to the base class during deserialization.
	/// </summary>
	[Serializable]
	public class EHR_RUS_8NKNDEAB6M : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// These strings are the keys into Fields, so changing one changes which entry both its
		/// property and its StepString refer to.
		/// </summary>
		public const string aEhrRus8nkndeab6mID = "EhrRus8nkndeab6mID";
		public const string aIdEHR = "IdEHR";
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Классификация МО";
		/// <summary>
		/// Passed to the base constructor and to every GetInstance call, so this one string picks
		/// the entity each call works with.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_8NKNDEAB6M";
		#endregion

		#region Constructors
		public EHR_RUS_8NKNDEAB6M() : base(_Entity)
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject to build a new object under the current
		/// DataName instead of _Entity.
		/// </summary>
		protected EHR_RUS_8NKNDEAB6M(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_8NKNDEAB6M(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_8NKNDEAB6M(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns this concrete class, so the casts in GetInstance succeed for objects built by
		/// primary key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_8NKNDEAB6M(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_8NKNDEAB6M(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus8nkndeab6mID
		{
			// The cast throws InvalidCastException if the entry stored under this name is not a
			// GuidField.
			get { return (GuidField)Fields[aEhrRus8nkndeab6mID]; }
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
		/// <summary>
		/// With a null apartment the request goes to BaseObject, otherwise to that Apartment; isNew
		/// is passed through unchanged. The result is cast, so an object of another class makes
		/// this throw.
		/// </summary>
		public static EHR_RUS_8NKNDEAB6M GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_8NKNDEAB6M)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_8NKNDEAB6M)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same choice between BaseObject and the Apartment, but the lookup is by primary key.
		/// </summary>
		public static EHR_RUS_8NKNDEAB6M GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_8NKNDEAB6M)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_8NKNDEAB6M)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built once at type load from the attribute-name constant, so expression code and the
		/// property always use the same key.
		/// </summary>
		public static readonly StepString siaEhrRus8nkndeab6mID = new StepString(aEhrRus8nkndeab6mID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
