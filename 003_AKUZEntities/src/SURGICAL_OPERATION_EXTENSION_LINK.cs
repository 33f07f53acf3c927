/*
 * Represents an implant record for a surgical operation. It holds a Guid identifier, a serial
 * number string, and three references: to SURGICAL_OPERATION, to AMBULANCE_SURGICAL_OPERATION and
 * to a type from the EHR.Entities namespace. Reference properties cast the field's Value on get
 * and store the assigned object on set, so unset references read as null; scalar properties hand
 * out the field objects. GetInstance routes creation or loading through an Apartment when one is
 * given, and through BaseObject otherwise. The KernelGetObject overrides let the framework build
 * this class.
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
public class SURGICAL_OPERATION_EXTENSION_LINK: AKUZDataObject
{

   public const string aSurgicalOperationExtensionLinkID = "SurgicalOperationExtensionLinkID";
   public static readonly StepString siaSurgicalOperationExtensionLinkID = new StepString("SurgicalOperationExtensionLinkID");
   public const string aSerialNumber = "SerialNumber";
   public static readonly StepString siaSerialNumber = new StepString("SerialNumber");
   /// <summary>
   /// Three reference names follow, one for each owner type the link can point at; nothing in this
   /// class requires exactly one of them to be set.
   /// </summary>
   public const string pSurgicalOperation = "SurgicalOperation";
   public static readonly StepString sipSurgicalOperation = new StepString("SurgicalOperation");
   public const string pAmbulanceSurgicalOperation = "AmbulanceSurgicalOperation";
   public static readonly StepString sipAmbulanceSurgicalOperation = new StepString("AmbulanceSurgicalOperation");
   public const string pEhrRus9pdrcq63tv = "EhrRus9pdrcq63tv";
   public static readonly StepString sipEhrRus9pdrcq63tv = new StepString("EhrRus9pdrcq63tv");

   public const string ObjectDescription = "Примененные импланты";
   public const string _Entity = "AKUZ.SURGICAL_OPERATION_EXTENSION_LINK";

    public SURGICAL_OPERATION_EXTENSION_LINK() : base ("AKUZ.SURGICAL_OPERATION_EXTENSION_LINK") {}
    protected SURGICAL_OPERATION_EXTENSION_LINK(string DataName) : base (DataName) {}
    protected SURGICAL_OPERATION_EXTENSION_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}
    protected SURGICAL_OPERATION_EXTENSION_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
		return new SURGICAL_OPERATION_EXTENSION_LINK(od, apartment, pkValue);
	}
	
    protected override BaseObject KernelGetObject()
    {
		return new SURGICAL_OPERATION_EXTENSION_LINK(this.DataName);
	}
	
    public GuidField SurgicalOperationExtensionLinkID
    {
        get
        {
            return (GuidField)this.Fields[aSurgicalOperationExtensionLinkID];
        }
    }

    public StringField SerialNumber
    {
        get
        {
            return (StringField)this.Fields[aSerialNumber];
        }
    }

    /// <summary>
    /// Setting one reference leaves the other two as they are; the class neither clears nor checks
    /// them.
    /// </summary>
    public SURGICAL_OPERATION SurgicalOperation
    {
        get
        {
            return (SURGICAL_OPERATION)this.Fields[pSurgicalOperation].Value;
        }
        set{
            this.Fields[pSurgicalOperation].Value = value;
        }
    }

    public AMBULANCE_SURGICAL_OPERATION AmbulanceSurgicalOperation
    {
        get
        {
            return (AMBULANCE_SURGICAL_OPERATION)this.Fields[pAmbulanceSurgicalOperation].Value;
        }
        set{
            this.Fields[pAmbulanceSurgicalOperation].Value = value;
        }
    }

    /// <summary>
    /// The type is written with its namespace because EHR.Entities is not among the using
    /// directives here.
    /// </summary>
    public EHR.Entities.EHR_RUS_9PDRCQ63TV EhrRus9pdrcq63tv
    {
        get
        {
            return (EHR.Entities.EHR_RUS_9PDRCQ63TV)this.Fields[pEhrRus9pdrcq63tv].Value;
        }
        set{
            this.Fields[pEhrRus9pdrcq63tv].Value = value;
        }
    }


    public new static SURGICAL_OPERATION_EXTENSION_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment==null)
            return (SURGICAL_OPERATION_EXTENSION_LINK)BaseObject.GetInstance(_Entity, isNew);
        else
            return (SURGICAL_OPERATION_EXTENSION_LINK)apartment.GetInstance(_Entity, isNew);
    }
    /// <summary>
    /// The loaded object is cast to this class; a null result stays null.
    /// </summary>
    public new static SURGICAL_OPERATION_EXTENSION_LINK GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment==null)
            return (SURGICAL_OPERATION_EXTENSION_LINK)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (SURGICAL_OPERATION_EXTENSION_LINK)apartment.GetInstance(_Entity, primaryKey);
    }


  #region User code

  #endregion
}
}
