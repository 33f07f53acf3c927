/*
 * Holds one special-instruction entry as a string field, with a Guid attribute and a link to
 * CDA_DRUG_INSTRUCTION_ONKO stored in a relation field's Value. All properties look up the base
 * Fields collection by the constants below. Construction goes through the KernelGetObject
 * overrides and the static GetInstance methods, which resolve the entity by its _Entity name
 * through the global factory or a given apartment.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  /// <summary>
  /// Особые указания
  /// </summary>
  [Serializable]
  public class CDA_DRUG_INSTRUCTION_INFO_ONKO : AKUZDataObject
  {
    /// <summary>
    /// The a keys name typed attribute fields, and the p key names the relation field.
    /// </summary>
    public const string aCdaDrugInstructionInfoOnkoID = "CdaDrugInstructionInfoOnkoID";
    public const string aSpecialInstruction = "SpecialInstruction";
    public const string pCdaDrugInstructionOnko = "CdaDrugInstructionOnko";
    public const string ObjectDescription = "Особые указания";
    /// <summary>
    /// GetInstance casts what is built for this name to this class.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_DRUG_INSTRUCTION_INFO_ONKO";

    public CDA_DRUG_INSTRUCTION_INFO_ONKO()
      : base("AKUZ.CDA_DRUG_INSTRUCTION_INFO_ONKO")
    {
    }

    protected CDA_DRUG_INSTRUCTION_INFO_ONKO(string DataName)
      : base(DataName)
    {
    }

    protected CDA_DRUG_INSTRUCTION_INFO_ONKO(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected CDA_DRUG_INSTRUCTION_INFO_ONKO(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Lets the base produce this concrete type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_DRUG_INSTRUCTION_INFO_ONKO(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_DRUG_INSTRUCTION_INFO_ONKO(DataName);
    }


    #region Attributes

    public GuidField CdaDrugInstructionInfoOnkoID
    {
      get { return (GuidField)Fields[aCdaDrugInstructionInfoOnkoID]; }
    }

    /// <summary>
    /// Returns the StringField object, so the instruction text is read and written through
    /// SpecialInstruction.Value.
    /// </summary>
    public StringField SpecialInstruction
    {
      get { return (StringField)Fields[aSpecialInstruction]; }
    }

    #endregion Attributes

    #region Relations

    /// <summary>
    /// Reading casts the stored Value. An unset link gives null, and an object of another type
    /// throws InvalidCastException.
    /// </summary>
    public CDA_DRUG_INSTRUCTION_ONKO CdaDrugInstructionOnko
    {
      get
      {
        return (CDA_DRUG_INSTRUCTION_ONKO)this.Fields[pCdaDrugInstructionOnko].Value;
      }
      set
      {
        this.Fields[pCdaDrugInstructionOnko].Value = value;
      }
    }
    #endregion


    #region object instance

    /// <summary>
    /// A null apartment routes the request to the global BaseObject factory; otherwise the
    /// apartment is used. isNew defaults to true.
    /// </summary>
    public static new CDA_DRUG_INSTRUCTION_INFO_ONKO GetInstance(bool isNew=true, PriteTra.Common.Apartment apartment=null)
    {
      if (apartment == null)
        return (CDA_DRUG_INSTRUCTION_INFO_ONKO)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_DRUG_INSTRUCTION_INFO_ONKO)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Same routing, loading by primaryKey.
    /// </summary>
    public static new CDA_DRUG_INSTRUCTION_INFO_ONKO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment=null)
    {
      if (apartment == null)
        return (CDA_DRUG_INSTRUCTION_INFO_ONKO)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (CDA_DRUG_INSTRUCTION_INFO_ONKO)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion

    #region Steps
    
    /// <summary>
    /// Path steps built from the keys above.
    /// </summary>
    public static readonly StepString siaCdaDrugInstructionInfoOnkoID = new StepString(aCdaDrugInstructionInfoOnkoID);
    public static readonly StepString siaSpecialInstruction = new StepString(aSpecialInstruction);
    public static readonly StepString sipCdaDrugInstructionOnko = new StepString(pCdaDrugInstructionOnko);
    #endregion Steps
  }
}
