/*
 * Defines the teleconsultation CDA document entity. It is a CDA_DOCUMENT subclass whose typed
 * properties read and write framework fields by name, linking a medical examination, a card note
 * and five section objects. Static GetInstance overloads fetch instances either through BaseObject
 * or from a given Apartment, and the KernelGetObject overrides let the framework create the
 * concrete type. For validation, GetRequiredAttributes lists the attribute chains that
 * InternalValidate then walks, so the two methods must change together. CdaSectionsPaths supplies
 * the section paths, built from the same StepString constants that key the required attributes.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using VCLib.Entities;

namespace AKUZ.Entities
{
  [Serializable]
  public class CDA_TELECONSULTATION: CDA_DOCUMENT
  {
    /// <summary>
    /// These texts key base.Fields in the properties below, and each must equal the text of the
    /// StepString built further down; otherwise a property and its path would name different
    /// attributes.
    /// </summary>
    public const string aCdaTeleconsultationID = "CdaTeleconsultationID";
    public const string pMedicalExamination = "MedicalExamination";
    public const string pCardNote = "CardNote";
    public const string lCdaSectionDocinfoTele = "CdaSectionDocinfoTele";
    public const string lCdaSectionAmbs = "CdaSectionAmbs";
    public const string lCdaSectionVitalparam = "CdaSectionVitalparam";
    public const string lCdaSectionResinfoTele = "CdaSectionResinfoTele";
    public const string lCdaSectionProcedure = "CdaSectionProcedure";
    public const string ObjectDescription = "Телеконсультация в формате CDA";
    /// <summary>
    /// Entity name passed to every GetInstance call; the parameterless constructor repeats the same
    /// literal, so both must change together.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_TELECONSULTATION";
    public CDA_TELECONSULTATION(): 
      base("AKUZ.CDA_TELECONSULTATION")
    {
    }

    protected CDA_TELECONSULTATION(string DataName): 
      base(DataName)
    {
    }

    protected CDA_TELECONSULTATION(IObjectDescription od, Apartment apartment, object pkValue): 
      base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor in the SerializationInfo/StreamingContext pattern; it only
    /// forwards to the base.
    /// </summary>
    protected CDA_TELECONSULTATION(SerializationInfo info, StreamingContext context): 
      base(info, context)
    {
    }

    /// <summary>
    /// Overrides the base factory so that objects built from a description, apartment and key are
    /// of this concrete type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_TELECONSULTATION(od, apartment, pkValue);
    }

    /// <summary>
    /// Uses this object's DataName rather than the fixed entity name, so a copy made from an object
    /// created under another data name keeps that name.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CDA_TELECONSULTATION(base.DataName);
    }
    
    /// <summary>
    /// Read-only, and it returns the field object itself, not its value, so callers read or test
    /// the identifier through GuidField members.
    /// </summary>
    public GuidField CdaTeleconsultationID
    {
      get
      {
        return (GuidField) base.Fields[aCdaTeleconsultationID];
      }
    }

    /// <summary>
    /// The getter casts the stored value, so an unset examination reads as null; InternalValidate
    /// therefore reaches it only through null-conditional access.
    /// </summary>
    public MEDICAL_EXAMINATION MedicalExamination
    {
      get
      {
        return (MEDICAL_EXAMINATION) base.Fields[pMedicalExamination].Value;
      }
      set
      {
        base.Fields[pMedicalExamination].Value = value;
      }
    }

    /// <summary>
    /// InternalValidate reads CardNote.AmbulanceCard without a null-conditional on CardNote itself,
    /// so a card note must be set before validation runs.
    /// </summary>
    public CN_CDA_TELECONSULTATION CardNote
    {
      get
      {
        return (CN_CDA_TELECONSULTATION) base.Fields[pCardNote].Value;
      }
      set
      {
        base.Fields[pCardNote].Value = value;
      }
    }

    /// <summary>
    /// Every section property follows the same pattern: the getter casts the field value, so an
    /// unset section reads as null. InternalValidate tests three of the five sections for null.
    /// </summary>
    public CDA_SECTION_DOCINFO_TELE CdaSectionDocinfoTele
    {
      get
      {
        return (CDA_SECTION_DOCINFO_TELE) base.Fields[lCdaSectionDocinfoTele].Value;
      }
      set
      {
        base.Fields[lCdaSectionDocinfoTele].Value = value;
      }
    }

    public CDA_SECTION_AMBS CdaSectionAmbs
    {
      get
      {
        return (CDA_SECTION_AMBS) base.Fields[lCdaSectionAmbs].Value;
      }
      set
      {
        base.Fields[lCdaSectionAmbs].Value = value;
      }
    }

    public CDA_SECTION_VITALPARAM CdaSectionVitalparam
    {
      get
      {
        return (CDA_SECTION_VITALPARAM) base.Fields[lCdaSectionVitalparam].Value;
      }
      set
      {
        base.Fields[lCdaSectionVitalparam].Value = value;
      }
    }

    public CDA_SECTION_RESINFO_TELE CdaSectionResinfoTele
    {
      get
      {
        return (CDA_SECTION_RESINFO_TELE) base.Fields[lCdaSectionResinfoTele].Value;
      }
      set
      {
        base.Fields[lCdaSectionResinfoTele].Value = value;
      }
    }

    public CDA_SECTION_PROCEDURE CdaSectionProcedure
    {
      get
      {
        return (CDA_SECTION_PROCEDURE) base.Fields[lCdaSectionProcedure].Value;
      }
      set
      {
        base.Fields[lCdaSectionProcedure].Value = value;
      }
    }

    /// <summary>
    /// Path steps with the same texts as the string constants above, used to build Path chains, the
    /// required-attribute list and the section list.
    /// </summary>
    public static readonly StepString siaCdaTeleconsultationID = new StepString("CdaTeleconsultationID");
    public static readonly StepString sipMedicalExamination = new StepString("MedicalExamination");
    public static readonly StepString sipCardNote = new StepString("CardNote");

    public static readonly StepString silCdaSectionDocinfoTele = new StepString("CdaSectionDocinfoTele");
    public static readonly StepString silCdaSectionAmbs = new StepString("CdaSectionAmbs");
    public static readonly StepString silCdaSectionVitalparam = new StepString("CdaSectionVitalparam");
    public static readonly StepString silCdaSectionResinfoTele = new StepString("CdaSectionResinfoTele");
    public static readonly StepString silCdaSectionProcedure = new StepString("CdaSectionProcedure");

    /// <summary>
    /// With no apartment, the instance comes from BaseObject.GetInstance; otherwise it comes from
    /// that apartment. isNew is passed through unchanged and defaults to true.
    /// </summary>
    public static CDA_TELECONSULTATION GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (CDA_TELECONSULTATION) BaseObject.GetInstance(_Entity, isNew);
      } else
      {
        return (CDA_TELECONSULTATION) apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Same apartment choice as the other overload, but looks the object up by primary key; the
    /// result is cast, so an object of another type throws InvalidCastException.
    /// </summary>
    public static CDA_TELECONSULTATION GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (CDA_TELECONSULTATION) BaseObject.GetInstance(_Entity, primaryKey);
      } else
      {
        return (CDA_TELECONSULTATION) apartment.GetInstance(_Entity, primaryKey);
      }
    }
  
    /// <summary>
    /// Only a ValidationContext extends the base list; other contexts get the base paths unchanged.
    /// The added chains mirror what InternalValidate reads, e.g. MedicalExamination → Post →
    /// Division → Branch → LpuMain → EhrRusMdr308, so a new check there needs a matching path here.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection paths = base.GetRequiredAttributes(context);
      if (context is ValidationContext)
      {
        paths.Add(silCdaSectionDocinfoTele);
        paths.Add(silCdaSectionResinfoTele);
        paths.Add(silCdaSectionAmbs);
        paths.Add(new Path(sipMedicalExamination, MEDICAL_RECORD.sipPost, POST.sipEhrRusCncm76clke));
        paths.Add(new Path(sipMedicalExamination, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFIO));
        paths.Add(new Path(sipMedicalExamination, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308));
        paths.Add(new Path(sipMedicalExamination, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaNameFull));
        // These chains pass through the sicCouncilPosts collection step, matching the foreach over
        // CouncilPosts in InternalValidate.
        paths.Add(new Path(sipMedicalExamination, MEDICAL_EXAMINATION.sicCouncilPosts, COUNCIL_POST.sipPost, POST.sipEhrRusCncm76clke));
        paths.Add(new Path(sipMedicalExamination, MEDICAL_EXAMINATION.sicCouncilPosts, COUNCIL_POST.sipPost, POST.sipEhrRus7pjsam6gjm));
        paths.Add(new Path(sipMedicalExamination, MEDICAL_EXAMINATION.sicCouncilPosts, COUNCIL_POST.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308));
        paths.Add(new Path(sipMedicalExamination, MEDICAL_EXAMINATION.sicCouncilPosts, COUNCIL_POST.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaNameFull));
        paths.Add(new Path(sipMedicalExamination, MEDICAL_EXAMINATION.sicCouncilPosts, COUNCIL_POST.sipPost, POST.sipWorker, WORKER.siaFIO));
        // These chains reach the card's LPU for its OGRN code, name and INN code, the three values
        // the last two checks read.
        paths.Add(new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaOGRNCode));
        paths.Add(new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaName));
        paths.Add(new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu, LPU_MAIN.siaInnCode));
      }
      return paths;
    }

    /// <summary>
    /// Starts from the base errors and adds messages keyed by object and path. Each check fires
    /// when any link of its chain is null, because the null-conditional chain then yields null.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      var baseErrors = base.InternalValidate(context);
      
      if (MedicalExamination?.Post?.EhrRusCncm76clke == null)
      {
        // The worker's FIO only labels the message. A missing worker or an empty FIO gives an
        // empty string, so a Post with a null Worker produces the message with a blank name.
        string medWorkerFIO = MedicalExamination?.Post?.Worker != null && !MedicalExamination.Post.Worker.FIO.IsEmpty ? MedicalExamination.Post.Worker.FIO.Value : string.Empty;
        baseErrors[this, sipMedicalExamination] = $"У {medWorkerFIO} отсутствует справочник \"Справочник типов консультаций\".";
      }
      if (MedicalExamination?.Post?.Division?.Branch?.LpuMain?.EhrRusMdr308 == null)
      {
        string medLpuMainName = MedicalExamination?.Post?.Division?.Branch?.LpuMain != null && !MedicalExamination.Post.Division.Branch.LpuMain.NameFull.IsEmpty ? MedicalExamination.Post.Division.Branch.LpuMain.NameFull.Value : string.Empty;
        baseErrors[this, sipMedicalExamination] = $"У МО ({medLpuMainName}) отсутствует справочник \"Регистр МО РФ\".";
      }
      // Each council post is checked three times independently, so one post lacking all three
      // attributes makes three assignments under COUNCIL_POST.sipPost.
      if (MedicalExamination?.CouncilPosts != null)
      {
        foreach (COUNCIL_POST cp in MedicalExamination.CouncilPosts)
        {
          if (cp.Post?.EhrRusCncm76clke == null)
          {
            string cpWorkerFIO = cp.Post?.Worker != null && !cp.Post.Worker.FIO.IsEmpty ? cp.Post.Worker.FIO.Value : string.Empty;
            baseErrors[this, COUNCIL_POST.sipPost] = $"У врача, участвующего в консилиуме ({cpWorkerFIO}) отсутствует справочник \"Справочник типов консультаций\".";
          }
          if (cp.Post?.EhrRus7pjsam6gjm == null)
          {
            string cpWorkerFIO = cp.Post?.Worker != null && !cp.Post.Worker.FIO.IsEmpty ? cp.Post.Worker.FIO.Value : string.Empty;
            baseErrors[this, COUNCIL_POST.sipPost] = $"У врача, участвующего в консилиуме ({cpWorkerFIO}) отсутствует справочник \"Номенклатура должностей мед. работников и фармацевтических работников\".";
          }
          if (cp.Post?.Division?.Branch?.LpuMain?.EhrRusMdr308 == null)
          {
            string cpLpuMainName = cp.Post?.Division?.Branch?.LpuMain != null && !cp.Post.Division.Branch.LpuMain.NameFull.IsEmpty ? cp.Post.Division.Branch.LpuMain.NameFull.Value : string.Empty;
            baseErrors[this, COUNCIL_POST.sipPost] = $"У МО ({cpLpuMainName}) отсутствует справочник \"Регистр МО РФ\".";
          }
        }
      }
      // The code is tested with IsNull while the name is tested with IsEmpty. A missing card, a
      // missing LPU or a null OGRN all trigger the message, which is attached to CardNote rather
      // than to this.
      if (CardNote.AmbulanceCard?.CardLpu == null || CardNote.AmbulanceCard.CardLpu.OGRNCode.IsNull)
      {
        string cardLpuName = CardNote.AmbulanceCard?.CardLpu != null && !CardNote.AmbulanceCard.CardLpu.Name.IsEmpty ? CardNote.AmbulanceCard.CardLpu.Name.Value : string.Empty;
        baseErrors[CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = $"Отсутствует ОГРН для ЛПУ: ({cardLpuName})";
      }
      if (CardNote.AmbulanceCard?.CardLpu == null || CardNote.AmbulanceCard.CardLpu.InnCode.IsNull)
      {
        string cardLpuName = CardNote.AmbulanceCard?.CardLpu != null && !CardNote.AmbulanceCard.CardLpu.Name.IsEmpty ? CardNote.AmbulanceCard.CardLpu.Name.Value : string.Empty;
        baseErrors[CardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard] = $"Отсутствует ИНН для ЛПУ: ({cardLpuName})";
      }
      // Only these three sections are mandatory; CdaSectionVitalparam and CdaSectionProcedure are
      // not checked.
      if (CdaSectionDocinfoTele == null)
      {
        baseErrors[this, silCdaSectionDocinfoTele] = "Секция \"Cведения о телеконсультации\" обязательна к заполнению";
      }
      if (CdaSectionAmbs == null)
      {
        baseErrors[this, silCdaSectionAmbs] = "Секция \"Описание случая телеконсультации\" обязательна к заполнению";
      }
      if (CdaSectionResinfoTele == null)
      {
        baseErrors[this, silCdaSectionResinfoTele] = "Секция \"Результат консультации\" обязательна к заполнению";
      }
      return baseErrors;
    }

    /// <summary>
    /// Built on first read and cached in the inherited cdaSectionsPaths field, so later reads
    /// return the same list; its order follows the declaration order of the section properties.
    /// </summary>
    public override PathsList CdaSectionsPaths
    {
      get
      {
        if (cdaSectionsPaths == null)
        {
          cdaSectionsPaths = new PathsList { silCdaSectionDocinfoTele, silCdaSectionAmbs, silCdaSectionVitalparam, silCdaSectionResinfoTele, silCdaSectionProcedure, };
        }
        return cdaSectionsPaths;
      }
    }
  }
}
