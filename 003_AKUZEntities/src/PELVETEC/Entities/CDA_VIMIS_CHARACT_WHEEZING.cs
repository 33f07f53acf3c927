/*
 * Maps one AKUZ.CDA_VIMIS_CHARACT_WHEEZING record onto a typed object over the base Fields
 * collection, using the string keys below. It holds a Guid identifier and two references: a
 * VIMIS_CONSULTATION_PROTOCOL_CUSTOM and an EHR.Entities.EHR_RUS_J9V1193N8L. Callers obtain
 * instances through GetInstance. The call goes to BaseObject when no Apartment is given and to the
 * Apartment otherwise. The KernelGetObject overrides let the base build objects of this exact
 * class.
 */
using System;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using System.Runtime.Serialization;
using System.Data.OleDb;
using VCLib.Expressions;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
[Serializable]
public class CDA_VIMIS_CHARACT_WHEEZING : AKUZDataObject
{
    /// <summary>
    /// These constants are the lookup keys for Fields, and they are also repeated as step names
    /// further down.
    /// </summary>
    public const string aCdaVimisCharactWheezingID = "CdaVimisCharactWheezingID";
    public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
    public const string pEhrRusJ9V1193N8L = "EhrRusJ9V1193N8L";
    
    public const string ObjectDescription = "Характеристика хрипов в легких";


    /// <summary>
    /// Fixes the data name to the same text as _Entity.
    /// </summary>
    public CDA_VIMIS_CHARACT_WHEEZING() : base("AKUZ.CDA_VIMIS_CHARACT_WHEEZING")
    {
    }

    protected CDA_VIMIS_CHARACT_WHEEZING(string DataName) : base(DataName)
    {
    }

    /// <summary>
    /// Used by the KernelGetObject factory below to bind a new object to a description, an
    /// apartment and a primary key.
    /// </summary>
    protected CDA_VIMIS_CHARACT_WHEEZING(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor; it forwards to the base, which restores the state.
    /// </summary>
    protected CDA_VIMIS_CHARACT_WHEEZING(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// This override is what makes objects created through the base hook typed as
    /// CDA_VIMIS_CHARACT_WHEEZING.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_VIMIS_CHARACT_WHEEZING(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
        return new CDA_VIMIS_CHARACT_WHEEZING(this.DataName);
    }
    
    /// <summary>
    /// Hands back the GuidField, so callers read or assign the identifier through it.
    /// </summary>
    public GuidField CdaVimisCharactWheezingID
    {
        get
        {
            return (GuidField)this.Fields[aCdaVimisCharactWheezingID]; 
        }
    }
    
    // VIMIS_CONSULTATION_PROTOCOL_CUSTOM
    public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
    {
        // Casting the stored Value gives null when nothing is linked and throws
        // InvalidCastException on a value of another type.
        get { return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)this.Fields[pVimisConsultationProtocolCustom].Value; }
        set { this.Fields[pVimisConsultationProtocolCustom].Value = value; }
    }

    // EHR_RUS_J9V1193N8L
    public EHR.Entities.EHR_RUS_J9V1193N8L EhrRusJ9V1193N8L
    {
        get { return (EHR.Entities.EHR_RUS_J9V1193N8L)this.Fields[pEhrRusJ9V1193N8L].Value; }
        set { this.Fields[pEhrRusJ9V1193N8L].Value = value; }
    }


    /// <summary>
    /// With a null apartment the static BaseObject.GetInstance handles the request; otherwise
    /// apartment.GetInstance does.
    /// </summary>
    public static CDA_VIMIS_CHARACT_WHEEZING GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_VIMIS_CHARACT_WHEEZING)BaseObject.GetInstance(_Entity, isNew);
        else
            return (CDA_VIMIS_CHARACT_WHEEZING)apartment.GetInstance(_Entity, isNew);
    }

        
    /// <summary>
    /// A primary key of any type binds here, so a bool wrapped as object is treated as a key.
    /// </summary>
    public static CDA_VIMIS_CHARACT_WHEEZING GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_VIMIS_CHARACT_WHEEZING)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_VIMIS_CHARACT_WHEEZING)apartment.GetInstance(_Entity, primaryKey);
    }
    /// <summary>Entity: PELVETEC.CDA_VIMIS_CHARACT_WHEEZING</summary>
    public const string _Entity = "AKUZ.CDA_VIMIS_CHARACT_WHEEZING";

    #region Steps
    // AttributeSteps
    public static readonly StepString siaCdaVimisCharactWheezingID = new StepString("CdaVimisCharactWheezingID");

    // PointerSteps
    public static readonly StepString sipVimisConsultationProtocolCustom = new StepString("VimisConsultationProtocolCustom");
    /// <summary>
    /// The step text must stay equal to pEhrRusJ9V1193N8L.
    /// </summary>
    public static readonly StepString sipEhrRusJ9V1193N8L = new StepString("EhrRusJ9V1193N8L");
    #endregion
}
}
