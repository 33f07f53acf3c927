/*
 * PRG_MED_GROUP_RISK is a dictionary entity with a GUID key, an integer Code and a Name string,
 * read as typed fields from the inherited Fields dictionary. PRG_DIAGNOSTICS references it through
 * its PrgMedGroupRisk property. The static GetInstance overloads create or load entries by entity
 * name, either through BaseObject or through a given Apartment. It does not override
 * DefineCommands, so it keeps whatever AKUZDataObject provides.
 */
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
  [Serializable]
  public class PRG_MED_GROUP_RISK : AKUZDataObject
  {
    /// <summary>
    /// Every entry prefixed sia names a plain value field, and each const string repeats the key
    /// text used by its getter.
    /// </summary>
    public static readonly StepString siaPrgMedGroupRiskID = new StepString("PrgMedGroupRiskID");
    public const string aPrgMedGroupRiskID = "PrgMedGroupRiskID";
    public static readonly StepString siaCode = new StepString("Code");
    public const string aCode = "Code";
    public static readonly StepString siaName = new StepString("Name");
    public const string aName = "Name";
    public const string ObjectDescription = "Медицинские группы риска";
    public const string _Entity = "AKUZ.PRG_MED_GROUP_RISK";

    public PRG_MED_GROUP_RISK()
      : base("AKUZ.PRG_MED_GROUP_RISK")
    {
    }

    protected PRG_MED_GROUP_RISK(string DataName)
      : base(DataName)
    {
    }

    protected PRG_MED_GROUP_RISK(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected PRG_MED_GROUP_RISK(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Constructing this exact class is what allows the casts in both GetInstance overloads to
    /// succeed.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return (BaseObject) new PRG_MED_GROUP_RISK(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return (BaseObject) new PRG_MED_GROUP_RISK(this.DataName);
    }

    /// <summary>
    /// The getters return the Field objects themselves; a key absent from Fields makes the indexer
    /// throw KeyNotFoundException.
    /// </summary>
    public GuidField PrgMedGroupRiskID
    {
      get
      {
        return (GuidField) ((Dictionary<string, Field>) this.Fields)["PrgMedGroupRiskID"];
      }
    }

    public IntField Code
    {
      get
      {
        return (IntField) ((Dictionary<string, Field>) this.Fields)["Code"];
      }
    }

    public StringField Name
    {
      get
      {
        return (StringField) ((Dictionary<string, Field>) this.Fields)["Name"];
      }
    }

    /// <summary>
    /// A null Apartment sends the call to BaseObject.GetInstance, otherwise the given Apartment
    /// resolves it; with no arguments, isNew defaults to true.
    /// </summary>
    public static PRG_MED_GROUP_RISK GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (PRG_MED_GROUP_RISK) BaseObject.GetInstance("AKUZ.PRG_MED_GROUP_RISK", isNew);
      return (PRG_MED_GROUP_RISK) apartment.GetInstance("AKUZ.PRG_MED_GROUP_RISK", isNew);
    }

    /// <summary>
    /// Loads an existing entry by primary key, following the same Apartment rule.
    /// </summary>
    public static PRG_MED_GROUP_RISK GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (PRG_MED_GROUP_RISK) BaseObject.GetInstance("AKUZ.PRG_MED_GROUP_RISK", primaryKey);
      return (PRG_MED_GROUP_RISK) apartment.GetInstance("AKUZ.PRG_MED_GROUP_RISK", primaryKey);
    }
  }
}
