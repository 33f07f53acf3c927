/*
 * PRG_DIAGNOSTICS_RE is an AMBULANCE_RECORD subtype that holds a further-examination entry linked
 * to a PRG_DIAGNOSTICS through PrgDiagnostics. Its fields hold a date, free text, an Mkb string, a
 * diagnosis text, an epid number and date, and a DDecision enum entry, all read as typed views
 * over the inherited Fields dictionary. Initialize stamps DDate with the current local date after
 * the base defaults are applied. DefineCommands registers one open-form command and does not call
 * the base implementation.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Entities;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using VCLib.Common;
using VCProcess = VCLib.Common.Process;
using VCLib.Entities;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
  [Serializable]
  public class PRG_DIAGNOSTICS_RE : AMBULANCE_RECORD
  {
    /// <summary>
    /// All entries prefixed sia name plain value fields and all entries prefixed sip name object
    /// references; each const string repeats the key text used by the matching getter.
    /// </summary>
    public static readonly StepString siaDDate = new StepString("DDate");
    public const string aDDate = "DDate";
    public static readonly StepString siaAddInfo = new StepString("AddInfo");
    public const string aAddInfo = "AddInfo";
    public static readonly StepString siaMkb = new StepString("Mkb");
    public const string aMkb = "Mkb";
    public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
    public const string aDiagnosis = "Diagnosis";
    public static readonly StepString siaEpidNumber = new StepString("EpidNumber");
    public const string aEpidNumber = "EpidNumber";
    public static readonly StepString siaEpidDate = new StepString("EpidDate");
    public const string aEpidDate = "EpidDate";
    public static readonly StepString sipPrgDiagnostics = new StepString("PrgDiagnostics");
    public const string pPrgDiagnostics = "PrgDiagnostics";
    public static readonly StepString sipDDecision = new StepString("DDecision");
    public const string pDDecision = "DDecision";
    public const string ObjectDescription = "Дообследование флюорографического осмотра";
    public const string _Entity = "AKUZ.PRG_DIAGNOSTICS_RE";

    public PRG_DIAGNOSTICS_RE()
      : base("AKUZ.PRG_DIAGNOSTICS_RE")
    {
    }

    protected PRG_DIAGNOSTICS_RE(string DataName)
      : base(DataName)
    {
    }

    protected PRG_DIAGNOSTICS_RE(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected PRG_DIAGNOSTICS_RE(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return (BaseObject) new PRG_DIAGNOSTICS_RE(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return (BaseObject) new PRG_DIAGNOSTICS_RE(this.DataName);
    }

    /// <summary>
    /// Value-field properties return the Field object itself, so callers read or assign its Value.
    /// </summary>
    public DateTimeField DDate
    {
      get
      {
        return (DateTimeField) ((Dictionary<string, Field>) this.Fields)["DDate"];
      }
    }

    public StringField AddInfo
    {
      get
      {
        return (StringField) ((Dictionary<string, Field>) this.Fields)["AddInfo"];
      }
    }

    public StringField Mkb
    {
      get
      {
        return (StringField) ((Dictionary<string, Field>) this.Fields)["Mkb"];
      }
    }

    public StringField Diagnosis
    {
      get
      {
        return (StringField) ((Dictionary<string, Field>) this.Fields)["Diagnosis"];
      }
    }

    public StringField EpidNumber
    {
      get
      {
        return (StringField) ((Dictionary<string, Field>) this.Fields)["EpidNumber"];
      }
    }

    public DateTimeField EpidDate
    {
      get
      {
        return (DateTimeField) ((Dictionary<string, Field>) this.Fields)["EpidDate"];
      }
    }

    /// <summary>
    /// PrgDiagnostics points back to the parent examination. Reading it casts Field.Value, so null
    /// stays null and an object of another type throws InvalidCastException.
    /// </summary>
    public PRG_DIAGNOSTICS PrgDiagnostics
    {
      get
      {
        return (PRG_DIAGNOSTICS) ((Dictionary<string, Field>) this.Fields)["PrgDiagnostics"].Value;
      }
      set
      {
        ((Dictionary<string, Field>) this.Fields)["PrgDiagnostics"].Value = (object) value;
      }
    }

    /// <summary>
    /// DDecision is a generic ENUMS entry, handled the same way as PrgDecision on PRG_DIAGNOSTICS.
    /// </summary>
    public ENUMS DDecision
    {
      get
      {
        return (ENUMS) ((Dictionary<string, Field>) this.Fields)["DDecision"].Value;
      }
      set
      {
        ((Dictionary<string, Field>) this.Fields)["DDecision"].Value = (object) value;
      }
    }

    /// <summary>
    /// A null Apartment routes the call to BaseObject.GetInstance, otherwise to the given
    /// Apartment. The entity name must match the literal passed to the default constructor.
    /// </summary>
    public static PRG_DIAGNOSTICS_RE GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (PRG_DIAGNOSTICS_RE) BaseObject.GetInstance("AKUZ.PRG_DIAGNOSTICS_RE", isNew);
      return (PRG_DIAGNOSTICS_RE) apartment.GetInstance("AKUZ.PRG_DIAGNOSTICS_RE", isNew);
    }

    /// <summary>
    /// Loads an existing entry by primary key, using the same Apartment rule.
    /// </summary>
    public static PRG_DIAGNOSTICS_RE GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (PRG_DIAGNOSTICS_RE) BaseObject.GetInstance("AKUZ.PRG_DIAGNOSTICS_RE", primaryKey);
      return (PRG_DIAGNOSTICS_RE) apartment.GetInstance("AKUZ.PRG_DIAGNOSTICS_RE", primaryKey);
    }

    /// <summary>
    /// Base defaults are applied first, then DDate is set to the date part of
    /// LocalConfiguration.GetDateTime(), so any time of day becomes midnight.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();
      ((ObjectField_<DateTime>) this.DDate).Value = LocalConfiguration.GetDateTime().Date;
    }

    /// <summary>
    /// The form is opened on this instance and receives the caller's context string.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
      collection.AddToAll((Command) ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, (VCProcess) OpenFormProcess.Create((BaseObject) this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
    }
  }
}
