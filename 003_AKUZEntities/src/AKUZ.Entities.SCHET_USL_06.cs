/*
 * Declares the register-06 variant, described as Ingushetia, as the entity "AKUZ.SCHET_USL_06". It
 * adds one string field, TOOTH, to everything inherited from SCHET_USL. Constructors, factory
 * overrides and GetInstance follow the base pattern so that this entity name yields this type.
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
	public class SCHET_USL_06 : AKUZ.Entities.SCHET_USL
	{

		#region Static Members

		public const string ObjectDescription = "Реестр услуг 06 (Ингушетия)";
		public const string _Entity = "AKUZ.SCHET_USL_06";

		// Properties names

		public const string aTOOTH = "TOOTH";

		/// <summary>
		/// Shared path object for TOOTH, like the si-fields of the base.
		/// </summary>
		public static readonly StepString siaTOOTH = new StepString(aTOOTH);

		#endregion // Static Members

		/// <summary>
		/// Uses this class's _Entity, which hides the base one, via the protected string
		/// constructor.
		/// </summary>
		public SCHET_USL_06() : base(_Entity)
		{
		}

		protected SCHET_USL_06(string DataName) : base(DataName)
		{
		}

		protected SCHET_USL_06(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected SCHET_USL_06(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Returns SCHET_USL_06 so the GetInstance casts succeed; any other type would throw
		/// InvalidCastException there.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new SCHET_USL_06(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new SCHET_USL_06(DataName);
		}

		/// <summary>
		/// Reads Fields["TOOTH"] and throws InvalidCastException if that entry is not a
		/// StringField.
		/// </summary>
		public PriteTra.Common.Fields.StringField TOOTH
		{ 
			get 
			{
				return (PriteTra.Common.Fields.StringField) Fields[aTOOTH];
			}
		}

		/// <summary>
		/// Apartment if given, otherwise BaseObject, keyed by "AKUZ.SCHET_USL_06".
		/// </summary>
		public new static AKUZ.Entities.SCHET_USL_06 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (AKUZ.Entities.SCHET_USL_06) BaseObject.GetInstance(_Entity, isNew) : (AKUZ.Entities.SCHET_USL_06) apartment.GetInstance(_Entity, isNew);
		}

		public new static AKUZ.Entities.SCHET_USL_06 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (AKUZ.Entities.SCHET_USL_06) BaseObject.GetInstance(_Entity, primaryKey) : (AKUZ.Entities.SCHET_USL_06) apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
