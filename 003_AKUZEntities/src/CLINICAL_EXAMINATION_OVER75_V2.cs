/*
 * Defines a serializable questionnaire entity tied to _Entity, with thirty-two yes/no answers, one
 * text answer and one choice answer. Each answer is read from the inherited Fields collection by
 * its name constant. The four answers Q1_1 to Q1_4 each have a follow-up field whose name adds _1.
 * GetRequiredAttributes lists those four answers and their follow-ups only for a validation
 * context. InternalValidate adds a required-field error to a follow-up when its answer is true and
 * the follow-up is null. Typed GetInstance overloads create or load instances, and KernelGetObject
 * makes the base build this subclass.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
using System.Security.Cryptography;

namespace AKUZ.Entities
{
    [Serializable]
    public class CLINICAL_EXAMINATION_OVER75_V2 : CLINICAL_EXAMINATION_BASE
    {
        
		
		
		
        /// <summary>
        /// Each string is both the Fields key and the text of the matching StepString path, so the
        /// constant, property and path for an answer must be renamed together.
        /// </summary>
        public const  string aQDISP_FROM75_Q1_1 = "QDISP_FROM75_Q1_1";
		/// <summary>
		/// Follow-up to Q1_1; InternalValidate requires a value here whenever Q1_1 is true.
		/// </summary>
		public const  string aQDISP_FROM75_Q1_1_1 = "QDISP_FROM75_Q1_1_1";
		public const  string aQDISP_FROM75_Q1_2 = "QDISP_FROM75_Q1_2";
		public const  string aQDISP_FROM75_Q1_2_1 = "QDISP_FROM75_Q1_2_1";
		public const  string aQDISP_FROM75_Q1_3 = "QDISP_FROM75_Q1_3";
		/// <summary>
		/// Q1_3_1 is the only follow-up read as a StringField instead of a BoolField.
		/// </summary>
		public const  string aQDISP_FROM75_Q1_3_1 = "QDISP_FROM75_Q1_3_1";
		public const  string aQDISP_FROM75_Q1_4 = "QDISP_FROM75_Q1_4";
		public const  string aQDISP_FROM75_Q1_4_1 = "QDISP_FROM75_Q1_4_1";
		/// <summary>
		/// Q1_5 to Q1_7 have no follow-up field and no validation rule in this class.
		/// </summary>
		public const  string aQDISP_FROM75_Q1_5 = "QDISP_FROM75_Q1_5";
		public const  string aQDISP_FROM75_Q1_6 = "QDISP_FROM75_Q1_6";
		public const  string aQDISP_FROM75_Q1_7 = "QDISP_FROM75_Q1_7";
		public const  string aQDISP_FROM75_Q2 = "QDISP_FROM75_Q2";
		public const  string aQDISP_FROM75_Q3 = "QDISP_FROM75_Q3";
		public const  string aQDISP_FROM75_Q4 = "QDISP_FROM75_Q4";
		public const  string aQDISP_FROM75_Q5 = "QDISP_FROM75_Q5";
		public const  string aQDISP_FROM75_Q6 = "QDISP_FROM75_Q6";
		public const  string aQDISP_FROM75_Q7 = "QDISP_FROM75_Q7";
		public const  string aQDISP_FROM75_Q8 = "QDISP_FROM75_Q8";
		public const  string aQDISP_FROM75_Q9 = "QDISP_FROM75_Q9";
		public const  string aQDISP_FROM75_Q10 = "QDISP_FROM75_Q10";
		public const  string aQDISP_FROM75_Q11 = "QDISP_FROM75_Q11";
		public const  string aQDISP_FROM75_Q12 = "QDISP_FROM75_Q12";
		public const  string aQDISP_FROM75_Q13 = "QDISP_FROM75_Q13";
		public const  string aQDISP_FROM75_Q14 = "QDISP_FROM75_Q14";
		public const  string aQDISP_FROM75_Q15 = "QDISP_FROM75_Q15";
		public const  string aQDISP_FROM75_Q16 = "QDISP_FROM75_Q16";
		public const  string aQDISP_FROM75_Q17 = "QDISP_FROM75_Q17";
		public const  string aQDISP_FROM75_Q18 = "QDISP_FROM75_Q18";
		public const  string aQDISP_FROM75_Q19 = "QDISP_FROM75_Q19";
		public const  string aQDISP_FROM75_Q20 = "QDISP_FROM75_Q20";
		public const  string aQDISP_FROM75_Q21 = "QDISP_FROM75_Q21";
		public const  string aQDISP_FROM75_Q22 = "QDISP_FROM75_Q22";
		public const  string aQDISP_FROM75_Q23 = "QDISP_FROM75_Q23";

		/// <summary>
		/// Key of the choice answer, the only field here read as ChoiceField.
		/// </summary>
		public const  string chQDISP_FROM75_Q24 = "QDISP_FROM75_Q24";

        /// <summary>
        /// Same description text as the other questionnaire class; no member here reads it.
        /// </summary>
        public const string   ObjectDescription = "Анкетирование по диспасеризации старше 75 лет";
        /// <summary>
        /// Entity name that the public constructor passes to the base and that both GetInstance
        /// overloads use; it differs from the other questionnaire class's name by the _V2 suffix.
        /// </summary>
        public const string _Entity = "AKUZ.CLINICAL_EXAMINATION_OVER75_V2";

        public CLINICAL_EXAMINATION_OVER75_V2()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Lets a caller give another data name; KernelGetObject() uses it to carry the current
        /// DataName into the new object.
        /// </summary>
        protected CLINICAL_EXAMINATION_OVER75_V2(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Builds an object from a description, an apartment and a primary key value, all passed
        /// unchanged to the base.
        /// </summary>
        protected CLINICAL_EXAMINATION_OVER75_V2(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; the base restores all state, since this class declares only
        /// constants and static members.
        /// </summary>
        protected CLINICAL_EXAMINATION_OVER75_V2(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns this subclass instead of a base object, so objects built from a description keep
        /// the question properties and the validation overrides.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CLINICAL_EXAMINATION_OVER75_V2(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a new object with this one's DataName, which can differ from _Entity if the
        /// protected name constructor was used.
        /// </summary>
        protected override BaseObject KernelGetObject ()
        {
            return new CLINICAL_EXAMINATION_OVER75_V2(DataName); 
        }                          
        
		/// <summary>
		/// Every getter looks the field up again on each call; if the stored field has a different
		/// type, the cast throws InvalidCastException.
		/// </summary>
		public BoolField QDISP_FROM75_Q1_1{ get { return (BoolField)Fields[aQDISP_FROM75_Q1_1]; } }
		public BoolField QDISP_FROM75_Q1_1_1{ get { return (BoolField)Fields[aQDISP_FROM75_Q1_1_1]; } }
		public BoolField QDISP_FROM75_Q1_2{ get { return (BoolField)Fields[aQDISP_FROM75_Q1_2]; } }
		public BoolField QDISP_FROM75_Q1_2_1{ get { return (BoolField)Fields[aQDISP_FROM75_Q1_2_1]; } }
		public BoolField QDISP_FROM75_Q1_3{ get { return (BoolField)Fields[aQDISP_FROM75_Q1_3]; } }
		/// <summary>
		/// Text follow-up to Q1_3; InternalValidate only tests whether it is null.
		/// </summary>
		public StringField QDISP_FROM75_Q1_3_1{ get { return (StringField)Fields[aQDISP_FROM75_Q1_3_1]; } }
		public BoolField QDISP_FROM75_Q1_4{ get { return (BoolField)Fields[aQDISP_FROM75_Q1_4]; } }
		public BoolField QDISP_FROM75_Q1_4_1{ get { return (BoolField)Fields[aQDISP_FROM75_Q1_4_1]; } }
		public BoolField QDISP_FROM75_Q1_5{ get { return (BoolField)Fields[aQDISP_FROM75_Q1_5]; } }
		public BoolField QDISP_FROM75_Q1_6{ get { return (BoolField)Fields[aQDISP_FROM75_Q1_6]; } }
		public BoolField QDISP_FROM75_Q1_7{ get { return (BoolField)Fields[aQDISP_FROM75_Q1_7]; } }
		public BoolField QDISP_FROM75_Q2{ get { return (BoolField)Fields[aQDISP_FROM75_Q2]; } }
		public BoolField QDISP_FROM75_Q3{ get { return (BoolField)Fields[aQDISP_FROM75_Q3]; } }
		public BoolField QDISP_FROM75_Q4{ get { return (BoolField)Fields[aQDISP_FROM75_Q4]; } }
		public BoolField QDISP_FROM75_Q5{ get { return (BoolField)Fields[aQDISP_FROM75_Q5]; } }
		public BoolField QDISP_FROM75_Q6{ get { return (BoolField)Fields[aQDISP_FROM75_Q6]; } }
		public BoolField QDISP_FROM75_Q7{ get { return (BoolField)Fields[aQDISP_FROM75_Q7]; } }
		public BoolField QDISP_FROM75_Q8{ get { return (BoolField)Fields[aQDISP_FROM75_Q8]; } }
		public BoolField QDISP_FROM75_Q9{ get { return (BoolField)Fields[aQDISP_FROM75_Q9]; } }
		public BoolField QDISP_FROM75_Q10{ get { return (BoolField)Fields[aQDISP_FROM75_Q10]; } }
		public BoolField QDISP_FROM75_Q11{ get { return (BoolField)Fields[aQDISP_FROM75_Q11]; } }
		public BoolField QDISP_FROM75_Q12{ get { return (BoolField)Fields[aQDISP_FROM75_Q12]; } }
		public BoolField QDISP_FROM75_Q13{ get { return (BoolField)Fields[aQDISP_FROM75_Q13]; } }
		public BoolField QDISP_FROM75_Q14{ get { return (BoolField)Fields[aQDISP_FROM75_Q14]; } }
		public BoolField QDISP_FROM75_Q15{ get { return (BoolField)Fields[aQDISP_FROM75_Q15]; } }
		public BoolField QDISP_FROM75_Q16{ get { return (BoolField)Fields[aQDISP_FROM75_Q16]; } }
		public BoolField QDISP_FROM75_Q17{ get { return (BoolField)Fields[aQDISP_FROM75_Q17]; } }
		public BoolField QDISP_FROM75_Q18{ get { return (BoolField)Fields[aQDISP_FROM75_Q18]; } }
		public BoolField QDISP_FROM75_Q19{ get { return (BoolField)Fields[aQDISP_FROM75_Q19]; } }
		public BoolField QDISP_FROM75_Q20{ get { return (BoolField)Fields[aQDISP_FROM75_Q20]; } }
		public BoolField QDISP_FROM75_Q21{ get { return (BoolField)Fields[aQDISP_FROM75_Q21]; } }
		public BoolField QDISP_FROM75_Q22{ get { return (BoolField)Fields[aQDISP_FROM75_Q22]; } }
		public BoolField QDISP_FROM75_Q23{ get { return (BoolField)Fields[aQDISP_FROM75_Q23]; } }

		/// <summary>
		/// Initialize is not overridden in this class, so it sets no starting value for this
		/// choice.
		/// </summary>
		public ChoiceField QDISP_FROM75_Q24 { get { return (ChoiceField)Fields[chQDISP_FROM75_Q24]; } }

		/// <summary>
		/// Hides the base GetInstance with a typed version: with no apartment it asks BaseObject,
		/// otherwise the given apartment, and the cast throws if the result is not this type.
		/// </summary>
		new public static CLINICAL_EXAMINATION_OVER75_V2 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CLINICAL_EXAMINATION_OVER75_V2) BaseObject.GetInstance(_Entity, isNew);
            else
                return (CLINICAL_EXAMINATION_OVER75_V2)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing as the overload above, but passes a primary key instead of the isNew flag.
        /// </summary>
        new public static CLINICAL_EXAMINATION_OVER75_V2 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CLINICAL_EXAMINATION_OVER75_V2)BaseObject.GetInstance(_Entity, primaryKey
                    );
            else
                return (CLINICAL_EXAMINATION_OVER75_V2)apartment.GetInstance(_Entity, primaryKey);
        }
       		
		
		/// <summary>
		/// Starts from the base list and, only for a ValidationContext, adds the paths of Q1_1 to
		/// Q1_4 and their four follow-ups; any other context gets the base list unchanged. The
		/// follow-ups are added no matter what the answers hold, while InternalValidate applies its
		/// rule only when the answer is true.
		/// </summary>
		public override PathsCollection GetRequiredAttributes ( RequiredAttributeContext context )
		{
			PathsCollection slj_returnValue = base.GetRequiredAttributes (context );
			// An is test, so a context whose type derives from ValidationContext also matches.
			if ( context is ValidationContext)
			{	
				slj_returnValue.Add(siaQDISP_FROM75_Q1_1);
				slj_returnValue.Add(siaQDISP_FROM75_Q1_1_1);
				slj_returnValue.Add(siaQDISP_FROM75_Q1_2);
				slj_returnValue.Add(siaQDISP_FROM75_Q1_2_1);
				slj_returnValue.Add(siaQDISP_FROM75_Q1_3);
				slj_returnValue.Add(siaQDISP_FROM75_Q1_3_1);
				slj_returnValue.Add(siaQDISP_FROM75_Q1_4);
				slj_returnValue.Add(siaQDISP_FROM75_Q1_4_1);
			}

			return slj_returnValue;
		}
		
		/// <summary>
		/// Keeps the base errors and adds at most one entry per answer pair. For example, Q1_3 true
		/// with Q1_3_1 null gives an error on Q1_3_1; Q1_3 false or null gives no error, whatever
		/// Q1_3_1 holds.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
			ValidateErrorsCollection slj_returnValue = base.InternalValidate(context);

			// The IsNull check comes first and && short-circuits, so the cast to bool runs only
			// when the answer has a value. The message means required field and is stored under
			// this object and the follow-up path.
			if  ((!QDISP_FROM75_Q1_1.IsNull ) && ((bool)QDISP_FROM75_Q1_1.Value == true) && (QDISP_FROM75_Q1_1_1.IsNull))
				slj_returnValue[this,siaQDISP_FROM75_Q1_1_1] = "Обязательное поле";

			if  ((!QDISP_FROM75_Q1_2.IsNull ) && ((bool)QDISP_FROM75_Q1_2.Value == true) && (QDISP_FROM75_Q1_2_1.IsNull))
				slj_returnValue[this,siaQDISP_FROM75_Q1_2_1] = "Обязательное поле";

			// Same rule for Q1_3, whose follow-up is the text field.
			if  ((!QDISP_FROM75_Q1_3.IsNull ) && ((bool)QDISP_FROM75_Q1_3.Value == true) && (QDISP_FROM75_Q1_3_1.IsNull))
				slj_returnValue[this,siaQDISP_FROM75_Q1_3_1] = "Обязательное поле";

			if  ((!QDISP_FROM75_Q1_4.IsNull ) && ((bool)QDISP_FROM75_Q1_4.Value == true) && (QDISP_FROM75_Q1_4_1.IsNull))
				slj_returnValue[this,siaQDISP_FROM75_Q1_4_1] = "Обязательное поле";

            // Returns the collection from the base, now holding any entries added above.
            return slj_returnValue;
		}		
        
		
		
		#region список R3 строк для фильтрации зависимых полей

		/// <summary>
		/// Path objects built once per type from the name constants. Only the Q1_1 to Q1_4 answers
		/// and their follow-ups are used as keys in this class, by GetRequiredAttributes and
		/// InternalValidate.
		/// </summary>
		public static readonly StepString siaQDISP_FROM75_Q1_1 = new StepString(aQDISP_FROM75_Q1_1);
		public static readonly StepString siaQDISP_FROM75_Q1_1_1 = new StepString(aQDISP_FROM75_Q1_1_1);
		public static readonly StepString siaQDISP_FROM75_Q1_2 = new StepString(aQDISP_FROM75_Q1_2);
		public static readonly StepString siaQDISP_FROM75_Q1_2_1 = new StepString(aQDISP_FROM75_Q1_2_1);
		public static readonly StepString siaQDISP_FROM75_Q1_3 = new StepString(aQDISP_FROM75_Q1_3);
		public static readonly StepString siaQDISP_FROM75_Q1_3_1 = new StepString(aQDISP_FROM75_Q1_3_1);
		public static readonly StepString siaQDISP_FROM75_Q1_4 = new StepString(aQDISP_FROM75_Q1_4);
		public static readonly StepString siaQDISP_FROM75_Q1_4_1 = new StepString(aQDISP_FROM75_Q1_4_1);
		public static readonly StepString siaQDISP_FROM75_Q1_5 = new StepString(aQDISP_FROM75_Q1_5);
		public static readonly StepString siaQDISP_FROM75_Q1_6 = new StepString(aQDISP_FROM75_Q1_6);
		public static readonly StepString siaQDISP_FROM75_Q1_7 = new StepString(aQDISP_FROM75_Q1_7);
		public static readonly StepString siaQDISP_FROM75_Q2 = new StepString(aQDISP_FROM75_Q2);
		public static readonly StepString siaQDISP_FROM75_Q3 = new StepString(aQDISP_FROM75_Q3);
		public static readonly StepString siaQDISP_FROM75_Q4 = new StepString(aQDISP_FROM75_Q4);
		public static readonly StepString siaQDISP_FROM75_Q5 = new StepString(aQDISP_FROM75_Q5);
		public static readonly StepString siaQDISP_FROM75_Q6 = new StepString(aQDISP_FROM75_Q6);
		public static readonly StepString siaQDISP_FROM75_Q7 = new StepString(aQDISP_FROM75_Q7);
		public static readonly StepString siaQDISP_FROM75_Q8 = new StepString(aQDISP_FROM75_Q8);
		public static readonly StepString siaQDISP_FROM75_Q9 = new StepString(aQDISP_FROM75_Q9);
		public static readonly StepString siaQDISP_FROM75_Q10 = new StepString(aQDISP_FROM75_Q10);
		public static readonly StepString siaQDISP_FROM75_Q11 = new StepString(aQDISP_FROM75_Q11);
		public static readonly StepString siaQDISP_FROM75_Q12 = new StepString(aQDISP_FROM75_Q12);
		public static readonly StepString siaQDISP_FROM75_Q13 = new StepString(aQDISP_FROM75_Q13);
		public static readonly StepString siaQDISP_FROM75_Q14 = new StepString(aQDISP_FROM75_Q14);
		public static readonly StepString siaQDISP_FROM75_Q15 = new StepString(aQDISP_FROM75_Q15);
		public static readonly StepString siaQDISP_FROM75_Q16 = new StepString(aQDISP_FROM75_Q16);
		public static readonly StepString siaQDISP_FROM75_Q17 = new StepString(aQDISP_FROM75_Q17);
		public static readonly StepString siaQDISP_FROM75_Q18 = new StepString(aQDISP_FROM75_Q18);
		public static readonly StepString siaQDISP_FROM75_Q19 = new StepString(aQDISP_FROM75_Q19);
		public static readonly StepString siaQDISP_FROM75_Q20 = new StepString(aQDISP_FROM75_Q20);
		public static readonly StepString siaQDISP_FROM75_Q21 = new StepString(aQDISP_FROM75_Q21);
		public static readonly StepString siaQDISP_FROM75_Q22 = new StepString(aQDISP_FROM75_Q22);
		public static readonly StepString siaQDISP_FROM75_Q23 = new StepString(aQDISP_FROM75_Q23);

		/// <summary>
		/// Path for the choice answer; no member of this class refers to it.
		/// </summary>
		public static readonly StepString sichQDISP_FROM75_Q24 = new StepString(chQDISP_FROM75_Q24);

		/// <summary>
		/// Integer constants 0 and 1 for QDISP_FROM75_Q24 values; nothing in this class checks the
		/// field against them.
		/// </summary>
		public static class _QDISP_FROM75_Q24
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}

		    
	    #endregion
	    
    }
}
