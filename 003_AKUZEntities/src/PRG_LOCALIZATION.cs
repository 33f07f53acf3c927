/*
 * PRG_LOCALIZATION is a small dictionary entity with a GUID key, a Name string and an integer
 * Code, each read as a typed field from the inherited Fields dictionary. The static GetInstance
 * overloads create or load entries by entity name, through BaseObject or a given Apartment.
 * DefineCommands is overridden to add no commands.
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

namespace AKUZ.Entities
{
  [Serializable]
  public class PRG_LOCALIZATION : AKUZDataObject
  {
    /// <summary>
    /// In this class every entry prefixed sia names a plain value field, and each const string
    /// repeats the key the getter uses.
    /// </summary>
    public static readonly StepString siaPrgLocalizationID = new StepString("PrgLocalizationID");
    public const string aPrgLocalizationID = "PrgLocalizationID";
    public static readonly StepString siaName = new StepString("Name");
    public const string aName = "Name";
    public static readonly StepString siaCode = new StepString("Code");
    public const string aCode = "Code";
    public const string ObjectDescription = "Локализация при флюораграфическом осмотре";
    public const string _Entity = "AKUZ.PRG_LOCALIZATION";

    public PRG_LOCALIZATION()
      : base("AKUZ.PRG_LOCALIZATION")
    {
    }

    protected PRG_LOCALIZATION(string DataName)
      : base(DataName)
    {
    }

    protected PRG_LOCALIZATION(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected PRG_LOCALIZATION(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return (BaseObject) new PRG_LOCALIZATION(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return (BaseObject) new PRG_LOCALIZATION(this.DataName);
    }

    /// <summary>
    /// The getters return the Field objects themselves, so values are read and written through
    /// their Value property.
    /// </summary>
    public GuidField PrgLocalizationID
    {
      get
      {
        return (GuidField) ((Dictionary<string, Field>) this.Fields)["PrgLocalizationID"];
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
    /// Code is an IntField, unlike Name, which is a StringField.
    /// </summary>
    public IntField Code
    {
      get
      {
        return (IntField) ((Dictionary<string, Field>) this.Fields)["Code"];
      }
    }

    /// <summary>
    /// A null Apartment means the lookup goes through BaseObject.GetInstance; a call with no
    /// arguments binds here and creates a new entry.
    /// </summary>
    public static PRG_LOCALIZATION GetInstance(bool isNew = true, Apartment apartment = null)
    {
      if (apartment == null)
        return (PRG_LOCALIZATION) BaseObject.GetInstance("AKUZ.PRG_LOCALIZATION", isNew);
      return (PRG_LOCALIZATION) apartment.GetInstance("AKUZ.PRG_LOCALIZATION", isNew);
    }

    /// <summary>
    /// Loads an existing entry by primary key, using the same Apartment rule.
    /// </summary>
    public static PRG_LOCALIZATION GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
        return (PRG_LOCALIZATION) BaseObject.GetInstance("AKUZ.PRG_LOCALIZATION", primaryKey);
      return (PRG_LOCALIZATION) apartment.GetInstance("AKUZ.PRG_LOCALIZATION", primaryKey);
    }

    /// <summary>
    /// The body is empty and base is not called, so no commands are registered for this entity.
    /// </summary>
    public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
    }
  }
}
