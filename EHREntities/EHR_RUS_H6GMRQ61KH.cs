/*
 * Defines a data-object class over EHRDataObject holding a Guid key and an integer attribute, each
 * read as a typed field from the inherited Fields collection by its name constant. Instances are
 * obtained through the static GetInstance overloads, using a given Apartment or, if none is given,
 * BaseObject. The KernelGetObject overrides let the base instantiate this class, and StepString
 * statics wrap the two attribute names.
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
	public class EHR_RUS_H6GMRQ61KH : EHRDataObject
	{
		#region Attributes names
		/// <summary>
		/// The accessors and StepString statics use these strings as keys, so they must match the
		/// stored attribute names.
		/// </summary>
		public const string aEhrRusH6gmrq61khID = "EhrRusH6gmrq61khID";
		public const string aIdEHR = "IdEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "Причина отсутствия СНИЛС";
		/// <summary>
		/// Both construction and lookup use this entity name, so all paths refer to one entity.
		/// </summary>
		public const string _Entity = "EHR.EHR_RUS_H6GMRQ61KH";
		#endregion

		#region Constructors
		public EHR_RUS_H6GMRQ61KH() : base(_Entity)
		{
		}

		protected EHR_RUS_H6GMRQ61KH(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_H6GMRQ61KH(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_H6GMRQ61KH(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The base obtains typed objects from this override, which passes the description,
		/// apartment and key through unchanged.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_H6GMRQ61KH(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_H6GMRQ61KH(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusH6gmrq61khID
		{
			get { return (GuidField)Fields[aEhrRusH6gmrq61khID]; }
		}

		public IntField IdEHR
		{
			// A different field type stored under IdEHR makes this cast throw
			// InvalidCastException.
			get { return (IntField)Fields[aIdEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_H6GMRQ61KH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments lands here with isNew true; a null apartment routes
			// to BaseObject.
			return apartment == null ? (EHR_RUS_H6GMRQ61KH)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_H6GMRQ61KH)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_H6GMRQ61KH GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool key would bind to the isNew overload instead, so only non-bool keys reach
			// this lookup.
			return apartment == null ? (EHR_RUS_H6GMRQ61KH)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_H6GMRQ61KH)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusH6gmrq61khID = new StepString(aEhrRusH6gmrq61khID);
		public static readonly StepString siaIdEHR = new StepString(aIdEHR);
		#endregion
	}
}
