/*
 * Gives typed access to an entity with a Guid key and an integer IdEHR, on top of EHRDataObject.
 * It adds four more attributes, DOC_KIND, ROLE, SIGN_COUNT_MIN and SIGN_COUNT_MAX, declared in a
 * separate region with fully qualified global:: type names. Every attribute follows the same
 * pattern: a name constant, a property that fetches and casts its field from Fields, and a static
 * StepString on the same name. Objects come from GetInstance through an Apartment or BaseObject,
 * and KernelGetObject builds new objects of this class.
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
	public class EHR_RUS_2ERNPH8TQ8 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRus2ernph8tq8ID = "EhrRus2ernph8tq8ID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_2ERNPH8TQ8";
		public const string _Entity = "EHR.EHR_RUS_2ERNPH8TQ8";
		#endregion

		#region Constructors
		public EHR_RUS_2ERNPH8TQ8() : base(_Entity)
		{
		}

		protected EHR_RUS_2ERNPH8TQ8(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_2ERNPH8TQ8(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_2ERNPH8TQ8(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_2ERNPH8TQ8(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Builds a new object under the current DataName through the protected string
			// constructor.
			return new EHR_RUS_2ERNPH8TQ8(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRus2ernph8tq8ID
		{
			get { return (GuidField)Fields[aEhrRus2ernph8tq8ID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_2ERNPH8TQ8 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_2ERNPH8TQ8)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_2ERNPH8TQ8)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_2ERNPH8TQ8 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A lookup by primary key: the key goes to the apartment when given and otherwise to
			// BaseObject, and the result is cast to this class.
			return apartment == null ? (EHR_RUS_2ERNPH8TQ8)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_2ERNPH8TQ8)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRus2ernph8tq8ID = new StepString(aEhrRus2ernph8tq8ID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion

		#region Attributes the client forms use
		/// <summary>The client forms read it as its type says: compared with an IdEHR as text.</summary>
		public const string aDOC_KIND = "DOC_KIND";
		/// <summary>
		/// The global:: prefix resolves the PriteTra types from the root namespace, so these
		/// members bind the same way even if a nested name shadowed them.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField DOC_KIND
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aDOC_KIND]; }
		}
		/// <summary>
		/// Unlike the step region above, each StepString here sits next to its attribute, but it is
		/// built the same way from its constant.
		/// </summary>
		public static readonly global::PriteTra.Expression.StepString siaDOC_KIND = new global::PriteTra.Expression.StepString(aDOC_KIND);
		/// <summary>The client forms read it as its type says: a key of a dictionary of strings.</summary>
		public const string aROLE = "ROLE";
		/// <summary>
		/// Like DOC_KIND, this returns the StringField object, and the cast throws if the field
		/// under ROLE has another type.
		/// </summary>
		public global::PriteTra.Common.Fields.StringField ROLE
		{
			get { return (global::PriteTra.Common.Fields.StringField)Fields[aROLE]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaROLE = new global::PriteTra.Expression.StepString(aROLE);
		/// <summary>The client forms read it as its type says: copied to SIGN_ROLE.Min.</summary>
		public const string aSIGN_COUNT_MIN = "SIGN_COUNT_MIN";
		/// <summary>
		/// SIGN_COUNT_MIN and SIGN_COUNT_MAX are separate fields; this class links them only by
		/// their names.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField SIGN_COUNT_MIN
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aSIGN_COUNT_MIN]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSIGN_COUNT_MIN = new global::PriteTra.Expression.StepString(aSIGN_COUNT_MIN);
		/// <summary>The client forms read it as its type says: copied to SIGN_ROLE.Max.</summary>
		public const string aSIGN_COUNT_MAX = "SIGN_COUNT_MAX";
		/// <summary>
		/// Looked up by its own constant on every read, just like SIGN_COUNT_MIN.
		/// </summary>
		public global::PriteTra.Common.Fields.IntField SIGN_COUNT_MAX
		{
			get { return (global::PriteTra.Common.Fields.IntField)Fields[aSIGN_COUNT_MAX]; }
		}
		public static readonly global::PriteTra.Expression.StepString siaSIGN_COUNT_MAX = new global::PriteTra.Expression.StepString(aSIGN_COUNT_MAX);
		#endregion
	}
}
