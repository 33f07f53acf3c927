/*
 * An entity type "EHR.EHR_RUS_E0OHL38T2C" on EHRDataObject, holding only a Guid key attribute.
 * Instances are created new or fetched by primary key through the static GetInstance overloads,
 * each using the supplied Apartment when present and BaseObject otherwise. The result is cast to
 * this type.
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
	public class EHR_RUS_E0OHL38T2C : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusE0ohl38t2cID = "EhrRusE0ohl38t2cID";
		#endregion

		#region Object description
		public const string ObjectDescription = "EHR_RUS_E0OHL38T2C";
		public const string _Entity = "EHR.EHR_RUS_E0OHL38T2C";
		#endregion

		#region Constructors
		public EHR_RUS_E0OHL38T2C() : base(_Entity)
		{
		}

		/// <summary>
		/// Target of the parameterless KernelGetObject, which passes this object's current
		/// DataName.
		/// </summary>
		protected EHR_RUS_E0OHL38T2C(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_E0OHL38T2C(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. It hands all state to the base, because the class declares
		/// no instance fields.
		/// </summary>
		protected EHR_RUS_E0OHL38T2C(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_E0OHL38T2C(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_E0OHL38T2C(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusE0ohl38t2cID
		{
			get { return (GuidField)Fields[aEhrRusE0ohl38t2cID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_E0OHL38T2C GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_E0OHL38T2C)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_E0OHL38T2C)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_E0OHL38T2C GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any key typed as object binds here. A bool variable selects the isNew overload
			// instead.
			return apartment == null ? (EHR_RUS_E0OHL38T2C)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_E0OHL38T2C)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusE0ohl38t2cID = new StepString(aEhrRusE0ohl38t2cID);
		#endregion
	}
}
