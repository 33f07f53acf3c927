/*
 * Specialises CDA_VIMIS_DGN_BASE as the AKUZ.CDA_VIMIS_DIAGNOSIS_MAIN entity. It keeps the
 * inherited diagnosis fields and adds one reference to VIMIS_CONSULTATION_PROTOCOL_CUSTOM. Its
 * constructors pass this entity's name to the base, and the KernelGetObject overrides return this
 * class. GetInstance resolves by this class's _Entity, through BaseObject or a given Apartment.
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
public class CDA_VIMIS_DIAGNOSIS_MAIN : CDA_VIMIS_DGN_BASE
{
    /// <summary>
    /// This is the only key added here; the rest are inherited from CDA_VIMIS_DGN_BASE.
    /// </summary>
    public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
    
    // таблица: PELVETEC.CDA_VIMIS_DIAGNOSIS_MAIN
    public const string ObjectDescription = "Основное заболевание";


    /// <summary>
    /// Hands this entity's name to the protected base constructor.
    /// </summary>
    public CDA_VIMIS_DIAGNOSIS_MAIN() : base("AKUZ.CDA_VIMIS_DIAGNOSIS_MAIN")
    {
    }

    protected CDA_VIMIS_DIAGNOSIS_MAIN(string DataName) : base(DataName)
    {
    }

    protected CDA_VIMIS_DIAGNOSIS_MAIN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor; it forwards through CDA_VIMIS_DGN_BASE.
    /// </summary>
    protected CDA_VIMIS_DIAGNOSIS_MAIN(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Overrides the base factory again so the hook yields CDA_VIMIS_DIAGNOSIS_MAIN.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_VIMIS_DIAGNOSIS_MAIN(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
        return new CDA_VIMIS_DIAGNOSIS_MAIN(this.DataName);
    }
    
    
    // VIMIS_CONSULTATION_PROTOCOL_CUSTOM
    public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
    {
        // A null Value returns null; a value of another type throws InvalidCastException.
        get { return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)this.Fields[pVimisConsultationProtocolCustom].Value; }
        set { this.Fields[pVimisConsultationProtocolCustom].Value = value; }
    }


    /// <summary>
    /// Hides the base GetInstance and uses this class's _Entity. With no arguments or a bool the
    /// call binds here.
    /// </summary>
    public static CDA_VIMIS_DIAGNOSIS_MAIN GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_VIMIS_DIAGNOSIS_MAIN)BaseObject.GetInstance(_Entity, isNew);
        else
            return (CDA_VIMIS_DIAGNOSIS_MAIN)apartment.GetInstance(_Entity, isNew);
    }

        
    /// <summary>
    /// Any single key argument binds here, including a bool typed as object.
    /// </summary>
    public static CDA_VIMIS_DIAGNOSIS_MAIN GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_VIMIS_DIAGNOSIS_MAIN)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_VIMIS_DIAGNOSIS_MAIN)apartment.GetInstance(_Entity, primaryKey);
    }
    /// <summary>Entity: PELVETEC.CDA_VIMIS_DIAGNOSIS_MAIN</summary>
    public const string _Entity = "AKUZ.CDA_VIMIS_DIAGNOSIS_MAIN";

    #region Steps
    // AttributeSteps

    // PointerSteps
    public static readonly StepString sipVimisConsultationProtocolCustom = new StepString("VimisConsultationProtocolCustom");
    #endregion
}
}
