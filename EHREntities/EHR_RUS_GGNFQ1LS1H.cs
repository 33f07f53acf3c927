/*
 * Gives typed access to the EHR.EHR_RUS_GGNFQ1LS1H entity, whose one mapped attribute is a Guid
 * key kept in the base Fields collection. The static GetInstance overloads fetch a new object or
 * one by primary key, either through an Apartment or through BaseObject. The KernelGetObject
 * overrides let the base produce objects of this type.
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
	public class EHR_RUS_GGNFQ1LS1H : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusGgnfq1ls1hID = "EhrRusGgnfq1ls1hID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_GGNFQ1LS1H";
		public const string _Entity = "EHR.EHR_RUS_GGNFQ1LS1H";
		#endregion

		#region Constructors
		/// <summary>
		/// Public constructor: it uses the _Entity name, so objects made with new carry the same
		/// entity name that GetInstance requests.
		/// </summary>
		public EHR_RUS_GGNFQ1LS1H() : base(_Entity)
		{
		}

		protected EHR_RUS_GGNFQ1LS1H(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_GGNFQ1LS1H(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_GGNFQ1LS1H(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory for the base: it builds a fresh object bound to the given description,
			// apartment and key, and its concrete type is this class.
			return new EHR_RUS_GGNFQ1LS1H(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_GGNFQ1LS1H(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusGgnfq1ls1hID
		{
			get { return (GuidField)Fields[aEhrRusGgnfq1ls1hID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_GGNFQ1LS1H GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With an apartment passed, the request goes to that apartment; with null, it goes to
			// BaseObject's static GetInstance.
			return apartment == null ? (EHR_RUS_GGNFQ1LS1H)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_GGNFQ1LS1H)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_GGNFQ1LS1H GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_GGNFQ1LS1H)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_GGNFQ1LS1H)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusGgnfq1ls1hID = new StepString(aEhrRusGgnfq1ls1hID);
		#endregion
	}
}
