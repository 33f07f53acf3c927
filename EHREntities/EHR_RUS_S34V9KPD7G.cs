/*
 * Declares the "EHR.EHR_RUS_S34V9KPD7G" record, captioned as grounds for deviating from the
 * standard protocol, with only a Guid key attribute. Constructors, the KernelGetObject factory
 * overrides and the GetInstance helpers let the object framework create, load and deserialize it.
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
	public class EHR_RUS_S34V9KPD7G : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusS34v9kpd7gID = "EhrRusS34v9kpd7gID";
		#endregion

		#region Object description
		public const string ObjectDescription = "Основания для отклонения от стандартного протокола";
		public const string _Entity = "EHR.EHR_RUS_S34V9KPD7G";
		#endregion

		#region Constructors
		public EHR_RUS_S34V9KPD7G() : base(_Entity)
		{
		}

		protected EHR_RUS_S34V9KPD7G(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_S34V9KPD7G(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_S34V9KPD7G(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_S34V9KPD7G(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Uses this object's DataName, so the new object shares whatever entity name the
			// current instance was built with.
			return new EHR_RUS_S34V9KPD7G(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusS34v9kpd7gID
		{
			get { return (GuidField)Fields[aEhrRusS34v9kpd7gID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_S34V9KPD7G GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// The conditional picks the Apartment's GetInstance whenever apartment is not null;
			// only a null Apartment falls back to BaseObject.GetInstance.
			return apartment == null ? (EHR_RUS_S34V9KPD7G)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_S34V9KPD7G)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_S34V9KPD7G GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_S34V9KPD7G)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_S34V9KPD7G)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Built from the same constant as the key property, so both refer to the one attribute.
		/// </summary>
		public static readonly StepString siaEhrRusS34v9kpd7gID = new StepString(aEhrRusS34v9kpd7gID);
		#endregion
	}
}
