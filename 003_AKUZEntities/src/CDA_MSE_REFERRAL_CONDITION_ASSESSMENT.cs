/*
 * Defines a serializable data object for the condition-assessment part of a referral, built on
 * AKUZDataObject. Each attribute is named by a string constant plus a StepString wrapper of that
 * name, and each typed property looks its field up in the inherited Fields collection by that
 * constant. Callers get instances through the static GetInstance overloads, which use a given
 * Apartment or fall back to BaseObject. The framework makes concrete objects through the
 * KernelGetObject overrides. EvaluationType is a choice field whose allowed values sit in the
 * nested _EvaluationType class.
 */
namespace AKUZ.Entities
{
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Xml.Xsl;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using PriteTra.Description;
    using VCLib.Entities;
    using EHR.Entities;
    using STOR.Entities;
    using FIAS.Entities;
    using SELSARIA.Entities;
    using OBSC.Entities;
    using VMP.Entities;
    using PHARM.Entities;


    [Serializable]
    public class CDA_MSE_REFERRAL_CONDITION_ASSESSMENT : AKUZDataObject
    {
        #region Члены, специфические для EPS

        /// <summary>
        /// Оценка состояния(ID)
        /// </summary>
        public const string aCdaMseReferralConditionAssessmentID = "CdaMseReferralConditionAssessmentID";
        /// <summary>
        /// The StepString form of the name is meant for APIs that take an attribute path, not a raw
        /// string. In this document, the required-attribute and validation code passes that form,
        /// not the plain constant.
        /// </summary>
        public static readonly StepString siaCdaMseReferralConditionAssessmentID = new StepString(aCdaMseReferralConditionAssessmentID);

        /// <summary>
        /// Тип оценки INDEX_VALUE = {1,2,4}
        /// </summary>
        public const string chEvaluationType = "EvaluationType";
        public static readonly StepString sichEvaluationType = new StepString(chEvaluationType);
        /// <summary>
        /// Константы, задающие допустимые значения для поля EvaluationType
        /// </summary>
        public static class _EvaluationType
        {
        
            /// <summary>
            /// The allowed values are exactly 1, 2 and 4, and 3 is not one of them. Code that sets
            /// EvaluationType should use these constants rather than computing a value.
            /// </summary>
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _4 = 4;
                    
        }

        /// <summary>
        /// EHR.EHR.RUS_LN9T6KE2BI
        /// </summary>
        public const string pEhrRusLn9t6ke2bi = "EhrRusLn9t6ke2bi";
        /// <summary>
        /// This is a reference to another entity. The property below returns the field's Value, not
        /// the field object.
        /// </summary>
        public static readonly StepString sipEhrRusLn9t6ke2bi = new StepString(pEhrRusLn9t6ke2bi);


        #endregion

        public const string ObjectDescription = "Направление на МСЭ (CDA). Оценка состояния";
        /// <summary>
        /// The parameterless constructor and both GetInstance overloads pass this name on, so every
        /// instance made through them carries it.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MSE_REFERRAL_CONDITION_ASSESSMENT";

        #region Конструкторы и метод GetObject

        public CDA_MSE_REFERRAL_CONDITION_ASSESSMENT(): base(_Entity)
        {
        }
        /// <summary>
        /// KernelGetObject() uses this constructor so that a fresh object keeps this instance's
        /// DataName, which need not equal _Entity.
        /// </summary>
        protected CDA_MSE_REFERRAL_CONDITION_ASSESSMENT(string DataName) : base(DataName) { }
        protected CDA_MSE_REFERRAL_CONDITION_ASSESSMENT(IObjectDescription od, Apartment apartment, object pkValue): base(od,apartment,pkValue){}
		
        /// <summary>
        /// This is the serialization constructor that goes with [Serializable]. All state restoring
        /// is left to the base.
        /// </summary>
        protected CDA_MSE_REFERRAL_CONDITION_ASSESSMENT(System.Runtime.Serialization.SerializationInfo info, 
                                                        System.Runtime.Serialization.StreamingContext context): base(info, context){}
        /// <summary>
        /// This is the factory hook for objects tied to a description, an apartment and a key. It
        /// returns this exact type so that the base builds subclass instances rather than plain
        /// base objects.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_MSE_REFERRAL_CONDITION_ASSESSMENT(od, apartment,  pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_MSE_REFERRAL_CONDITION_ASSESSMENT(this.DataName);
		}

        #endregion

        #region Properties

        /// <summary>
        /// Оценка состояния(ID)
        /// </summary>
        public GuidField CdaMseReferralConditionAssessmentID
        {
            // The field object is returned, not its value. If the registered field is not a
            // GuidField, the cast throws InvalidCastException.
            get { return (GuidField)Fields[aCdaMseReferralConditionAssessmentID]; }
        }
        /// <summary>
        /// Тип оценки
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField EvaluationType
        {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chEvaluationType]; }
        }

        /// <summary>
        /// EHR.EHR.RUS_LN9T6KE2BI
        /// </summary>
        public EHR.Entities.EHR_RUS_LN9T6KE2BI EhrRusLn9t6ke2bi
        {  
            // The getter casts the stored Value to the EHR entity type, so a null Value comes back
            // as null. The setter writes straight into the same field.
            get { return (EHR.Entities.EHR_RUS_LN9T6KE2BI)Fields[pEhrRusLn9t6ke2bi].Value; } 
            set { Fields[pEhrRusLn9t6ke2bi].Value = value; } 
        }

        #endregion

        #region Common Methods

		/// <summary>
		/// With no apartment, the call goes to BaseObject.GetInstance(_Entity, isNew); otherwise
		/// the given apartment creates the object. For example, GetInstance() is
		/// BaseObject.GetInstance(_Entity, true). The new modifier hides the base static method,
		/// which would return an untyped object.
		/// </summary>
		public static new CDA_MSE_REFERRAL_CONDITION_ASSESSMENT GetInstance(bool isNew=true, Apartment apartment = null)
		{
                if (apartment == null)
                    return (CDA_MSE_REFERRAL_CONDITION_ASSESSMENT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
                else
                    return (CDA_MSE_REFERRAL_CONDITION_ASSESSMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// A call with a bool argument binds to the overload above, so a key must not be passed as
		/// a bool. Any other argument type lands here and is looked up by primary key in the same
		/// apartment-or-BaseObject way.
		/// </summary>
		public static new CDA_MSE_REFERRAL_CONDITION_ASSESSMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
                if (apartment == null)
                    return (CDA_MSE_REFERRAL_CONDITION_ASSESSMENT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
                else
                    return (CDA_MSE_REFERRAL_CONDITION_ASSESSMENT)apartment.GetInstance(_Entity, primaryKey);
		}

        #endregion

        #region Интерфейс IDataOperations
		/// <summary>
		/// The override has an empty body and never calls the base, so this class adds no commands
		/// to the collection in any context.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}
		#endregion
    }
}
