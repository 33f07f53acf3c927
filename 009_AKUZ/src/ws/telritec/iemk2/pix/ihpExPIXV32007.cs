namespace ws.telritec.iemk2.pix {
    using System;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.AdministrativeObservation.id.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02AdministrativeObservationidupdateMode {
        
        A,
        
        N,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.CareGiver.id.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02CareGiveridupdateMode {
        
        A,
        
        N,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.Citizen.id.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02CitizenidupdateMode {
        
        A,
        
        N,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.ContactParty.id.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02ContactPartyidupdateMode {
        
        A,
        
        N,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.Employee.id.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02EmployeeidupdateMode {
        
        A,
        
        N,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.Guardian.id.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02GuardianidupdateMode {
        
        A,
        
        N,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.Member.id.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02MemberidupdateMode {
        
        A,
        
        N,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.NonPersonLivingSubject.id.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02NonPersonLivingSubjectidupdateMode {
        
        A,
        
        N,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.OtherIDs.id.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02OtherIDsidupdateMode {
        
        A,
        
        N,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.Patient.id.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02PatientidupdateMode {
        
        A,
        
        N,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.Patient.patientNonPersonLivingSubject.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02PatientpatientNonPersonLivingSubjectupdateMode {
        
        N,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.Patient.patientPerson.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02PatientpatientPersonupdateMode {
        
        N,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.Patient.statusCode.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02PatientstatusCodeupdateMode {
        
        N,
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.PersonalRelationship.id.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02PersonalRelationshipidupdateMode {
        
        A,
        
        N,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.Person.id.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02PersonidupdateMode {
        
        A,
        
        N,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PRPA_MT201302UV02.Student.id.updateMode", Namespace="urn:hl7-org:v3")]
    public enum PRPA_MT201302UV02StudentidupdateMode {
        
        A,
        
        N,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ParticipationInformationRecipient", Namespace="urn:hl7-org:v3")]
    public enum ParticipationInformationRecipient {
        
        IRCP,
        
        REFB,
        
        REFT,
        
        PRCP,
        
        TRC,
        
        NOT,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ParticipationPhysicalPerformer", Namespace="urn:hl7-org:v3")]
    public enum ParticipationPhysicalPerformer {
        
        PRF,
        
        DIST,
        
        PPRF,
        
        SPRF,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ParticipationTargetDevice", Namespace="urn:hl7-org:v3")]
    public enum ParticipationTargetDevice {
        
        DEV,
        
        NRD,
        
        RDV,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ParticipationTargetLocation", Namespace="urn:hl7-org:v3")]
    public enum ParticipationTargetLocation {
        
        LOC,
        
        DST,
        
        ELOC,
        
        ORG,
        
        RML,
        
        VIA,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ParticipationTargetSubject", Namespace="urn:hl7-org:v3")]
    public enum ParticipationTargetSubject {
        
        SBJ,
        
        SPC,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ParticipationVerifier", Namespace="urn:hl7-org:v3")]
    public enum ParticipationVerifier {
        
        VRF,
        
        AUTHEN,
        
        LA,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ProbabilityDistributionType", Namespace="urn:hl7-org:v3")]
    public enum ProbabilityDistributionType {
        
        G,
        
        F,
        
        T,
        
        B,
        
        X2,
        
        E,
        
        LN,
        
        N,
        
        U,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleClassContact", Namespace="urn:hl7-org:v3")]
    public enum RoleClassContact {
        
        CON,
        
        ECON,
        
        NOK,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleClassDistributedMaterial", Namespace="urn:hl7-org:v3")]
    public enum RoleClassDistributedMaterial {
        
        DST,
        
        RET,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleClassEmployee", Namespace="urn:hl7-org:v3")]
    public enum RoleClassEmployee {
        
        EMP,
        
        MIL,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleClassIsSpeciesEntity", Namespace="urn:hl7-org:v3")]
    public enum RoleClassIsSpeciesEntity {
        
        GEN,
        
        GRIC,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleClassLicensedEntity", Namespace="urn:hl7-org:v3")]
    public enum RoleClassLicensedEntity {
        
        LIC,
        
        PROV,
        
        NOT,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleClassLocatedEntity", Namespace="urn:hl7-org:v3")]
    public enum RoleClassLocatedEntity {
        
        LOCE,
        
        STOR,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleClassManufacturedProduct", Namespace="urn:hl7-org:v3")]
    public enum RoleClassManufacturedProduct {
        
        MANU,
        
        THER,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleClassPartitivePartByBOT", Namespace="urn:hl7-org:v3")]
    public enum RoleClassPartitivePartByBOT {
        
        PART,
        
        ACTM,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleClassServiceDeliveryLocation", Namespace="urn:hl7-org:v3")]
    public enum RoleClassServiceDeliveryLocation {
        
        SDLOC,
        
        DSDLOC,
        
        ISDLOC,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RoleClassSpecimen", Namespace="urn:hl7-org:v3")]
    public enum RoleClassSpecimen {
        
        SPEC,
        
        ALQT,
        
        ISLT,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SetOperator", Namespace="urn:hl7-org:v3")]
    public enum SetOperator {
        
        _ValueSetOperator,
        
        H,
        
        E,
        
        I,
        
        A,
        
        P,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="x_ActMoodDefEvn", Namespace="urn:hl7-org:v3")]
    public enum x_ActMoodDefEvn {
        
        DEF,
        
        EVN,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="x_ActMoodIntentEvent", Namespace="urn:hl7-org:v3")]
    public enum x_ActMoodIntentEvent {
        
        EVN,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="x_ClinicalStatementActMood", Namespace="urn:hl7-org:v3")]
    public enum x_ClinicalStatementActMood {
        
        APT,
        
        ARQ,
        
        DEF,
        
        EVN,
        
        INT,
        
        PRMS,
        
        PRP,
        
        RQO,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="x_ClinicalStatementEncounterMood", Namespace="urn:hl7-org:v3")]
    public enum x_ClinicalStatementEncounterMood {
        
        APT,
        
        ARQ,
        
        EVN,
        
        INT,
        
        PRMS,
        
        PRP,
        
        RQO,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="x_ClinicalStatementObservationMood", Namespace="urn:hl7-org:v3")]
    public enum x_ClinicalStatementObservationMood {
        
        GOL,
        
        APT,
        
        ARQ,
        
        DEF,
        
        EVN,
        
        INT,
        
        PRMS,
        
        PRP,
        
        RQO,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="x_ClinicalStatementProcedureMood", Namespace="urn:hl7-org:v3")]
    public enum x_ClinicalStatementProcedureMood {
        
        APT,
        
        ARQ,
        
        DEF,
        
        EVN,
        
        INT,
        
        PRMS,
        
        PRP,
        
        RQO,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="x_ClinicalStatementSubstanceMood", Namespace="urn:hl7-org:v3")]
    public enum x_ClinicalStatementSubstanceMood {
        
        EVN,
        
        INT,
        
        PRMS,
        
        PRP,
        
        RQO,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="x_ClinicalStatementSupplyMood", Namespace="urn:hl7-org:v3")]
    public enum x_ClinicalStatementSupplyMood {
        
        EVN,
        
        INT,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="x_DeterminerInstanceKind", Namespace="urn:hl7-org:v3")]
    public enum x_DeterminerInstanceKind {
        
        KIND,
        
        QUANTIFIED_KIND,
        
        INSTANCE,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="x_LabProcessClassCodes", Namespace="urn:hl7-org:v3")]
    public enum x_LabProcessClassCodes {
        
        ACSN,
        
        CONTREG,
        
        PROC,
        
        SPCTRT,
        
        TRNS,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="x_ParticipationAuthorPerformer", Namespace="urn:hl7-org:v3")]
    public enum x_ParticipationAuthorPerformer {
        
        AUT,
        
        PRF,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="x_ParticipationVrfRespSprfWit", Namespace="urn:hl7-org:v3")]
    public enum x_ParticipationVrfRespSprfWit {
        
        RESP,
        
        SPRF,
        
        VRF,
        
        WIT,
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="x_RoleClassAccommodationRequestor", Namespace="urn:hl7-org:v3")]
    public enum x_RoleClassAccommodationRequestor {
        
        AGNT,
        
        PROV,
        
        PAT,
        
        PRS,
    }
}
