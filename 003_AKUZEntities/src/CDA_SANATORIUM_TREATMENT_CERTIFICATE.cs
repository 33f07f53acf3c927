using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;
using VCLib.Entities;

namespace AKUZ.Entities
{
  /// <summary>
  /// A persisted document entity for a certificate used to obtain a sanatorium-and-resort treatment
  /// voucher. It has four section links, but only three of them are mandatory.
  /// </summary>
  [SerializableAttribute]
  public class CDA_SANATORIUM_TREATMENT_CERTIFICATE : CDA_DOCUMENT 
{

    public const string aCdaSanatoriumTreatmentCertificateID = @"CdaSanatoriumTreatmentCertificateID";
    public static readonly StepString siaCdaSanatoriumTreatmentCertificateID = new StepString(@"CdaSanatoriumTreatmentCertificateID");
    
    public GuidField CdaSanatoriumTreatmentCertificateID
    {
      get { return (GuidField)Fields[aCdaSanatoriumTreatmentCertificateID]; }
    }

    /// <summary>
    /// The card note's type is CN_CDA_SANATORIUM_TREATMENT_CERTIFICATE. The paths below step from
    /// it through AMBULANCE_CARD_RECORD and CARD_NOTE members to reach the patient's policy and the
    /// payment source.
    /// </summary>
    public const string pCardNote = @"CardNote";
    public static readonly StepString sipCardNote = new StepString(@"CardNote");
    public CN_CDA_SANATORIUM_TREATMENT_CERTIFICATE CardNote
    {
      get { return (CN_CDA_SANATORIUM_TREATMENT_CERTIFICATE)Fields[pCardNote].Value; }
      set { Fields[pCardNote].Value = value; }
    }
    
    public const string lCdaSectionDocinfoSanatorium = @"CdaSectionDocinfoSanatorium";
    public static readonly StepString silCdaSectionDocinfoSanatorium = new StepString(@"CdaSectionDocinfoSanatorium");
    public CDA_SECTION_DOCINFO_SANATORIUM CdaSectionDocinfoSanatorium
    {
      get { return (CDA_SECTION_DOCINFO_SANATORIUM)Fields[lCdaSectionDocinfoSanatorium].Value; }
      set { Fields[lCdaSectionDocinfoSanatorium].Value = value; }
    }

    /// <summary>
    /// The benefits section is listed in CdaSectionsPaths, but neither GetRequiredAttributes nor
    /// InternalValidate demands it.
    /// </summary>
    public const string lCdaSectionBenefitsSanatorium = @"CdaSectionBenefitsSanatorium";
    public static readonly StepString silCdaSectionBenefitsSanatorium = new StepString(@"CdaSectionBenefitsSanatorium");
    public CDA_SECTION_BENEFITS_SANATORIUM CdaSectionBenefitsSanatorium
    {
      get { return (CDA_SECTION_BENEFITS_SANATORIUM)Fields[lCdaSectionBenefitsSanatorium].Value; }
      set { Fields[lCdaSectionBenefitsSanatorium].Value = value; }
    }

    public const string lCdaSectionDgnSanatorium = @"CdaSectionDgnSanatorium";
    public static readonly StepString silCdaSectionDgnSanatorium = new StepString(@"CdaSectionDgnSanatorium");
    public CDA_SECTION_DGN_SANATORIUM CdaSectionDgnSanatorium
    {
      get { return (CDA_SECTION_DGN_SANATORIUM)Fields[lCdaSectionDgnSanatorium].Value; }
      set { Fields[lCdaSectionDgnSanatorium].Value = value; }
    }

    public const string lCdaSectionRecotherSanatorium = @"CdaSectionRecotherSanatorium";
    public static readonly StepString silCdaSectionRecotherSanatorium = new StepString(@"CdaSectionRecotherSanatorium");
    public CDA_SECTION_RECOTHER_SANATORIUM CdaSectionRecotherSanatorium
    {
      get { return (CDA_SECTION_RECOTHER_SANATORIUM)Fields[lCdaSectionRecotherSanatorium].Value; }
      set { Fields[lCdaSectionRecotherSanatorium].Value = value; }
    }

    public const string ObjectDescription = @"Справка для получения путевки на санаторно-курортное лечение";
    
    /// <summary>
    /// The same name is passed to the base by the public constructor and used by GetInstance. A
    /// change must keep both in step.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SANATORIUM_TREATMENT_CERTIFICATE";

    public CDA_SANATORIUM_TREATMENT_CERTIFICATE() : base(@"AKUZ.CDA_SANATORIUM_TREATMENT_CERTIFICATE")  
{
}

    protected CDA_SANATORIUM_TREATMENT_CERTIFICATE(string DataName) : base(DataName)  
{
}

    protected CDA_SANATORIUM_TREATMENT_CERTIFICATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)  
{
}

    #region Serialization
    protected CDA_SANATORIUM_TREATMENT_CERTIFICATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
    #endregion

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_SANATORIUM_TREATMENT_CERTIFICATE(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_SANATORIUM_TREATMENT_CERTIFICATE(DataName);
    }
    
    /// <summary>
    /// With a null apartment the base static lookup is used; otherwise the apartment creates or
    /// loads the object.
    /// </summary>
    public static CDA_SANATORIUM_TREATMENT_CERTIFICATE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if ( apartment == null ) return (CDA_SANATORIUM_TREATMENT_CERTIFICATE)GetInstance(_Entity, isNew);
      return (CDA_SANATORIUM_TREATMENT_CERTIFICATE)apartment.GetInstance( _Entity, isNew );
    }

    public static CDA_SANATORIUM_TREATMENT_CERTIFICATE GetInstance(object primaryKey, Apartment apartment = null)
    {
      if ( apartment == null ) return (CDA_SANATORIUM_TREATMENT_CERTIFICATE)GetInstance(_Entity, primaryKey );
      return (CDA_SANATORIUM_TREATMENT_CERTIFICATE)apartment.GetInstance( _Entity, primaryKey );
    }
    
    /// <summary>
    /// In a ValidationContext, requests the three mandatory sections, the path card note →
    /// ambulance card → patient → OMS policy → policy form, and the card note's payment source
    /// info. These are exactly the values InternalValidate reads. Other contexts get the base list
    /// unchanged.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PriteTra.Expression.PathsCollection attrs = base.GetRequiredAttributes( context );
      if ( context is ValidationContext )
      {
        attrs.Add( silCdaSectionDgnSanatorium );
        attrs.Add( silCdaSectionDocinfoSanatorium );
        attrs.Add( silCdaSectionRecotherSanatorium );
        attrs.Add( new Path( sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm ) );
        attrs.Add( new Path( sipCardNote, CARD_NOTE.silCdaPaymentSourceInfo ) );
      }
      return attrs;
    }
    
    /// <summary>
    /// Adds checks to the base errors: three mandatory sections, the patient's OMS policy and its
    /// form, and the payment source. Each error is keyed by the object and the path it concerns.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate( ValidationContext context )
    {
      ValidateErrorsCollection errors = base.InternalValidate( context );
      // Unlike the referral entity, these checks compare only against null.
      if (GetAttribute( silCdaSectionDgnSanatorium ) == null)
        errors[this, silCdaSectionDgnSanatorium] = @"Секция ""Диагнозы"" обязательна к заполнению";
      if (GetAttribute( silCdaSectionDocinfoSanatorium ) == null)
        errors[this, silCdaSectionDocinfoSanatorium] = @"Секция ""Сведения о документе"" обязательна к заполнению";
      if (GetAttribute( silCdaSectionRecotherSanatorium ) == null)
        errors[this, silCdaSectionRecotherSanatorium] = @"Секция ""Рекомендации"" обязательна к заполнению";
      // The policy is checked only when the card note has an ambulance card. Without a card, no
      // policy error is raised.
      if ( CardNote.AmbulanceCard != null )
      {
        // Reads the policy through a path on the patient. The "as" cast gives null if the value is
        // missing or is not an OMS_POLICY.
        OMS_POLICY omsPolicy = CardNote.AmbulanceCard.Patient.GetAttribute( new PriteTra.Expression.Path( PATIENT.sipPolicyOMS ) ) as OMS_POLICY;
        if ( omsPolicy != null )
        {
          // A policy that exists but has no form records one error; a missing policy records a
          // different error. Both are attached to the ambulance card path of the card note, and
          // only one of them can occur per run.
          if ( omsPolicy.PolicyForm.IsNull )
            errors[CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = "У пациента не указан вид полиса ОМС!";
        }
        else
        {
          errors[CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = "У пациента не указан полис ОМС!";
        }
      }
      // Checked regardless of the ambulance card. The message points the user to the
      // additional-information part of the form.
      if ( CardNote.CdaPaymentSourceInfo == null )
        errors[CardNote, CARD_NOTE.silCdaPaymentSourceInfo] = "Необходимо заполнить сведения об источнике оплаты в разделе \"Дополнительная информация\"";
      return errors;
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
    /// The ordered section list is built on the first read and cached in the inherited field. It
    /// holds four sections: document info, benefits, diagnoses and recommendations.
    /// </summary>
    public override PathsList CdaSectionsPaths
    {
      get
      {
        if ( cdaSectionsPaths == null )
        {
          CDA_SANATORIUM_TREATMENT_CERTIFICATE bo = this;
          PathsList cdaSectionsPaths = new PathsList();
          cdaSectionsPaths.Add( silCdaSectionDocinfoSanatorium );
          cdaSectionsPaths.Add( silCdaSectionBenefitsSanatorium );
          cdaSectionsPaths.Add( silCdaSectionDgnSanatorium );
          cdaSectionsPaths.Add( silCdaSectionRecotherSanatorium );
          // Writes the local list into the field through bo, so later reads return the same list
          // without rebuilding.
          bo.cdaSectionsPaths = cdaSectionsPaths;
        }
        return cdaSectionsPaths;
      }
    }
  }
}
