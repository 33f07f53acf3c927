/*
 * Specialises CDA_VIMIS_DGN_BASE as the AKUZ.CDA_VIMIS_DIAGNOSIS_ADDITIONAL entity. It inherits
 * the identifier, code, description and date accessors and adds references to
 * VIMIS_CONSULTATION_PROTOCOL_CUSTOM and EHR.Entities.EHR_RUS_MK291QG5LN. Its constructors hand
 * its own data name up to the base, and its KernelGetObject overrides return this class. Its
 * GetInstance hides the base version and resolves instances by this class's _Entity.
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
public class CDA_VIMIS_DIAGNOSIS_ADDITIONAL : CDA_VIMIS_DGN_BASE
{
    /// <summary>
    /// These keys are added to the inherited ones, and the base keys still work through the
    /// inherited properties.
    /// </summary>
    public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
    public const string pEhrRusMk291qg5ln = "EhrRusMk291qg5ln";
    
    // таблица: PELVETEC.CDA_VIMIS_DIAGNOSIS_ADDITIONAL
    public const string ObjectDescription = "Осложнения основного заболевания";


    /// <summary>
    /// Passes this entity's name to the protected base constructor, not the base's own name.
    /// </summary>
    public CDA_VIMIS_DIAGNOSIS_ADDITIONAL() : base("AKUZ.CDA_VIMIS_DIAGNOSIS_ADDITIONAL")
    {
    }

    /// <summary>
    /// Lets a further subclass pass its own name through to CDA_VIMIS_DGN_BASE.
    /// </summary>
    protected CDA_VIMIS_DIAGNOSIS_ADDITIONAL(string DataName) : base(DataName)
    {
    }

    protected CDA_VIMIS_DIAGNOSIS_ADDITIONAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor; it forwards through CDA_VIMIS_DGN_BASE to its base.
    /// </summary>
    protected CDA_VIMIS_DIAGNOSIS_ADDITIONAL(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Replaces the base override so the hook returns CDA_VIMIS_DIAGNOSIS_ADDITIONAL.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_VIMIS_DIAGNOSIS_ADDITIONAL(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
        return new CDA_VIMIS_DIAGNOSIS_ADDITIONAL(this.DataName);
    }
    
    
    // VIMIS_CONSULTATION_PROTOCOL_CUSTOM
    public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
    {
        // A null Value returns null; a value of another type throws InvalidCastException.
        get { return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)this.Fields[pVimisConsultationProtocolCustom].Value; }
        set { this.Fields[pVimisConsultationProtocolCustom].Value = value; }
    }

    // EHR_RUS_MK291QG5LN
    public EHR.Entities.EHR_RUS_MK291QG5LN EhrRusMk291qg5ln
    {
        // The cast targets EHR.Entities.EHR_RUS_MK291QG5LN, so the stored value must be of that
        // type.
        get { return (EHR.Entities.EHR_RUS_MK291QG5LN)this.Fields[pEhrRusMk291qg5ln].Value; }
        set { this.Fields[pEhrRusMk291qg5ln].Value = value; }
    }


    /// <summary>
    /// Inside this class, _Entity resolves to this class's constant, not the base one, so the
    /// lookup uses the derived entity name.
    /// </summary>
    public static CDA_VIMIS_DIAGNOSIS_ADDITIONAL GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_VIMIS_DIAGNOSIS_ADDITIONAL)BaseObject.GetInstance(_Entity, isNew);
        else
            return (CDA_VIMIS_DIAGNOSIS_ADDITIONAL)apartment.GetInstance(_Entity, isNew);
    }

        
    /// <summary>
    /// A key of any type binds here, including a bool typed as object.
    /// </summary>
    public static CDA_VIMIS_DIAGNOSIS_ADDITIONAL GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_VIMIS_DIAGNOSIS_ADDITIONAL)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_VIMIS_DIAGNOSIS_ADDITIONAL)apartment.GetInstance(_Entity, primaryKey);
    }
    /// <summary>Entity: PELVETEC.CDA_VIMIS_DIAGNOSIS_ADDITIONAL</summary>
    public const string _Entity = "AKUZ.CDA_VIMIS_DIAGNOSIS_ADDITIONAL";

    #region Steps
    // AttributeSteps

    // PointerSteps
    public static readonly StepString sipVimisConsultationProtocolCustom = new StepString("VimisConsultationProtocolCustom");
    /// <summary>
    /// This region holds only the added pointer steps; the attribute steps come from
    /// CDA_VIMIS_DGN_BASE.
    /// </summary>
    public static readonly StepString sipEhrRusMk291qg5ln = new StepString("EhrRusMk291qg5ln");
    #endregion
}
}
