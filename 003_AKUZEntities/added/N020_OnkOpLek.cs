/*
 * Maps the AKUZ.N020_OnkOpLek entity, a record with an integer ID_TOpLek and a Guid key. Its
 * properties unwrap nothing; they hand back the typed field objects stored in Fields. The static
 * GetInstance pair creates or loads an instance from BaseObject or an Apartment, and two
 * StepString statics name the attributes in paths.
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
	public class N020_OnkOpLek : AKUZDataObject
	{
		#region Attributes names
		public const string aID_TOpLek = "ID_TOpLek";
		public const string aN020OnkoplekID = "N020OnkoplekID";
		#endregion

		#region Object description
		public const string ObjectDescription = "N020_OnkOpLek";
		public const string _Entity = "AKUZ.N020_OnkOpLek";
		#endregion

		#region Constructors
		public N020_OnkOpLek() : base(_Entity)
		{
		}

		protected N020_OnkOpLek(string DataName) : base(DataName)
		{
		}

		protected N020_OnkOpLek(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected N020_OnkOpLek(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Each override constructs an N020_OnkOpLek, either from the given description, apartment
		/// and key or from this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new N020_OnkOpLek(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new N020_OnkOpLek(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Casts the stored field to IntField and returns it; the integer itself is read through
		/// the field.
		/// </summary>
		public IntField ID_TOpLek
		{
			get { return (IntField)Fields[aID_TOpLek]; }
		}
		public GuidField N020OnkoplekID
		{
			get { return (GuidField)Fields[aN020OnkoplekID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Picks BaseObject.GetInstance when apartment is null and the apartment's GetInstance
		/// otherwise, then casts to N020_OnkOpLek.
		/// </summary>
		public static N020_OnkOpLek GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (N020_OnkOpLek)BaseObject.GetInstance(_Entity, isNew) : (N020_OnkOpLek)apartment.GetInstance(_Entity, isNew);
		}

		public static N020_OnkOpLek GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (N020_OnkOpLek)BaseObject.GetInstance(_Entity, primaryKey) : (N020_OnkOpLek)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// StepStrings for the key and ID_TOpLek, one per attribute constant.
		/// </summary>
		public static readonly StepString siaN020OnkoplekID = new StepString(aN020OnkoplekID);
		public static readonly StepString siaID_TOpLek = new StepString(aID_TOpLek);
		#endregion
	}
}
