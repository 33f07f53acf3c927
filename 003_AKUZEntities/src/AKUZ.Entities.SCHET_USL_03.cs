/*
 * Declares the register-03 variant of the service record as the entity "AKUZ.SCHET_USL_03". It
 * adds no fields, so it differs from SCHET_USL only in its entity name and in constructors,
 * factories and GetInstance overloads that produce this type.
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
	public class SCHET_USL_03 : AKUZ.Entities.SCHET_USL
	{

		#region Static Members

		public const string ObjectDescription = "Реестр услуг 03";
		public const string _Entity = "AKUZ.SCHET_USL_03";

		#endregion // Static Members

		/// <summary>
		/// Passes this class's _Entity, which hides the base constant, to the protected base
		/// constructor.
		/// </summary>
		public SCHET_USL_03() : base(_Entity)
		{
		}

		protected SCHET_USL_03(string DataName) : base(DataName)
		{
		}

		protected SCHET_USL_03(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHET_USL_03(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both overrides return SCHET_USL_03; the casts in GetInstance throw InvalidCastException
		/// for any other type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_USL_03(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_USL_03(DataName);
		}

		/// <summary>
		/// Routes to the apartment when one is given, otherwise to BaseObject, keyed by
		/// "AKUZ.SCHET_USL_03".
		/// </summary>
		public new static AKUZ.Entities.SCHET_USL_03 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (AKUZ.Entities.SCHET_USL_03) BaseObject.GetInstance(_Entity, isNew) : (AKUZ.Entities.SCHET_USL_03) apartment.GetInstance(_Entity, isNew);
		}

		public new static AKUZ.Entities.SCHET_USL_03 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (AKUZ.Entities.SCHET_USL_03) BaseObject.GetInstance(_Entity, primaryKey) : (AKUZ.Entities.SCHET_USL_03) apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
