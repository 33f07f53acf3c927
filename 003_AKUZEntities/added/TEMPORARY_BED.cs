/*
 * Maps the AKUZ.TEMPORARY_BED entity ("Временная койка") as a subclass of BED_IN_PROFILE. It adds
 * one reference, MovementsDivisionCardMain, to a MOVEMENTS_DIVISION_CARD. Its new
 * ObjectDescription, _Entity and GetInstance members hide those of the base, so construction and
 * lookup through this class use this entity's name.
 */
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
	public class TEMPORARY_BED : BED_IN_PROFILE
	{
		#region Attributes names
		public const string pMovementsDivisionCardMain = "MovementsDivisionCardMain";
		#endregion

		#region Object description
		/// <summary>
		/// The new modifier hides the inherited constants. Inside this class, _Entity resolves to
		/// "AKUZ.TEMPORARY_BED", and that is what the constructors and GetInstance pass on. Code
		/// that reads BED_IN_PROFILE._Entity still gets the base value.
		/// </summary>
		public new const string ObjectDescription = "Временная койка";
		public new const string _Entity = "AKUZ.TEMPORARY_BED";
		#endregion

		#region Constructors
		/// <summary>
		/// base(_Entity) here uses the hiding constant, so a new TEMPORARY_BED is bound to
		/// "AKUZ.TEMPORARY_BED" rather than to the base entity.
		/// </summary>
		public TEMPORARY_BED() : base(_Entity)
		{
		}

		protected TEMPORARY_BED(string DataName) : base(DataName)
		{
		}

		protected TEMPORARY_BED(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected TEMPORARY_BED(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TEMPORARY_BED(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new TEMPORARY_BED(DataName);
		}
		#endregion

		#region Fields
		public MOVEMENTS_DIVISION_CARD MovementsDivisionCardMain
		{
			get { return (MOVEMENTS_DIVISION_CARD)Fields[pMovementsDivisionCardMain].Value; }
			set { Fields[pMovementsDivisionCardMain].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// Static methods are not virtual. TEMPORARY_BED.GetInstance asks for this entity, while
		/// BED_IN_PROFILE.GetInstance asks for the base one. The cast throws InvalidCastException
		/// if the returned object is not a TEMPORARY_BED.
		/// </summary>
		public static new TEMPORARY_BED GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (TEMPORARY_BED)BaseObject.GetInstance(_Entity, isNew) : (TEMPORARY_BED)apartment.GetInstance(_Entity, isNew);
		}

		public static new TEMPORARY_BED GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (TEMPORARY_BED)BaseObject.GetInstance(_Entity, primaryKey) : (TEMPORARY_BED)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// This is the only StepString declared here; the inherited attributes keep whatever
		/// BED_IN_PROFILE declares.
		/// </summary>
		public static readonly StepString sipMovementsDivisionCardMain = new StepString(pMovementsDivisionCardMain);
		#endregion
	}
}
