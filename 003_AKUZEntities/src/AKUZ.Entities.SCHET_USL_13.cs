/*
 * Declares the register-13 variant, described as Mordovia, as the entity "AKUZ.SCHET_USL_13". It
 * adds one integer field, PROFIT, to SCHET_USL. Constructors, factory overrides and GetInstance
 * mirror the base so that this entity name produces this type.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;


namespace AKUZ.Entities
{
	[Serializable()]
	public class SCHET_USL_13 : AKUZ.Entities.SCHET_USL
	{

		#region Static Members

		public const string ObjectDescription = "Реестр услуг 13 (Мордовия)";
		public const string _Entity = "AKUZ.SCHET_USL_13";

		// Properties names

		public const string aPROFIT = "PROFIT";

		public static readonly StepString siaPROFIT = new StepString(aPROFIT);

		#endregion // Static Members

		/// <summary>
		/// Chains with this class's _Entity, which hides the base constant.
		/// </summary>
		public SCHET_USL_13() : base(_Entity)
		{
		}

		protected SCHET_USL_13(string DataName) : base(DataName)
		{
		}

		protected SCHET_USL_13(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHET_USL_13(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns SCHET_USL_13; the casts in GetInstance throw InvalidCastException for any other
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_USL_13(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_USL_13(DataName);
		}

		/// <summary>
		/// IntField getter for Fields["PROFIT"]; throws InvalidCastException if the entry has
		/// another field type.
		/// </summary>
		public PriteTra.Common.Fields.IntField PROFIT
		{ 
			get 
			{
				return (PriteTra.Common.Fields.IntField) Fields[aPROFIT];
			}
		}

		/// <summary>
		/// Apartment if given, otherwise BaseObject, keyed by "AKUZ.SCHET_USL_13".
		/// </summary>
		public new static AKUZ.Entities.SCHET_USL_13 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (AKUZ.Entities.SCHET_USL_13) BaseObject.GetInstance(_Entity, isNew) : (AKUZ.Entities.SCHET_USL_13) apartment.GetInstance(_Entity, isNew);
		}

		public new static AKUZ.Entities.SCHET_USL_13 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (AKUZ.Entities.SCHET_USL_13) BaseObject.GetInstance(_Entity, primaryKey) : (AKUZ.Entities.SCHET_USL_13) apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
