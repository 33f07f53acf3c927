/*
 * Defines the entity for a patient's place of work or study, exposing each stored field, choice
 * field and relation through typed properties that read the base Fields collection by key.
 * Initialize sets default values, including the current date with no time part as the start date.
 * InternalValidate rejects an end date that is not at least one day after the start date.
 * GetRequiredAttributes asks for both dates only in a validation context. Instances come from the
 * static GetInstance overloads, globally or through an Apartment.
 */
using System;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using STOR.Entities;
using PHARM.Entities;
using VMP.Entities;
using FIAS.Entities;
using EHR.Entities;
using SELSARIA.Entities;
using OBSC.Entities;
using System.Security.Cryptography.X509Certificates;

namespace AKUZ.Entities
{
    [Serializable]
    public class PATIENT_JOB : AKUZDataObject
    {
        /// <summary>
        /// Calls the base first and then overwrites JobType, BeginDate and CollaborationWork, so
        /// these values take precedence over anything the base assigns to the same fields.
        /// </summary>
        protected override void Initialize( )
        {
            base.Initialize( );
            
            JobType.Value = 0;
            // Date strips the time part, so the start date is midnight of the configured current
            // date. This keeps the one-day comparison in InternalValidate aligned to whole days
            // when the end date is also a plain date.
            BeginDate.Value = LocalConfiguration.GetDateTime().Date;
            CollaborationWork.Value = false;
        }
        
        /// <summary>
        /// Key names for Fields lookups; each property casts the field found under its key, so a
        /// key bound to another field type throws on read.
        /// </summary>
        public const string aPatientJobID = /**/"PatientJobID"/**/;
        public const string aWorkPlace = /**/"WorkPlace"/**/;
        public const string aOccupation = /**/"Occupation"/**/;
        public const string aBeginDate = /**/"BeginDate"/**/;
        public const string aDivision = /**/"Division"/**/;
        public const string aAddress = /**/"Address"/**/;
        public const string aEndDate = /**/"EndDate"/**/;
        public const string aCollaborationWork = /**/"CollaborationWork"/**/;
        /// <summary>
        /// WorkPlaceAndDivision has a key and a step string but no typed property in this class, so
        /// it can be reached only through Fields by name.
        /// </summary>
        public const string aWorkPlaceAndDivision = /**/"WorkPlaceAndDivision"/**/;
        public const string chJobType = /**/"JobType"/**/;
        public const string chDivisionType = /**/"DivisionType"/**/;
        public const string chWorkCondition = /**/"WorkCondition"/**/;
        /// <summary>
        /// Relation keys, whose properties get and set the related object through the field's
        /// Value.
        /// </summary>
        public const string pEhrRusPrp365 = /**/"EhrRusPrp365"/**/;
        public const string pPatient = /**/"Patient"/**/;
        public const string pWorkplaceDict = /**/"WorkplaceDict"/**/;
        public const string pPatientParents = /**/"PatientParents"/**/;
        public const string ObjectDescription = /**/"Место работы/учебы"/**/;
        /// <summary>
        /// Entity name for GetInstance lookups; the parameterless constructor repeats this literal,
        /// so both must stay equal.
        /// </summary>
        public const string _Entity = /**/"AKUZ.PATIENT_JOB"/**/;
        
        public PATIENT_JOB( )
            : base( /**/"AKUZ.PATIENT_JOB"/**/ )
        {
            
        }
        
        /// <summary>
        /// Used by the parameterless KernelGetObject to create an instance that keeps the current
        /// DataName.
        /// </summary>
        protected PATIENT_JOB( string DataName )
            : base( DataName )
        {
            
        }
        
        /// <summary>
        /// Forwards description, Apartment and key to the base; the three-argument KernelGetObject
        /// calls it.
        /// </summary>
        protected PATIENT_JOB( IObjectDescription od
                             , Apartment apartment
                             , object    pkValue
                             )
            : base( od, apartment, pkValue )
        {
            
        }
    
        /// <summary>
        /// Deserialization constructor of the ISerializable pattern, leaving state restoration to
        /// the base.
        /// </summary>
        protected PATIENT_JOB( System.Runtime.Serialization.SerializationInfo info
                             , System.Runtime.Serialization.StreamingContext  context
                             )
            : base( info, context )
        {
            
        }
        
        /// <summary>
        /// Factory override that returns this concrete type, so created objects expose the typed
        /// PATIENT_JOB properties.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od
                                                     , Apartment          apartment
                                                     , object             pkValue
                                                     )
        {
            return new PATIENT_JOB( od, apartment, pkValue );
        }
        
        protected override BaseObject KernelGetObject( )
        {
            return new PATIENT_JOB( DataName );
        }
        
        //АТРИБУТЫ
        
        public GuidField PatientJobID
        {
            get{ return (GuidField)Fields[ aPatientJobID ]; }
        }

        public StringField WorkPlace
        {
            get{ return (StringField)Fields[ aWorkPlace ]; }
        }

        public StringField Occupation
        {
            get{ return (StringField)Fields[ aOccupation ]; }
        }

        public DateTimeField BeginDate
        {
            get{ return (DateTimeField)Fields[ aBeginDate ]; }
        }

        public StringField Division
        {
            get{ return (StringField)Fields[ aDivision ]; }
        }

        public StringField Address
        {
            get{ return (StringField)Fields[ aAddress ]; }
        }

        public DateTimeField EndDate
        {
            get{ return (DateTimeField)Fields[ aEndDate ]; }
        }

        public BoolField CollaborationWork
        {
            get{ return (BoolField)Fields[ aCollaborationWork ]; }
        }

        public ChoiceField JobType
        {
            get{ return (ChoiceField)Fields[ chJobType ]; }
        }

        /// <summary>
        /// Codes of JobType; Initialize puts the 0 code on the object.
        /// </summary>
        public static class _JobType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            
        }

        public ChoiceField DivisionType
        {
            get{ return (ChoiceField)Fields[ chDivisionType ]; }
        }

        /// <summary>
        /// DivisionType codes 0 to 5; nothing in this class checks that a stored value is one of
        /// them.
        /// </summary>
        public static class _DivisionType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            public const int _5 = 5;
            
        }

        public ChoiceField WorkCondition
        {
            get{ return (ChoiceField)Fields[ chWorkCondition ]; }
        }

        public static class _WorkCondition
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            
        }

        
        //СВЯЗИ
        #region СВЯЗИ
        
        public EHR.Entities.EHR_RUS_PRP365 EhrRusPrp365
        {
            // Casts the related object on read; null stays null, and another type throws.
            get{ return (EHR.Entities.EHR_RUS_PRP365)Fields[ pEhrRusPrp365 ].Value; }
            set { Fields[ pEhrRusPrp365 ].Value = value; }
        }
      
        public AKUZ.Entities.PATIENT Patient
        {
            get{ return (AKUZ.Entities.PATIENT)Fields[ pPatient ].Value; }
            set { Fields[ pPatient ].Value = value; }
        }
      
        public AKUZ.Entities.WORKPLACE WorkplaceDict
        {
            get{ return (AKUZ.Entities.WORKPLACE)Fields[ pWorkplaceDict ].Value; }
            set { Fields[ pWorkplaceDict ].Value = value; }
        }
      
        public AKUZ.Entities.PATIENT_PARENTS PatientParents
        {
            get{ return (AKUZ.Entities.PATIENT_PARENTS)Fields[ pPatientParents ].Value; }
            set { Fields[ pPatientParents ].Value = value; }
        }
      
        #endregion
        
        
        /// <summary>
        /// Uses the given Apartment when one is passed, otherwise BaseObject's global lookup, and
        /// casts the result to PATIENT_JOB.
        /// </summary>
        public static PATIENT_JOB GetInstance( bool isNew = true
                                             , Apartment apartment = null
                                             )
        {
            return
                ( PATIENT_JOB )( apartment == null
                                 ? BaseObject.GetInstance( _Entity, isNew )
                                 : apartment.GetInstance( _Entity, isNew )
                               ); 
        }

        /// <summary>
        /// Same dispatch as the other overload, but finds the object by primary key.
        /// </summary>
        public static PATIENT_JOB GetInstance( object primaryKey
                                             , Apartment apartment = null
                                             )
        {
            return
                ( PATIENT_JOB )( apartment == null
                                 ? BaseObject.GetInstance( _Entity, primaryKey )
                                 : apartment.GetInstance( _Entity, primaryKey )
                               ); 
        }

        //STEPS
        #region STEPS
        
        public static readonly StepString siaPatientJobID = new StepString( /**/"PatientJobID"/**/ );
        /// <summary>
        /// Step strings repeat the attribute literals rather than using the key constants;
        /// siaEndDate is also the step that the date-order error is keyed to.
        /// </summary>
        public static readonly StepString siaWorkPlace = new StepString( /**/"WorkPlace"/**/ );
        public static readonly StepString siaOccupation = new StepString( /**/"Occupation"/**/ );
        public static readonly StepString siaBeginDate = new StepString( /**/"BeginDate"/**/ );
        public static readonly StepString siaDivision = new StepString( /**/"Division"/**/ );
        public static readonly StepString siaAddress = new StepString( /**/"Address"/**/ );
        public static readonly StepString siaEndDate = new StepString( /**/"EndDate"/**/ );
        public static readonly StepString siaCollaborationWork = new StepString( /**/"CollaborationWork"/**/ );
        public static readonly StepString siaWorkPlaceAndDivision = new StepString( /**/"WorkPlaceAndDivision"/**/ );
        public static readonly StepString sichJobType = new StepString( /**/"JobType"/**/ );
        public static readonly StepString sichDivisionType = new StepString( /**/"DivisionType"/**/ );
        public static readonly StepString sichWorkCondition = new StepString( /**/"WorkCondition"/**/ );
        public static readonly StepString sipEhrRusPrp365 = new StepString( /**/"EhrRusPrp365"/**/ );
        public static readonly StepString sipPatient = new StepString( /**/"Patient"/**/ );
        public static readonly StepString sipWorkplaceDict = new StepString( /**/"WorkplaceDict"/**/ );
        public static readonly StepString sipPatientParents = new StepString( /**/"PatientParents"/**/ );
        #endregion
        
        /// <summary>
        /// Adds a date-order error to the errors the base returns, keyed to this object and the
        /// EndDate step rather than to BeginDate.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection r = base.InternalValidate(context);

            // Skips the check when either date is null, so an open-ended job with no EndDate
            // always passes here.
            if (!BeginDate.IsNull && !EndDate.IsNull)
            {
                // Requires EndDate to be at least one day after BeginDate. With BeginDate at
                // midnight of day 10, an EndDate of day 11 becomes day 10 after AddDays(-1), which
                // is not earlier than BeginDate, so it passes. An EndDate of day 10 becomes day 9
                // and fails, so same-day ranges are rejected.
                if (BeginDate.Value > EndDate.Value.AddDays(-1))
                {
                    r[this, siaEndDate] = "Дата окончания должна быть позже даты начала";
                }
            }

            return r;
        }
        /// <summary>
        /// Only a PriteTra.ValidationContext gets the two dates as required paths; any other
        /// context receives the base paths unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context )
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            if(context is PriteTra.ValidationContext)
            {
                // The two date steps are gathered into their own PathsCollection and passed to Add
                // as one argument rather than added one by one.
                PathsCollection dates = new PathsCollection();
                dates.Add(siaBeginDate);
                dates.Add(siaEndDate);
                result.Add(dates);
            }
            return result;
        }
    }
}
