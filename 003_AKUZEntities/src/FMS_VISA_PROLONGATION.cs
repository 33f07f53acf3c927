/*
 * Wraps one visa-prolongation record as a data object. Each scalar property looks up a named entry
 * in the inherited Fields collection and casts it to a typed field. Subdivision and Visa instead
 * read and write the field's Value as a linked FMS_OFFICIAL_ORGAN or FMS_VISA object. Objects come
 * from the static GetInstance overloads, which create a new object or load one by primary key
 * through the shared BaseObject factory or a given Apartment. The name constants and the
 * StepString fields hold the same six field names and have to change together.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using VCLib.Expressions;
using PriteTra.Description;
using System.Runtime.Serialization;



// <summary>
// Объект "Продление"
// Данные для продления действия визы ФМС. Как правило переносятся из основной учетной карточки на которую оформлен документ. Заполняется в последнюю очередь, перед выдачей визы.
// </summary>
namespace AKUZ.Entities
{
	[Serializable]
	public class FMS_VISA_PROLONGATION : AKUZDataObject
	{
		#region Names Constants
		// имена контролов
        public const string aFmsProlongationID = @"FmsProlongationID";
        public const string aDecisionDate = @"DecisionDate";
        public const string aExtendedFrom = @"ExtendedFrom";
        public const string aExtendedTo = @"ExtendedTo";
        public const string pSubdivision = @"Subdivision";
        public const string pVisa = @"Visa";

		public const string ObjectDescription = @"Продление";
		/// <summary>
		/// Entity name passed to the base by the public constructor and used by both GetInstance
		/// overloads.
		/// </summary>
		public const string _Entity = @"AKUZ.FMS_VISA_PROLONGATION";

		#endregion Names Constants
		#region Construction
		public FMS_VISA_PROLONGATION() : base(_Entity) { }
		/// <summary>
		/// Lets a subclass bind the same fields to another entity name instead of _Entity.
		/// </summary>
		protected FMS_VISA_PROLONGATION(string DataName) : base(DataName) { }
		protected FMS_VISA_PROLONGATION(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor; it does no work itself and leaves restoring the state to
		/// the base.
		/// </summary>
		protected FMS_VISA_PROLONGATION(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Overrides the base factory so that objects built through this hook are of this class,
		/// not a plain BaseObject.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) 
		{ 
			return new FMS_VISA_PROLONGATION (od, apartment, pkValue); 
        }
        /// <summary>
        /// The parameterless form reuses the current DataName, not _Entity, so an object made under
        /// another entity name keeps that name.
        /// </summary>
        protected override BaseObject KernelGetObject() { return new FMS_VISA_PROLONGATION(DataName); }
		#endregion Construction
		#region Property
			/// <summary>
			/// Returns the field object itself, so callers read or assign through its Value.
			/// </summary>
			public GuidField FmsProlongationID
			{
                get { return (GuidField)this.Fields[FMS_VISA_PROLONGATION.aFmsProlongationID]; }
			}
			public DateTimeField DecisionDate
			{
                get { return (DateTimeField)this.Fields[FMS_VISA_PROLONGATION.aDecisionDate]; }
			}
			public DateTimeField ExtendedFrom
			{
                get { return (DateTimeField)this.Fields[FMS_VISA_PROLONGATION.aExtendedFrom];}
			}
			public DateTimeField ExtendedTo
			{
                get { return (DateTimeField)this.Fields[FMS_VISA_PROLONGATION.aExtendedTo]; }
            }
            /// <summary>
            /// A link, not a typed field: the getter casts the stored Value, so an unset link gives
            /// null and a value of another type throws InvalidCastException.
            /// </summary>
            public FMS_OFFICIAL_ORGAN Subdivision
            {
                    get{ return (FMS_OFFICIAL_ORGAN )this.Fields[FMS_VISA_PROLONGATION.pSubdivision].Value;}
                    set{ this.Fields[FMS_VISA_PROLONGATION.pSubdivision].Value = value; }
            }

            public FMS_VISA Visa
            {
                get { return (FMS_VISA )this.Fields[FMS_VISA_PROLONGATION.pVisa].Value; }
                set { this.Fields[FMS_VISA_PROLONGATION.pVisa].Value = value; }
            }
        #endregion Property
		#region  static object get instance
			/// <summary>
			/// With a null apartment the shared BaseObject factory is used, otherwise the given
			/// apartment's; isNew is passed through unchanged. A bool argument always binds to this
			/// overload, not to the primary-key one.
			/// </summary>
			public static FMS_VISA_PROLONGATION GetInstance(bool isNew = true, Apartment apartment = null)
			{
				if (apartment == null)
				{
                    return (FMS_VISA_PROLONGATION )BaseObject.GetInstance(FMS_VISA_PROLONGATION._Entity, isNew);
                }
				else
				{
                    return (FMS_VISA_PROLONGATION)apartment.GetInstance(FMS_VISA_PROLONGATION._Entity, isNew);
                }
			}
			/// <summary>
			/// Loads by primaryKey under the same apartment rule; any key value not typed bool
			/// lands here, and the result is cast, so an object of another type throws.
			/// </summary>
			public static FMS_VISA_PROLONGATION GetInstance(object primaryKey, Apartment apartment = null)
			{
				if (apartment == null)
				{
                    return (FMS_VISA_PROLONGATION )BaseObject.GetInstance(FMS_VISA_PROLONGATION._Entity, primaryKey);
                }
				else
				{
                    return (FMS_VISA_PROLONGATION)apartment.GetInstance(FMS_VISA_PROLONGATION._Entity, primaryKey);
                }
			}
		#endregion  static object get instance

	#region Expression Factory
	#endregion Expression Factory
		/// <summary>
		/// Second copy of the field names, one per name constant; renaming a field means changing
		/// both.
		/// </summary>
		public static readonly StepString siaFmsProlongationID = new StepString("FmsProlongationID");
		public static readonly StepString siaDecisionDate = new StepString("DecisionDate");
		public static readonly StepString siaExtendedFrom = new StepString("ExtendedFrom");
		public static readonly StepString siaExtendedTo = new StepString("ExtendedTo");
		public static readonly StepString sipSubdivision = new StepString("Subdivision");
		public static readonly StepString sipVisa = new StepString("Visa");
	}

}
