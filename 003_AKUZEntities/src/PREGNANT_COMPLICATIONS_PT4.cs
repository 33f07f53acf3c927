/*
 * Wraps one stored record of this entity and exposes its values, held in the inherited Fields
 * collection, as typed properties found by string key. Apart from the GUID identifier, all
 * properties are BoolField flags, except ObstetricsRisksAnketa, which gets and sets the related
 * OBSTETRICS_RISKS_ANKETA object through the field's Value. Instances come from the GetInstance
 * overloads, which route through an Apartment when given and through BaseObject otherwise, or from
 * the KernelGetObject hooks the base can call. Each key also has a static StepString wrapper for
 * expressions.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Осложнения текущей беременности со стороны матери (4 часть)
    /// </summary>
    [Serializable] 
    public class PREGNANT_COMPLICATIONS_PT4 : AKUZDataObject
    {
		#region Field name constants
		/// <summary>
		/// Keys into Fields that the getters and StepString fields below share; a value that
		/// differs from the stored field name breaks both, and const copies in other code need a
		/// rebuild after a change.
		/// </summary>
		public const string aPregnantComplicationsPt4ID = "PregnantComplicationsPt4ID";
		public const string aAntiAAntibody = "AntiAAntibody";
		public const string aAntiBTiter = "AntiBTiter";
		public const string aAntibodyTiterFirst = "AntibodyTiterFirst";
		public const string aRiseIn = "RiseIn";
		public const string aASharp = "ASharp";
		public const string aPregnancyFourtyTwo = "PregnancyFourtyTwo";
		public const string aSignsOfInferiority = "SignsOfInferiority";
		public const string aSignsOfFailure = "SignsOfFailure";
		public const string aExcessiveVomit = "ExcessiveVomit";
		public const string aLowVomiting = "LowVomiting";
		public const string aAppendectomy = "Appendectomy";
		public const string aCholecystectomy = "Cholecystectomy";
		public const string aLaparoscopy = "Laparoscopy";
		public const string aLaparotomy = "Laparotomy";
		public const string aSalpingoKelifectomy = "SalpingoKelifectomy";
		public const string aHernioplasty = "Hernioplasty";
		public const string aProlongedImmobilization = "ProlongedImmobilization";
		public const string aAntibodyTiterSecond = "AntibodyTiterSecond";
		/// <summary>
		/// This key backs the only read-write property, which works with the field's Value instead
		/// of handing back the field object.
		/// </summary>
		public const string pObstetricsRisksAnketa = "ObstetricsRisksAnketa";
		#endregion //Field name constants

		#region ObjectDescription
		public const string ObjectDescription = "Осложнения текущей беременности со стороны матери (4 часть)";
		#endregion //ObjectDescription

		#region Entity
		/// <summary>
		/// Passed to the base by the public constructor and used by both GetInstance overloads to
		/// request this entity.
		/// </summary>
		public const string _Entity = "AKUZ.PREGNANT_COMPLICATIONS_PT4";
		#endregion //Entity
		
        public PREGNANT_COMPLICATIONS_PT4() : base(_Entity) {}
        protected PREGNANT_COMPLICATIONS_PT4(string DataName) : base(DataName) {}
        protected PREGNANT_COMPLICATIONS_PT4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
			: base(od, apartment, pkValue) {}
        /// <summary>
        /// Deserialization path for the [Serializable] type; the base restores the state.
        /// </summary>
        protected PREGNANT_COMPLICATIONS_PT4(SerializationInfo info, StreamingContext context) 
			: base(info, context) {}

        /// <summary>
        /// Returns this exact type, so results the base builds through this hook pass the downcasts
        /// done in GetInstance.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new PREGNANT_COMPLICATIONS_PT4(od, apartment, pkValue);
        }

        /// <summary>
        /// Keeps the current DataName, so an object created under a non-default data name produces
        /// new objects with that same name.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new PREGNANT_COMPLICATIONS_PT4(DataName);
        }

		#region Поля класса PREGNANT_COMPLICATIONS_PT4
		/// <summary>
		/// Cast to GuidField; a stored field of another type throws InvalidCastException, while
		/// null passes through.
		/// </summary>
		public PriteTra.Common.Fields.GuidField PregnantComplicationsPt4ID
		{
			get { return (PriteTra.Common.Fields.GuidField)Fields[aPregnantComplicationsPt4ID]; }
		}

		/// <summary>
		/// Like each flag below, this returns the BoolField wrapper, and the value is read or set
		/// through it.
		/// </summary>
		public PriteTra.Common.Fields.BoolField AntiAAntibody
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aAntiAAntibody]; }
		}

		public PriteTra.Common.Fields.BoolField AntiBTiter
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aAntiBTiter]; }
		}

		/// <summary>
		/// Held as BoolField like the other flags, so only a yes/no state is kept for this and
		/// AntibodyTiterSecond.
		/// </summary>
		public PriteTra.Common.Fields.BoolField AntibodyTiterFirst
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aAntibodyTiterFirst]; }
		}

		public PriteTra.Common.Fields.BoolField RiseIn
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aRiseIn]; }
		}

		public PriteTra.Common.Fields.BoolField ASharp
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aASharp]; }
		}

		public PriteTra.Common.Fields.BoolField PregnancyFourtyTwo
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aPregnancyFourtyTwo]; }
		}

		public PriteTra.Common.Fields.BoolField SignsOfInferiority
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aSignsOfInferiority]; }
		}

		public PriteTra.Common.Fields.BoolField SignsOfFailure
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aSignsOfFailure]; }
		}

		public PriteTra.Common.Fields.BoolField ExcessiveVomit
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aExcessiveVomit]; }
		}

		public PriteTra.Common.Fields.BoolField LowVomiting
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aLowVomiting]; }
		}

		public PriteTra.Common.Fields.BoolField Appendectomy
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aAppendectomy]; }
		}

		public PriteTra.Common.Fields.BoolField Cholecystectomy
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aCholecystectomy]; }
		}

		public PriteTra.Common.Fields.BoolField Laparoscopy
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aLaparoscopy]; }
		}

		public PriteTra.Common.Fields.BoolField Laparotomy
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aLaparotomy]; }
		}

		public PriteTra.Common.Fields.BoolField SalpingoKelifectomy
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aSalpingoKelifectomy]; }
		}

		public PriteTra.Common.Fields.BoolField Hernioplasty
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aHernioplasty]; }
		}

		public PriteTra.Common.Fields.BoolField ProlongedImmobilization
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aProlongedImmobilization]; }
		}

		public PriteTra.Common.Fields.BoolField AntibodyTiterSecond
		{
			get { return (PriteTra.Common.Fields.BoolField)Fields[aAntibodyTiterSecond]; }
		}

		/// <summary>
		/// A null Value yields null from the getter; the setter writes the given object straight
		/// into the field.
		/// </summary>
		public AKUZ.Entities.OBSTETRICS_RISKS_ANKETA ObstetricsRisksAnketa
		{
			get {  return (AKUZ.Entities.OBSTETRICS_RISKS_ANKETA)Fields[pObstetricsRisksAnketa].Value; }
			set { Fields[pObstetricsRisksAnketa].Value = value; }
		}
		#endregion //Поля класса PREGNANT_COMPLICATIONS_PT4
    
        #region Методы класса PREGNANT_COMPLICATIONS_PT4
        /// <summary>
        /// With no arguments or a bool argument this overload is chosen and isNew is forwarded;
        /// without an apartment the static BaseObject.GetInstance is used.
        /// </summary>
        public static PREGNANT_COMPLICATIONS_PT4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null) return (PREGNANT_COMPLICATIONS_PT4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else return (PREGNANT_COMPLICATIONS_PT4)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A key of any type other than bool, such as a Guid, binds here. The downcast throws
        /// InvalidCastException if the factory returns another type.
        /// </summary>
        public static PREGNANT_COMPLICATIONS_PT4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null) return (PREGNANT_COMPLICATIONS_PT4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else return (PREGNANT_COMPLICATIONS_PT4)apartment.GetInstance(_Entity, primaryKey); 
        }
        #endregion //Методы класса PREGNANT_COMPLICATIONS_PT4
		#region Поля - Step
		/// <summary>
		/// Built once at type initialisation from the key constants, so each token always carries
		/// the same name as its property's lookup.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaPregnantComplicationsPt4ID = new PriteTra.Expression.StepString(aPregnantComplicationsPt4ID);
		public static readonly PriteTra.Expression.StepString siaAntiAAntibody = new PriteTra.Expression.StepString(aAntiAAntibody);
		public static readonly PriteTra.Expression.StepString siaAntiBTiter = new PriteTra.Expression.StepString(aAntiBTiter);
		public static readonly PriteTra.Expression.StepString siaAntibodyTiterFirst = new PriteTra.Expression.StepString(aAntibodyTiterFirst);
		public static readonly PriteTra.Expression.StepString siaRiseIn = new PriteTra.Expression.StepString(aRiseIn);
		public static readonly PriteTra.Expression.StepString siaASharp = new PriteTra.Expression.StepString(aASharp);
		public static readonly PriteTra.Expression.StepString siaPregnancyFourtyTwo = new PriteTra.Expression.StepString(aPregnancyFourtyTwo);
		public static readonly PriteTra.Expression.StepString siaSignsOfInferiority = new PriteTra.Expression.StepString(aSignsOfInferiority);
		public static readonly PriteTra.Expression.StepString siaSignsOfFailure = new PriteTra.Expression.StepString(aSignsOfFailure);
		public static readonly PriteTra.Expression.StepString siaExcessiveVomit = new PriteTra.Expression.StepString(aExcessiveVomit);
		public static readonly PriteTra.Expression.StepString siaLowVomiting = new PriteTra.Expression.StepString(aLowVomiting);
		public static readonly PriteTra.Expression.StepString siaAppendectomy = new PriteTra.Expression.StepString(aAppendectomy);
		public static readonly PriteTra.Expression.StepString siaCholecystectomy = new PriteTra.Expression.StepString(aCholecystectomy);
		public static readonly PriteTra.Expression.StepString siaLaparoscopy = new PriteTra.Expression.StepString(aLaparoscopy);
		public static readonly PriteTra.Expression.StepString siaLaparotomy = new PriteTra.Expression.StepString(aLaparotomy);
		public static readonly PriteTra.Expression.StepString siaSalpingoKelifectomy = new PriteTra.Expression.StepString(aSalpingoKelifectomy);
		public static readonly PriteTra.Expression.StepString siaHernioplasty = new PriteTra.Expression.StepString(aHernioplasty);
		public static readonly PriteTra.Expression.StepString siaProlongedImmobilization = new PriteTra.Expression.StepString(aProlongedImmobilization);
		public static readonly PriteTra.Expression.StepString siaAntibodyTiterSecond = new PriteTra.Expression.StepString(aAntibodyTiterSecond);
		public static readonly PriteTra.Expression.StepString sipObstetricsRisksAnketa = new PriteTra.Expression.StepString(pObstetricsRisksAnketa);
		#endregion //Поля - Step
   }
}
