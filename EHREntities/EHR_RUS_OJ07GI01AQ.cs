/*
 * Maps entity type EHR.EHR_RUS_OJ07GI01AQ onto typed getters over the inherited Fields collection.
 * The protected constructors and KernelGetObject overrides let the base class create and
 * deserialize this subtype. Static GetInstance methods cast the result of an Apartment or
 * BaseObject lookup back to this class.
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
	/// The federal reference book EHR_RUS_OJ07GI01AQ (an EHR reference book: key and IdEHR), as the CDA entities link it.
	/// </summary>
	[Serializable]
	public class EHR_RUS_OJ07GI01AQ : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusOj07gi01aqID = "EhrRusOj07gi01aqID";
		/// <summary>
		/// Both getters key off these constants, and IdEHR is read as an IntField, so the stored
		/// attribute must be of that field type.
		/// </summary>
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_OJ07GI01AQ";
		public const string _Entity = "EHR.EHR_RUS_OJ07GI01AQ";
		#endregion

		#region Constructors
		public EHR_RUS_OJ07GI01AQ() : base(_Entity)
		{
		}

		/// <summary>
		/// Takes the data name explicitly; the parameterless KernelGetObject uses it to pass on the
		/// current instance's DataName.
		/// </summary>
		protected EHR_RUS_OJ07GI01AQ(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_OJ07GI01AQ(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_OJ07GI01AQ(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_OJ07GI01AQ(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_OJ07GI01AQ(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusOj07gi01aqID
		{
			get { return (GuidField)Fields[aEhrRusOj07gi01aqID]; }
		}

		public IntField IdEHR
		{
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_OJ07GI01AQ GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// isNew defaults to true, and with apartment null, BaseObject.GetInstance handles the
			// request instead of an apartment.
			return apartment == null ? (EHR_RUS_OJ07GI01AQ)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_OJ07GI01AQ)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_OJ07GI01AQ GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_OJ07GI01AQ)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_OJ07GI01AQ)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusOj07gi01aqID = new StepString(aEhrRusOj07gi01aqID);
		/// <summary>
		/// Each StepString is static readonly, so it is built once during type initialization and
		/// shared by every caller.
		/// </summary>
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
