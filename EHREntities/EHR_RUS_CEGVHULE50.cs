/*
 * Wraps the EHR.EHR_RUS_CEGVHULE50 entity as a typed, serializable object whose only attribute is
 * its Guid key. The public constructor passes _Entity to the base, and both GetInstance methods
 * use it to fetch an object and then cast the result to this class. The KernelGetObject overrides
 * build further instances through the protected constructors.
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
	public class EHR_RUS_CEGVHULE50 : EHRDataObject
	{
		#region Attributes names
		public const string aEhrRusCegvhule50ID = "EhrRusCegvhule50ID";
		#endregion

		#region Object description
		/// <summary>
		/// Unlike the siblings whose description repeats the class name, this one holds a Russian
		/// caption. As a const, its value is compiled into every assembly that reads it.
		/// </summary>
		public const string ObjectDescription = "Причина смерти";
		public const string _Entity = "EHR.EHR_RUS_CEGVHULE50";
		#endregion

		#region Constructors
		public EHR_RUS_CEGVHULE50() : base(_Entity)
		{
		}

		protected EHR_RUS_CEGVHULE50(string DataName) : base(DataName)
		{
		}

		protected EHR_RUS_CEGVHULE50(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected EHR_RUS_CEGVHULE50(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EHR_RUS_CEGVHULE50(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EHR_RUS_CEGVHULE50(DataName);
		}
		#endregion

		#region Fields
		public GuidField EhrRusCegvhule50ID
		{
			get { return (GuidField)Fields[aEhrRusCegvhule50ID]; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static EHR_RUS_CEGVHULE50 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the request goes to the static BaseObject.GetInstance;
			// otherwise the given apartment serves it.
			return apartment == null ? (EHR_RUS_CEGVHULE50)BaseObject.GetInstance(_Entity, isNew) : (EHR_RUS_CEGVHULE50)apartment.GetInstance(_Entity, isNew);
		}

		public static EHR_RUS_CEGVHULE50 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (EHR_RUS_CEGVHULE50)BaseObject.GetInstance(_Entity, primaryKey) : (EHR_RUS_CEGVHULE50)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaEhrRusCegvhule50ID = new StepString(aEhrRusCegvhule50ID);
		#endregion
	}
}
