/*
 * Defines the entity for a patient's logged medical event. Its typed properties over the base
 * Fields collection cover LogName, Description, SukienDate, several Guid identifiers and the
 * TypeLog choice field, together with relations to PATIENT, ENTITIES and LPU_MAIN objects and a
 * child list of LogParameterValues. Unlike the other entities here, it adds no calculation,
 * defaults or validation of its own. Objects are created through the KernelGetObject overrides and
 * looked up with the static GetInstance overloads, either globally or through an Apartment.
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
    public class PATIENT_LOG : AKUZDataObject
    {
        
        /// <summary>
        /// Key names for Fields lookups; each getter casts the field under its key to a fixed type,
        /// so a mismatched key throws on read.
        /// </summary>
        public const string aPatientLogID = /**/"PatientLogID"/**/;
        public const string aLogName = /**/"LogName"/**/;
        public const string aDescription = /**/"Description"/**/;
        public const string aSukienDate = /**/"SukienDate"/**/;
        public const string aLogSettingsID = /**/"LogSettingsID"/**/;
        public const string aAmbulanceCardId = /**/"AmbulanceCardId"/**/;
        public const string aEventId = /**/"EventId"/**/;
        public const string chTypeLog = /**/"TypeLog"/**/;
        /// <summary>
        /// Relation keys; their properties read and write the related object through the field's
        /// Value.
        /// </summary>
        public const string pPatient = /**/"Patient"/**/;
        public const string pEntName = /**/"EntName"/**/;
        public const string pLpuMain = /**/"LpuMain"/**/;
        /// <summary>
        /// The c prefix marks a child collection key; its property returns the field itself, cast
        /// to ChildList.
        /// </summary>
        public const string cLogParameterValues = /**/"LogParameterValues"/**/;
        public const string ObjectDescription = /**/"Логгер медицинских событий пациента"/**/;
        /// <summary>
        /// Entity name for GetInstance lookups; the parameterless constructor repeats this literal,
        /// so both must change together.
        /// </summary>
        public const string _Entity = /**/"AKUZ.PATIENT_LOG"/**/;
        
        public PATIENT_LOG( )
            : base( /**/"AKUZ.PATIENT_LOG"/**/ )
        {
            
        }
        
        /// <summary>
        /// Used by the parameterless KernelGetObject so that a new instance keeps the current
        /// DataName.
        /// </summary>
        protected PATIENT_LOG( string DataName )
            : base( DataName )
        {
            
        }
        
        /// <summary>
        /// Forwards description, Apartment and primary key to the base; the three-argument
        /// KernelGetObject calls it.
        /// </summary>
        protected PATIENT_LOG( IObjectDescription od
                             , Apartment apartment
                             , object    pkValue
                             )
            : base( od, apartment, pkValue )
        {
            
        }
    
        /// <summary>
        /// Deserialization constructor of the ISerializable pattern, leaving all state to the base.
        /// </summary>
        protected PATIENT_LOG( System.Runtime.Serialization.SerializationInfo info
                             , System.Runtime.Serialization.StreamingContext  context
                             )
            : base( info, context )
        {
            
        }
        
        protected override BaseObject KernelGetObject( IObjectDescription od
                                                     , Apartment          apartment
                                                     , object             pkValue
                                                     )
        {
            // Returns this concrete type, so objects built from a description and key expose the
            // PATIENT_LOG properties.
            return new PATIENT_LOG( od, apartment, pkValue );
        }
        
        protected override BaseObject KernelGetObject( )
        {
            return new PATIENT_LOG( DataName );
        }
        
        //АТРИБУТЫ
        
        public GuidField PatientLogID
        {
            get{ return (GuidField)Fields[ aPatientLogID ]; }
        }

        public StringField LogName
        {
            get{ return (StringField)Fields[ aLogName ]; }
        }

        public StringField Description
        {
            get{ return (StringField)Fields[ aDescription ]; }
        }

        public DateTimeField SukienDate
        {
            get{ return (DateTimeField)Fields[ aSukienDate ]; }
        }

        public GuidField LogSettingsID
        {
            get{ return (GuidField)Fields[ aLogSettingsID ]; }
        }

        public GuidField AmbulanceCardId
        {
            get{ return (GuidField)Fields[ aAmbulanceCardId ]; }
        }

        public GuidField EventId
        {
            get{ return (GuidField)Fields[ aEventId ]; }
        }

        public ChoiceField TypeLog
        {
            get{ return (ChoiceField)Fields[ chTypeLog ]; }
        }

        /// <summary>
        /// TypeLog codes 0 to 3; this class does not itself check a stored TypeLog against them.
        /// </summary>
        public static class _TypeLog
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            
        }

        
        //СВЯЗИ
        #region СВЯЗИ
        
        public AKUZ.Entities.PATIENT Patient
        {
            // Casts the related object on read; a null Value stays null, and an object of another
            // type throws.
            get{ return (AKUZ.Entities.PATIENT)Fields[ pPatient ].Value; }
            set { Fields[ pPatient ].Value = value; }
        }
      
        /// <summary>
        /// Relation to a VCLib ENTITIES object, cast on read and written through Value like the
        /// other relations.
        /// </summary>
        public VCLib.Entities.ENTITIES EntName
        {
            get{ return (VCLib.Entities.ENTITIES)Fields[ pEntName ].Value; }
            set { Fields[ pEntName ].Value = value; }
        }
      
        public AKUZ.Entities.LPU_MAIN LpuMain
        {
            get{ return (AKUZ.Entities.LPU_MAIN)Fields[ pLpuMain ].Value; }
            set { Fields[ pLpuMain ].Value = value; }
        }
      
        #endregion
        //ДОЧЕРНИЕ ОБЪЕКТЫ
        #region ДОЧЕРНИЕ ОБЪЕКТЫ
        
        public ChildList LogParameterValues {
            // Returns the ChildList field object from Fields, not its Value, unlike the relation
            // properties.
            get{ return (ChildList)Fields[ cLogParameterValues ]; }
        }
        
        #endregion
        
        
        /// <summary>
        /// Uses the given Apartment when one is passed, otherwise BaseObject's global lookup, and
        /// casts the result to PATIENT_LOG.
        /// </summary>
        public static PATIENT_LOG GetInstance( bool isNew = true
                                             , Apartment apartment = null
                                             )
        {
            return
                ( PATIENT_LOG )( apartment == null
                                 ? BaseObject.GetInstance( _Entity, isNew )
                                 : apartment.GetInstance( _Entity, isNew )
                               ); 
        }

        /// <summary>
        /// Same dispatch as the other overload, but finds the object by primary key.
        /// </summary>
        public static PATIENT_LOG GetInstance( object primaryKey
                                             , Apartment apartment = null
                                             )
        {
            return
                ( PATIENT_LOG )( apartment == null
                                 ? BaseObject.GetInstance( _Entity, primaryKey )
                                 : apartment.GetInstance( _Entity, primaryKey )
                               ); 
        }

        //STEPS
        #region STEPS
        
        public static readonly StepString siaPatientLogID = new StepString( /**/"PatientLogID"/**/ );
        /// <summary>
        /// Step strings repeat the attribute literals rather than using the key constants, so
        /// renaming an attribute means updating both; sicLogParameterValues names the child list.
        /// </summary>
        public static readonly StepString siaLogName = new StepString( /**/"LogName"/**/ );
        public static readonly StepString siaDescription = new StepString( /**/"Description"/**/ );
        public static readonly StepString siaSukienDate = new StepString( /**/"SukienDate"/**/ );
        public static readonly StepString siaLogSettingsID = new StepString( /**/"LogSettingsID"/**/ );
        public static readonly StepString siaAmbulanceCardId = new StepString( /**/"AmbulanceCardId"/**/ );
        public static readonly StepString siaEventId = new StepString( /**/"EventId"/**/ );
        public static readonly StepString sichTypeLog = new StepString( /**/"TypeLog"/**/ );
        public static readonly StepString sipPatient = new StepString( /**/"Patient"/**/ );
        public static readonly StepString sipEntName = new StepString( /**/"EntName"/**/ );
        public static readonly StepString sipLpuMain = new StepString( /**/"LpuMain"/**/ );
        public static readonly StepString sicLogParameterValues = new StepString( /**/"LogParameterValues"/**/ );
        #endregion
        
    }
}
