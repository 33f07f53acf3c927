/*
 * An entity type "EHR.EHR_RUS_DSG207" on EHRDataObject, with only a Guid key attribute. The public
 * constructor fixes the entity name, the protected ones accept a data name, a description with
 * apartment and key, or serialized state. The static GetInstance overloads return typed instances.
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
	public class EHR_RUS_DSG207 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusDsg207ID = "EhrRusDsg207ID";
		#endregion

		#region Object description
		public const string ObjectDescription = "ед измерения  фоомы выпуска ЛП";
		public const string _Entity = "EHR.EHR_RUS_DSG207";
		#endregion

		#region Constructors
		/// <summary>
		/// Always passes _Entity, so objects created this way carry the name "EHR.EHR_RUS_DSG207".
		/// </summary>
		public EHR_RUS_DSG207() : base(_Entity)
		{
		}

		protected EHR_RUS_DSG207(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_DSG207(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_DSG207(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete type, which is what the casts in the GetInstance overloads
			// expect.
			return new EHR_RUS_DSG207(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_DSG207(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusDsg207ID
		{
			get { return (GuidField)Fields[aEhrRusDsg207ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_DSG207 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_DSG207)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_DSG207)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_DSG207 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Chooses the apartment's lookup when an apartment is supplied, and BaseObject's
			// otherwise. A result of another type throws InvalidCastException.
			return apartment == null ? (EHR_RUS_DSG207)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_DSG207)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusDsg207ID = new StepString(aEhrRusDsg207ID);
		#endregion
	}
}
