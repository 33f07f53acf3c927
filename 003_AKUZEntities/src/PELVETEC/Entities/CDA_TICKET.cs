/*
 * Defines the ticket CDA document entity, a CDA_DOCUMENT subclass with five section properties
 * stored in framework fields by name. Instances come from the GetInstance overloads, which choose
 * between BaseObject and a given Apartment. DefineCommands registers create, delete and open-form
 * commands for this entity. Under validation, GetRequiredAttributes asks for all five section
 * paths, and InternalValidate then reports a required-section message for each of four sections
 * that is absent. CdaSectionsPaths caches the section list.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using VCLib.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
  [Serializable]
  public class CDA_TICKET: CDA_DOCUMENT
  {
    /// <summary>
    /// Keys into base.Fields; each must equal the text of the matching StepString below.
    /// </summary>
    public const string lCdaSectionDocinfoTicket = "CdaSectionDocinfoTicket";
    public const string lCdaSectionErdgnTicket = "CdaSectionErdgnTicket";
    public const string lCdaSectionDgnTicket = "CdaSectionDgnTicket";
    public const string lCdaSectionSurTicket = "CdaSectionSurTicket";
    public const string lCdaSectionMedicalReportLinkdocs = "CdaSectionMedicalReportLinkdocs";
    public const string ObjectDescription = "Талон к сопроводительному листу станции (отделения) скорой медицинской помощи";
    /// <summary>
    /// Entity name used by both GetInstance overloads; the parameterless constructor repeats the
    /// literal.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_TICKET";
    public CDA_TICKET(): 
      base("AKUZ.CDA_TICKET")
    {
    }

    protected CDA_TICKET(string DataName): 
      base(DataName)
    {
    }

    protected CDA_TICKET(IObjectDescription od, Apartment apartment, object pkValue): 
      base(od, apartment, pkValue)
    {
    }

    protected CDA_TICKET(SerializationInfo info, StreamingContext context): 
      base(info, context)
    {
    }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new CDA_TICKET(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_TICKET(base.DataName);
    }
    
    /// <summary>
    /// The section getters cast the stored value, so an unset section reads as null.
    /// InternalValidate does not use these getters; it calls GetAttribute with the StepString paths
    /// instead.
    /// </summary>
    public CDA_SECTION_DOCINFO_TICKET CdaSectionDocinfoTicket
    {
      get
      {
        return (CDA_SECTION_DOCINFO_TICKET) base.Fields[lCdaSectionDocinfoTicket].Value;
      }
      set
      {
        base.Fields[lCdaSectionDocinfoTicket].Value = value;
      }
    }

    public CDA_SECTION_ERDGN_TICKET CdaSectionErdgnTicket
    {
      get
      {
        return (CDA_SECTION_ERDGN_TICKET) base.Fields[lCdaSectionErdgnTicket].Value;
      }
      set
      {
        base.Fields[lCdaSectionErdgnTicket].Value = value;
      }
    }

    public CDA_SECTION_DGN_TICKET CdaSectionDgnTicket
    {
      get
      {
        return (CDA_SECTION_DGN_TICKET) base.Fields[lCdaSectionDgnTicket].Value;
      }
      set
      {
        base.Fields[lCdaSectionDgnTicket].Value = value;
      }
    }

    public CDA_SECTION_SUR_TICKET CdaSectionSurTicket
    {
      get
      {
        return (CDA_SECTION_SUR_TICKET) base.Fields[lCdaSectionSurTicket].Value;
      }
      set
      {
        base.Fields[lCdaSectionSurTicket].Value = value;
      }
    }

    public CDA_SECTION_MEDICAL_REPORT_LINKDOCS CdaSectionMedicalReportLinkdocs
    {
      get
      {
        return (CDA_SECTION_MEDICAL_REPORT_LINKDOCS) base.Fields[lCdaSectionMedicalReportLinkdocs].Value;
      }
      set
      {
        base.Fields[lCdaSectionMedicalReportLinkdocs].Value = value;
      }
    }

    public static readonly StepString silCdaSectionDocinfoTicket = new StepString("CdaSectionDocinfoTicket");
    public static readonly StepString silCdaSectionErdgnTicket = new StepString("CdaSectionErdgnTicket");
    public static readonly StepString silCdaSectionDgnTicket = new StepString("CdaSectionDgnTicket");
    public static readonly StepString silCdaSectionSurTicket = new StepString("CdaSectionSurTicket");
    public static readonly StepString silCdaSectionMedicalReportLinkdocs = new StepString("CdaSectionMedicalReportLinkdocs");

    /// <summary>
    /// Falls back to BaseObject.GetInstance when no apartment is given; isNew defaults to true.
    /// </summary>
    public static CDA_TICKET GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (CDA_TICKET) BaseObject.GetInstance(_Entity, isNew);
      } else
      {
        return (CDA_TICKET) apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Primary-key lookup with the same apartment choice; the cast throws InvalidCastException if
    /// an object of another type comes back.
    /// </summary>
    public static CDA_TICKET GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (CDA_TICKET) BaseObject.GetInstance(_Entity, primaryKey);
      } else
      {
        return (CDA_TICKET) apartment.GetInstance(_Entity, primaryKey);
      }
    }
  
    /// <summary>
    /// Adds three commands through AddToAll, each with an assembly name and an icon resource path.
    /// The new-object command runs a list create process for this DataName. The delete command is
    /// the only one registered with a trailing true. The open-form command is the object default,
    /// and the context string goes to both processes. bo and requestType are not used.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
      collection.AddToAll(ProcessCommand.CreateForEntity(BaseObject.NewObjectCommandName, 
        PriteTra.Processes.UI.ListCreateProcess.Create(DataName, true, context)),
        "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
      collection.AddToAll(ProcessCommand.CreateForObject(BaseObject.DeleteObjectCommandName, 
        "COMMAND_DELETE", ProcessCommandPurpose.Delete),
          "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
      collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName,
        OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open),
          "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
    }
    
    /// <summary>
    /// Under a ValidationContext, all five section paths are added, including
    /// silCdaSectionSurTicket, which InternalValidate does not test.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection paths = base.GetRequiredAttributes(context);
      if (context is ValidationContext)
      {
        paths.Add(silCdaSectionDgnTicket);
        paths.Add(silCdaSectionDocinfoTicket);
        paths.Add(silCdaSectionErdgnTicket);
        paths.Add(silCdaSectionMedicalReportLinkdocs);
        paths.Add(silCdaSectionSurTicket);
      }
      return paths;
    }

    /// <summary>
    /// Sections are fetched with GetAttribute on the path rather than through the typed property.
    /// The is BaseObject test treats both null and any non-BaseObject value as missing.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      var baseErrors = base.InternalValidate(context);

      if (!(GetAttribute(silCdaSectionDocinfoTicket) is BaseObject))
      {
        baseErrors[this, silCdaSectionDocinfoTicket] = "Секция \"Сведения о документе\" обязательна к заполнению";
      }
      if (!(GetAttribute(silCdaSectionErdgnTicket) is BaseObject))
      {
        baseErrors[this, silCdaSectionErdgnTicket] = "Секция \"Диагноз приемного отделения\" обязательна к заполнению";
      }
      if (!(GetAttribute(silCdaSectionDgnTicket) is BaseObject))
      {
        baseErrors[this, silCdaSectionDgnTicket] = "Секция \"Диагнозы\" обязательна к заполнению";
      }
      if (!(GetAttribute(silCdaSectionMedicalReportLinkdocs) is BaseObject))
      {
        baseErrors[this, silCdaSectionMedicalReportLinkdocs] = "Секция \"Связанные документы\" обязательна к заполнению";
      }
      return baseErrors;
    }
    
    /// <summary>
    /// Built on first read and cached in the inherited field. The list is ordered alphabetically by
    /// path text, not by property declaration order.
    /// </summary>
    public override PathsList CdaSectionsPaths
    {
      get
      {
        if (cdaSectionsPaths == null) 
        {
          cdaSectionsPaths = new PathsList { silCdaSectionDgnTicket, silCdaSectionDocinfoTicket, silCdaSectionErdgnTicket, silCdaSectionMedicalReportLinkdocs, silCdaSectionSurTicket, 
          };
        }
        return cdaSectionsPaths;
      }
    }    
  }
}
