/*
 * Models a vaccinal-prevention entry on an ambulance card as a typed view over the name-keyed
 * field store it inherits from AMBULANCE_CARD_RECORD. String constants name each field, and typed
 * properties cast the stored field under that name. StepString copies of the same names serve as
 * path steps. Instances come from GetInstance, either globally or through an Apartment, and
 * Initialize presets the no-reaction flag.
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
	/// Вакцинопрофилактика
	/// </summary>
	[Serializable()]
	public class VACCINAL_PREVENTION : AMBULANCE_CARD_RECORD
	{
		/// <summary>
		/// Integer codes 0 and 1, grouped under the name of the DoseSize choice field.
		/// </summary>
		public static class _DoseSize
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		/// <summary>
		/// Field names by prefix: a marks a plain value read as a typed field, ch a choice field,
		/// and p a reference whose Value holds another entity. Each string must match the name the
		/// field store uses, because every property looks its field up by it.
		/// </summary>
		public const string aDose = "Dose";
		public const string aReaction = "Reaction";
		public const string aIsReactionNo = "IsReactionNo";
		public const string aDataVaccinationNext = "DataVaccinationNext";
		public const string aSeriaVaccine = "SeriaVaccine";
		public const string chDoseSize = "DoseSize";
		public const string pVaccinalType = "VaccinalType";
		public const string ObjectDescription = "Вакцинопрофилактика";
		/// <summary>
		/// The data name passed to the base constructor and to every GetInstance call, which ties
		/// this class to its stored description.
		/// </summary>
		public const string _Entity = "AKUZ.VACCINAL_PREVENTION";
	
		public VACCINAL_PREVENTION()
			: base(_Entity) { }
	
		protected VACCINAL_PREVENTION(string DataName)
			: base(DataName) { }
	
		protected VACCINAL_PREVENTION(IObjectDescription od, Apartment apartment, object pkValue)
				: base(od, apartment, pkValue) { }

		protected VACCINAL_PREVENTION(SerializationInfo info, StreamingContext context)
			: base(info, context) { }
		
		/// <summary>
		/// Creates a new object of this exact type for the base machinery, so objects built from a
		/// description or data name come back as VACCINAL_PREVENTION rather than a base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription	od, Apartment apartment, object pkValue)
		{
			return new VACCINAL_PREVENTION(od, apartment, pkValue);
		}
	
		protected override BaseObject KernelGetObject()
		{
			return new VACCINAL_PREVENTION(DataName);
		}
	
	
		public StringField Dose
		{
			get { return	(StringField)Fields[aDose]; }
		}
		
		public StringField Reaction
		{
			get { return	(StringField)Fields[aReaction]; }
		}
		
		public BoolField IsReactionNo
		{
			get { return	(BoolField)Fields[aIsReactionNo]; }
		}
		
		public DateTimeField DataVaccinationNext
		{
			get { return	(DateTimeField)Fields[aDataVaccinationNext]; }
		}
		
		public StringField SeriaVaccine
		{
			get { return	(StringField)Fields[aSeriaVaccine]; }
		}
		
		public ChoiceField DoseSize
		{
			get { return	(ChoiceField)Fields[chDoseSize]; }
		}
	
		/// <summary>
		/// Unlike the field getters above, this returns and sets the referenced VACCINAL_TYPE
		/// object itself through the field's Value. The cast lets null through and throws
		/// InvalidCastException for any other type.
		/// </summary>
		public VACCINAL_TYPE VaccinalType
		{
			get { return (VACCINAL_TYPE)Fields[pVaccinalType].Value; }
			set { Fields[pVaccinalType].Value = value; }
		}
			
		/// <summary>
		/// Path steps named the same as the constants, for building Path objects and keying
		/// validation errors.
		/// </summary>
		public static readonly StepString siaDose = new StepString("Dose");
	
		public static readonly StepString siaReaction = new StepString("Reaction");
	
		public static readonly StepString siaIsReactionNo = new StepString("IsReactionNo");
	
		public static readonly StepString siaDataVaccinationNext = new StepString("DataVaccinationNext");
	
		public static readonly StepString siaSeriaVaccine = new StepString("SeriaVaccine");
	
		public static readonly StepString sichDoseSize = new StepString("DoseSize");
	
		public static readonly StepString sipVaccinalType = new StepString("VaccinalType");

		/// <summary>
		/// With no apartment the inherited static lookup by entity name is used, otherwise the
		/// apartment's own. The result is cast, so a mismatched object throws InvalidCastException.
		/// </summary>
		public static VACCINAL_PREVENTION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (VACCINAL_PREVENTION)GetInstance(VACCINAL_PREVENTION._Entity, isNew) : (VACCINAL_PREVENTION)apartment.GetInstance(VACCINAL_PREVENTION._Entity, isNew);
		}
	
		public static VACCINAL_PREVENTION GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (VACCINAL_PREVENTION)GetInstance(VACCINAL_PREVENTION._Entity, primaryKey) : (VACCINAL_PREVENTION)apartment.GetInstance(VACCINAL_PREVENTION._Entity, primaryKey);
		}
		/// <summary>
		/// Sets IsReactionNo to true on every Initialize, with no IsNew check. The default is
		/// written before base.Initialize, so the base initialization runs after it is already in
		/// place.
		/// </summary>
		protected override void Initialize()
		{
			IsReactionNo.Value = true;
			base.Initialize();
		}
	}
}
