/*
 * Gives typed access to the values of an AKUZDataObject subclass, which sit in the inherited
 * Fields collection and are read through properties keyed by the string constants. Callers get
 * instances from the static GetInstance methods, which use either the inherited lookup or a given
 * Apartment. The KernelGetObject overrides let the base build objects of this exact type.
 * MotherhoodEvent links a MOTHERHOOD_EVENT object through a field's Value, and EpicrisisType is a
 * choice field. The class adds no validation or initialization of its own.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using System.Data.Common;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using Step = PriteTra.Expression.Step;
using PriteTra.Expression;

//**************************************
//
//      Generated from ARM Constructor
//
//**************************************
namespace AKUZ.Entities
{
	[Serializable]
	public class EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE : AKUZDataObject
	{
		#region Object name constants
		
		public const string aEpicrisisOfPrenatalMaternityLeaveID = "EpicrisisOfPrenatalMaternityLeaveID";
		public const string aDate = "Date";
		/// <summary>
		/// This key and aDateBirth have StepString paths below but no typed property. They are
		/// reached by name through Fields or by path.
		/// </summary>
		public const string aMaternityLeaveDate = "MaternityLeaveDate";
		public const string aDateBirth = "DateBirth";
		public const string aAppointmentDate = "AppointmentDate";
		public const string aPregnantWeeks = "PregnantWeeks";
		public const string aPregnantDays = "PregnantDays";
		public const string chEpicrisisType = "EpicrisisType";
		public const string pMotherhoodEvent = "MotherhoodEvent";

		#endregion

		public const string ObjectDescription = "Эпикриз дородового декретного отпуска";
		
		/// <summary>
		/// Entity name used by both GetInstance lookups. It equals the literal passed by the public
		/// constructor.
		/// </summary>
		public const string _Entity = "AKUZ.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE";
		
		#region Descendant (called from XxxxInstance methods)

		public EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE() : base("AKUZ.EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE")
		{}
		
		protected EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE( string DataName ) : base( DataName )
		{}

		protected EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}
		
		protected EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE (SerializationInfo info, StreamingContext context) : base (info, context)
		{}
	
		/// <summary>
		/// Factory override that makes objects the base creates for a description, apartment and
		/// key have this type, which the casts in GetInstance rely on.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE(this.DataName);
		}

		#endregion
		
		#region Fields
		
		/// <summary>
		/// Each field property casts the Fields entry named by its constant, and the cast throws
		/// InvalidCastException if the stored field has another type.
		/// </summary>
		public GuidField EpicrisisOfPrenatalMaternityLeaveID
		{
			get { return (GuidField)base.Fields[aEpicrisisOfPrenatalMaternityLeaveID]; }
		}

		public DateTimeField Date
		{
			get { return (DateTimeField)base.Fields[aDate]; }
		}

		public DateTimeField AppointmentDate
		{
			get { return (DateTimeField)base.Fields[aAppointmentDate]; }
		}

		public IntField PregnantWeeks
		{
			get { return (IntField)base.Fields[aPregnantWeeks]; }
		}

		public IntField PregnantDays
		{
			get { return (IntField)base.Fields[aPregnantDays]; }
		}

		public ChoiceField EpicrisisType
		{
			get { return (ChoiceField)base.Fields[chEpicrisisType]; }
		}

		/// <summary>
		/// Gets and sets the linked object through the field's Value. A null Value casts to null,
		/// and a Value of another type throws InvalidCastException.
		/// </summary>
		public MOTHERHOOD_EVENT MotherhoodEvent
		{
			get { return (MOTHERHOOD_EVENT)base.Fields[pMotherhoodEvent].Value; }
			set { base.Fields[pMotherhoodEvent].Value = value; }
		}

		#endregion

		#region Navigator
		
		/// <summary>
		/// Hides the base GetInstance. Without an apartment it goes through the inherited static
		/// lookup, otherwise through the apartment, and then casts the result to this type.
		/// </summary>
		public static new EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE GetInstance(bool isNew = true, Apartment apartment = null)
		{
            if (apartment == null)
    			return (EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE)GetInstance( _Entity, isNew);
            return (EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE)apartment.GetInstance( _Entity, isNew);
		}
		
		public static new EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE GetInstance( object primaryKey, Apartment apartment = null )
		{
            if (apartment == null)
    			return (EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE)GetInstance( _Entity, primaryKey);
            return (EPICRISIS_OF_PRENATAL_MATERNITY_LEAVE)apartment.GetInstance( _Entity, primaryKey);
		}
        #endregion
	

		/// <summary>
		/// Path objects whose text equals each key constant, including the two keys without
		/// properties.
		/// </summary>
		public static readonly StepString siaEpicrisisOfPrenatalMaternityLeaveID = new StepString("EpicrisisOfPrenatalMaternityLeaveID");
		public static readonly StepString siaDate = new StepString("Date");
		public static readonly StepString siaMaternityLeaveDate = new StepString("MaternityLeaveDate");
		public static readonly StepString siaDateBirth = new StepString("DateBirth");
		public static readonly StepString siaAppointmentDate = new StepString("AppointmentDate");
		public static readonly StepString siaPregnantWeeks = new StepString("PregnantWeeks");
		public static readonly StepString siaPregnantDays = new StepString("PregnantDays");
		public static readonly StepString sichEpicrisisType = new StepString("EpicrisisType");
		public static readonly StepString sipMotherhoodEvent = new StepString("MotherhoodEvent");
		/// <summary>
		/// Five integer constants, 0 through 4, each named after its own value.
		/// </summary>
		public static class _EpicrisisType
		{
         
			public const int _0 = 0;
         
			public const int _1 = 1;
         
			public const int _2 = 2;
         
			public const int _3 = 3;
         
			public const int _4 = 4;
		}
	}
}
