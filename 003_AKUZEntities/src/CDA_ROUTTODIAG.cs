/*
 * Defines the persisted document entity for a laboratory-test referral that is also used for
 * neonatal screening. It builds on the shared CDA_DOCUMENT base and reaches each attribute, the
 * card note and seven section links through the inherited Fields collection by name. The static
 * GetInstance methods and the KernelGetObject overrides let the framework create or load objects
 * of this concrete type, either globally or inside a given Apartment. Validation runs in two
 * steps: GetRequiredAttributes names the paths that validation needs, and InternalValidate then
 * adds one error per missing mandatory section. CdaSectionsPaths builds the ordered list of
 * section paths once and caches it.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;
using VCLib.Entities;

namespace AKUZ.Entities
{
  [SerializableAttribute]
  public class CDA_ROUTTODIAG : CDA_DOCUMENT 
{

    /// <summary>
    /// Each attribute comes as a pair. The string constant is the key into Fields, and the
    /// StepString is the same name as a path step, used by GetAttribute, the required-attribute
    /// list and the section list.
    /// </summary>
    public const string aCdaRouttodiagID = @"CdaRouttodiagID";
    public static readonly StepString siaCdaRouttodiagID = new StepString(@"CdaRouttodiagID");
    
    /// <summary>
    /// Returns the field object itself, not its value, so callers read and assign the identifier
    /// through GuidField.
    /// </summary>
    public GuidField CdaRouttodiagID
    {
      get { return (GuidField)Fields[aCdaRouttodiagID]; }
    }

    public const string pCardNote = @"CardNote";
    public static readonly StepString sipCardNote = new StepString(@"CardNote");
    /// <summary>
    /// The reference and section properties cast the stored Value to their concrete type. A
    /// non-null value of another class put in through Fields would make the getter throw
    /// InvalidCastException.
    /// </summary>
    public CN_CDA_ROUTTODIAG CardNote
    {
      get { return (CN_CDA_ROUTTODIAG)Fields[pCardNote].Value; }
      set { Fields[pCardNote].Value = value; }
    }
    
    /// <summary>
    /// Seven section links follow. Only some of them are checked by InternalValidate, and all seven
    /// appear in CdaSectionsPaths.
    /// </summary>
    public const string lCdaSectionScoporgRouttodiag = @"CdaSectionScoporgRouttodiag";
    public static readonly StepString silCdaSectionScoporgRouttodiag = new StepString(@"CdaSectionScoporgRouttodiag");
    public CDA_SECTION_SCOPORG_ROUTTODIAG CdaSectionScoporgRouttodiag
    {
      get { return (CDA_SECTION_SCOPORG_ROUTTODIAG)Fields[lCdaSectionScoporgRouttodiag].Value; }
      set { Fields[lCdaSectionScoporgRouttodiag].Value = value; }
    }

    public const string lCdaSectionSpecimensRouttodiag = @"CdaSectionSpecimensRouttodiag";
    public static readonly StepString silCdaSectionSpecimensRouttodiag = new StepString(@"CdaSectionSpecimensRouttodiag");
    public CDA_SECTION_SPECIMENS_ROUTTODIAG CdaSectionSpecimensRouttodiag
    {
      get { return (CDA_SECTION_SPECIMENS_ROUTTODIAG)Fields[lCdaSectionSpecimensRouttodiag].Value; }
      set { Fields[lCdaSectionSpecimensRouttodiag].Value = value; }
    }

    public const string lCdaSectionBiofactorRouttodiag = @"CdaSectionBiofactorRouttodiag";
    public static readonly StepString silCdaSectionBiofactorRouttodiag = new StepString(@"CdaSectionBiofactorRouttodiag");
    public CDA_SECTION_BIOFACTOR_ROUTTODIAG CdaSectionBiofactorRouttodiag
    {
      get { return (CDA_SECTION_BIOFACTOR_ROUTTODIAG)Fields[lCdaSectionBiofactorRouttodiag].Value; }
      set { Fields[lCdaSectionBiofactorRouttodiag].Value = value; }
    }

    public const string lCdaSectionEpidemRouttodiag = @"CdaSectionEpidemRouttodiag";
    public static readonly StepString silCdaSectionEpidemRouttodiag = new StepString(@"CdaSectionEpidemRouttodiag");
    public CDA_SECTION_EPIDEM_ROUTTODIAG CdaSectionEpidemRouttodiag
    {
      get { return (CDA_SECTION_EPIDEM_ROUTTODIAG)Fields[lCdaSectionEpidemRouttodiag].Value; }
      set { Fields[lCdaSectionEpidemRouttodiag].Value = value; }
    }

    public const string lCdaSectionSurgInterventionAftersur = @"CdaSectionSurgInterventionAftersur";
    public static readonly StepString silCdaSectionSurgInterventionAftersur = new StepString(@"CdaSectionSurgInterventionAftersur");
    public CDA_SECTION_SURG_INTERVENTION_AFTERSUR CdaSectionSurgInterventionAftersur
    {
      get { return (CDA_SECTION_SURG_INTERVENTION_AFTERSUR)Fields[lCdaSectionSurgInterventionAftersur].Value; }
      set { Fields[lCdaSectionSurgInterventionAftersur].Value = value; }
    }

    public const string lCdaSectionMedicalReportLinkdocs = @"CdaSectionMedicalReportLinkdocs";
    public static readonly StepString silCdaSectionMedicalReportLinkdocs = new StepString(@"CdaSectionMedicalReportLinkdocs");
    public CDA_SECTION_MEDICAL_REPORT_LINKDOCS CdaSectionMedicalReportLinkdocs
    {
      get { return (CDA_SECTION_MEDICAL_REPORT_LINKDOCS)Fields[lCdaSectionMedicalReportLinkdocs].Value; }
      set { Fields[lCdaSectionMedicalReportLinkdocs].Value = value; }
    }

    public const string lCdaSectionPatientRouttodiag = @"CdaSectionPatientRouttodiag";
    public static readonly StepString silCdaSectionPatientRouttodiag = new StepString(@"CdaSectionPatientRouttodiag");
    public CDA_SECTION_PATIENT_ROUTTODIAG CdaSectionPatientRouttodiag
    {
      get { return (CDA_SECTION_PATIENT_ROUTTODIAG)Fields[lCdaSectionPatientRouttodiag].Value; }
      set { Fields[lCdaSectionPatientRouttodiag].Value = value; }
    }

    /// <summary>
    /// A readable description of the entity as a referral for laboratory testing and for neonatal
    /// screening.
    /// </summary>
    public const string ObjectDescription = @"Направление на лабораторное исследование. Направление на проведение неонатального скрининга";
    
    /// <summary>
    /// Matches the name that the public constructor passes to the base. GetInstance uses it to tell
    /// the framework which entity to create or load.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_ROUTTODIAG";

    public CDA_ROUTTODIAG() : base(@"AKUZ.CDA_ROUTTODIAG")  
{
}

    /// <summary>
    /// Used by the parameterless KernelGetObject so that a copy keeps the DataName of the current
    /// object.
    /// </summary>
    protected CDA_ROUTTODIAG(string DataName) : base(DataName)  
{
}

    /// <summary>
    /// Used by the framework to build an instance for a known description, apartment and primary
    /// key.
    /// </summary>
    protected CDA_ROUTTODIAG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)  
{
}

    #region Serialization
    /// <summary>
    /// Needed so that deserialization can rebuild the object. All state is restored by the base.
    /// </summary>
    protected CDA_ROUTTODIAG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
    #endregion

    /// <summary>
    /// Factory override. Without it the base would create instances of its own type rather than
    /// this one.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_ROUTTODIAG(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_ROUTTODIAG(DataName);
    }
    
    /// <summary>
    /// With no apartment the lookup goes through the base static GetInstance; otherwise the given
    /// apartment creates the object. Either way the result is cast to this type.
    /// </summary>
    public static CDA_ROUTTODIAG GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if ( apartment == null ) return (CDA_ROUTTODIAG)GetInstance(_Entity, isNew);
      return (CDA_ROUTTODIAG)apartment.GetInstance( _Entity, isNew );
    }

    /// <summary>
    /// Loads an existing object by primary key, with the same choice between the global lookup and
    /// the apartment lookup.
    /// </summary>
    public static CDA_ROUTTODIAG GetInstance(object primaryKey, Apartment apartment = null)
    {
      if ( apartment == null ) return (CDA_ROUTTODIAG)GetInstance(_Entity, primaryKey );
      return (CDA_ROUTTODIAG)apartment.GetInstance( _Entity, primaryKey );
    }

    /// <summary>
    /// Registers three commands: create through a list-create process, delete, and open the form as
    /// the default command. The bo and requestType arguments are not used.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
      collection.AddToAll(ProcessCommand.CreateForEntity(BaseObject.NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
      collection.AddToAll(ProcessCommand.CreateForObject(DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
      collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
    }
    
    /// <summary>
    /// Adds the paths only when the context is a ValidationContext; for any other context the base
    /// list is returned unchanged. The patient section is not added.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PriteTra.Expression.PathsCollection attrs = base.GetRequiredAttributes( context );
      if ( context is ValidationContext )
      {
        attrs.Add( silCdaSectionBiofactorRouttodiag );
        attrs.Add( silCdaSectionEpidemRouttodiag );
        attrs.Add( silCdaSectionMedicalReportLinkdocs );
        attrs.Add( silCdaSectionScoporgRouttodiag );
        attrs.Add( silCdaSectionSpecimensRouttodiag );
        attrs.Add( silCdaSectionSurgInterventionAftersur );
        // The path from the card note through its document type down to IdEHR. InternalValidate
        // compares this value with 207.
        attrs.Add( new Path( sipCardNote, CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR.Entities.EHR_RUS_S2DLJAP3QT.siaIdEHR ) );
      }
      return attrs;
    }
    
    protected override PriteTra.Common.ValidateErrorsCollection InternalValidate( ValidationContext context )
    {
      PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate( context );
      // The "is BaseObject" test fails both for null and for a value that is not a BaseObject, so
      // either case records the error.
      if (!(GetAttribute( silCdaSectionScoporgRouttodiag ) is BaseObject))
      	errors[this, silCdaSectionScoporgRouttodiag] = @"Секция ""Цель направления и медицинская организация"" обязательна к заполнению";
      if (!(GetAttribute( silCdaSectionSpecimensRouttodiag ) is BaseObject))
      	errors[this, silCdaSectionSpecimensRouttodiag] = @"Секция ""Информация об исследованных материалах"" обязательна к заполнению";
      if (!(GetAttribute( silCdaSectionSurgInterventionAftersur ) is BaseObject))
        errors[this, silCdaSectionSurgInterventionAftersur] = @"Секция ""Диагнозы"" обязательна к заполнению";
      // The biofactor section is required only when the document type and its linked record are
      // set and IdEHR equals 207. For example, with IdEHR 207 and no biofactor section an error is
      // added; with any other IdEHR no error is added.
      if ( CardNote.EmdrDocType != null && CardNote.EmdrDocType.EhrRusS2DLJAP3QT != null
        && CardNote.EmdrDocType.EhrRusS2DLJAP3QT.IdEHR.Value == 207
        && !(GetAttribute( silCdaSectionBiofactorRouttodiag ) is BaseObject))
        errors[this, silCdaSectionBiofactorRouttodiag] = @"Секция ""Биологические факторы"" обязательна к заполнению";
      return errors;		
    }
    
    /// <summary>
    /// The list is built on the first read and then stored in the inherited cdaSectionsPaths field.
    /// </summary>
    public override PathsList CdaSectionsPaths
    {
      get
      {
        if ( cdaSectionsPaths == null )
        {
          CDA_ROUTTODIAG bo = this;
          PathsList cdaSectionsPaths = new PathsList();
          cdaSectionsPaths.Add( silCdaSectionBiofactorRouttodiag );
          cdaSectionsPaths.Add( silCdaSectionEpidemRouttodiag );
          cdaSectionsPaths.Add( silCdaSectionMedicalReportLinkdocs );
          cdaSectionsPaths.Add( silCdaSectionScoporgRouttodiag );
          cdaSectionsPaths.Add( silCdaSectionSpecimensRouttodiag );
          cdaSectionsPaths.Add( silCdaSectionSurgInterventionAftersur );
          cdaSectionsPaths.Add( silCdaSectionPatientRouttodiag );
          // Stores the new list in the field. Later reads find the field non-null and skip
          // rebuilding.
          bo.cdaSectionsPaths = cdaSectionsPaths;
        }
        // Outside the block this name refers to the field, so the cached list is returned.
        return cdaSectionsPaths;
      }
    }
  }
}
