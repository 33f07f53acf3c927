/*
 * Maps one AKUZ.CDA_VIMIS_COMPLICATIONS_ONMK record onto a typed object over the base Fields
 * collection. It exposes a Guid identifier and two references, to
 * VIMIS_CONSULTATION_PROTOCOL_CUSTOM and to EHR.Entities.EHR_RUS_STR473, read and written through
 * the field's Value. GetInstance fetches or creates instances by entity name, through BaseObject
 * or a supplied Apartment. The KernelGetObject overrides make the base produce objects of this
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
public class CDA_VIMIS_COMPLICATIONS_ONMK : AKUZDataObject
{
    /// <summary>
    /// These are the keys for the Fields indexer and must match the stored field names exactly.
    /// </summary>
    public const string aCdaVimisComplicationsOnmkID = "CdaVimisComplicationsOnmkID";
    public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
    public const string pEhrRusStr473 = "EhrRusStr473";
    
    public const string ObjectDescription = "Осложнения лечения у пациента с ОНМК";


    /// <summary>
    /// Passes the same text as _Entity as the data name.
    /// </summary>
    public CDA_VIMIS_COMPLICATIONS_ONMK() : base("AKUZ.CDA_VIMIS_COMPLICATIONS_ONMK")
    {
    }

    /// <summary>
    /// Lets a derived class supply its own data name.
    /// </summary>
    protected CDA_VIMIS_COMPLICATIONS_ONMK(string DataName) : base(DataName)
    {
    }

    protected CDA_VIMIS_COMPLICATIONS_ONMK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor; it forwards to the base, which restores the state.
    /// </summary>
    protected CDA_VIMIS_COMPLICATIONS_ONMK(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Returns a new CDA_VIMIS_COMPLICATIONS_ONMK bound to the given description, apartment and
    /// key, so the base hook yields this class.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_VIMIS_COMPLICATIONS_ONMK(od, apartment, pkValue);
    }

    /// <summary>
    /// The new object keeps this instance's DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
        return new CDA_VIMIS_COMPLICATIONS_ONMK(this.DataName);
    }
    
    /// <summary>
    /// The GuidField is returned as a field object, not as a Guid value.
    /// </summary>
    public GuidField CdaVimisComplicationsOnmkID
    {
        get
        {
            return (GuidField)this.Fields[aCdaVimisComplicationsOnmkID]; 
        }
    }
    
    // VIMIS_CONSULTATION_PROTOCOL_CUSTOM
    public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
    {
        get { return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)this.Fields[pVimisConsultationProtocolCustom].Value; }
        set { this.Fields[pVimisConsultationProtocolCustom].Value = value; }
    }

    // EHR_RUS_STR473
    public EHR.Entities.EHR_RUS_STR473 EhrRusStr473
    {
        // A null Value returns null; a value of another type throws InvalidCastException.
        get { return (EHR.Entities.EHR_RUS_STR473)this.Fields[pEhrRusStr473].Value; }
        set { this.Fields[pEhrRusStr473].Value = value; }
    }


    /// <summary>
    /// A bool or no argument binds here. A null apartment sends the call to BaseObject.GetInstance,
    /// and any other apartment handles it itself.
    /// </summary>
    public static CDA_VIMIS_COMPLICATIONS_ONMK GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_VIMIS_COMPLICATIONS_ONMK)BaseObject.GetInstance(_Entity, isNew);
        else
            return (CDA_VIMIS_COMPLICATIONS_ONMK)apartment.GetInstance(_Entity, isNew);
    }

        
    /// <summary>
    /// Any key type binds here, so an object-typed bool counts as a key.
    /// </summary>
    public static CDA_VIMIS_COMPLICATIONS_ONMK GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_VIMIS_COMPLICATIONS_ONMK)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_VIMIS_COMPLICATIONS_ONMK)apartment.GetInstance(_Entity, primaryKey);
    }
    /// <summary>Entity: PELVETEC.CDA_VIMIS_COMPLICATIONS_ONMK</summary>
    public const string _Entity = "AKUZ.CDA_VIMIS_COMPLICATIONS_ONMK";

    #region Steps
    // AttributeSteps
    public static readonly StepString siaCdaVimisComplicationsOnmkID = new StepString("CdaVimisComplicationsOnmkID");

    // PointerSteps
    public static readonly StepString sipVimisConsultationProtocolCustom = new StepString("VimisConsultationProtocolCustom");
    /// <summary>
    /// Keep this text equal to pEhrRusStr473.
    /// </summary>
    public static readonly StepString sipEhrRusStr473 = new StepString("EhrRusStr473");
    #endregion
}
}
