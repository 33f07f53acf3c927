/*
 * Defines the entity for a certificate of medical grounds under which a child does not attend a
 * preschool or general-education organization during the school term, stored as a CDA document. It
 * keeps an ID, a card-note pointer and two section links in the inherited Fields collection. The
 * framework creates instances through KernelGetObject, and callers use GetInstance. Validation
 * requires only the document-info section and reports it when empty. CdaSectionsPaths lists both
 * sections in a fixed order and caches the list after first use.
 */
using System;
using VCLib.Common;
using VCLib.SDProcessing;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using VCLib.Entities;

using FIAS;
using EHR;
using SELSARIA.Entities;
using STOR.Entities;
using PHARM.Entities;
using VMP.Entities;

namespace AKUZ.Entities 
{
  /// <summary>
  /// Справка о наличии медицинских показаний, в соответствии с которыми ребенок не посещает дошкольную организацию или организацию, осуществляющую образовательную деятельность по основным общеобразовательным программам, в период учебного процесса
  /// </summary>
  [Serializable]
  public class CDA_MEDICAL_INDICATIONS_CHILD : CDA_DOCUMENT
  {
    public const string ObjectDescription = "Справка о наличии медицинских показаний, в соответствии с которыми ребенок не посещает дошкольную организацию или организацию, осуществляющую образовательную деятельность по основным общеобразовательным программам, в период учебного процесса";
    /// <summary>
    /// GetInstance looks objects up by _Entity, so it must stay equal to the literal in the
    /// parameterless constructor.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_MEDICAL_INDICATIONS_CHILD";

    public CDA_MEDICAL_INDICATIONS_CHILD() : base("AKUZ.CDA_MEDICAL_INDICATIONS_CHILD") { }

    protected CDA_MEDICAL_INDICATIONS_CHILD(string DataName)
      : base(DataName) { }

    protected CDA_MEDICAL_INDICATIONS_CHILD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue) { }

    protected CDA_MEDICAL_INDICATIONS_CHILD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context) { }

    /// <summary>
    /// Factory overrides the framework calls to produce this subtype, either from a description,
    /// apartment and key, or from the current DataName.
    /// </summary>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
      return new CDA_MEDICAL_INDICATIONS_CHILD(od, apartment, pkValue);
    }
    protected override BaseObject KernelGetObject() {
      return new CDA_MEDICAL_INDICATIONS_CHILD(DataName);
    }

    #region Attributes

    /// <summary>
    /// The ID is exposed as the GuidField itself, looked up in Fields by this name.
    /// </summary>
    public const string aCdaMedicalIndicationsChildID = "CdaMedicalIndicationsChildID";

    public static readonly StepString siaCdaMedicalIndicationsChildID = new StepString("CdaMedicalIndicationsChildID");

    #region Attribute fields

    public GuidField CdaMedicalIndicationsChildID {
      get {
        return (GuidField)Fields[aCdaMedicalIndicationsChildID];
      }
    }

    #endregion

    #endregion

    #region Pointers

    /// <summary>
    /// The getter casts the stored value to CN_CDA_MEDICAL_INDICATIONS_CHILD; null comes back as
    /// null, and a value of another type throws.
    /// </summary>
    public const string pCardNote = "CardNote";
    public static readonly StepString sipCardNote = new StepString(pCardNote);
    public CN_CDA_MEDICAL_INDICATIONS_CHILD CardNote {
      get {
        return (CN_CDA_MEDICAL_INDICATIONS_CHILD)Fields[pCardNote].Value;
      }
      set {
        Fields[pCardNote].Value = value;
      }
    }

    #endregion
    #region Links

    /// <summary>
    /// Holds the document-info section. It is the one link that GetRequiredAttributes and
    /// InternalValidate treat as mandatory.
    /// </summary>
    public const string lCdaSectionDocinfoIndications = "CdaSectionDocinfoIndications";
    public static readonly StepString silCdaSectionDocinfoIndications = new StepString(lCdaSectionDocinfoIndications);
    /// <summary>
    /// Секция документа. Справка о наличии медицинских показаний, в соответствии с которыми ребенок не посещает дошкольную организацию или организацию, осуществляющую образовательную деятельность по основным общеобразовательным программам, в период учебного процесса
    /// </summary>
    public CDA_SECTION_DOCINFO_INDICATIONS CdaSectionDocinfoIndications {
      get {
        return (CDA_SECTION_DOCINFO_INDICATIONS)Fields[lCdaSectionDocinfoIndications].Value;
      }
      set {
        Fields[lCdaSectionDocinfoIndications].Value = value;
      }
    }

    /// <summary>
    /// A link to the child's medical-record section. It appears in CdaSectionsPaths but is not
    /// checked during validation.
    /// </summary>
    public const string lCdaSectionLinkdocsChild = "CdaSectionLinkdocsChild";
    public static readonly StepString silCdaSectionLinkdocsChild = new StepString(lCdaSectionLinkdocsChild);
    /// <summary>
    /// Секция документа. Ссылка на медицинскую карту ребенка
    /// </summary>
    public CDA_SECTION_LINKDOCS_CHILD CdaSectionLinkdocsChild {
      get {
        return (CDA_SECTION_LINKDOCS_CHILD)Fields[lCdaSectionLinkdocsChild].Value;
      }
      set {
        Fields[lCdaSectionLinkdocsChild].Value = value;
      }
    }
    #endregion

    #region Other
    /// <summary>
    /// Without an apartment, the inherited static lookup by entity name is used; with one, the
    /// apartment creates or finds the object. The result is cast to this class.
    /// </summary>
    public static new CDA_MEDICAL_INDICATIONS_CHILD GetInstance(bool isNew = true, Apartment apartment = null) {
      if (apartment == null) return (CDA_MEDICAL_INDICATIONS_CHILD)GetInstance(_Entity, isNew);
      return (CDA_MEDICAL_INDICATIONS_CHILD)apartment.GetInstance(_Entity, isNew);
    }
    public static new CDA_MEDICAL_INDICATIONS_CHILD GetInstance(object primaryKey, Apartment apartment = null) {
      if (apartment == null) return (CDA_MEDICAL_INDICATIONS_CHILD)GetInstance(_Entity, primaryKey);
      return (CDA_MEDICAL_INDICATIONS_CHILD)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion



    #region Additional methods
    /// <summary>
    /// Adds create, delete and open-form commands to every collection. Open-form is the object's
    /// default command, and create uses a list-create process for this DataName.
    /// </summary>
    public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType) {
      collection.AddToAll(ProcessCommand.CreateForEntity(NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(this.DataName, true, context)), "VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
      collection.AddToAll(ProcessCommand.CreateForObject(DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete), "VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
      collection.AddToAll(ProcessCommand.CreateForObjectDefault(OpenFormCommandName, PriteTra.Processes.UI.OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open), "VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
    }
    /// <summary>
    /// Extends the base list only for a ValidationContext, adding just the document-info section;
    /// other contexts get the base list unchanged.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
      PriteTra.Expression.PathsCollection requiredAttr = base.GetRequiredAttributes(context);
      if (context is PriteTra.ValidationContext) {
        requiredAttr.Add(silCdaSectionDocinfoIndications);
      }
      return requiredAttr;
    }

    /// <summary>
    /// Runs the base checks first. If the document-info section is unset, it adds a message saying
    /// the "document details" section must be filled in, keyed by this object and that path.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
      ValidateErrorsCollection retErrors = base.InternalValidate(context);

      if (GetAttribute(silCdaSectionDocinfoIndications) == null) retErrors[this, silCdaSectionDocinfoIndications] = "Секция \"Сведения о документе\" обязательна к заполнению";
      return retErrors;
    }


    #region Cda sections (from XSD)
    /// <summary>
    /// Built once into the inherited cdaSectionsPaths field and reused afterwards. The
    /// document-info section comes first and the child's record link second.
    /// </summary>
    public override PriteTra.Expression.PathsList CdaSectionsPaths {
      get {
        if (cdaSectionsPaths == null) {
          cdaSectionsPaths = new PriteTra.Expression.PathsList();
          #region Секция документа. Справка о наличии медицинских показаний, в соответствии с которыми ребенок не посещает дошкольную организацию или организацию, осуществляющую образовательную деятельность по основным общеобразовательным программам, в период учебного процесса
          cdaSectionsPaths.Add(silCdaSectionDocinfoIndications);
          #endregion
          #region Секция документа. Ссылка на медицинскую карту ребенка
          cdaSectionsPaths.Add(silCdaSectionLinkdocsChild);
          #endregion
        }
        return cdaSectionsPaths;
      }
    }
    #endregion

    #endregion
  }
}
