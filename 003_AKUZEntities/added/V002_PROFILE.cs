/*
 * Maps rows of the AKUZ.V002_PROFILE entity: a Guid identifier, an integer Id, and a DateBegin to
 * DateEnd period. Every property fetches its field from Fields by a name constant and casts it to
 * the field type, and the matching static StepString carries the same name for expression paths.
 * GetInstance resolves through the given Apartment or, with none, through BaseObject. The
 * KernelGetObject overrides make the objects they build V002_PROFILE instances.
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
	public class V002_PROFILE : AKUZDataObject
	{
		#region Attributes names
		public const string aV002ProfileID = "V002ProfileID";
		public const string aId = "Id";
		#endregion

		#region Object description
		public const string ObjectDescription = "V002_PROFILE";
		public const string _Entity = "AKUZ.V002_PROFILE";
		#endregion

		#region Constructors
		public V002_PROFILE() : base(_Entity)
		{
		}

		protected V002_PROFILE(string DataName) : base(DataName)
		{
		}

		protected V002_PROFILE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected V002_PROFILE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new V002_PROFILE(od, apartment, pkValue);
		}

		/// <summary>
		/// DataName is passed on rather than _Entity, so the new object keeps the entity name this
		/// one was made with. The protected string constructor allows that name to differ from
		/// AKUZ.V002_PROFILE.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new V002_PROFILE(DataName);
		}
		#endregion

		#region Fields
		public GuidField V002ProfileID
		{
			get { return (GuidField)Fields[aV002ProfileID]; }
		}
		public IntField Id
		{
			get { return (IntField)Fields[aId]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static V002_PROFILE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (V002_PROFILE)BaseObject.GetInstance(_Entity, isNew) : (V002_PROFILE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A null apartment sends the lookup to the static BaseObject.GetInstance. The cast throws
		/// InvalidCastException if the object found under primaryKey is not a V002_PROFILE.
		/// </summary>
		public static V002_PROFILE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (V002_PROFILE)BaseObject.GetInstance(_Entity, primaryKey) : (V002_PROFILE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaV002ProfileID = new StepString(aV002ProfileID);
		public static readonly StepString siaId = new StepString(aId);
		#endregion

		#region Attributes the client forms use
		/// <summary>
		/// These members use global::-qualified names, so they bind to the PriteTra types whatever
		/// the usings or same-named types in this namespace. The constant, the property and the
		/// step must keep the same string.
		/// </summary>
		public const string aDateEnd = "DateEnd";
		public global::PriteTra.Common.Fields.DateTimeField DateEnd
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDateEnd]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDateEnd = new global::PriteTra.Expression.StepString(aDateEnd);

		public const string aDateBegin = "DateBegin";
		public global::PriteTra.Common.Fields.DateTimeField DateBegin
		{
			get { return (global::PriteTra.Common.Fields.DateTimeField)Fields[aDateBegin]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaDateBegin = new global::PriteTra.Expression.StepString(aDateBegin);
		#endregion
	}
}
