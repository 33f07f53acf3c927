/*
 * Defines a persisted questionnaire entity whose answers are stored as typed fields in the base
 * object's field collection, addressed by string keys. Each answer has three parallel handles: a
 * name constant, a typed read-only property that looks the field up and casts it, and a static
 * StepString that validation uses to attach an error message to that field. Instances come from
 * the static GetInstance overloads, either new or loaded by primary key, through a given apartment
 * or the global one. InternalValidate adds required-answer rules, some of them conditional on a
 * parent answer. AutoFillQuestionnaire writes a default answer set that satisfies every rule this
 * class adds.
 */
namespace AKUZ.Entities
{
    using System;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Description;
    using PriteTra.Expression;
    
    /// <summary>
    /// Marked serializable and paired with the protected SerializationInfo constructor so the base
    /// serialization path can rebuild this derived type. Apart from the data name it passes up, all
    /// of its state lives in the inherited Fields collection.
    /// </summary>
    [Serializable()]
    public class CLINICAL_EXAMINATION_SURVEYS_V3 : CLINICAL_EXAMINATION_BASE
    {
        #region Fields
        /// <summary>
        /// Keys into this.Fields for the boolean, string and integer answers. Each value must equal
        /// the field name the entity is registered with. A property getter that uses a key with no
        /// matching field never finds its data.
        /// </summary>
        public const string aFTO65_Q1_1 = "FTO65_Q1_1";
        public const string aFTO65_Q1_1_1 = "FTO65_Q1_1_1";
        public const string aFTO65_Q1_2 = "FTO65_Q1_2";
        public const string aFTO65_Q1_3 = "FTO65_Q1_3";
        public const string aFTO65_Q1_4 = "FTO65_Q1_4";
        public const string aFTO65_Q1_5 = "FTO65_Q1_5";
        public const string aFTO65_Q1_6 = "FTO65_Q1_6";
        public const string aFTO65_Q1_6_1 = "FTO65_Q1_6_1";
        public const string aFTO65_Q1_7 = "FTO65_Q1_7";
        public const string aFTO65_Q1_8 = "FTO65_Q1_8";
        public const string aFTO65_Q1_9 = "FTO65_Q1_9";
        public const string aFTO65_Q1_9_1 = "FTO65_Q1_9_1";
        public const string aFTO65_Q1_10 = "FTO65_Q1_10";
        public const string aFTO65_Q1_10_1 = "FTO65_Q1_10_1";
        public const string aFTO65_Q2 = "FTO65_Q2";
        public const string aFTO65_Q3 = "FTO65_Q3";
        public const string aFTO65_Q4 = "FTO65_Q4";
        public const string aFTO65_Q4_2 = "FTO65_Q4_2";
        public const string aFTO65_Q5 = "FTO65_Q5";
        public const string aFTO65_Q5_2 = "FTO65_Q5_2";
        public const string aFTO65_Q5_3 = "FTO65_Q5_3";
        public const string aFTO65_Q6 = "FTO65_Q6";
        public const string aFTO65_Q6_1 = "FTO65_Q6_1";
        public const string aFTO65_Q7 = "FTO65_Q7";
        public const string aFTO65_Q8 = "FTO65_Q8";
        public const string aFTO65_Q9 = "FTO65_Q9";
        public const string aFTO65_Q10 = "FTO65_Q10";
        public const string aFTO65_Q11 = "FTO65_Q11";
        public const string aFTO65_Q12 = "FTO65_Q12";
        public const string aFTO65_Q13 = "FTO65_Q13";
        public const string aFTO65_Q14 = "FTO65_Q14";
        public const string aFTO65_Q15 = "FTO65_Q15";
        public const string aFTO65_Q16 = "FTO65_Q16";
        public const string aFTO65_Q17 = "FTO65_Q17";
        public const string aFTO65_Q18 = "FTO65_Q18";
        public const string aFTO65_Q18_1 = "FTO65_Q18_1";
        public const string aFTO65_Q20 = "FTO65_Q20";
        public const string aFTO65_Q21 = "FTO65_Q21";
        public const string aFTO65_Q22 = "FTO65_Q22";
        public const string aFTO65_Q26 = "FTO65_Q26";
        public const string aFTO65_Q27 = "FTO65_Q27";
        public const string aFTO65_Q28 = "FTO65_Q28";
        public const string aFTO65_Q29 = "FTO65_Q29";
        public const string aFTO65_Q37 = "FTO65_Q37";
        /// <summary>
        /// Keys for the answers exposed as ChoiceField. Their codes are listed in the nested option
        /// classes near the end of the class. Q5_1 and Q28_1 sit here even though their
        /// sub-question parents use the other key group.
        /// </summary>
        public const string chFTO65_Q5_1 = "FTO65_Q5_1";
        public const string chFTO65_Q19 = "FTO65_Q19";
        public const string chFTO65_Q23 = "FTO65_Q23";
        public const string chFTO65_Q24 = "FTO65_Q24";
        public const string chFTO65_Q25 = "FTO65_Q25";
        public const string chFTO65_Q28_1 = "FTO65_Q28_1";
        public const string chFTO65_Q29_1 = "FTO65_Q29_1";
        public const string chFTO65_Q30 = "FTO65_Q30";
        public const string chFTO65_Q31 = "FTO65_Q31";
        public const string chFTO65_Q32 = "FTO65_Q32";
        public const string chFTO65_Q33 = "FTO65_Q33";
        public const string chFTO65_Q34 = "FTO65_Q34";
        public const string chFTO65_Q35 = "FTO65_Q35";
        public const string chFTO65_Q36 = "FTO65_Q36";
        #endregion
        
        #region Constants
        /// <summary>
        /// Human-readable caption for the entity. Nothing in this class reads it.
        /// </summary>
        public const string ObjectDescription = "Анкета диспансеризации";

        /// <summary>
        /// Entity name shared by the public constructor and both GetInstance overloads. Renaming it
        /// changes which registered entity every instance is created, loaded and cast as.
        /// </summary>
        public const string _Entity = "AKUZ.CLINICAL_EXAMINATION_SURVEYS_V3";
        #endregion

        #region Class constructors
        /// <summary>
        /// Creates a fresh object bound to this class's own entity name. Use GetInstance when the
        /// object must come through an apartment.
        /// </summary>
        public CLINICAL_EXAMINATION_SURVEYS_V3() : 
                base(_Entity)
        {
        }
        
        /// <summary>
        /// Lets the parameterless KernelGetObject clone an instance under the current DataName.
        /// That name may differ from _Entity when a subclass passes its own name.
        /// </summary>
        protected CLINICAL_EXAMINATION_SURVEYS_V3(string DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// Used by the base layer when it materialises an object for a known description, apartment
        /// and primary-key value.
        /// </summary>
        protected CLINICAL_EXAMINATION_SURVEYS_V3(IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization constructor required by the [Serializable] contract. Without it the
        /// runtime could not recreate this type from a serialized stream.
        /// </summary>
        protected CLINICAL_EXAMINATION_SURVEYS_V3(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        
        /// <summary>
        /// Factory hook that makes the base machinery build this derived type, not a plain base
        /// object, when it loads by primary key. Every subclass must override it again or its
        /// instances come back as this type.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Passes all three arguments straight through, so the object keeps the description,
            // apartment and key the caller resolved.
            return new CLINICAL_EXAMINATION_SURVEYS_V3(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Parameterless factory hook for new blank instances. It reuses the current DataName, so a
        /// clone keeps the entity name of the object it was made from.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CLINICAL_EXAMINATION_SURVEYS_V3(DataName);
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Every property below follows the same pattern: index Fields by the matching constant and
        /// cast to the expected field type. If the stored field has another type, the cast throws
        /// InvalidCastException, so the property type here must match the registered field type.
        /// </summary>
        public PriteTra.Common.Fields.BoolField FTO65_Q1_1
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q1_1]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q1_1_1
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q1_1_1]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q1_2
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q1_2]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q1_3
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q1_3]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q1_4
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q1_4]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q1_5
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q1_5]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q1_6
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q1_6]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q1_6_1
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q1_6_1]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q1_7
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q1_7]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q1_8
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q1_8]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q1_9
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q1_9]));
            }
        }
        
        /// <summary>
        /// Free-text detail that validation demands only when FTO65_Q1_9 holds true. For false or
        /// null it may stay empty.
        /// </summary>
        public PriteTra.Common.Fields.StringField FTO65_Q1_9_1
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aFTO65_Q1_9_1]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q1_10
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q1_10]));
            }
        }
        
        /// <summary>
        /// Follow-up flag that becomes required only when FTO65_Q1_10 is true.
        /// AutoFillQuestionnaire leaves it unset, which is valid because it sets FTO65_Q1_10 to
        /// false.
        /// </summary>
        public PriteTra.Common.Fields.BoolField FTO65_Q1_10_1
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q1_10_1]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q2
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q2]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q3
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q3]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q4
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q4]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q4_2
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q4_2]));
            }
        }
        
        /// <summary>
        /// Parent answer for the choice field FTO65_Q5_1. A true value here makes FTO65_Q5_1
        /// mandatory in InternalValidate.
        /// </summary>
        public PriteTra.Common.Fields.BoolField FTO65_Q5
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q5]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q5_2
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q5_2]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q5_3
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q5_3]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q6
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q6]));
            }
        }
        
        /// <summary>
        /// Required only when FTO65_Q6 is true. Like every sub-answer, it is not cleared when its
        /// parent changes to false.
        /// </summary>
        public PriteTra.Common.Fields.BoolField FTO65_Q6_1
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q6_1]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q7
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q7]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q8
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q8]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q9
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q9]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q10
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q10]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q11
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q11]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q12
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q12]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q13
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q13]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q14
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q14]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q15
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q15]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q16
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q16]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q17
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q17]));
            }
        }
        
        /// <summary>
        /// Gates FTO65_Q18_1: a true value makes the text detail required.
        /// </summary>
        public PriteTra.Common.Fields.BoolField FTO65_Q18
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q18]));
            }
        }
        
        /// <summary>
        /// Text detail that validation checks only when FTO65_Q18 is true.
        /// </summary>
        public PriteTra.Common.Fields.StringField FTO65_Q18_1
        {
            get
            {
                return ((PriteTra.Common.Fields.StringField)(this.Fields[aFTO65_Q18_1]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q20
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q20]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q21
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q21]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q22
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q22]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q26
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q26]));
            }
        }
        
        /// <summary>
        /// Master switch for the last block. When it is true, FTO65_Q28 through FTO65_Q37 all
        /// become required. When it is false or null, none of them is checked.
        /// </summary>
        public PriteTra.Common.Fields.BoolField FTO65_Q27
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q27]));
            }
        }
        
        /// <summary>
        /// The only integer answer. Validation checks it only for null, so any int, including 0 or
        /// a negative number, passes.
        /// </summary>
        public PriteTra.Common.Fields.IntField FTO65_Q28
        {
            get
            {
                return ((PriteTra.Common.Fields.IntField)(this.Fields[aFTO65_Q28]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q29
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q29]));
            }
        }
        
        public PriteTra.Common.Fields.BoolField FTO65_Q37
        {
            get
            {
                return ((PriteTra.Common.Fields.BoolField)(this.Fields[aFTO65_Q37]));
            }
        }
        
        /// <summary>
        /// Holds an int code from _FTO65_Q5_1. It is required only when FTO65_Q5 is true.
        /// Validation checks only IsNull, so an out-of-list code is not rejected here.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField FTO65_Q5_1
        {
            get
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFTO65_Q5_1]));
            }
        }
        
        /// <summary>
        /// Unconditionally required choice, coded by _FTO65_Q19. AutoFillQuestionnaire sets it to
        /// 1.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField FTO65_Q19
        {
            get
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFTO65_Q19]));
            }
        }
        
        /// <summary>
        /// Choice coded by _FTO65_Q23. Its value decides whether FTO65_Q24 and FTO65_Q25 are
        /// required: code 1 exempts them, and any other non-null code demands them.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField FTO65_Q23
        {
            get
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFTO65_Q23]));
            }
        }
        
        public PriteTra.Common.Fields.ChoiceField FTO65_Q24
        {
            get
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFTO65_Q24]));
            }
        }
        
        public PriteTra.Common.Fields.ChoiceField FTO65_Q25
        {
            get
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFTO65_Q25]));
            }
        }
        
        /// <summary>
        /// Choice coded by _FTO65_Q28_1, whose list starts at 0. Because validation tests IsNull, a
        /// stored 0 counts as answered.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField FTO65_Q28_1
        {
            get
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFTO65_Q28_1]));
            }
        }
        
        public PriteTra.Common.Fields.ChoiceField FTO65_Q29_1
        {
            get
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFTO65_Q29_1]));
            }
        }
        
        public PriteTra.Common.Fields.ChoiceField FTO65_Q30
        {
            get
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFTO65_Q30]));
            }
        }
        
        public PriteTra.Common.Fields.ChoiceField FTO65_Q31
        {
            get
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFTO65_Q31]));
            }
        }
        
        public PriteTra.Common.Fields.ChoiceField FTO65_Q32
        {
            get
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFTO65_Q32]));
            }
        }
        
        public PriteTra.Common.Fields.ChoiceField FTO65_Q33
        {
            get
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFTO65_Q33]));
            }
        }
        
        public PriteTra.Common.Fields.ChoiceField FTO65_Q34
        {
            get
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFTO65_Q34]));
            }
        }
        
        public PriteTra.Common.Fields.ChoiceField FTO65_Q35
        {
            get
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFTO65_Q35]));
            }
        }
        
        public PriteTra.Common.Fields.ChoiceField FTO65_Q36
        {
            get
            {
                return ((PriteTra.Common.Fields.ChoiceField)(this.Fields[chFTO65_Q36]));
            }
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Hides the base GetInstance so callers get the typed object without casting. A null
        /// apartment routes through the static BaseObject factory, and otherwise through the
        /// supplied apartment. The cast throws if the factory returns another type for _Entity.
        /// </summary>
        public static new CLINICAL_EXAMINATION_SURVEYS_V3 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CLINICAL_EXAMINATION_SURVEYS_V3)BaseObject.GetInstance(_Entity, isNew);
            else
                return (CLINICAL_EXAMINATION_SURVEYS_V3)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Loading counterpart of the overload above: same routing, but the object is looked up by
        /// primary key. Like the creation overload, it always asks for _Entity, so a subclass needs
        /// its own overload to load as its own type.
        /// </summary>
        public new static CLINICAL_EXAMINATION_SURVEYS_V3 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CLINICAL_EXAMINATION_SURVEYS_V3)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CLINICAL_EXAMINATION_SURVEYS_V3)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Builds on the base result, so errors from CLINICAL_EXAMINATION_BASE come first and this
        /// method only adds to the same collection. Each rule stores a message under (this,
        /// StepString), which ties the error to one field. Rules are either unconditional (field
        /// must not be null) or conditional (field required only for a particular parent answer).
        /// Nothing is thrown, so callers must inspect the returned collection.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            ValidateErrorsCollection res = base.InternalValidate(context);
            
            // Unconditional rule: a null answer produces an error for that field regardless of any
            // other answer.
            if (this.FTO65_Q1_1.IsNull) res[this, siaFTO65_Q1_1] = "Необходимо заполнить наличие повышенного артериального давления.";
            // Conditional rule pattern used throughout. The IsNull test runs before Value, and &&
            // short-circuits, so Value is never read on an unanswered parent. Example: FTO65_Q1_1
            // = true and FTO65_Q1_1_1 null gives an error on siaFTO65_Q1_1_1; FTO65_Q1_1 = false
            // gives none.
            if (!FTO65_Q1_1.IsNull && FTO65_Q1_1.Value && this.FTO65_Q1_1_1.IsNull) res[this, siaFTO65_Q1_1_1] = "Необходимо заполнить поле, если имеется повышенное артериальное давление.";
            if (this.FTO65_Q1_2.IsNull) res[this, siaFTO65_Q1_2] = "Необходимо заполнить наличие стенокардии.";
            if (this.FTO65_Q1_3.IsNull) res[this, siaFTO65_Q1_3] = "Необходимо заполнить наличие заболеваний сосудов головного мозга.";
            if (this.FTO65_Q1_3.IsNull) res[this, siaFTO65_Q1_3] = "Необходимо заполнить наличие заболеваний сосудов головного мозга.";
            if (this.FTO65_Q1_4.IsNull) res[this, siaFTO65_Q1_4] = "Необходимо заполнить наличие хронических заболеваний бронхов или легких.";
            if (this.FTO65_Q1_5.IsNull) res[this, siaFTO65_Q1_5] = "Необходимо заполнить наличие туберкулеза.";
            if (this.FTO65_Q1_6.IsNull) res[this, siaFTO65_Q1_6] = "Необходимо заполнить наличие сахарного диабета или повышенного уровня сахара в крови.";
            if (!FTO65_Q1_6.IsNull && FTO65_Q1_6.Value && this.FTO65_Q1_6_1.IsNull) res[this, siaFTO65_Q1_6_1] = "Необходимо заполнить поле, если имеется сахарный диабет или повышенный уровень сахара в крови.";
            if (this.FTO65_Q1_7.IsNull) res[this, siaFTO65_Q1_7] = "Необходимо заполнить наличие заболевания желудка.";
            if (this.FTO65_Q1_8.IsNull) res[this, siaFTO65_Q1_8] = "Необходимо заполнить наличие хронического заболевания почек.";
            if (this.FTO65_Q1_9.IsNull) res[this, siaFTO65_Q1_9] = "Необходимо заполнить наличие злокачественных новообразований.";
            if (!FTO65_Q1_9.IsNull && FTO65_Q1_9.Value && this.FTO65_Q1_9_1.IsNull) res[this, siaFTO65_Q1_9_1] = "Необходимо заполнить поле, если имеется злокачественное новообразование.";
            if (this.FTO65_Q1_10.IsNull) res[this, siaFTO65_Q1_10] = "Необходимо заполнить наличие повышенного уровня холестерина.";
            if (!FTO65_Q1_10.IsNull && FTO65_Q1_10.Value && this.FTO65_Q1_10_1.IsNull) res[this, siaFTO65_Q1_10_1] = "Необходимо заполнить поле, если имеется повышенный уровень холестерина.";
            if (this.FTO65_Q2.IsNull) res[this, siaFTO65_Q2] = "Необходимо заполнить наличие инфаркта миокарда.";
            if (this.FTO65_Q3.IsNull) res[this, siaFTO65_Q3] = "Необходимо заполнить наличие инсульта.";
            if (this.FTO65_Q4.IsNull) res[this, siaFTO65_Q4] = "Необходимо заполнить наличие инфаркта у родственников.";
            if (this.FTO65_Q4_2.IsNull) res[this, siaFTO65_Q4_2] = "Необходимо заполнить наличие инсульта у родственников.";
            if (this.FTO65_Q5.IsNull) res[this, siaFTO65_Q5] = "Необходимо заполнить наличие злокачественных новообразований у родственников.";
            // The parent is a BoolField, but the child is a choice, so the error goes under the
            // sich key rather than a sia key.
            if (!FTO65_Q5.IsNull && FTO65_Q5.Value && this.FTO65_Q5_1.IsNull) res[this, sichFTO65_Q5_1] = "Необходимо заполнить поле, если имеется злокачественное новообразование у родственников.";
            if (this.FTO65_Q5_2.IsNull) res[this, siaFTO65_Q5_2] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q5_3.IsNull) res[this, siaFTO65_Q5_3] = "Необходимо заполнить наличие диабета у родственников.";
            if (this.FTO65_Q6.IsNull) res[this, siaFTO65_Q6] = "Необходимо заполнить данное поле.";
            if (!FTO65_Q6.IsNull && FTO65_Q6.Value && this.FTO65_Q6_1.IsNull) res[this, siaFTO65_Q6_1] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q7.IsNull) res[this, siaFTO65_Q7] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q8.IsNull) res[this, siaFTO65_Q8] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q9.IsNull) res[this, siaFTO65_Q9] = "Необходимо заполнить наличие внезапной кратковременной потери зрения на один взгляд.";
            if (this.FTO65_Q10.IsNull) res[this, siaFTO65_Q10] = "Необходимо заполнить наличие ежегодного кашля.";
            if (this.FTO65_Q11.IsNull) res[this, siaFTO65_Q11] = "Необходимо заполнить наличие свистящих или жужжащих хрипов в грудной клетке.";
            if (this.FTO65_Q12.IsNull) res[this, siaFTO65_Q12] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q13.IsNull) res[this, siaFTO65_Q13] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q14.IsNull) res[this, siaFTO65_Q14] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q15.IsNull) res[this, siaFTO65_Q15] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q16.IsNull) res[this, siaFTO65_Q16] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q17.IsNull) res[this, siaFTO65_Q17] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q18.IsNull) res[this, siaFTO65_Q18] = "Необходимо заполнить данное поле.";
            if (!FTO65_Q18.IsNull && FTO65_Q18.Value && this.FTO65_Q18_1.IsNull) res[this, siaFTO65_Q18_1] = "Необходимо заполнить данное поле.";
            // The first unconditionally required choice field. Any non-null code satisfies it.
            if (this.FTO65_Q19.IsNull) res[this, sichFTO65_Q19] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q20.IsNull) res[this, siaFTO65_Q20] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q21.IsNull) res[this, siaFTO65_Q21] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q22.IsNull) res[this, siaFTO65_Q22] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q23.IsNull) res[this, sichFTO65_Q23] = "Необходимо заполнить данное поле.";
            // Q24 is required only if Q23 is answered and differs from 1. Example: Q23 = 1 gives
            // no error; Q23 = 3 with Q24 null gives an error; Q23 null skips this rule, and the
            // Q23 rule above reports instead.
            if (this.FTO65_Q24.IsNull && !FTO65_Q23.IsNull && FTO65_Q23.Value != 1) res[this, sichFTO65_Q24] = "Необходимо заполнить данное поле.";
            // Same gate as the Q24 rule, applied to Q25, so both follow-ups are governed by the
            // one Q23 answer.
            if (this.FTO65_Q25.IsNull && !FTO65_Q23.IsNull && FTO65_Q23.Value != 1) res[this, sichFTO65_Q25] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q26.IsNull) res[this, siaFTO65_Q26] = "Необходимо заполнить данное поле.";
            if (this.FTO65_Q27.IsNull) res[this, siaFTO65_Q27] = "Необходимо заполнить данное поле.";
            // Start of the block gated by FTO65_Q27. Every rule through FTO65_Q37 repeats the same
            // parent test, so changing the gate means editing each of these lines.
            if (!FTO65_Q27.IsNull && FTO65_Q27.Value && this.FTO65_Q28.IsNull) res[this, siaFTO65_Q28] = "Необходимо заполнить данное поле.";
            if (!FTO65_Q27.IsNull && FTO65_Q27.Value && this.FTO65_Q28_1.IsNull) res[this, sichFTO65_Q28_1] = "Необходимо заполнить данное поле.";
            if (!FTO65_Q27.IsNull && FTO65_Q27.Value && this.FTO65_Q29.IsNull) res[this, siaFTO65_Q29] = "Необходимо заполнить данное поле.";
            if (!FTO65_Q27.IsNull && FTO65_Q27.Value && this.FTO65_Q29_1.IsNull) res[this, sichFTO65_Q29_1] = "Необходимо заполнить данное поле.";
            if (!FTO65_Q27.IsNull && FTO65_Q27.Value && this.FTO65_Q30.IsNull) res[this, sichFTO65_Q30] = "Необходимо заполнить данное поле.";
            if (!FTO65_Q27.IsNull && FTO65_Q27.Value && this.FTO65_Q31.IsNull) res[this, sichFTO65_Q31] = "Необходимо заполнить данное поле.";
            if (!FTO65_Q27.IsNull && FTO65_Q27.Value && this.FTO65_Q32.IsNull) res[this, sichFTO65_Q32] = "Необходимо заполнить данное поле.";
            if (!FTO65_Q27.IsNull && FTO65_Q27.Value && this.FTO65_Q33.IsNull) res[this, sichFTO65_Q33] = "Необходимо заполнить данное поле.";
            if (!FTO65_Q27.IsNull && FTO65_Q27.Value && this.FTO65_Q34.IsNull) res[this, sichFTO65_Q34] = "Необходимо заполнить данное поле.";
            if (!FTO65_Q27.IsNull && FTO65_Q27.Value && this.FTO65_Q35.IsNull) res[this, sichFTO65_Q35] = "Необходимо заполнить данное поле.";
            if (!FTO65_Q27.IsNull && FTO65_Q27.Value && this.FTO65_Q36.IsNull) res[this, sichFTO65_Q36] = "Необходимо заполнить данное поле.";
            // FTO65_Q37 is declared among the boolean keys yet is validated inside the FTO65_Q27
            // block like the choice answers.
            if (!FTO65_Q27.IsNull && FTO65_Q27.Value && this.FTO65_Q37.IsNull) res[this, siaFTO65_Q37] = "Необходимо заполнить данное поле.";
            // The caller receives the combined base and local errors.
            return res;
        }

        /// <summary>
        /// Adds nothing beyond the base initialisation. It is the hook where per-field defaults for
        /// this entity would be placed.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Sets every answer that InternalValidate requires unconditionally: all parent flags to
        /// false and both unconditional choices to 1. Because each parent becomes false and
        /// FTO65_Q23 becomes 1, no conditional rule fires. After this call, this class's own checks
        /// add no errors, though base checks may. Existing values are overwritten, but sub-answers
        /// are left untouched.
        /// </summary>
        public void AutoFillQuestionnaire()
        {
            this.FTO65_Q1_1.Value  = false;
            this.FTO65_Q1_2.Value = false;
            this.FTO65_Q1_3.Value = false;
            this.FTO65_Q1_4.Value = false;
            this.FTO65_Q1_5.Value = false;
            this.FTO65_Q1_6.Value = false;
            this.FTO65_Q1_7.Value = false;
            this.FTO65_Q1_8.Value = false;
            this.FTO65_Q1_9.Value = false;
            this.FTO65_Q1_10.Value = false;
            this.FTO65_Q2.Value = false;
            this.FTO65_Q3.Value = false;
            this.FTO65_Q4.Value = false;
            this.FTO65_Q4_2.Value = false;
            this.FTO65_Q5.Value = false;
            this.FTO65_Q5_2.Value = false;
            this.FTO65_Q5_3.Value = false;
            this.FTO65_Q6.Value = false;
            this.FTO65_Q7.Value = false;
            this.FTO65_Q8.Value = false;
            this.FTO65_Q9.Value = false;
            this.FTO65_Q10.Value = false;
            this.FTO65_Q11.Value = false;
            this.FTO65_Q12.Value = false;
            this.FTO65_Q13.Value = false;
            this.FTO65_Q14.Value = false;
            this.FTO65_Q15.Value = false;
            this.FTO65_Q16.Value = false;
            this.FTO65_Q17.Value = false;
            this.FTO65_Q18.Value = false;
            // Same value as _FTO65_Q19._1.
            this.FTO65_Q19.Value = 1;
            this.FTO65_Q20.Value = false;
            this.FTO65_Q21.Value = false;
            this.FTO65_Q22.Value = false;
            // Same value as _FTO65_Q23._1, the code that exempts FTO65_Q24 and FTO65_Q25 from
            // validation.
            this.FTO65_Q23.Value = 1;
            this.FTO65_Q26.Value = false;
            // False here keeps the whole FTO65_Q28 to FTO65_Q37 block out of validation, so those
            // fields can stay null.
            this.FTO65_Q27.Value = false;
        }
        #endregion
        
        #region Step

        /// <summary>
        /// Error keys passed as the second index of res[this, ...]. Each is built from the same
        /// text as the matching name constant, so validation errors line up with the field keys
        /// used by the properties.
        /// </summary>
        public static readonly StepString siaFTO65_Q1_1 = new StepString("FTO65_Q1_1");
        public static readonly StepString siaFTO65_Q1_1_1 = new StepString("FTO65_Q1_1_1");
        public static readonly StepString siaFTO65_Q1_2 = new StepString("FTO65_Q1_2");
        public static readonly StepString siaFTO65_Q1_3 = new StepString("FTO65_Q1_3");
        public static readonly StepString siaFTO65_Q1_4 = new StepString("FTO65_Q1_4");
        public static readonly StepString siaFTO65_Q1_5 = new StepString("FTO65_Q1_5");
        public static readonly StepString siaFTO65_Q1_6 = new StepString("FTO65_Q1_6");
        public static readonly StepString siaFTO65_Q1_6_1 = new StepString("FTO65_Q1_6_1");
        public static readonly StepString siaFTO65_Q1_7 = new StepString("FTO65_Q1_7");
        public static readonly StepString siaFTO65_Q1_8 = new StepString("FTO65_Q1_8");
        public static readonly StepString siaFTO65_Q1_9 = new StepString("FTO65_Q1_9");
        public static readonly StepString siaFTO65_Q1_9_1 = new StepString("FTO65_Q1_9_1");
        public static readonly StepString siaFTO65_Q1_10 = new StepString("FTO65_Q1_10");
        public static readonly StepString siaFTO65_Q1_10_1 = new StepString("FTO65_Q1_10_1");
        public static readonly StepString siaFTO65_Q2 = new StepString("FTO65_Q2");
        public static readonly StepString siaFTO65_Q3 = new StepString("FTO65_Q3");
        public static readonly StepString siaFTO65_Q4 = new StepString("FTO65_Q4");
        public static readonly StepString siaFTO65_Q4_2 = new StepString("FTO65_Q4_2");
        public static readonly StepString siaFTO65_Q5 = new StepString("FTO65_Q5");
        public static readonly StepString siaFTO65_Q5_2 = new StepString("FTO65_Q5_2");
        public static readonly StepString siaFTO65_Q5_3 = new StepString("FTO65_Q5_3");
        public static readonly StepString siaFTO65_Q6 = new StepString("FTO65_Q6");
        public static readonly StepString siaFTO65_Q6_1 = new StepString("FTO65_Q6_1");
        public static readonly StepString siaFTO65_Q7 = new StepString("FTO65_Q7");
        public static readonly StepString siaFTO65_Q8 = new StepString("FTO65_Q8");
        public static readonly StepString siaFTO65_Q9 = new StepString("FTO65_Q9");
        public static readonly StepString siaFTO65_Q10 = new StepString("FTO65_Q10");
        public static readonly StepString siaFTO65_Q11 = new StepString("FTO65_Q11");
        public static readonly StepString siaFTO65_Q12 = new StepString("FTO65_Q12");
        public static readonly StepString siaFTO65_Q13 = new StepString("FTO65_Q13");
        public static readonly StepString siaFTO65_Q14 = new StepString("FTO65_Q14");
        public static readonly StepString siaFTO65_Q15 = new StepString("FTO65_Q15");
        public static readonly StepString siaFTO65_Q16 = new StepString("FTO65_Q16");
        public static readonly StepString siaFTO65_Q17 = new StepString("FTO65_Q17");
        public static readonly StepString siaFTO65_Q18 = new StepString("FTO65_Q18");
        public static readonly StepString siaFTO65_Q18_1 = new StepString("FTO65_Q18_1");
        public static readonly StepString siaFTO65_Q20 = new StepString("FTO65_Q20");
        public static readonly StepString siaFTO65_Q21 = new StepString("FTO65_Q21");
        public static readonly StepString siaFTO65_Q22 = new StepString("FTO65_Q22");
        public static readonly StepString siaFTO65_Q26 = new StepString("FTO65_Q26");
        public static readonly StepString siaFTO65_Q27 = new StepString("FTO65_Q27");
        public static readonly StepString siaFTO65_Q28 = new StepString("FTO65_Q28");
        public static readonly StepString siaFTO65_Q29 = new StepString("FTO65_Q29");
        public static readonly StepString siaFTO65_Q37 = new StepString("FTO65_Q37");
        /// <summary>
        /// Error keys for the choice fields, built from the same strings as the ch-prefixed name
        /// constants.
        /// </summary>
        public static readonly StepString sichFTO65_Q5_1 = new StepString("FTO65_Q5_1");
        public static readonly StepString sichFTO65_Q19 = new StepString("FTO65_Q19");
        public static readonly StepString sichFTO65_Q23 = new StepString("FTO65_Q23");
        public static readonly StepString sichFTO65_Q24 = new StepString("FTO65_Q24");
        public static readonly StepString sichFTO65_Q25 = new StepString("FTO65_Q25");
        public static readonly StepString sichFTO65_Q28_1 = new StepString("FTO65_Q28_1");
        public static readonly StepString sichFTO65_Q29_1 = new StepString("FTO65_Q29_1");
        public static readonly StepString sichFTO65_Q30 = new StepString("FTO65_Q30");
        public static readonly StepString sichFTO65_Q31 = new StepString("FTO65_Q31");
        public static readonly StepString sichFTO65_Q32 = new StepString("FTO65_Q32");
        public static readonly StepString sichFTO65_Q33 = new StepString("FTO65_Q33");
        public static readonly StepString sichFTO65_Q34 = new StepString("FTO65_Q34");
        public static readonly StepString sichFTO65_Q35 = new StepString("FTO65_Q35");
        public static readonly StepString sichFTO65_Q36 = new StepString("FTO65_Q36");
        
        #region Checks

        /// <summary>
        /// Nested static classes hold the int codes for each choice field. Compare a
        /// ChoiceField.Value against these constants instead of bare numbers, as validation does
        /// with the literal 1 for FTO65_Q23.
        /// </summary>
        public static class _FTO65_Q19
        {

            public const int _1 = 1; // Нет
            public const int _2 = 2; // Да
        }

        /// <summary>
        /// Code _1 is the one InternalValidate treats specially: when Q23 holds it, Q24 and Q25 are
        /// not required. Renumbering this class breaks that link unless the literal in validation
        /// changes too.
        /// </summary>
        public static class _FTO65_Q23
        {

            public const int _1 = 1; // Не обучались
            public const int _2 = 2; // В образовательном учреждении по основам здорового образа жизни
            public const int _3 = 3; // У врача (фельдшера) центра здоровья / отделения (кабинета) медицинской профилактики
            public const int _4 = 4; // Из информационных источников
            public const int _5 = 5; // В «Школе пациента»
        }

        /// <summary>
        /// Same code values as _FTO65_Q23, repeated so each choice field has its own list.
        /// </summary>
        public static class _FTO65_Q24
        {

            public const int _1 = 1; // Не обучались
            public const int _2 = 2; // В образовательном учреждении по основам здорового образа жизни
            public const int _3 = 3; // У врача (фельдшера) центра здоровья / отделения (кабинета), центра медицинской профилактики
            public const int _4 = 4; // Из информационных источников
            public const int _5 = 5; // В «Школе пациента»
        }

        public static class _FTO65_Q25
        {

            public const int _1 = 1; // Не обучались
            public const int _2 = 2; // В образовательном учреждении по основам здорового образа жизни
            public const int _3 = 3; // У врача (фельдшера) центра здоровья / отделения (кабинета), центра медицинской профилактики
            public const int _4 = 4; // Из информационных источников
            public const int _5 = 5; // В «Школе пациента»
        }

        /// <summary>
        /// This list starts at 0, unlike the Q19 and Q23 lists. Since validation tests IsNull, the
        /// 0 option is a real answer, distinct from no answer.
        /// </summary>
        public static class _FTO65_Q28_1
        {

            public const int _0 = 0; // Нет, не обращался за медицинской помощью
            public const int _1 = 1; // Участковый терапевта (участковый врач общей практики, врач общей практики (семейный врач), фельдшер)
            public const int _2 = 2; // Врач-специалист
            public const int _3 = 3; // Центр здоровья / отделение (кабинет) медицинской профилактики
            public const int _4 = 4; // Врач (фельдшер) «Школы пациента»
            public const int _5 = 5; // Иное
        }

        /// <summary>
        /// Codes 0 to 2 for FTO65_Q29_1, which is required only when FTO65_Q27 is true.
        /// </summary>
        public static class _FTO65_Q29_1
        {

            public const int _0 = 0; // Нет
            public const int _1 = 1; // Стоит ли проводить сервисное обследование?
            public const int _2 = 2; // Разъяснение по профилактике и лечению выявленных заболеваний
        }

        /// <summary>
        /// FTO65_Q30 through FTO65_Q36 each declare the same three codes, 0 to 2, in their own
        /// class.
        /// </summary>
        public static class _FTO65_Q30
        {

            public const int _0 = 0; // Нет, не обращался
            public const int _1 = 1; // Разработал и предложил рекомендации гражданину
            public const int _2 = 2; // Выполнил краткое индивидуальное или групповое профилактическое консультирование
        }

        public static class _FTO65_Q31
        {

            public const int _0 = 0; // Нет, не обращался
            public const int _1 = 1; // Разработал и предложил рекомендации гражданину
            public const int _2 = 2; // Выполнил краткое индивидуальное или групповое профилактическое консультирование
        }

        public static class _FTO65_Q32
        {

            public const int _0 = 0; // Нет, не обращался
            public const int _1 = 1; // Разработал и предложил рекомендации гражданину
            public const int _2 = 2; // Выполнил краткое индивидуальное или групповое профилактическое консультирование
        }

        public static class _FTO65_Q33
        {

            public const int _0 = 0; // Нет, не обращался
            public const int _1 = 1; // Разработал и предложил рекомендации гражданину
            public const int _2 = 2; // Выполнил краткое индивидуальное или групповое профилактическое консультирование
        }

        public static class _FTO65_Q34
        {

            public const int _0 = 0; // Нет, не обращался
            public const int _1 = 1; // Разработал и предложил рекомендации гражданину
            public const int _2 = 2; // Выполнил краткое индивидуальное или групповое профилактическое консультирование
        }

        public static class _FTO65_Q35
        {

            public const int _0 = 0; // Нет, не обращался
            public const int _1 = 1; // Разработал и предложил рекомендации гражданину
            public const int _2 = 2; // Выполнил краткое индивидуальное или групповое профилактическое консультирование
        }

        public static class _FTO65_Q36
        {

            public const int _0 = 0; // Нет, не обращался
            public const int _1 = 1; // Разработал и предложил рекомендации гражданину
            public const int _2 = 2; // Выполнил краткое индивидуальное или групповое профилактическое консультирование
        }

        /// <summary>
        /// Each code is a distinct power of two, from 1 to 512, so any sum of them identifies its
        /// parts uniquely. Example: 1 + 8 = 9 can only come from _1 and _8, and 9 &amp; 8 = 8 tests
        /// for _8. Codes 4 through 256 skip no bit, but there is no code 3 or any other non-power
        /// value in the list.
        /// </summary>
        public static class _FTO65_Q5_1
        {

            public const int _1 = 1; // Ишемическая болезнь сердца 
            public const int _2 = 2; // Острое нарушение мозгового кровообращения
            public const int _4 = 4; // Злокачественное новообразование шейки матки
            public const int _8 = 8; // Злокачественное новообразование молочной железы
            public const int _16 = 16; // Злокачественное новообразование толстой кишки
            public const int _32 = 32; // Злокачественное новообразование прямой кишки
            public const int _64 = 64; // Злокачественное новообразование предстательной железы
            public const int _128 = 128; // Злокачественное новообразование желудка 
            public const int _256 = 256; // Злокачественное новообразование трахеи, бронха, легкого
            public const int _512 = 512; // Злокачественное новообразование кожи
        }
        #endregion
        #endregion
    } 
}
