/*
 * Represents a link between a HOSPITAL_STANDART and a STANDART_LITERATURE record, held as two
 * reference fields beside a Guid identifier field, all read from the framework's Fields collection
 * by name constant. The reference properties get and set the field's Value with a cast, so an
 * unset link reads as null, while the identifier property returns the field object itself. The
 * GetInstance overloads create or load instances by entity name, through an Apartment when one is
 * passed. The KernelGetObject overrides make the framework build this class.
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
public class STANDART_LINK_LITERATURE: AKUZDataObject
{

   /// <summary>
   /// The const names are the Fields keys. The StepString copies are built from the same text and
   /// must stay spelled alike.
   /// </summary>
   public const string aStandartLinkLiteratureID = "StandartLinkLiteratureID";
   public static readonly StepString siaStandartLinkLiteratureID = new StepString("StandartLinkLiteratureID");
   public const string pHospitalStandart = "HospitalStandart";
   public static readonly StepString sipHospitalStandart = new StepString("HospitalStandart");
   public const string pStandartLiterature = "StandartLiterature";
   public static readonly StepString sipStandartLiterature = new StepString("StandartLiterature");

   public const string ObjectDescription = "Документ подтвеждающий легитимность";
   public const string _Entity = "AKUZ.STANDART_LINK_LITERATURE";

    public STANDART_LINK_LITERATURE() : base ("AKUZ.STANDART_LINK_LITERATURE") {}
    protected STANDART_LINK_LITERATURE(string DataName) : base (DataName) {}
    protected STANDART_LINK_LITERATURE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}
    protected STANDART_LINK_LITERATURE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}
    /// <summary>
    /// Both overrides return this class, so objects made through these hooks keep this type; the
    /// second one reuses the current DataName.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
		return new STANDART_LINK_LITERATURE(od, apartment, pkValue);
	}
	
    protected override BaseObject KernelGetObject()
    {
		return new STANDART_LINK_LITERATURE(this.DataName);
	}
	
    public GuidField StandartLinkLiteratureID
    {
        get
        {
            return (GuidField)this.Fields[aStandartLinkLiteratureID];
        }
    }

    public HOSPITAL_STANDART HospitalStandart
    {
        get
        {
            return (HOSPITAL_STANDART)this.Fields[pHospitalStandart].Value;
        }
        set{
            this.Fields[pHospitalStandart].Value = value;
        }
    }

    public STANDART_LITERATURE StandartLiterature
    {
        get
        {
            return (STANDART_LITERATURE)this.Fields[pStandartLiterature].Value;
        }
        set{
            this.Fields[pStandartLiterature].Value = value;
        }
    }


    public new static STANDART_LINK_LITERATURE GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment==null)
            return (STANDART_LINK_LITERATURE)BaseObject.GetInstance(_Entity, isNew);
        else
            return (STANDART_LINK_LITERATURE)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// Loads by primary key instead of by the isNew flag. A bool-typed argument binds to the
    /// overload above, and any other key binds to this one.
    /// </summary>
    public new static STANDART_LINK_LITERATURE GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment==null)
            return (STANDART_LINK_LITERATURE)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (STANDART_LINK_LITERATURE)apartment.GetInstance(_Entity, primaryKey);
    }


  #region User code

  #endregion
}
}
