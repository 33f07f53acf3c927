/*
 * Declares "AKUZ.PROCEDURE_TREATMENT_RECORD", a serializable specialisation of TREATMENT_RECORD
 * that adds only a reference to a PROCEDURE object. Its other fields are inherited from
 * TREATMENT_RECORD. ObjectDescription, _Entity and GetInstance are redeclared with new, so code
 * that names this type gets its own values and a result already cast to it.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using System.Runtime.CompilerServices;
	using PriteTra;
	using PriteTra.Expression;
	using PriteTra.Description;
	using PriteTra.Common;
	using PriteTra.Common.Fields;

	[Serializable]
	public class PROCEDURE_TREATMENT_RECORD : TREATMENT_RECORD
	{
		public const string pProcedure = "Procedure";

		public readonly static StepString sipProcedure = new StepString("Procedure");

		/// <summary>
		/// Hides the inherited constant; code that names TREATMENT_RECORD.ObjectDescription still
		/// gets the base value.
		/// </summary>
		public new const string ObjectDescription = "Немедикаментозное лечение";

		#region Constructors
		/// <summary>
		/// Hands its entity name to TREATMENT_RECORD's string constructor; this literal must equal
		/// _Entity.
		/// </summary>
		public PROCEDURE_TREATMENT_RECORD() : base("AKUZ.PROCEDURE_TREATMENT_RECORD")
		{

		}

		protected PROCEDURE_TREATMENT_RECORD(string DataName) : base(DataName)
		{

		}

		protected PROCEDURE_TREATMENT_RECORD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{

		}

		protected PROCEDURE_TREATMENT_RECORD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Abstract rules

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new PROCEDURE_TREATMENT_RECORD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new PROCEDURE_TREATMENT_RECORD(DataName);
		}
		#endregion

		#region Pointers
		/// <summary>
		/// The getter casts the field's Value to PROCEDURE, so a null Value gives null and any
		/// other type throws InvalidCastException.
		/// </summary>
		public PROCEDURE Procedure
		{
			get { return ((PROCEDURE)Fields[pProcedure].Value); }
			set { Fields[pProcedure].Value = value; }
		}
		#endregion

		public new const string _Entity = "AKUZ.PROCEDURE_TREATMENT_RECORD";

		/// <summary>
		/// Uses this type's _Entity, routed through the apartment when one is given, and casts the
		/// result to this subtype.
		/// </summary>
		public new static PROCEDURE_TREATMENT_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (PROCEDURE_TREATMENT_RECORD)GetInstance(_Entity, isNew);
			else
				return (PROCEDURE_TREATMENT_RECORD)apartment.GetInstance(_Entity, isNew);
		}

		public new static PROCEDURE_TREATMENT_RECORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (PROCEDURE_TREATMENT_RECORD)GetInstance(_Entity, primaryKey);
			else
				return (PROCEDURE_TREATMENT_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}


	}

}
