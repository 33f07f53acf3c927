/*
 * Maps the entity "EHR.EHR_RUS_SEM6V1P9KJ", which holds only a Guid key, onto a typed object.
 * GetInstance routes creation or lookup through BaseObject or a given Apartment. The
 * KernelGetObject overrides hand instances of this class back to the base.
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
	public class EHR_RUS_SEM6V1P9KJ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusSem6v1p9kjID = "EhrRusSem6v1p9kjID";
		#endregion

		#region Object description
		/// <summary>
		/// The label here is simply the class name.
		/// </summary>
		public const string ObjectDescription = "EHR_RUS_SEM6V1P9KJ";
		public const string _Entity = "EHR.EHR_RUS_SEM6V1P9KJ";
		#endregion

		#region Constructors
		public EHR_RUS_SEM6V1P9KJ() : base(_Entity)
		{
		}

		protected EHR_RUS_SEM6V1P9KJ(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the first KernelGetObject override to bind a new object to a description,
		/// apartment and key.
		/// </summary>
		protected EHR_RUS_SEM6V1P9KJ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. Without it, restoring this [Serializable] type through
		/// SerializationInfo cannot reach the base.
		/// </summary>
		protected EHR_RUS_SEM6V1P9KJ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_SEM6V1P9KJ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_SEM6V1P9KJ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusSem6v1p9kjID
		{
			// Returns the key field. A null entry casts to null instead of throwing.
			get { return (GuidField)Fields[aEhrRusSem6v1p9kjID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_SEM6V1P9KJ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_SEM6V1P9KJ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_SEM6V1P9KJ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_SEM6V1P9KJ GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null apartment uses the static lookup. Any other apartment handles the key itself.
			return apartment == null ? (EHR_RUS_SEM6V1P9KJ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_SEM6V1P9KJ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusSem6v1p9kjID = new StepString(aEhrRusSem6v1p9kjID);
		#endregion
	}
}
