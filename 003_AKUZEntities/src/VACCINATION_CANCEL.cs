/*
 * Models a medical exemption from vaccination as a vaccination card record. It references a
 * VACCTINATION_OTVOD entry and holds dates, a solution number and Mkb text. Validation is split
 * into two steps that must agree. GetRequiredAttributes asks for the referenced entry's IsConsant
 * flag and for MovingDate in validation contexts. InternalValidate then reads them to decide
 * whether MovingDate is mandatory, after the base class has made its posting-date check.
 */
using System;
using VCLib.Entities;
using PriteTra.Common;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Common.Collections;
using VCLib.Expressions;
using VCLib.Common;
using PriteTra.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Мед отвод от вакцинации
	/// </summary>
	[Serializable()]
	public class VACCINATION_CANCEL : VACCINATION_CARD_RECORD
	{
		/// <summary>
		/// Field names: a for typed value fields, p for the VacctinationOtvod reference and c for
		/// the child list. Each must match the field store's name.
		/// </summary>
		public const string aPurpose = "Purpose";
		public const string aMovingDate = "MovingDate";
		public const string aMkb = "Mkb";
		public const string aSolutionNumber = "SolutionNumber";
		public const string aSolutionDate = "SolutionDate";
		public const string pVacctinationOtvod = "VacctinationOtvod";
		public const string cVaccinationLinkVtypes = "VaccinationLinkVtypes";
		public const string ObjectDescription = "Мед отвод от вакцинации";
		public const string _Entity = "AKUZ.VACCINATION_CANCEL";
	
		public VACCINATION_CANCEL()
			: base(_Entity) { }
	
		protected VACCINATION_CANCEL(string DataName)
			: base(DataName) { }
	
		protected VACCINATION_CANCEL(IObjectDescription od, Apartment apartment, object pkValue)
				: base(od, apartment, pkValue) { }

		protected VACCINATION_CANCEL(SerializationInfo info, StreamingContext context)
			: base(info, context) { }
		
		protected override BaseObject KernelGetObject(IObjectDescription	od, Apartment apartment, object pkValue)
		{
			return new VACCINATION_CANCEL(od, apartment, pkValue);
		}
	
		protected override BaseObject KernelGetObject()
		{
			return new VACCINATION_CANCEL(DataName);
		}
	
	
		public StringField Purpose
		{
			get { return	(StringField)Fields[aPurpose]; }
		}
		
		public DateTimeField MovingDate
		{
			get { return	(DateTimeField)Fields[aMovingDate]; }
		}
		
		public StringField Mkb
		{
			get { return	(StringField)Fields[aMkb]; }
		}
		
		public StringField SolutionNumber
		{
			get { return	(StringField)Fields[aSolutionNumber]; }
		}
		
		public DateTimeField SolutionDate
		{
			get { return	(DateTimeField)Fields[aSolutionDate]; }
		}
	
		/// <summary>
		/// Returns the referenced VACCTINATION_OTVOD itself through the field's Value, or null when
		/// none is set.
		/// </summary>
		public VACCTINATION_OTVOD VacctinationOtvod
		{
			get { return (VACCTINATION_OTVOD)Fields[pVacctinationOtvod].Value; }
			set { Fields[pVacctinationOtvod].Value = value; }
		}
			
		/// <summary>
		/// The stored child list itself, so changes to it change this record's children.
		/// </summary>
		public ChildList VaccinationLinkVtypes
		{
			get { return (ChildList)Fields[cVaccinationLinkVtypes]; }
		}
		
		public static readonly StepString siaPurpose = new StepString("Purpose");
	
		public static readonly StepString siaMovingDate = new StepString("MovingDate");
	
		public static readonly StepString siaMkb = new StepString("Mkb");
	
		public static readonly StepString siaSolutionNumber = new StepString("SolutionNumber");
	
		public static readonly StepString siaSolutionDate = new StepString("SolutionDate");
	
		public static readonly StepString sipVacctinationOtvod = new StepString("VacctinationOtvod");
	
		public static readonly StepString sicVaccinationLinkVtypes = new StepString("VaccinationLinkVtypes");

		public static VACCINATION_CANCEL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VACCINATION_CANCEL)GetInstance(VACCINATION_CANCEL._Entity, isNew) : (VACCINATION_CANCEL)apartment.GetInstance(VACCINATION_CANCEL._Entity, isNew);
		}
	
		public static VACCINATION_CANCEL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VACCINATION_CANCEL)GetInstance(VACCINATION_CANCEL._Entity, primaryKey) : (VACCINATION_CANCEL)apartment.GetInstance(VACCINATION_CANCEL._Entity, primaryKey);
		}
		/// <summary>
		/// Only for validation contexts, adds a path through VacctinationOtvod to its IsConsant
		/// flag, plus MovingDate. These are exactly the values InternalValidate reads, so the two
		/// lists must be changed together.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection r = base.GetRequiredAttributes(context);
	
			if (context is ValidationContext)
				r.Add(new PathsCollection { new Path(sipVacctinationOtvod, VACCTINATION_OTVOD.siaIsConsant), siaMovingDate });
	
			return r;
		}
		/// <summary>
		/// MovingDate is mandatory only when a VacctinationOtvod is set and its IsConsant is false.
		/// For example, a reference with IsConsant false and a null MovingDate yields the
		/// required-field error on MovingDate. IsConsant true, or no reference at all, yields none.
		/// Errors from VACCINATION_CARD_RECORD, such as a missing PostingDate, are already in the
		/// collection by this point.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection e = base.InternalValidate(context);
	
			if (VacctinationOtvod != null && !VacctinationOtvod.IsConsant.Value && MovingDate.IsNull)
				e[this, siaMovingDate] = "Обязательное поле";
	
			return e;
		}
	}
}
