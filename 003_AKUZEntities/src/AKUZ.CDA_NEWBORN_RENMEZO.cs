 /*
  * Defines a newborn record entity on top of AKUZDataObject, whose typed properties read and write
  * named slots in the inherited Fields collection: plain values come back as typed field objects,
  * and links come back as referenced entities cast from the slot's Value. The static GetInstance
  * methods create or load instances by the entity name, going either through BaseObject or through
  * a given Apartment, and the KernelGetObject overrides let the base build this concrete class.
  * StepString paths built from the same name constants feed both GetRequiredAttributes, which
  * lists required paths for validation contexts, and InternalValidate, which records errors keyed
  * by those paths. CdaNewbornRenmezoContext is a ValidationContext subtype with no members of its
  * own.
  */
 using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using AKUZ.Entities;
using SELSARIA.Entities;
using EHR.Entities;
using PHARM.Entities;
using STOR.Entities;
using FIAS.Entities;

namespace AKUZ.Entities
{
  #region Entity CDA_NEWBORN_RENMEZO
  /// <summary>
  /// Serializable marks the type for runtime serialization; the protected SerializationInfo
  /// constructor below hands the actual state restoration to the base.
  /// </summary>
  [Serializable]
  public class CDA_NEWBORN_RENMEZO: AKUZDataObject
  {
    #region Constructor
    /// <summary>
    /// Passes _Entity as the data name, the same string both GetInstance overloads hand to the
    /// loaders.
    /// </summary>
    public CDA_NEWBORN_RENMEZO(): base(_Entity)
    {
    }
    /// <summary>
    /// Accepts any data name; KernelGetObject() uses it to give a new object this instance's
    /// DataName instead of forcing _Entity.
    /// </summary>
    protected CDA_NEWBORN_RENMEZO( String DataName): base(DataName)
    {
    }
    /// <summary>
    /// KernelGetObject(od, apartment, pkValue) forwards its arguments here unchanged, so the base
    /// receives the description, the owning apartment and the primary key value as given.
    /// </summary>
    protected CDA_NEWBORN_RENMEZO( IObjectDescription od, Apartment apartment, object pkValue): base(od, apartment, pkValue)
    {
    }
    /// <summary>
    /// Runtime serialization calls this constructor signature for types that implement
    /// ISerializable; the class declares no instance fields of its own, so forwarding to the base
    /// restores everything it holds.
    /// </summary>
    protected CDA_NEWBORN_RENMEZO( SerializationInfo info, StreamingContext context): base(info, context)
    {
    }
    #endregion
    #region Factory
    /// <summary>
    /// Factory overrides let the base type create instances of this concrete class. The casts in
    /// GetInstance depend on them returning CDA_NEWBORN_RENMEZO rather than a base type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_NEWBORN_RENMEZO( od, apartment, pkValue);
    }
    /// <summary>
    /// Builds a fresh object carrying this instance's DataName rather than _Entity, so an instance
    /// created under another data name produces objects with that same name.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
        return new CDA_NEWBORN_RENMEZO(DataName);
    }
    #endregion
    #region Fields
    /// <summary>
    /// Each a-prefixed constant is the key of one slot in Fields, and both the matching property
    /// and the StepString in the Steps region use it, so changing a key affects all three. Because
    /// it is const, its value is compiled into every referencing assembly, and those assemblies
    /// must be rebuilt after a change.
    /// </summary>
    public const string aCdaNewbornRenmezoID = "CdaNewbornRenmezoID";
    /// <summary>
    /// Returns the field object itself, not its value; callers read or write through it, as
    /// InternalValidate does with IsNull. The explicit cast throws InvalidCastException if the slot
    /// holds a different field type.
    /// </summary>
    public global::PriteTra.Common.Fields.GuidField CdaNewbornRenmezoID
    {
        get
        {
            return (global::PriteTra.Common.Fields.GuidField)Fields[aCdaNewbornRenmezoID];
        }
    }
    /// <summary>
    /// LastName, Name and FatherName, like NewBurnEarlyApplication, SectionRecTreat and
    /// SectionRecOther below, appear in neither GetRequiredAttributes nor InternalValidate, so no
    /// rule in this class constrains them.
    /// </summary>
    public const string aLastName = "LastName";
    public global::PriteTra.Common.Fields.StringField LastName
    {
        get
        {
            return (global::PriteTra.Common.Fields.StringField)Fields[aLastName];
        }
    }
    public const string aName = "Name";
    public global::PriteTra.Common.Fields.StringField Name
    {
        get
        {
            return (global::PriteTra.Common.Fields.StringField)Fields[aName];
        }
    }
    public const string aFatherName = "FatherName";
    public global::PriteTra.Common.Fields.StringField FatherName
    {
        get
        {
            return (global::PriteTra.Common.Fields.StringField)Fields[aFatherName];
        }
    }
    /// <summary>
    /// InternalValidate checks BirthDate only in its consultation branch, where it is the single
    /// required value; the other branch never looks at it.
    /// </summary>
    public const string aBirthDate = "BirthDate";
    public global::PriteTra.Common.Fields.DateTimeField BirthDate
    {
        get
        {
            return (global::PriteTra.Common.Fields.DateTimeField)Fields[aBirthDate];
        }
    }
    /// <summary>
    /// This date and the two screening dates after it each gate a status check: once a date is set,
    /// InternalValidate requires the matching status pointer.
    /// </summary>
    public const string aNeonatalScreeningCollectionDate = "NeonatalScreeningCollectionDate";
    public global::PriteTra.Common.Fields.DateTimeField NeonatalScreeningCollectionDate
    {
        get
        {
            return (global::PriteTra.Common.Fields.DateTimeField)Fields[aNeonatalScreeningCollectionDate];
        }
    }
    public const string aAudiologicalScreeningDate = "AudiologicalScreeningDate";
    public global::PriteTra.Common.Fields.DateTimeField AudiologicalScreeningDate
    {
        get
        {
            return (global::PriteTra.Common.Fields.DateTimeField)Fields[aAudiologicalScreeningDate];
        }
    }
    public const string aCardiologicalScreeningDate = "CardiologicalScreeningDate";
    public global::PriteTra.Common.Fields.DateTimeField CardiologicalScreeningDate
    {
        get
        {
            return (global::PriteTra.Common.Fields.DateTimeField)Fields[aCardiologicalScreeningDate];
        }
    }
    public const string aNewBurnEarlyApplication = "NewBurnEarlyApplication";
    public global::PriteTra.Common.Fields.BoolField NewBurnEarlyApplication
    {
        get
        {
            return (global::PriteTra.Common.Fields.BoolField)Fields[aNewBurnEarlyApplication];
        }
    }
    public const string aSectionRecTreat = "SectionRecTreat";
    public global::PriteTra.Common.Fields.StringField SectionRecTreat
    {
        get
        {
            return (global::PriteTra.Common.Fields.StringField)Fields[aSectionRecTreat];
        }
    }
    public const string aSectionRecOther = "SectionRecOther";
    public global::PriteTra.Common.Fields.StringField SectionRecOther
    {
        get
        {
            return (global::PriteTra.Common.Fields.StringField)Fields[aSectionRecOther];
        }
    }
    #endregion
    #region Pointers
    /// <summary>
    /// Pointer properties store a related entity in the slot's Value and cast it back on read. A
    /// null Value passes through the cast as null, which is what the null checks in
    /// InternalValidate rely on, while a Value of another type throws InvalidCastException. The
    /// setter assigns without any type or null check.
    /// </summary>
    public const string pEhrRusNb5m9balpi = "EhrRusNb5m9balpi";
    public EHR_RUS_NB5M9BALPI EhrRusNb5m9balpi
    {
        get
        {
            return (EHR_RUS_NB5M9BALPI)Fields[pEhrRusNb5m9balpi].Value;
        }
        set
        {
            Fields[pEhrRusNb5m9balpi].Value = value;
        }
    }

    public const string pEhrRusC51007 = "EhrRusC51007";
    public EHR_RUS_C51007 EhrRusC51007
    {
        get
        {
            return (EHR_RUS_C51007)Fields[pEhrRusC51007].Value;
        }
        set
        {
            Fields[pEhrRusC51007].Value = value;
        }
    }

    public const string pEhrRusHvp675 = "EhrRusHvp675";
    public EHR_RUS_HVP675 EhrRusHvp675
    {
        get
        {
            return (EHR_RUS_HVP675)Fields[pEhrRusHvp675].Value;
        }
        set
        {
            Fields[pEhrRusHvp675].Value = value;
        }
    }

    public const string pEhrRusFrn367 = "EhrRusFrn367";
    public EHR_RUS_FRN367 EhrRusFrn367
    {
        get
        {
            return (EHR_RUS_FRN367)Fields[pEhrRusFrn367].Value;
        }
        set
        {
            Fields[pEhrRusFrn367].Value = value;
        }
    }

    public const string pEhrRusC43011 = "EhrRusC43011";
    public EHR_RUS_C43011 EhrRusC43011
    {
        get
        {
            return (EHR_RUS_C43011)Fields[pEhrRusC43011].Value;
        }
        set
        {
            Fields[pEhrRusC43011].Value = value;
        }
    }

    /// <summary>
    /// BloodGroup and RhFactor share the type EHR_RUS_4HR8GH5S7J but live in separate slots, so
    /// assigning one leaves the other untouched.
    /// </summary>
    public const string pBloodGroup = "BloodGroup";
    public EHR_RUS_4HR8GH5S7J BloodGroup
    {
        get
        {
            return (EHR_RUS_4HR8GH5S7J)Fields[pBloodGroup].Value;
        }
        set
        {
            Fields[pBloodGroup].Value = value;
        }
    }

    /// <summary>
    /// CardiologicalStatus, AudiologicalStatus and NeonatalStatus share EHR_RUS_C44006, and
    /// InternalValidate requires each one only when its own screening date is set.
    /// </summary>
    public const string pCardiologicalStatus = "CardiologicalStatus";
    public EHR_RUS_C44006 CardiologicalStatus
    {
        get
        {
            return (EHR_RUS_C44006)Fields[pCardiologicalStatus].Value;
        }
        set
        {
            Fields[pCardiologicalStatus].Value = value;
        }
    }

    public const string pAudiologicalStatus = "AudiologicalStatus";
    public EHR_RUS_C44006 AudiologicalStatus
    {
        get
        {
            return (EHR_RUS_C44006)Fields[pAudiologicalStatus].Value;
        }
        set
        {
            Fields[pAudiologicalStatus].Value = value;
        }
    }

    public const string pNeonatalStatus = "NeonatalStatus";
    public EHR_RUS_C44006 NeonatalStatus
    {
        get
        {
            return (EHR_RUS_C44006)Fields[pNeonatalStatus].Value;
        }
        set
        {
            Fields[pNeonatalStatus].Value = value;
        }
    }

    public const string pCdaSectionLabodeliRenmezo = "CdaSectionLabodeliRenmezo";
    public CDA_SECTION_LABODELI_RENMEZO CdaSectionLabodeliRenmezo
    {
        get
        {
            return (CDA_SECTION_LABODELI_RENMEZO)Fields[pCdaSectionLabodeliRenmezo].Value;
        }
        set
        {
            Fields[pCdaSectionLabodeliRenmezo].Value = value;
        }
    }

    /// <summary>
    /// CdaSectionHospNewbornRenmezo, EhrRusSacecif7bu and EhrRusC43011 are required without
    /// condition whenever InternalValidate takes its non-consultation branch.
    /// </summary>
    public const string pCdaSectionHospNewbornRenmezo = "CdaSectionHospNewbornRenmezo";
    public CDA_SECTION_HOSP_NEWBORN_RENMEZO CdaSectionHospNewbornRenmezo
    {
        get
        {
            return (CDA_SECTION_HOSP_NEWBORN_RENMEZO)Fields[pCdaSectionHospNewbornRenmezo].Value;
        }
        set
        {
            Fields[pCdaSectionHospNewbornRenmezo].Value = value;
        }
    }

    public const string pEhrRusSacecif7bu = "EhrRusSacecif7bu";
    public EHR_RUS_SACECIF7BU EhrRusSacecif7bu
    {
        get
        {
            return (EHR_RUS_SACECIF7BU)Fields[pEhrRusSacecif7bu].Value;
        }
        set
        {
            Fields[pEhrRusSacecif7bu].Value = value;
        }
    }

    public const string pRhFactor = "RhFactor";
    public EHR_RUS_4HR8GH5S7J RhFactor
    {
        get
        {
            return (EHR_RUS_4HR8GH5S7J)Fields[pRhFactor].Value;
        }
        set
        {
            Fields[pRhFactor].Value = value;
        }
    }

    /// <summary>
    /// The two members of this section, CdaConsultationProtocolRenmezo and
    /// CdaHospitalDischargeEpicrisisRenmezo, decide which branch InternalValidate takes.
    /// </summary>
    public const string pCdaSectionLabodeliConsultRenmezo = "CdaSectionLabodeliConsultRenmezo";
    public CDA_SECTION_LABODELI_CONSULT_RENMEZO CdaSectionLabodeliConsultRenmezo
    {
        get
        {
            return (CDA_SECTION_LABODELI_CONSULT_RENMEZO)Fields[pCdaSectionLabodeliConsultRenmezo].Value;
        }
        set
        {
            Fields[pCdaSectionLabodeliConsultRenmezo].Value = value;
        }
    }

    public const string pCdaImmNewbornRenmezo = "CdaImmNewbornRenmezo";
    public CDA_IMM_NEWBORN_RENMEZO CdaImmNewbornRenmezo
    {
        get
        {
            return (CDA_IMM_NEWBORN_RENMEZO)Fields[pCdaImmNewbornRenmezo].Value;
        }
        set
        {
            Fields[pCdaImmNewbornRenmezo].Value = value;
        }
    }

    /// <summary>
    /// The l-prefixed constants are read and written exactly like the p-prefixed ones above,
    /// through Value with a cast to one entity type, and all twelve of them are added in
    /// GetRequiredAttributes.
    /// </summary>
    public const string lCdaProcedureNewbornRenmezo = "CdaProcedureNewbornRenmezo";
    public CDA_PROCEDURE_NEWBORN_RENMEZO CdaProcedureNewbornRenmezo
    {
        get
        {
            return (CDA_PROCEDURE_NEWBORN_RENMEZO)Fields[lCdaProcedureNewbornRenmezo].Value;
        }
        set
        {
            Fields[lCdaProcedureNewbornRenmezo].Value = value;
        }
    }

    public const string lCdaPathologicalReactionsNewbornRenmezo = "CdaPathologicalReactionsNewbornRenmezo";
    public CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO CdaPathologicalReactionsNewbornRenmezo
    {
        get
        {
            return (CDA_PATHOLOGICAL_REACTIONS_NEWBORN_RENMEZO)Fields[lCdaPathologicalReactionsNewbornRenmezo].Value;
        }
        set
        {
            Fields[lCdaPathologicalReactionsNewbornRenmezo].Value = value;
        }
    }

    public const string lCdaSurNewbornRenmezo = "CdaSurNewbornRenmezo";
    public CDA_SUR_NEWBORN_RENMEZO CdaSurNewbornRenmezo
    {
        get
        {
            return (CDA_SUR_NEWBORN_RENMEZO)Fields[lCdaSurNewbornRenmezo].Value;
        }
        set
        {
            Fields[lCdaSurNewbornRenmezo].Value = value;
        }
    }

    public const string lCdaReslabNewbornRenmezo = "CdaReslabNewbornRenmezo";
    public CDA_RESLAB_NEWBORN_RENMEZO CdaReslabNewbornRenmezo
    {
        get
        {
            return (CDA_RESLAB_NEWBORN_RENMEZO)Fields[lCdaReslabNewbornRenmezo].Value;
        }
        set
        {
            Fields[lCdaReslabNewbornRenmezo].Value = value;
        }
    }

    public const string lCdaResinstrNewbornRenmezo = "CdaResinstrNewbornRenmezo";
    public CDA_RESINSTR_NEWBORN_RENMEZO CdaResinstrNewbornRenmezo
    {
        get
        {
            return (CDA_RESINSTR_NEWBORN_RENMEZO)Fields[lCdaResinstrNewbornRenmezo].Value;
        }
        set
        {
            Fields[lCdaResinstrNewbornRenmezo].Value = value;
        }
    }

    public const string lCdaResconsNewbornRenmezo = "CdaResconsNewbornRenmezo";
    public CDA_RESCONS_NEWBORN_RENMEZO CdaResconsNewbornRenmezo
    {
        get
        {
            return (CDA_RESCONS_NEWBORN_RENMEZO)Fields[lCdaResconsNewbornRenmezo].Value;
        }
        set
        {
            Fields[lCdaResconsNewbornRenmezo].Value = value;
        }
    }

    public const string lCdaScoresLabodeliNewbornRenmezo = "CdaScoresLabodeliNewbornRenmezo";
    public CDA_SCORES_LABODELI_NEWBORN_RENMEZO CdaScoresLabodeliNewbornRenmezo
    {
        get
        {
            return (CDA_SCORES_LABODELI_NEWBORN_RENMEZO)Fields[lCdaScoresLabodeliNewbornRenmezo].Value;
        }
        set
        {
            Fields[lCdaScoresLabodeliNewbornRenmezo].Value = value;
        }
    }

    public const string lCdaVitalparamNewbornRenmezo = "CdaVitalparamNewbornRenmezo";
    public CDA_VITALPARAM_NEWBORN_RENMEZO CdaVitalparamNewbornRenmezo
    {
        get
        {
            return (CDA_VITALPARAM_NEWBORN_RENMEZO)Fields[lCdaVitalparamNewbornRenmezo].Value;
        }
        set
        {
            Fields[lCdaVitalparamNewbornRenmezo].Value = value;
        }
    }

    public const string lCdaServicesNewbornRenmezo = "CdaServicesNewbornRenmezo";
    public CDA_SERVICES_NEWBORN_RENMEZO CdaServicesNewbornRenmezo
    {
        get
        {
            return (CDA_SERVICES_NEWBORN_RENMEZO)Fields[lCdaServicesNewbornRenmezo].Value;
        }
        set
        {
            Fields[lCdaServicesNewbornRenmezo].Value = value;
        }
    }

    public const string lCdaEpicrisisNewbornDepartments = "CdaEpicrisisNewbornDepartments";
    public CDA_EPICRISIS_NEWBORN_DEPARTMENTS CdaEpicrisisNewbornDepartments
    {
        get
        {
            return (CDA_EPICRISIS_NEWBORN_DEPARTMENTS)Fields[lCdaEpicrisisNewbornDepartments].Value;
        }
        set
        {
            Fields[lCdaEpicrisisNewbornDepartments].Value = value;
        }
    }

    public const string lCdaSumNewbornRenmezo = "CdaSumNewbornRenmezo";
    public CDA_SUM_NEWBORN_RENMEZO CdaSumNewbornRenmezo
    {
        get
        {
            return (CDA_SUM_NEWBORN_RENMEZO)Fields[lCdaSumNewbornRenmezo].Value;
        }
        set
        {
            Fields[lCdaSumNewbornRenmezo].Value = value;
        }
    }

    public const string lCdaDgnNewbornRenmezo = "CdaDgnNewbornRenmezo";
    public CDA_DGN_NEWBORN_RENMEZO CdaDgnNewbornRenmezo
    {
        get
        {
            return (CDA_DGN_NEWBORN_RENMEZO)Fields[lCdaDgnNewbornRenmezo].Value;
        }
        set
        {
            Fields[lCdaDgnNewbornRenmezo].Value = value;
        }
    }

    #endregion
    #region GetInstance
    /// <summary>
    /// With no apartment, the instance comes from BaseObject.GetInstance; otherwise it comes from
    /// the given apartment, and either way the cast throws InvalidCastException if the object is
    /// not this class. The new modifier hides the base static member. Because primaryKey in the
    /// other overload is typed Object, a call such as GetInstance(false) binds here through the
    /// exact bool match, so a bool argument is read as isNew and never as a key.
    /// </summary>
    public static new CDA_NEWBORN_RENMEZO GetInstance( bool isNew = true, Apartment apartment = null)
    {
        if( apartment == null)
            return (CDA_NEWBORN_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
        else
            return (CDA_NEWBORN_RENMEZO)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// Loads by primary key through the same two routes. For example, GetInstance(id) with a Guid
    /// id binds here, since Guid converts to Object but not to bool, and with apartment left at
    /// null it goes through BaseObject.GetInstance.
    /// </summary>
    public static new CDA_NEWBORN_RENMEZO GetInstance(Object primaryKey, Apartment apartment = null)
    {
        if( apartment == null)
            return (CDA_NEWBORN_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_NEWBORN_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion
    #region Steps
    /// <summary>
    /// One StepString per name constant, used as the entries in GetRequiredAttributes and as the
    /// second key of the ValidateErrorsCollection indexer in InternalValidate. As static readonly
    /// fields they are shared by all instances, and their declaration order does not matter because
    /// each reads only a compile-time constant.
    /// </summary>
    public static readonly StepString siaCdaNewbornRenmezoID = new StepString(aCdaNewbornRenmezoID);
    public static readonly StepString siaLastName = new StepString(aLastName);
    public static readonly StepString siaName = new StepString(aName);
    public static readonly StepString siaFatherName = new StepString(aFatherName);
    public static readonly StepString siaBirthDate = new StepString(aBirthDate);
    public static readonly StepString siaNeonatalScreeningCollectionDate = new StepString(aNeonatalScreeningCollectionDate);
    public static readonly StepString siaAudiologicalScreeningDate = new StepString(aAudiologicalScreeningDate);
    public static readonly StepString siaCardiologicalScreeningDate = new StepString(aCardiologicalScreeningDate);
    public static readonly StepString siaNewBurnEarlyApplication = new StepString(aNewBurnEarlyApplication);
    public static readonly StepString siaSectionRecTreat = new StepString(aSectionRecTreat);
    public static readonly StepString siaSectionRecOther = new StepString(aSectionRecOther);

    /// <summary>
    /// The sip and sil paths follow the same pattern for the pointer constants, keeping the p and l
    /// prefixes after si.
    /// </summary>
    public static readonly StepString sipEhrRusNb5m9balpi = new StepString(pEhrRusNb5m9balpi);
    public static readonly StepString sipEhrRusC51007 = new StepString(pEhrRusC51007);
    public static readonly StepString sipEhrRusHvp675 = new StepString(pEhrRusHvp675);
    public static readonly StepString sipEhrRusFrn367 = new StepString(pEhrRusFrn367);
    public static readonly StepString sipEhrRusC43011 = new StepString(pEhrRusC43011);
    public static readonly StepString sipBloodGroup = new StepString(pBloodGroup);
    public static readonly StepString sipCardiologicalStatus = new StepString(pCardiologicalStatus);
    public static readonly StepString sipAudiologicalStatus = new StepString(pAudiologicalStatus);
    public static readonly StepString sipNeonatalStatus = new StepString(pNeonatalStatus);
    public static readonly StepString sipCdaSectionLabodeliRenmezo = new StepString(pCdaSectionLabodeliRenmezo);
    public static readonly StepString sipCdaSectionHospNewbornRenmezo = new StepString(pCdaSectionHospNewbornRenmezo);
    public static readonly StepString sipEhrRusSacecif7bu = new StepString(pEhrRusSacecif7bu);
    public static readonly StepString sipRhFactor = new StepString(pRhFactor);
    public static readonly StepString sipCdaSectionLabodeliConsultRenmezo = new StepString(pCdaSectionLabodeliConsultRenmezo);
    public static readonly StepString sipCdaImmNewbornRenmezo = new StepString(pCdaImmNewbornRenmezo);
    public static readonly StepString silCdaProcedureNewbornRenmezo = new StepString(lCdaProcedureNewbornRenmezo);
    public static readonly StepString silCdaPathologicalReactionsNewbornRenmezo = new StepString(lCdaPathologicalReactionsNewbornRenmezo);
    public static readonly StepString silCdaSurNewbornRenmezo = new StepString(lCdaSurNewbornRenmezo);
    public static readonly StepString silCdaReslabNewbornRenmezo = new StepString(lCdaReslabNewbornRenmezo);
    public static readonly StepString silCdaResinstrNewbornRenmezo = new StepString(lCdaResinstrNewbornRenmezo);
    public static readonly StepString silCdaResconsNewbornRenmezo = new StepString(lCdaResconsNewbornRenmezo);
    public static readonly StepString silCdaScoresLabodeliNewbornRenmezo = new StepString(lCdaScoresLabodeliNewbornRenmezo);
    public static readonly StepString silCdaVitalparamNewbornRenmezo = new StepString(lCdaVitalparamNewbornRenmezo);
    public static readonly StepString silCdaServicesNewbornRenmezo = new StepString(lCdaServicesNewbornRenmezo);
    public static readonly StepString silCdaEpicrisisNewbornDepartments = new StepString(lCdaEpicrisisNewbornDepartments);
    public static readonly StepString silCdaSumNewbornRenmezo = new StepString(lCdaSumNewbornRenmezo);
    public static readonly StepString silCdaDgnNewbornRenmezo = new StepString(lCdaDgnNewbornRenmezo);
    #endregion
    #region Description
    /// <summary>
    /// Readable description constant for the entity; no member of this class reads it.
    /// </summary>
    public const string ObjectDescription = "Новорожденный";
    /// <summary>
    /// Entity name passed by the public constructor and by both GetInstance overloads; as a const
    /// it is inlined at every use.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_NEWBORN_RENMEZO";
    #endregion
    #region GetRequiredAttributes
    /// <summary>
    /// Adds paths only when the context is a ValidationContext, including CdaNewbornRenmezoContext,
    /// which derives from it. Any other context gets the base list unchanged.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
        // Starts from the base list so that inherited required paths are kept; the additions below
        // are appended to that same collection, which is then returned.
        PriteTra.Expression.PathsCollection pathsCollection = base.GetRequiredAttributes(context);
        {
            // The added list depends only on the context type and never on the object's values. It
            // therefore names paths, such as the three status pointers, that InternalValidate
            // demands only under conditions.
            if ( context is PriteTra.ValidationContext)
            {
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.siaAudiologicalScreeningDate);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.siaCardiologicalScreeningDate);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.siaNeonatalScreeningCollectionDate);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.sipAudiologicalStatus);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.sipCardiologicalStatus);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.sipNeonatalStatus);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.siaBirthDate);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.sipCdaSectionHospNewbornRenmezo);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.sipCdaSectionLabodeliConsultRenmezo);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.silCdaSurNewbornRenmezo);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.sipEhrRusSacecif7bu);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.sipEhrRusC43011);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.silCdaDgnNewbornRenmezo);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.silCdaVitalparamNewbornRenmezo);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.silCdaResinstrNewbornRenmezo);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.silCdaReslabNewbornRenmezo);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.silCdaProcedureNewbornRenmezo);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.sipCdaImmNewbornRenmezo);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.silCdaPathologicalReactionsNewbornRenmezo);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.silCdaSurNewbornRenmezo);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.silCdaResconsNewbornRenmezo);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.silCdaScoresLabodeliNewbornRenmezo);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.silCdaServicesNewbornRenmezo);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.silCdaSumNewbornRenmezo);
                pathsCollection.Add(CDA_NEWBORN_RENMEZO.silCdaEpicrisisNewbornDepartments);
            }
        }
        return pathsCollection;
    }
    #endregion
    #region Validate
    /// <summary>
    /// Adds field-level errors to whatever the base validation found, using two exclusive branches.
    /// A record with consultation content needs only BirthDate. Any other record needs a status for
    /// each screening date that is set, plus three pointers. Each error is stored under this object
    /// and the StepString of the failing slot, with the same message text.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
    {
        // Calling the base first keeps the inherited checks; the errors below go into the
        // collection it returns.
        ValidateErrorsCollection result = base.InternalValidate(context);
        {
            // The null-conditional reads make a missing CdaSectionLabodeliConsultRenmezo count as
            // both members being null, so the else branch runs. Example: section present, protocol
            // null, epicrisis set, and only BirthDate is checked. Section present with both
            // members null, and the full set of checks below applies instead.
            if( CdaSectionLabodeliConsultRenmezo?.CdaConsultationProtocolRenmezo != null || CdaSectionLabodeliConsultRenmezo?.CdaHospitalDischargeEpicrisisRenmezo != null)
            {
                if( BirthDate.IsNull)
                {
                    result[this, siaBirthDate] = "Обязательное поле";
                }
            }
            else
            {
                // A status is demanded only once its date is set. Date null with status null gives
                // no error, date set with status null gives an error on sipAudiologicalStatus, and
                // a status without a date is accepted. The cardiological and neonatal checks below
                // follow the same rule.
                if( !AudiologicalScreeningDate.IsNull && AudiologicalStatus == null)
                {
                    result[this, sipAudiologicalStatus] = "Обязательное поле";
                }
                if( !CardiologicalScreeningDate.IsNull && CardiologicalStatus == null)
                {
                    result[this, sipCardiologicalStatus] = "Обязательное поле";
                }
                if( !NeonatalScreeningCollectionDate.IsNull && NeonatalStatus == null)
                {
                    result[this, sipNeonatalStatus] = "Обязательное поле";
                }
                // These three pointers are checked regardless of the screening dates, so every
                // record reaching this branch must carry all of them.
                if( CdaSectionHospNewbornRenmezo == null)
                {
                    result[this, sipCdaSectionHospNewbornRenmezo] = "Обязательное поле";
                }
                if( EhrRusSacecif7bu == null)
                {
                    result[this, sipEhrRusSacecif7bu] = "Обязательное поле";
                }
                if( EhrRusC43011 == null)
                {
                    result[this, sipEhrRusC43011] = "Обязательное поле";
                }
            }
        }
        // This is the same collection the base returned, now holding any errors added above.
        return result;
    }
    #endregion
  }
  #endregion


  /// <summary>
  /// Declares no members of its own, and its only constructor calls the parameterless
  /// ValidationContext constructor.
  /// </summary>
  public class CdaNewbornRenmezoContext : PriteTra.ValidationContext
  {
    public CdaNewbornRenmezoContext() : base()
    {
    }
  }
} // Namespace AKUZ.Entities -----------------
