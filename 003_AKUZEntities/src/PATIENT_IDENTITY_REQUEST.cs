/*
 * Defines the entity for a citizen identity request, with typed properties that each read a field
 * from the base Fields collection by a string key constant. Instances are obtained through the
 * static GetInstance overloads, either globally or from a given Apartment, and the KernelGetObject
 * overrides supply new objects of this class from a description and key or from the current
 * DataName. CalculateAttribute fills the three Rus choice fields by copying the code of the
 * matching source choice field when that code is in its known range. GetRequiredAttributes adds
 * the three source choice fields to the required paths the base returns.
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
    public class PATIENT_IDENTITY_REQUEST : AKUZDataObject
    {
        /// <summary>
        /// Key names for the Fields collection. Each property below casts Fields[key] to a fixed
        /// field type, so a key that names a field of another type makes its getter throw
        /// InvalidCastException.
        /// </summary>
        public const string aPatientIdentityRequestID = /**/"PatientIdentityRequestID"/**/;
        public const string aMedicalOrgOID = /**/"MedicalOrgOID"/**/;
        public const string aRegion = /**/"Region"/**/;
        public const string aRegionName = /**/"RegionName"/**/;
        public const string aInsuranceOrganizationCode = /**/"InsuranceOrganizationCode"/**/;
        public const string aInsuranceOrganization = /**/"InsuranceOrganization"/**/;
        public const string aUnitedPolicyNumber = /**/"UnitedPolicyNumber"/**/;
        public const string aPolicyType = /**/"PolicyType"/**/;
        public const string aPolicyNumber = /**/"PolicyNumber"/**/;
        public const string aStartDate = /**/"StartDate"/**/;
        public const string aEndDate = /**/"EndDate"/**/;
        public const string aInsuranceRepresentativePhoneNum = /**/"InsuranceRepresentativePhoneNum"/**/;
        public const string aTfomsContactCenterHotlinePhoneNum = /**/"TfomsContactCenterHotlinePhoneNum"/**/;
        public const string aIdentityResponseErrorCodeType = /**/"IdentityResponseErrorCodeType"/**/;
        public const string aIdentityResponseErrorMessage = /**/"IdentityResponseErrorMessage"/**/;
        public const string aRequestMessageID = /**/"RequestMessageID"/**/;
        public const string aSendRequestDate = /**/"SendRequestDate"/**/;
        /// <summary>
        /// The ch prefix marks choice-field keys read through ChoiceField casts. The three keys
        /// ending in Rus name fields that CalculateAttribute derives from these three.
        /// </summary>
        public const string chIdentityResultType = /**/"IdentityResultType"/**/;
        public const string chRequestType = /**/"RequestType"/**/;
        public const string chIdentityResponseStatusType = /**/"IdentityResponseStatusType"/**/;
        /// <summary>
        /// The p prefix marks relation keys. Their properties get and set the related object
        /// through the field's Value rather than returning the field itself.
        /// </summary>
        public const string pPatient = /**/"Patient"/**/;
        public const string pPatientParents = /**/"PatientParents"/**/;
        public const string chIdentityResultTypeRus = /**/"IdentityResultTypeRus"/**/;
        public const string chRequestTypeRus = /**/"RequestTypeRus"/**/;
        public const string chIdentityResponseStatusTypeRus = /**/"IdentityResponseStatusTypeRus"/**/;
        /// <summary>
        /// Human-readable name of the entity; unlike the key constants, nothing in this class uses
        /// it for a lookup.
        /// </summary>
        public const string ObjectDescription = /**/"Запрос идентификации гражданина (ИП ООГУЗ)"/**/;
        /// <summary>
        /// Entity name passed to every GetInstance lookup. The parameterless constructor repeats
        /// the same literal rather than referencing this constant, so both must change together.
        /// </summary>
        public const string _Entity = /**/"AKUZ.PATIENT_IDENTITY_REQUEST"/**/;
        
        /// <summary>
        /// Public constructor for a new object bound to the fixed entity name.
        /// </summary>
        public PATIENT_IDENTITY_REQUEST( )
            : base( /**/"AKUZ.PATIENT_IDENTITY_REQUEST"/**/ )
        {
            
        }
        
        /// <summary>
        /// Builds an object under any DataName; the parameterless KernelGetObject uses it to create
        /// a fresh instance that carries the current object's DataName.
        /// </summary>
        protected PATIENT_IDENTITY_REQUEST( string DataName )
            : base( DataName )
        {
            
        }
        
        /// <summary>
        /// Builds an object from a description, an Apartment and a primary key value, all forwarded
        /// unchanged to the base; the three-argument KernelGetObject calls it.
        /// </summary>
        protected PATIENT_IDENTITY_REQUEST( IObjectDescription od
                                          , Apartment apartment
                                          , object    pkValue
                                          )
            : base( od, apartment, pkValue )
        {
            
        }
    
        /// <summary>
        /// Deserialization constructor of the ISerializable pattern; all state restoration is left
        /// to the base.
        /// </summary>
        protected PATIENT_IDENTITY_REQUEST( System.Runtime.Serialization.SerializationInfo info
                                          , System.Runtime.Serialization.StreamingContext  context
                                          )
            : base( info, context )
        {
            
        }
        
        /// <summary>
        /// Factory override that returns this concrete type, so objects created from a description
        /// and key are PATIENT_IDENTITY_REQUEST instances that expose the typed properties.
        /// </summary>
        protected override BaseObject KernelGetObject( IObjectDescription od
                                                     , Apartment          apartment
                                                     , object             pkValue
                                                     )
        {
            return new PATIENT_IDENTITY_REQUEST( od, apartment, pkValue );
        }
        
        /// <summary>
        /// Parameterless factory override that reuses DataName, so the new object keeps the entity
        /// name of the object it was called on.
        /// </summary>
        protected override BaseObject KernelGetObject( )
        {
            return new PATIENT_IDENTITY_REQUEST( DataName );
        }
        
        //АТРИБУТЫ
        
        public GuidField PatientIdentityRequestID
        {
            get{ return (GuidField)Fields[ aPatientIdentityRequestID ]; }
        }

        public StringField MedicalOrgOID
        {
            get{ return (StringField)Fields[ aMedicalOrgOID ]; }
        }

        public StringField Region
        {
            get{ return (StringField)Fields[ aRegion ]; }
        }

        public StringField RegionName
        {
            get{ return (StringField)Fields[ aRegionName ]; }
        }

        public StringField InsuranceOrganizationCode
        {
            get{ return (StringField)Fields[ aInsuranceOrganizationCode ]; }
        }

        public StringField InsuranceOrganization
        {
            get{ return (StringField)Fields[ aInsuranceOrganization ]; }
        }

        public StringField UnitedPolicyNumber
        {
            get{ return (StringField)Fields[ aUnitedPolicyNumber ]; }
        }

        public StringField PolicyType
        {
            get{ return (StringField)Fields[ aPolicyType ]; }
        }

        public StringField PolicyNumber
        {
            get{ return (StringField)Fields[ aPolicyNumber ]; }
        }

        public DateTimeField StartDate
        {
            get{ return (DateTimeField)Fields[ aStartDate ]; }
        }

        public DateTimeField EndDate
        {
            get{ return (DateTimeField)Fields[ aEndDate ]; }
        }

        public StringField InsuranceRepresentativePhoneNum
        {
            get{ return (StringField)Fields[ aInsuranceRepresentativePhoneNum ]; }
        }

        public StringField TfomsContactCenterHotlinePhoneNum
        {
            get{ return (StringField)Fields[ aTfomsContactCenterHotlinePhoneNum ]; }
        }

        public StringField IdentityResponseErrorCodeType
        {
            get{ return (StringField)Fields[ aIdentityResponseErrorCodeType ]; }
        }

        public StringField IdentityResponseErrorMessage
        {
            get{ return (StringField)Fields[ aIdentityResponseErrorMessage ]; }
        }

        public GuidField RequestMessageID
        {
            get{ return (GuidField)Fields[ aRequestMessageID ]; }
        }

        public DateTimeField SendRequestDate
        {
            get{ return (DateTimeField)Fields[ aSendRequestDate ]; }
        }

        /// <summary>
        /// Named codes of IdentityResponseStatusType. CalculateAttribute recognises only these two
        /// values, 0 and 1, and maps any other value to null in the Rus field.
        /// </summary>
        public static class _IdentityResponseStatusType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            
        }

        public ChoiceField IdentityResultType
        {
            get{ return (ChoiceField)Fields[ chIdentityResultType ]; }
        }

        public ChoiceField RequestType
        {
            get{ return (ChoiceField)Fields[ chRequestType ]; }
        }

        public ChoiceField IdentityResponseStatusType
        {
            get{ return (ChoiceField)Fields[ chIdentityResponseStatusType ]; }
        }

        
        //СВЯЗИ
        #region СВЯЗИ
        
        public AKUZ.Entities.PATIENT Patient
        {
            // Casts the stored related object. A null Value stays null, while an object of another
            // type makes the cast throw.
            get{ return (AKUZ.Entities.PATIENT)Fields[ pPatient ].Value; }
            // Writes the related object straight into the relation field's Value, with no type
            // check of its own.
            set { Fields[ pPatient ].Value = value; }
        }
      
        public AKUZ.Entities.PATIENT_PARENTS PatientParents
        {
            get{ return (AKUZ.Entities.PATIENT_PARENTS)Fields[ pPatientParents ].Value; }
            set { Fields[ pPatientParents ].Value = value; }
        }
      
        #endregion

        #region ENUM

        /// <summary>
        /// Named codes of IdentityResultType, 0 to 4; these are the only values CalculateAttribute
        /// copies to IdentityResultTypeRus.
        /// </summary>
        public static class _IdentityResultType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            
        }

        public static class _RequestType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            
        }

        /// <summary>
        /// Codes of the derived Rus fields match the source codes one to one, so as computed by
        /// CalculateAttribute, a Rus value equals its source value or is null.
        /// </summary>
        public static class _IdentityResultTypeRus
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
            
        }

        public static class _RequestTypeRus
        {
            public const int _0 = 0;
            public const int _1 = 1;
            
        }

        public static class _IdentityResponseStatusTypeRus
        {
            public const int _0 = 0;
            public const int _1 = 1;
            
        }


        #endregion ENUM
        
        
        /// <summary>
        /// Returns an instance of this entity through the given Apartment, or through BaseObject's
        /// global lookup when none is given. The result is cast, so if _Entity yields an object of
        /// another type, an InvalidCastException is thrown.
        /// </summary>
        public static PATIENT_IDENTITY_REQUEST GetInstance( bool isNew = true
                                                      , Apartment apartment = null
                                                      )
        {
            return
                ( PATIENT_IDENTITY_REQUEST )( apartment == null
                                              ? BaseObject.GetInstance( _Entity, isNew )
                                              : apartment.GetInstance( _Entity, isNew )
                                            ); 
        }

        /// <summary>
        /// Same dispatch as the other overload, but looks the object up by primary key.
        /// </summary>
        public static PATIENT_IDENTITY_REQUEST GetInstance( object primaryKey
                                                      , Apartment apartment = null
                                                      )
        {
            return
                ( PATIENT_IDENTITY_REQUEST )( apartment == null
                                              ? BaseObject.GetInstance( _Entity, primaryKey )
                                              : apartment.GetInstance( _Entity, primaryKey )
                                            ); 
        }

        //STEPS
        #region STEPS
        
        public static readonly StepString siaPatientIdentityRequestID = new StepString( /**/"PatientIdentityRequestID"/**/ );
        /// <summary>
        /// Step strings name the same attributes as the key constants but repeat the literals, so
        /// renaming an attribute means updating both. The sich steps are the ones
        /// GetRequiredAttributes adds.
        /// </summary>
        public static readonly StepString siaMedicalOrgOID = new StepString( /**/"MedicalOrgOID"/**/ );
        public static readonly StepString siaRegion = new StepString( /**/"Region"/**/ );
        public static readonly StepString siaRegionName = new StepString( /**/"RegionName"/**/ );
        public static readonly StepString siaInsuranceOrganizationCode = new StepString( /**/"InsuranceOrganizationCode"/**/ );
        public static readonly StepString siaInsuranceOrganization = new StepString( /**/"InsuranceOrganization"/**/ );
        public static readonly StepString siaUnitedPolicyNumber = new StepString( /**/"UnitedPolicyNumber"/**/ );
        public static readonly StepString siaPolicyType = new StepString( /**/"PolicyType"/**/ );
        public static readonly StepString siaPolicyNumber = new StepString( /**/"PolicyNumber"/**/ );
        public static readonly StepString siaStartDate = new StepString( /**/"StartDate"/**/ );
        public static readonly StepString siaEndDate = new StepString( /**/"EndDate"/**/ );
        public static readonly StepString siaInsuranceRepresentativePhoneNum = new StepString( /**/"InsuranceRepresentativePhoneNum"/**/ );
        public static readonly StepString siaTfomsContactCenterHotlinePhoneNum = new StepString( /**/"TfomsContactCenterHotlinePhoneNum"/**/ );
        public static readonly StepString siaIdentityResponseErrorCodeType = new StepString( /**/"IdentityResponseErrorCodeType"/**/ );
        public static readonly StepString siaIdentityResponseErrorMessage = new StepString( /**/"IdentityResponseErrorMessage"/**/ );
        public static readonly StepString siaRequestMessageID = new StepString( /**/"RequestMessageID"/**/ );
        public static readonly StepString siaSendRequestDate = new StepString( /**/"SendRequestDate"/**/ );
        public static readonly StepString sichIdentityResultType = new StepString( /**/"IdentityResultType"/**/ );
        public static readonly StepString sichRequestType = new StepString( /**/"RequestType"/**/ );
        public static readonly StepString sichIdentityResponseStatusType = new StepString( /**/"IdentityResponseStatusType"/**/ );
        public static readonly StepString sipPatient = new StepString( /**/"Patient"/**/ );
        public static readonly StepString sipPatientParents = new StepString( /**/"PatientParents"/**/ );
        public static readonly StepString sichIdentityResultTypeRus = new StepString( /**/"IdentityResultTypeRus"/**/ );
        public static readonly StepString sichRequestTypeRus = new StepString( /**/"RequestTypeRus"/**/ );
        public static readonly StepString sichIdentityResponseStatusTypeRus = new StepString( /**/"IdentityResponseStatusTypeRus"/**/ );
        #endregion
        
        /// <summary>
        /// Computes the three Rus choice fields from their source choice fields, chosen by the
        /// field's description name. Any other field goes straight to the base implementation.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            switch (of.Description.Name)
            {
                // RequestTypeRus copies RequestType when it is 0 or 1. For example, a RequestType
                // of 1 gives 1, while 2 or a null RequestType gives null.
                case chRequestTypeRus:
                {
                    if (!RequestType.IsNull)
                    {
                        if (RequestType.Value == 0)
                            of.Value = 0;
                        else if (RequestType.Value == 1)
                            of.Value = 1;
                        else of.Value = null;
                    }
                    else of.Value = null;
                    break;
                }
                // IdentityResultTypeRus copies IdentityResultType only for codes 0 to 4. A code of
                // 5 or a null source leaves the derived field null rather than holding an unmapped
                // value.
                case chIdentityResultTypeRus:
                {
                    if (!IdentityResultType.IsNull)
                    {
                        if (IdentityResultType.Value == 0)
                            of.Value = 0;
                        else if (IdentityResultType.Value == 1)
                            of.Value = 1;
                        else if (IdentityResultType.Value == 2)
                            of.Value = 2;
                        else if (IdentityResultType.Value == 3)
                            of.Value = 3;
                        else if (IdentityResultType.Value == 4)
                            of.Value = 4;
                        else of.Value = null;
                    }
                    else of.Value = null;
                    break;
                }
                // IdentityResponseStatusTypeRus copies IdentityResponseStatusType for 0 or 1 and
                // is null otherwise.
                case chIdentityResponseStatusTypeRus:
                {
                    if (!IdentityResponseStatusType.IsNull)
                    {
                        if (IdentityResponseStatusType.Value == 0)
                            of.Value = 0;
                        else if (IdentityResponseStatusType.Value == 1)
                            of.Value = 1;
                        else of.Value = null;
                    }
                    else of.Value = null;
                    break;
                }
            }
            // Runs after the switch for every field, including the three just set, so base
            // calculation still applies to them.
            base.CalculateAttribute(of, step);
        }
        
        /// <summary>
        /// Extends the base required paths with the three source choice fields. The Rus fields are
        /// not added, because they are computed from these.
        /// </summary>
        public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context )
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(sichIdentityResponseStatusType);
            result.Add(sichIdentityResultType);
            result.Add(sichRequestType);
            return result;
        }
    }
}
