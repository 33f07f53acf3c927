/*
 * Defines a visit place with a description, a code, an indicator-panel flag, an audio flag and a
 * link to a BRANCH. A new object takes its branch from LocalConfiguration and starts with the
 * audio flag set to false. In a validation context, Code is added to the required attributes.
 * InternalValidate then checks any non-null code with IsValidCode: the last two characters, or the
 * whole code if it is shorter, must parse as an integer. IsValidCode is public and static, so
 * other code can apply the same rule with a different length.
 */
using System;
using VCLib.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System.Runtime.Serialization;
using VCLib.Expressions;

namespace AKUZ.Entities
{
    [Serializable]
    public class VISIT_PLACE : AKUZDataObject
    {
        /// <summary>
        /// These paths repeat the const values as literals. sipBranch in particular is built from a
        /// literal rather than from pBranch, so both must stay equal.
        /// </summary>
        static public readonly StepString siaVisitPlaceID = new StepString("VisitPlaceID");
        static public readonly StepString siaPlaceDescription = new StepString("PlaceDescription");
        static public readonly StepString siaCode = new StepString("Code");
        static public readonly StepString siaHasIndicatorPanel = new StepString("HasIndicatorPanel");
        static public readonly StepString siaAudioOutputSound = new StepString("AudioOutputSound");
        static public readonly StepString sipBranch = new StepString("Branch");

        public const string aVisitPlaceID = "VisitPlaceID";
        public const string aPlaceDescription = "PlaceDescription";
        public const string aCode = "Code";
        public const string aHasIndicatorPanel = "HasIndicatorPanel";
        public const string aAudioOutputSound = "AudioOutputSound";
        
        public const string pBranch = "Branch";
        
        
        public const string ObjectDescription = "Место приема";
        public const string _Entity = "AKUZ.VISIT_PLACE";

        public VISIT_PLACE() : base("AKUZ.VISIT_PLACE") {}
        protected VISIT_PLACE(string DataName) : base(DataName) {}
        protected VISIT_PLACE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}
        protected VISIT_PLACE(SerializationInfo info, StreamingContext context) : base (info, context) {}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VISIT_PLACE(od,apartment,pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new VISIT_PLACE(DataName);
        }

        
        #region Attributes
        
        #region VisitPlaceID : GuidField
        
        public GuidField VisitPlaceID 
        { 
            get { return Fields[aVisitPlaceID] as GuidField; }
        }
        
        #endregion
        
        #region PlaceDescription : StringField
        
        public StringField PlaceDescription 
        { 
            get { return Fields[aPlaceDescription] as StringField; }
        }
        
        #endregion
        
        #region Code : StringField
        
        public StringField Code 
        { 
            get { return Fields[aCode] as StringField; }
        }
        
        #endregion
        
        #region AudioOutputSound : BoolField
        
        public BoolField AudioOutputSound 
        { 
            // Initialize sets this field to false. HasIndicatorPanel, declared further down, gets
            // no default here.
            get { return Fields[aAudioOutputSound] as BoolField; }
        }
        #endregion //Attributes
        
        
        #region Property pBranch
        
        public BRANCH Branch
        {
            get
            {
                return ((ObjectField)this.Fields[pBranch]).Value as BRANCH; 
            }
            set
            {
                this.Fields[pBranch].Value = value;
            }
        }
        
        #endregion Property pBranch
        
        
        public static VISIT_PLACE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (VISIT_PLACE)BaseObject.GetInstance(_Entity, isNew);
            else
                return (VISIT_PLACE)apartment.GetInstance(_Entity, isNew);
        }
        public static VISIT_PLACE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (VISIT_PLACE)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (VISIT_PLACE)apartment.GetInstance(_Entity, primaryKey);
        }

        protected override void Initialize()
        {
            base.Initialize();

            // Every new place defaults to the locally configured branch; callers can overwrite it
            // afterwards.
            Branch = LocalConfiguration.Branch;
            AudioOutputSound.Value = false;
        }
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base list is extended rather than replaced. Other context types get it
            // unchanged, so Code is not required outside validation.
            var attribute = base.GetRequiredAttributes(context);
            if (context is ValidationContext) {
                attribute.Add(new PathsCollection { siaCode });
            }
            return attribute;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Errors from the base are kept, and the code check adds to them.
            ValidateErrorsCollection collection = base.InternalValidate(context);

            
            // Null codes are skipped here because the required-attribute rule covers them. The
            // message is stored under the siaCode path so it attaches to the Code attribute.
            if (!Code.IsNull && !IsValidCode(Code.Value,2)) {
                collection[this, siaCode] = "Некорректное значение кода";
            }
            return collection;

        }
        public BoolField HasIndicatorPanel 
        { 
            // Not touched by Initialize, so a new place keeps whatever the base gives this flag.
            get { return Fields[aHasIndicatorPanel] as BoolField; }
        }
        #endregion //Attributes


        #region IsValidCode()

        /// <summary>
        /// Parses only the last codeLength characters, or the whole string if it is shorter, with
        /// int.TryParse. 'AB12' with 2 parses '12' and is valid; '7' is valid; '1A' fails; null or
        /// empty returns false. Signs and whitespace accepted by int.TryParse also pass, so '-5' is
        /// valid. A codeLength of 0 always gives false, and a negative one makes Substring throw.
        /// </summary>
        public static bool IsValidCode(string code, int codeLength)
        {
            if (!string.IsNullOrEmpty(code)) {
                var offset = code.Length - codeLength;
                var length = codeLength;
                // A negative offset means the code is shorter than codeLength. For '7' with 2,
                // offset is -1, so length becomes 1 and offset 0, and the whole code is parsed.
                if (offset < 0) {
                    length = codeLength + offset;
                    offset = 0;
                }
                int number;
                if(int.TryParse(code.Substring(offset, length), out number))
                    return true;
            }
            return false;
        }

        #endregion IsValidCode()

    }
}
