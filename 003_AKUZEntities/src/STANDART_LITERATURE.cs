/*
 * Represents a literature record for hospital standards, with a Guid identifier and two text
 * fields, BookName and Description. Each is exposed as the field object stored under its name
 * constant in Fields. The class has no references of its own; STANDART_LINK_LITERATURE points at
 * it. Instances come from the GetInstance overloads, by entity name and either an isNew flag or a
 * primary key, through an Apartment when one is given. The KernelGetObject overrides let the
 * framework build this class.
 */
using System;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common;

namespace AKUZ.Entities
{

[Serializable]
public class STANDART_LITERATURE: AKUZDataObject
{

   public const string aStandartLiteratureID = "StandartLiteratureID";
   public static readonly StepString siaStandartLiteratureID = new StepString("StandartLiteratureID");
   public const string aBookName = "BookName";
   public static readonly StepString siaBookName = new StepString("BookName");
   /// <summary>
   /// Description here names a string attribute; the class-level text constant is
   /// ObjectDescription, a separate member.
   /// </summary>
   public const string aDescription = "Description";
   public static readonly StepString siaDescription = new StepString("Description");

   public const string ObjectDescription = "Документы подтверждающие легитимность стандарта";
   public const string _Entity = "AKUZ.STANDART_LITERATURE";

    public STANDART_LITERATURE() : base ("AKUZ.STANDART_LITERATURE") {}
    protected STANDART_LITERATURE(string DataName) : base (DataName) {}
    protected STANDART_LITERATURE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}
    protected STANDART_LITERATURE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
		return new STANDART_LITERATURE(od, apartment, pkValue);
	}
	
    protected override BaseObject KernelGetObject()
    {
		return new STANDART_LITERATURE(this.DataName);
	}
	
    public GuidField StandartLiteratureID
    {
        get
        {
            return (GuidField)this.Fields[aStandartLiteratureID];
        }
    }

    /// <summary>
    /// Callers read and write BookName.Value; the property returns the field and has no setter.
    /// </summary>
    public StringField BookName
    {
        get
        {
            return (StringField)this.Fields[aBookName];
        }
    }

    public StringField Description
    {
        get
        {
            return (StringField)this.Fields[aDescription];
        }
    }


    public new static STANDART_LITERATURE GetInstance(bool isNew = true, Apartment apartment = null)
    {
        // A null apartment falls back to BaseObject's lookup by entity name.
        if (apartment==null)
            return (STANDART_LITERATURE)BaseObject.GetInstance(_Entity, isNew);
        else
            return (STANDART_LITERATURE)apartment.GetInstance(_Entity, isNew);
    }
    public new static STANDART_LITERATURE GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment==null)
            return (STANDART_LITERATURE)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (STANDART_LITERATURE)apartment.GetInstance(_Entity, primaryKey);
    }


  #region User code

  #endregion
}
}
