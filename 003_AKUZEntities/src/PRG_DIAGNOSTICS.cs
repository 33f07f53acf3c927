/*
 * PRG_DIAGNOSTICS extends DIAGNOSTICS_RESULTS with examination attributes, several dictionary
 * references and three child lists, all read through the inherited Fields dictionary. A new
 * instance is given defaults in Initialize from LocalConfiguration: the current date, examination
 * type 1, the local device if one is configured, and default result and outcome values. During
 * validation, GetRequiredAttributes extends the base required-path list, and InternalValidate adds
 * conditional required-field errors for ResearchLpu and PrgDevice to the errors the base returns.
 * DefineCommands registers one open-form command and does not call the base implementation.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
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
  public class PRG_DIAGNOSTICS : DIAGNOSTICS_RESULTS
  {
    /// <summary>
    /// In this class the prefixes follow the field kind: sia for plain value fields, sich for the
    /// choice field, sip for object references and sic for child lists. Each const string holds the
    /// same key text that the property getters use on Fields.
    /// </summary>
    public static readonly StepString siaShotNumber = new StepString("ShotNumber");
    public const string aShotNumber = "ShotNumber";
    public static readonly StepString siaEpidNumber = new StepString("EpidNumber");
    public const string aEpidNumber = "EpidNumber";
    public static readonly StepString siaEpidDate = new StepString("EpidDate");
    public const string aEpidDate = "EpidDate";
    public static readonly StepString siaAddInfo = new StepString("AddInfo");
    public const string aAddInfo = "AddInfo";
    public static readonly StepString siaForeigner = new StepString("Foreigner");
    public const string aForeigner = "Foreigner";
    public static readonly StepString sichExaminationType = new StepString("ExaminationType");
    public const string chExaminationType = "ExaminationType";
    public static readonly StepString sipPrgDevice = new StepString("PrgDevice");
    public const string pPrgDevice = "PrgDevice";
    public static readonly StepString sipPrgContingent = new StepString("PrgContingent");
    public const string pPrgContingent = "PrgContingent";
    public static readonly StepString sipPrgRiskGroupDictionary = new StepString("PrgRiskGroupDictionary");
    public const string pPrgRiskGroupDictionary = "PrgRiskGroupDictionary";
    public static readonly StepString sipPrgDecision = new StepString("PrgDecision");
    public const string pPrgDecision = "PrgDecision";
    public static readonly StepString sipPrgReasonExtraordinary = new StepString("PrgReasonExtraordinary");
    public const string pPrgReasonExtraordinary = "PrgReasonExtraordinary";
    public static readonly StepString sipPrgMedGroupRisk = new StepString("PrgMedGroupRisk");
    public const string pPrgMedGroupRisk = "PrgMedGroupRisk";
    public static readonly StepString sipPrgProfContacts = new StepString("PrgProfContacts");
    public const string pPrgProfContacts = "PrgProfContacts";
    public static readonly StepString sicPrgPathologys = new StepString("PrgPathologys");
    public const string cPrgPathologys = "PrgPathologys";
    public static readonly StepString sicPrgDiagnosticsRes = new StepString("PrgDiagnosticsRes");
    public const string cPrgDiagnosticsRes = "PrgDiagnosticsRes";
    public static readonly StepString sicPrgRiskGroups = new StepString("PrgRiskGroups");
    public const string cPrgRiskGroups = "PrgRiskGroups";
    public const string ObjectDescription = "Флюорографический осмотр";
    public const string _Entity = "AKUZ.PRG_DIAGNOSTICS";

    public PRG_DIAGNOSTICS()
      : base("AKUZ.PRG_DIAGNOSTICS")
    {
    }

    protected PRG_DIAGNOSTICS(string DataName)
      : base(DataName)
    {
    }

    protected PRG_DIAGNOSTICS(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected PRG_DIAGNOSTICS(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return (BaseObject) new PRG_DIAGNOSTICS(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return (BaseObject) new PRG_DIAGNOSTICS(this.DataName);
    }

    /// <summary>
    /// Value-field properties return the Field object itself, so callers read or assign its Value;
    /// they have no setter because the field instance is owned by Fields.
    /// </summary>
    public StringField ShotNumber
    {
      get
      {
        return (StringField) ((Dictionary<string, Field>) this.Fields)["ShotNumber"];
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

    public StringField AddInfo
    {
      get
      {
        return (StringField) ((Dictionary<string, Field>) this.Fields)["AddInfo"];
      }
    }

    public BoolField Foreigner
    {
      get
      {
        return (BoolField) ((Dictionary<string, Field>) this.Fields)["Foreigner"];
      }
    }

    /// <summary>
    /// ExaminationType holds an integer code; the values used in this class are listed in
    /// _ExaminationType.
    /// </summary>
    public ChoiceField ExaminationType
    {
      get
      {
        return (ChoiceField) ((Dictionary<string, Field>) this.Fields)["ExaminationType"];
      }
    }

    /// <summary>
    /// Reference properties unwrap and cast Field.Value. Assigning null clears the reference, and a
    /// value of the wrong type makes the getter throw InvalidCastException.
    /// </summary>
    public PRG_DEVICE PrgDevice
    {
      get
      {
        return (PRG_DEVICE) ((Dictionary<string, Field>) this.Fields)["PrgDevice"].Value;
      }
      set
      {
        ((Dictionary<string, Field>) this.Fields)["PrgDevice"].Value = (object) value;
      }
    }

    public PRG_CONTINGENT PrgContingent
    {
      get
      {
        return (PRG_CONTINGENT) ((Dictionary<string, Field>) this.Fields)["PrgContingent"].Value;
      }
      set
      {
        ((Dictionary<string, Field>) this.Fields)["PrgContingent"].Value = (object) value;
      }
    }

    public PRG_RISK_GROUP_DICTIONARY PrgRiskGroupDictionary
    {
      get
      {
        return (PRG_RISK_GROUP_DICTIONARY) ((Dictionary<string, Field>) this.Fields)["PrgRiskGroupDictionary"].Value;
      }
      set
      {
        ((Dictionary<string, Field>) this.Fields)["PrgRiskGroupDictionary"].Value = (object) value;
      }
    }

    /// <summary>
    /// PrgDecision is a generic ENUMS entry; IsNormPrgDecision reads its Code.
    /// </summary>
    public ENUMS PrgDecision
    {
      get
      {
        return (ENUMS) ((Dictionary<string, Field>) this.Fields)["PrgDecision"].Value;
      }
      set
      {
        ((Dictionary<string, Field>) this.Fields)["PrgDecision"].Value = (object) value;
      }
    }

    public PRG_REASON_EXTRAORDINARY PrgReasonExtraordinary
    {
      get
      {
        return (PRG_REASON_EXTRAORDINARY) ((Dictionary<string, Field>) this.Fields)["PrgReasonExtraordinary"].Value;
      }
      set
      {
        ((Dictionary<string, Field>) this.Fields)["PrgReasonExtraordinary"].Value = (object) value;
      }
    }

    public PRG_MED_GROUP_RISK PrgMedGroupRisk
    {
      get
      {
        return (PRG_MED_GROUP_RISK) ((Dictionary<string, Field>) this.Fields)["PrgMedGroupRisk"].Value;
      }
      set
      {
        ((Dictionary<string, Field>) this.Fields)["PrgMedGroupRisk"].Value = (object) value;
      }
    }

    public PRG_PROF_CONTACTS PrgProfContacts
    {
      get
      {
        return (PRG_PROF_CONTACTS) ((Dictionary<string, Field>) this.Fields)["PrgProfContacts"].Value;
      }
      set
      {
        ((Dictionary<string, Field>) this.Fields)["PrgProfContacts"].Value = (object) value;
      }
    }

    /// <summary>
    /// Child lists are returned as the ChildList field itself, so items are added to or removed
    /// from this collection directly.
    /// </summary>
    public ChildList PrgPathologys
    {
      get
      {
        return (ChildList) ((Dictionary<string, Field>) this.Fields)["PrgPathologys"];
      }
    }

    public ChildList PrgDiagnosticsRes
    {
      get
      {
        return (ChildList) ((Dictionary<string, Field>) this.Fields)["PrgDiagnosticsRes"];
      }
    }

    public ChildList PrgRiskGroups
    {
      get
      {
        return (ChildList) ((Dictionary<string, Field>) this.Fields)["PrgRiskGroups"];
      }
    }

    /// <summary>
    /// Passing no Apartment uses BaseObject.GetInstance, otherwise the Apartment's own GetInstance.
    /// A call with no arguments binds here with isNew = true.
    /// </summary>
    public static PRG_DIAGNOSTICS GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (PRG_DIAGNOSTICS) BaseObject.GetInstance("AKUZ.PRG_DIAGNOSTICS", isNew);
      return (PRG_DIAGNOSTICS) apartment.GetInstance("AKUZ.PRG_DIAGNOSTICS", isNew);
    }

    /// <summary>
    /// Loads an existing examination by primary key, using the same Apartment rule.
    /// </summary>
    public static PRG_DIAGNOSTICS GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (PRG_DIAGNOSTICS) BaseObject.GetInstance("AKUZ.PRG_DIAGNOSTICS", primaryKey);
      return (PRG_DIAGNOSTICS) apartment.GetInstance("AKUZ.PRG_DIAGNOSTICS", primaryKey);
    }

    /// <summary>
    /// The base Initialize runs first, so any defaults set in this override replace the base
    /// defaults. .Date keeps only the day, so a local time of 14:35 on a given day is stored as
    /// 00:00 of that day.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();
      ((ObjectField_<DateTime>) this.PostingDate).Value = LocalConfiguration.GetDateTime().Date;
      // Sets code 1, the same value as _ExaminationType._1.
      this.ExaminationType.Value = 1;
      PRG_DEVICE localDevice = LocalConfiguration.PrgDevice;
      // If no device is configured locally, PrgDevice keeps whatever value the base initialization
      // left.
      if (localDevice != null)
        this.PrgDevice = localDevice;
      this.Foreigner.Value = false;
      // V009Result and V012Outcome are inherited properties, filled from the LocalConfiguration
      // defaults.
      this.V009Result = LocalConfiguration.V009ResultDefault;
      this.V012Outcome = LocalConfiguration.V012OutcomeDefault;
    }

    /// <summary>
    /// The form is opened on this instance and receives the context string. The icon is named by
    /// assembly "VCLib.Client" and resource path.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
      collection.AddToAll((Command) ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, (VCProcess) OpenFormProcess.Create((BaseObject) this, false, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
    }

    /// <summary>
    /// Extra paths are added only when the context is a ValidationContext; any other context gets
    /// the base list unchanged. The new paths are added as one nested PathsCollection appended to
    /// the base collection.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
      if (context is ValidationContext)
      {
        PathsCollection pathsCollection1 = requiredAttributes;
        PathsCollection pathsCollection2 = new PathsCollection();
        pathsCollection2.Add((Step) DIAGNOSTICS_RESULTS.sipResearchLpu);
        pathsCollection2.Add((Step) PRG_DIAGNOSTICS.siaForeigner);
        pathsCollection2.Add((Step) PRG_DIAGNOSTICS.sipPrgDevice);
        pathsCollection2.Add((Step) PRG_DIAGNOSTICS.sichExaminationType);
        pathsCollection2.Add((Step) DIAGNOSTICS_RESULTS.sipResearchLpu);
        // This path runs from the record through AmbulanceEvent and AmbulanceCard to CardLpu.
        // InternalValidate compares ResearchLpu against the same path.
        pathsCollection2.Add(new Path((ILexem) AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (ILexem) EVENT_BASE.sipAmbulanceCard, (ILexem) AMBULANCE_CARD.sipCardLpu));
        pathsCollection2.Add((Step) PRG_DIAGNOSTICS.sipPrgDecision);
        pathsCollection1.Add(pathsCollection2);
      }
      return requiredAttributes;
    }

    /// <summary>
    /// Keeps every base error and adds at most one more. A missing ResearchLpu is an error unless
    /// Foreigner is true. When ResearchLpu is set, PrgDevice is required only if ExaminationType is
    /// set and is not 6, and ResearchLpu equals the card's CardLpu. Example: with type 2, no device
    /// and ResearchLpu equal to CardLpu, the error is placed on PrgDevice. With type 6, with a
    /// different LPU, or with a null type, no device error is raised.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      ValidateErrorsCollection validateErrorsCollection = base.InternalValidate(context);
      if (this.ResearchLpu == null && !((BoolField) this.Foreigner).Value)
        validateErrorsCollection[(BaseObject) this, (Step) DIAGNOSTICS_RESULTS.sipResearchLpu] = "Обязательное поле";
      else if (this.ResearchLpu != null && this.PrgDevice == null && (!((ObjectField_) this.ExaminationType).IsNull && this.ExaminationType.Value != 6) && object.Equals(this.GetAttribute((Step) DIAGNOSTICS_RESULTS.sipResearchLpu), this.GetAttribute(new Path((ILexem) AMBULANCE_CARD_RECORD.sipAmbulanceEvent, (ILexem) EVENT_BASE.sipAmbulanceCard, (ILexem) AMBULANCE_CARD.sipCardLpu))))
        validateErrorsCollection[(BaseObject) this, (Step) PRG_DIAGNOSTICS.sipPrgDevice] = "Обязательное поле";
      // A foreigner with no ResearchLpu passes both checks: the first is skipped by Foreigner, and
      // the second requires ResearchLpu to be set.
      return validateErrorsCollection;
    }

    /// <summary>
    /// Returns true only when the decision's Code is 0. It reads PrgDecision.Code directly, so it
    /// expects PrgDecision to be set; validation lists that field as required.
    /// </summary>
    public bool IsNormPrgDecision()
    {
      return this.PrgDecision.Code.Value == 0;
    }

    /// <summary>
    /// These are the integer codes 1 to 6 for ExaminationType. Initialize uses _1, and
    /// InternalValidate exempts code 6 from the device requirement.
    /// </summary>
    public static class _ExaminationType
    {
      public const int _1 = 1;
      public const int _2 = 2;
      public const int _3 = 3;
      public const int _4 = 4;
      public const int _5 = 5;
      public const int _6 = 6;
    }
  }
}
