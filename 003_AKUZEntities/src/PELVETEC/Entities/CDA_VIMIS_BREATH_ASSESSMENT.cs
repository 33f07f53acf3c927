/*
 * Maps one AKUZ.CDA_VIMIS_BREATH_ASSESSMENT record onto a typed object over the base class's
 * Fields collection, keyed by the string constants declared below. It exposes a Guid identifier
 * and two references, one to VIMIS_CONSULTATION_PROTOCOL_CUSTOM and one to
 * EHR.Entities.EHR_RUS_PQ4NBGFEJO, both read and written through the field's Value. The static
 * GetInstance overloads create or fetch instances by entity name, either through BaseObject or
 * inside a given Apartment. The KernelGetObject overrides make the base produce objects of this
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
public class CDA_VIMIS_BREATH_ASSESSMENT : AKUZDataObject
{
    /// <summary>
    /// Each key must match the name the Fields indexer is looked up with. The a prefix is used for
    /// plain attributes and the p prefix for references to other entities.
    /// </summary>
    public const string aCdaVimisBreathAssessmentID = "CdaVimisBreathAssessmentID";
    public const string pVimisConsultationProtocolCustom = "VimisConsultationProtocolCustom";
    public const string pEhrRusPq4nbgfejo = "EhrRusPq4nbgfejo";
    
    public const string ObjectDescription = "Оценка дыхания";


    /// <summary>
    /// The data name passed here is the same text as _Entity.
    /// </summary>
    public CDA_VIMIS_BREATH_ASSESSMENT() : base("AKUZ.CDA_VIMIS_BREATH_ASSESSMENT")
    {
    }

    /// <summary>
    /// Lets a derived class pass its own data name up the chain.
    /// </summary>
    protected CDA_VIMIS_BREATH_ASSESSMENT(string DataName) : base(DataName)
    {
    }

    protected CDA_VIMIS_BREATH_ASSESSMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    protected CDA_VIMIS_BREATH_ASSESSMENT(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Returns a new object of this class bound to the given description, apartment and key, so
    /// objects built through this hook are not plain base objects.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_VIMIS_BREATH_ASSESSMENT(od, apartment, pkValue);
    }

    /// <summary>
    /// Reuses this instance's DataName rather than the fixed name of the public constructor.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
        return new CDA_VIMIS_BREATH_ASSESSMENT(this.DataName);
    }
    
    /// <summary>
    /// Returns the field object itself, not its value. A field of another type stored under this
    /// key makes the cast throw InvalidCastException.
    /// </summary>
    public GuidField CdaVimisBreathAssessmentID
    {
        get
        {
            return (GuidField)this.Fields[aCdaVimisBreathAssessmentID]; 
        }
    }
    
    // VIMIS_CONSULTATION_PROTOCOL_CUSTOM
    public VIMIS_CONSULTATION_PROTOCOL_CUSTOM VimisConsultationProtocolCustom
    {
        // A null Value comes back as null; a value of another type throws InvalidCastException.
        get { return (VIMIS_CONSULTATION_PROTOCOL_CUSTOM)this.Fields[pVimisConsultationProtocolCustom].Value; }
        set { this.Fields[pVimisConsultationProtocolCustom].Value = value; }
    }

    // EHR_RUS_PQ4NBGFEJO
    public EHR.Entities.EHR_RUS_PQ4NBGFEJO EhrRusPq4nbgfejo
    {
        get { return (EHR.Entities.EHR_RUS_PQ4NBGFEJO)this.Fields[pEhrRusPq4nbgfejo].Value; }
        set { this.Fields[pEhrRusPq4nbgfejo].Value = value; }
    }


    /// <summary>
    /// A call with no arguments or with a bool binds here. Any other single argument, even a boxed
    /// bool typed as object, binds to the primaryKey overload.
    /// </summary>
    public static CDA_VIMIS_BREATH_ASSESSMENT GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_VIMIS_BREATH_ASSESSMENT)BaseObject.GetInstance(_Entity, isNew);
        else
            return (CDA_VIMIS_BREATH_ASSESSMENT)apartment.GetInstance(_Entity, isNew);
    }

        
    public static CDA_VIMIS_BREATH_ASSESSMENT GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_VIMIS_BREATH_ASSESSMENT)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_VIMIS_BREATH_ASSESSMENT)apartment.GetInstance(_Entity, primaryKey);
    }
    /// <summary>Entity: PELVETEC.CDA_VIMIS_BREATH_ASSESSMENT</summary>
    public const string _Entity = "AKUZ.CDA_VIMIS_BREATH_ASSESSMENT";

    #region Steps
    // AttributeSteps
    public static readonly StepString siaCdaVimisBreathAssessmentID = new StepString("CdaVimisBreathAssessmentID");

    // PointerSteps
    public static readonly StepString sipVimisConsultationProtocolCustom = new StepString("VimisConsultationProtocolCustom");
    /// <summary>
    /// Step names repeat the text of the matching constants, so renaming a field means changing
    /// both.
    /// </summary>
    public static readonly StepString sipEhrRusPq4nbgfejo = new StepString("EhrRusPq4nbgfejo");
    #endregion
}
}
