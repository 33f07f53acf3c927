/*
 * Defines the bacterial culture record, a PREGNANT_RECORD subtype holding a result text, a
 * susceptibility text and a two-code culture-type choice. Fields are read from the inherited
 * Fields collection by the name constants, and GetInstance and KernelGetObject produce this
 * concrete type. Validation adds two mandatory inputs on top of the base rules: the inherited
 * MotherhoodEvent and InoculationType. These are declared in GetRequiredAttributes and checked in
 * InternalValidate.
 */
namespace AKUZ.Entities {
    using System;
    using System.Runtime.Serialization;
    using System.Security.Principal;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Description;
    using PriteTra.Common.Fields;
    using PriteTra.Expression;
    using STOR;
    using STOR.Entities;
    using OBSC.Entities;
    
    /// <summary>Бактериальный посев на флору и чувствительность к антибиотикам (AKUZ.BACTERIAL_INOCULATION)</summary>
    [Serializable()]
    public class BACTERIAL_INOCULATION : PREGNANT_RECORD {
        #region " Constructor "

        /// <summary>
        /// The entity name passed here must stay in step with _Entity for GetInstance to produce
        /// this class.
        /// </summary>
        public BACTERIAL_INOCULATION() : base("AKUZ.BACTERIAL_INOCULATION") {
        }
        protected BACTERIAL_INOCULATION(string DataName) : base(DataName) {
        }
        protected BACTERIAL_INOCULATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        }
        protected BACTERIAL_INOCULATION(SerializationInfo info, StreamingContext context) : base(info, context) {
        }
    
        /// <summary>
        /// Returns this subtype so that the casts in GetInstance succeed when the base factory is
        /// used.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) {
            return new BACTERIAL_INOCULATION(od, apartment, pkValue);
        }
       
        protected override BaseObject KernelGetObject() {
            return new BACTERIAL_INOCULATION(base.DataName);
        }
        #endregion

        // Fields
        public const string aResult = "Result";
        
        /// <summary>
        /// Result and Susceptibility are both free-text StringFields. This class applies no format
        /// or length rule to them.
        /// </summary>
        public const string aSusceptibility = "Susceptibility";
        
        // Choice fields
        public const string chInoculationType = "InoculationType";
        
        /// <summary>
        /// Path form of the field names, consumed by the validation methods below for
        /// InoculationType.
        /// </summary>
        public static readonly StepString siaResult = new StepString("Result");
        
        public static readonly StepString siaSusceptibility = new StepString("Susceptibility");
        // Choice steps
        public static readonly StepString sichInoculationType = new StepString("InoculationType");


        public const string ObjectDescription = "Бактериальный посев на флору и чувствительность к антибиотикам";

        public const string _Entity = "AKUZ.BACTERIAL_INOCULATION";


        #region " Fields "
        #region " Result "
        /// <summary>Результат посева</summary>
        public StringField Result {
            get {
                return ((StringField)(base.Fields[aResult]));
            }
        }
        #endregion

        #region " Susceptibility "
        /// <summary>Чувствительность</summary>
        public StringField Susceptibility {
            get {
                return ((StringField)(base.Fields[aSusceptibility]));
            }
        }
        #endregion
        #endregion

        #region " Choices "
        #region " InoculationType "
        /// <summary>Вид посева</summary>
        public ChoiceField InoculationType {
            get {
                return ((ChoiceField)(base.Fields[chInoculationType]));
            }
        }
        #endregion
        #endregion
        
        // Choice typedefs
        public static class _InoculationType {
            public const int _0 = 0;
            /// <summary>
            /// InoculationType accepts only the codes 0 and 1.
            /// </summary>
            public const int _1 = 1;
        }
    #region " GetInstance methods "

        /// <summary>
        /// Routes creation through the given apartment if there is one, and otherwise through
        /// BaseObject.GetInstance.
        /// </summary>
        public static BACTERIAL_INOCULATION GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((BACTERIAL_INOCULATION)(BaseObject.GetInstance(_Entity, isNew)));
            } else {
                return ((BACTERIAL_INOCULATION)(apartment.GetInstance(_Entity, isNew)));
            }
        }
        
        /// <summary>
        /// Loads by primary key through the same apartment routing. A null result passes through
        /// the cast as null.
        /// </summary>
        public static BACTERIAL_INOCULATION GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((BACTERIAL_INOCULATION)(BaseObject.GetInstance(_Entity, primaryKey)));
            } else {
                return ((BACTERIAL_INOCULATION)(apartment.GetInstance(_Entity, primaryKey)));
            }
        }
    #endregion    

    
    
    #region " Validation "
        /// <summary>
        /// Starts from the base class's required paths and appends to them, so any requirement
        /// declared in PREGNANT_RECORD is kept.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
            PathsCollection requiredPaths = base.GetRequiredAttributes(context);
            // The extra paths are added only in a ValidationContext. Other kinds of
            // RequiredAttributeContext get only the base list.
            if (context is ValidationContext) {
                // Lists the same two paths that InternalValidate checks. If one list changes, the
                // other must change with it, or the declared and enforced requirements will
                // differ.
                requiredPaths.Add(new PathsCollection() { PREGNANT_RECORD.sipMotherhoodEvent,
                        sichInoculationType,
                        });
            }
            return requiredPaths;
        }
        /// <summary>
        /// Runs the base validation first and adds to its error collection, so errors from both
        /// levels are returned together.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context) {
            ValidateErrorsCollection res = base.InternalValidate(context);
            // MotherhoodEvent is inherited from PREGNANT_RECORD, so the error is keyed with that
            // class's path constant. For example, a record with no event and no type returns two
            // errors.
            if (this.MotherhoodEvent == null) {
                res[this, PREGNANT_RECORD.sipMotherhoodEvent] = "Обязательное поле";
            }
            // A choice counts as missing when the field IsNull; code 0 is a set value and passes
            // this check.
            if (InoculationType.IsNull) {
                res[this, sichInoculationType] = "Обязательное поле";
            }
            // An empty collection means that neither the base class nor this class found a
            // problem.
            return res;
        }
    #endregion
    }
}
