using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class DISCOUNT : AKUZDataObject
	{
		#region Attributes names
		public const string aDiscountID = "DiscountID";
		public const string pLpuMain = "LpuMain";
		#endregion

		#region Object description
		public const string ObjectDescription = "Доступ к ассоциации \"Скидка\"";
		public const string _Entity = "AKUZ.DISCOUNT";
		#endregion

		#region Constructors
		public DISCOUNT() : base(_Entity)
		{
		}

		protected DISCOUNT(string DataName) : base(DataName)
		{
		}

		protected DISCOUNT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected DISCOUNT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DISCOUNT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new DISCOUNT(DataName);
		}
		#endregion

		#region Fields
		public GuidField DiscountID
		{
			get { return (GuidField)Fields[aDiscountID]; }
		}

		/// <summary>
		/// Medical organization the discount belongs to.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		public static DISCOUNT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (DISCOUNT)BaseObject.GetInstance(_Entity, isNew) : (DISCOUNT)apartment.GetInstance(_Entity, isNew);
		}

		public static DISCOUNT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (DISCOUNT)BaseObject.GetInstance(_Entity, primaryKey) : (DISCOUNT)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		public static readonly StepString siaDiscountID = new StepString(aDiscountID);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		#endregion
	}
}
