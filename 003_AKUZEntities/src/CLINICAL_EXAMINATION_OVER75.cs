/*
 * Defines a serializable questionnaire entity tied to the entity name in _Entity. It has
 * twenty-four yes/no answers exposed as BoolField properties and one choice answer exposed as a
 * ChoiceField. Each property finds its field in the inherited Fields collection by the matching
 * name constant and casts it, so the constant, the property and the StepString path for an answer
 * must stay in step. Typed GetInstance overloads create or load instances, and the KernelGetObject
 * overrides let the base build this subclass. Initialize sets the choice answer to 0 after the
 * base has run.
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
    public class CLINICAL_EXAMINATION_OVER75 : CLINICAL_EXAMINATION_BASE
    {
       
        
		
		
        /// <summary>
        /// Each string is both the key passed to Fields and the text wrapped by the matching
        /// StepString further down, so renaming one changes the lookup and the path together; names
        /// starting with a are read as BoolField.
        /// </summary>
        public const  string aQuestion2 = "Question2";
		public const  string aQuestion3 = "Question3";
		public const  string aQuestion4 = "Question4";
		public const  string aQuestion5 = "Question5";
		public const  string aQuestion6 = "Question6";
		public const  string aQuestion7 = "Question7";
		public const  string aQuestion8 = "Question8";
		public const  string aQuestion9 = "Question9";
		public const  string aQuestion10 = "Question10";
		public const  string aQuestion11 = "Question11";
		public const  string aQuestion12 = "Question12";
		/// <summary>
		/// Question12_1 and Question12_2 are separate fields next to Question12; nothing in this
		/// class links their values to it.
		/// </summary>
		public const  string aQuestion12_1 = "Question12_1";
		public const  string aQuestion12_2 = "Question12_2";
		public const  string aQuestion13 = "Question13";
		public const  string aQuestion14 = "Question14";
		public const  string aQuestion15 = "Question15";
		public const  string aQuestion16 = "Question16";
		public const  string aQuestion17 = "Question17";
		public const  string aQuestion18 = "Question18";
		public const  string aQuestion19 = "Question19";
		public const  string aQuestion20 = "Question20";
		public const  string aQuestion21 = "Question21";
		public const  string aQuestion22 = "Question22";
		public const  string aQuestion23 = "Question23";

		/// <summary>
		/// Question1 is the only answer here that is not read as a BoolField.
		/// </summary>
		public const  string chQuestion1 = "Question1";

        /// <summary>
        /// Human-readable description text in Russian; no member of this class reads it.
        /// </summary>
        public const string   ObjectDescription = "Анкетирование по диспасеризации старше 75 лет";
        /// <summary>
        /// Entity name that the public constructor passes to the base and that both GetInstance
        /// overloads use as their lookup key.
        /// </summary>
        public const string _Entity = "AKUZ.CLINICAL_EXAMINATION_OVER75";

        public CLINICAL_EXAMINATION_OVER75()
            : base(_Entity)
        {
        }

        /// <summary>
        /// Lets a caller give another data name; KernelGetObject() uses it to carry the current
        /// DataName into the new object.
        /// </summary>
        protected CLINICAL_EXAMINATION_OVER75(string DataName)
            : base(DataName)
        {
        }

        /// <summary>
        /// Builds an object from a description, an apartment and a primary key value, all passed
        /// unchanged to the base.
        /// </summary>
        protected CLINICAL_EXAMINATION_OVER75(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; the base restores all state, since this class declares only
        /// constants and static members.
        /// </summary>
        protected CLINICAL_EXAMINATION_OVER75(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Returns this subclass instead of a base object, so objects built from a description keep
        /// the question properties and the Initialize override.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CLINICAL_EXAMINATION_OVER75(od, apartment, pkValue);
        }

        /// <summary>
        /// Creates a new object with this one's DataName, which can differ from _Entity if the
        /// protected name constructor was used.
        /// </summary>
        protected override BaseObject KernelGetObject ()
        {
            return new CLINICAL_EXAMINATION_OVER75(DataName); 
        }                          
        
		/// <summary>
		/// Every getter looks the field up again on each call; if the stored field is not a
		/// BoolField, the cast throws InvalidCastException.
		/// </summary>
		public BoolField Question2{ get { return (BoolField)Fields[aQuestion2]; } }
		public BoolField Question3{ get { return (BoolField)Fields[aQuestion3]; } }
		public BoolField Question4{ get { return (BoolField)Fields[aQuestion4]; } }
		public BoolField Question5{ get { return (BoolField)Fields[aQuestion5]; } }
		public BoolField Question6{ get { return (BoolField)Fields[aQuestion6]; } }
		public BoolField Question7{ get { return (BoolField)Fields[aQuestion7]; } }
		public BoolField Question8{ get { return (BoolField)Fields[aQuestion8]; } }
		public BoolField Question9{ get { return (BoolField)Fields[aQuestion9]; } }
		public BoolField Question10{ get { return (BoolField)Fields[aQuestion10]; } }
		public BoolField Question11{ get { return (BoolField)Fields[aQuestion11]; } }
		public BoolField Question12{ get { return (BoolField)Fields[aQuestion12]; } }
		public BoolField Question12_1{ get { return (BoolField)Fields[aQuestion12_1]; } }
		public BoolField Question12_2{ get { return (BoolField)Fields[aQuestion12_2]; } }
		public BoolField Question13{ get { return (BoolField)Fields[aQuestion13]; } }
		public BoolField Question14{ get { return (BoolField)Fields[aQuestion14]; } }
		public BoolField Question15{ get { return (BoolField)Fields[aQuestion15]; } }
		public BoolField Question16{ get { return (BoolField)Fields[aQuestion16]; } }
		public BoolField Question17{ get { return (BoolField)Fields[aQuestion17]; } }
		public BoolField Question18{ get { return (BoolField)Fields[aQuestion18]; } }
		public BoolField Question19{ get { return (BoolField)Fields[aQuestion19]; } }
		public BoolField Question20{ get { return (BoolField)Fields[aQuestion20]; } }
		public BoolField Question21{ get { return (BoolField)Fields[aQuestion21]; } }
		public BoolField Question22{ get { return (BoolField)Fields[aQuestion22]; } }
		public BoolField Question23{ get { return (BoolField)Fields[aQuestion23]; } }

		/// <summary>
		/// Its integer value starts at 0 because Initialize sets it.
		/// </summary>
		public ChoiceField Question1 { get { return (ChoiceField)Fields[chQuestion1]; } }

		/// <summary>
		/// Hides the base GetInstance with a typed version: with no apartment it asks BaseObject,
		/// otherwise the given apartment, and the cast throws if the result is not this type.
		/// </summary>
		new public static CLINICAL_EXAMINATION_OVER75 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CLINICAL_EXAMINATION_OVER75) BaseObject.GetInstance(_Entity, isNew);
            else
                return (CLINICAL_EXAMINATION_OVER75)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same routing as the overload above, but passes a primary key instead of the isNew flag.
        /// </summary>
        new public static CLINICAL_EXAMINATION_OVER75 GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CLINICAL_EXAMINATION_OVER75)BaseObject.GetInstance(_Entity, primaryKey
                    );
            else
                return (CLINICAL_EXAMINATION_OVER75)apartment.GetInstance(_Entity, primaryKey);
        }
       	
        /// <summary>
        /// Calls the base first and then writes Question1, so any value the base gave that field is
        /// replaced.
        /// </summary>
        protected override void Initialize()
        {           
            base.Initialize();
			
			// 0 equals none of the _Question1 constants and has none of their bits set.
			Question1.Value = 0;
        }
            

		
				
		#region список R3 строк для фильтрации зависимых полей

		/// <summary>
		/// Path objects built once per type from the name constants, wrapping the same strings used
		/// as Fields keys.
		/// </summary>
		public static readonly StepString siaQuestion2 = new StepString(aQuestion2);
		public static readonly StepString siaQuestion3 = new StepString(aQuestion3);
		public static readonly StepString siaQuestion4 = new StepString(aQuestion4);
		public static readonly StepString siaQuestion5 = new StepString(aQuestion5);
		public static readonly StepString siaQuestion6 = new StepString(aQuestion6);
		public static readonly StepString siaQuestion7 = new StepString(aQuestion7);
		public static readonly StepString siaQuestion8 = new StepString(aQuestion8);
		public static readonly StepString siaQuestion9 = new StepString(aQuestion9);
		public static readonly StepString siaQuestion10 = new StepString(aQuestion10);
		public static readonly StepString siaQuestion11 = new StepString(aQuestion11);
		public static readonly StepString siaQuestion12 = new StepString(aQuestion12);
		public static readonly StepString siaQuestion12_1 = new StepString(aQuestion12_1);
		public static readonly StepString siaQuestion12_2 = new StepString(aQuestion12_2);
		public static readonly StepString siaQuestion13 = new StepString(aQuestion13);
		public static readonly StepString siaQuestion14 = new StepString(aQuestion14);
		public static readonly StepString siaQuestion15 = new StepString(aQuestion15);
		public static readonly StepString siaQuestion16 = new StepString(aQuestion16);
		public static readonly StepString siaQuestion17 = new StepString(aQuestion17);
		public static readonly StepString siaQuestion18 = new StepString(aQuestion18);
		public static readonly StepString siaQuestion19 = new StepString(aQuestion19);
		public static readonly StepString siaQuestion20 = new StepString(aQuestion20);
		public static readonly StepString siaQuestion21 = new StepString(aQuestion21);
		public static readonly StepString siaQuestion22 = new StepString(aQuestion22);
		public static readonly StepString siaQuestion23 = new StepString(aQuestion23);

		public static readonly StepString sichQuestion1 = new StepString(chQuestion1);

		/// <summary>
		/// Constants for Question1 values: distinct powers of two from 1 to 128, each in its own
		/// bit of one byte, so _2 | _8 gives 10 and both bits can be read back with &amp;.
		/// </summary>
		public static class _Question1
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _4 = 4;
			public const int _8 = 8;
			public const int _16 = 16;
			public const int _32 = 32;
			public const int _64 = 64;
			public const int _128 = 128;
		}

		    
	    #endregion
	    
    }
}
