/*
 * Wraps the EHR.EHR_RUS_CKUG0LH3DE entity as a typed, serializable object whose only attribute is
 * its Guid key. The public constructor and both GetInstance lookups use the _Entity name. Each
 * lookup result is cast to this class. The KernelGetObject overrides create more objects of this
 * exact type through the protected constructors.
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
	public class EHR_RUS_CKUG0LH3DE : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusCkug0lh3deID = "EhrRusCkug0lh3deID";
		#endregion

		#region Object description
		public const string ObjectDescription = "[не документировано]";
		public const string _Entity = "EHR.EHR_RUS_CKUG0LH3DE";
		#endregion

		#region Constructors
		public EHR_RUS_CKUG0LH3DE() : base(_Entity)
		{
		}

		protected EHR_RUS_CKUG0LH3DE(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CKUG0LH3DE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CKUG0LH3DE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CKUG0LH3DE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes the current DataName, not _Entity, so the object made here carries the same
			// data name as the one it came from.
			return new EHR_RUS_CKUG0LH3DE(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCkug0lh3deID
		{
			get { return (GuidField)Fields[aEhrRusCkug0lh3deID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CKUG0LH3DE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Leaving isNew at its default of true requests a new object. The apartment argument
			// only decides whether BaseObject or that apartment serves the call.
			return apartment == null ? (EHR_RUS_CKUG0LH3DE)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CKUG0LH3DE)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CKUG0LH3DE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CKUG0LH3DE)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CKUG0LH3DE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCkug0lh3deID = new StepString(aEhrRusCkug0lh3deID);
		#endregion
	}
}
