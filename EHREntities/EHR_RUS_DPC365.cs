/*
 * An entity type "EHR.EHR_RUS_DPC365" with a Guid key and a string NameEHR attribute, both
 * returned as field objects from the inherited Fields collection. Instances come from the static
 * GetInstance overloads, which route to the supplied Apartment or, when it is null, to BaseObject.
 * Each attribute name also has a matching static StepString.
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
	public class EHR_RUS_DPC365 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusDpc365ID = "EhrRusDpc365ID";
		/// <summary>
		/// Shared by the NameEHR accessor and siaNameEHR, so the lookup key and the step identifier
		/// cannot drift apart.
		/// </summary>
		public const string aNameEHR = "NameEHR";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_DPC365";
		public const string _Entity = "EHR.EHR_RUS_DPC365";
		#endregion

		#region Constructors
		public EHR_RUS_DPC365() : base(_Entity)
		{
		}

		protected EHR_RUS_DPC365(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_DPC365(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_DPC365(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_DPC365(od, apartment, pkValue);
		}

		/// <summary>
		/// Builds the new instance with this object's DataName, which may differ from _Entity if
		/// the object was created through the protected string constructor.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_DPC365(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusDpc365ID
		{
			get { return (GuidField)Fields[aEhrRusDpc365ID]; }
		}

		public StringField NameEHR
		{
			get { return (StringField)Fields[aNameEHR]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_DPC365 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_DPC365)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_DPC365)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The primary key is passed through unchanged. A bool key must be typed as object to reach
		/// this overload instead of the isNew one.
		/// </summary>
		public static EHR_RUS_DPC365 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_DPC365)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_DPC365)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusDpc365ID = new StepString(aEhrRusDpc365ID);
		public static readonly StepString siaNameEHR = new StepString(aNameEHR);
		#endregion
	}
}
