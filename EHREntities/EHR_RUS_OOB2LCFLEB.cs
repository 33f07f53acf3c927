/*
 * Gives typed access to entity type EHR.EHR_RUS_OOB2LCFLEB, exposing a Guid key and an integer
 * IdEHR from the inherited Fields collection. Objects are created or loaded through GetInstance,
 * which is routed to an Apartment or to BaseObject. The base class builds this subtype through the
 * KernelGetObject overrides.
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
	public class EHR_RUS_OOB2LCFLEB : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusOob2lcflebID = "EhrRusOob2lcflebID";
		/// <summary>
		/// Both the IdEHR getter and siaIdEHR use this string, so changing it changes both.
		/// </summary>
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_OOB2LCFLEB";
		public const string _Entity = "EHR.EHR_RUS_OOB2LCFLEB";
		#endregion

		#region Constructors
		public EHR_RUS_OOB2LCFLEB() : base(_Entity)
		{
		}

		protected EHR_RUS_OOB2LCFLEB(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the first KernelGetObject override to build an instance bound to a description,
		/// an apartment and a primary key value.
		/// </summary>
		protected EHR_RUS_OOB2LCFLEB(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_OOB2LCFLEB(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_OOB2LCFLEB(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// DataName comes from the current instance, so the result shares its data name.
			return new EHR_RUS_OOB2LCFLEB(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusOob2lcflebID
		{
			get { return (GuidField)Fields[aEhrRusOob2lcflebID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_OOB2LCFLEB GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A bool argument binds to this overload; to look up by key, pass the key as an
			// object, for example a boxed Guid.
			return apartment == null ? (EHR_RUS_OOB2LCFLEB)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_OOB2LCFLEB)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_OOB2LCFLEB GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_OOB2LCFLEB)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_OOB2LCFLEB)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusOob2lcflebID = new StepString(aEhrRusOob2lcflebID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
