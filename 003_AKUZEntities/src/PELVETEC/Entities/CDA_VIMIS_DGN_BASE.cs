/*
 * Acts as the shared diagnosis entity that CDA_VIMIS_DIAGNOSIS_ADDITIONAL and
 * CDA_VIMIS_DIAGNOSIS_MAIN derive from. It holds a Guid identifier, a code and description pair,
 * DateDgnFirst, an onset date with a separate onset time, and references to three EHR entities.
 * Every property fetches its field from the base Fields collection by one of the string constants.
 * Derived classes reach these accessors by passing their own data name to the protected string
 * constructor. Static GetInstance resolves instances by entity name through BaseObject or an
 * Apartment.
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
public class CDA_VIMIS_DGN_BASE : AKUZDataObject
{
    /// <summary>
    /// These keys are shared with the derived diagnosis classes, which reuse the accessors below
    /// without declaring their own.
    /// </summary>
    public const string aCdaVimisDgnBaseID = "CdaVimisDgnBaseID";
    public const string aMKBCode = "MKBCode";
    public const string aMKBDesc = "MKBDesc";
    public const string aDateDgnFirst = "DateDgnFirst";
    public const string aDateOnset = "DateOnset";
    public const string aTimeOnset = "TimeOnset";
    public const string pEhrRusPrk237 = "EhrRusPrk237";
    public const string pEhrRusHtz230 = "EhrRusHtz230";
    /// <summary>
    /// The three p constants name references to separate EHR entities.
    /// </summary>
    public const string pEhrRusKkcvc7gl7o = "EhrRusKkcvc7gl7o";
    
    // таблица: PELVETEC.CDA_VIMIS_DGN_BASE
    public const string ObjectDescription = "Базовая сущность диагноза";


    /// <summary>
    /// Uses the same text as _Entity as the data name.
    /// </summary>
    public CDA_VIMIS_DGN_BASE() : base("AKUZ.CDA_VIMIS_DGN_BASE")
    {
    }

    /// <summary>
    /// CDA_VIMIS_DIAGNOSIS_ADDITIONAL and CDA_VIMIS_DIAGNOSIS_MAIN call this with their own entity
    /// names, so their objects carry the derived name while keeping the accessors of this class.
    /// </summary>
    protected CDA_VIMIS_DGN_BASE(string DataName) : base(DataName)
    {
    }

    /// <summary>
    /// Called by KernelGetObject to bind an object to a description, an apartment and a key;
    /// derived classes forward to it as well.
    /// </summary>
    protected CDA_VIMIS_DGN_BASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor; derived classes forward theirs to it.
    /// </summary>
    protected CDA_VIMIS_DGN_BASE(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Derived classes override this again, so the base hook yields the most derived type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_VIMIS_DGN_BASE(od, apartment, pkValue);
    }

    /// <summary>
    /// Reuses DataName, so a copy keeps the name the object was built with.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
        return new CDA_VIMIS_DGN_BASE(this.DataName);
    }
    
    /// <summary>
    /// The derived classes declare no identifier of their own, so this GuidField serves them too.
    /// </summary>
    public GuidField CdaVimisDgnBaseID
    {
        get
        {
            return (GuidField)this.Fields[aCdaVimisDgnBaseID]; 
        }
    }
    
    /// <summary>
    /// Returns the StringField object; a field of another type under this key throws
    /// InvalidCastException.
    /// </summary>
    public StringField MKBCode
    {
        get
        {
            return (StringField)this.Fields[aMKBCode]; 
        }
    }
    
    public StringField MKBDesc
    {
        get
        {
            return (StringField)this.Fields[aMKBDesc]; 
        }
    }
    
    /// <summary>
    /// DateDgnFirst is a field separate from DateOnset.
    /// </summary>
    public DateTimeField DateDgnFirst
    {
        get
        {
            return (DateTimeField)this.Fields[aDateDgnFirst]; 
        }
    }
    
    public DateTimeField DateOnset
    {
        get
        {
            return (DateTimeField)this.Fields[aDateOnset]; 
        }
    }
    
    /// <summary>
    /// The onset time has its own DateTimeField, apart from DateOnset, and nothing here combines
    /// the two.
    /// </summary>
    public DateTimeField TimeOnset
    {
        get
        {
            return (DateTimeField)this.Fields[aTimeOnset]; 
        }
    }
    
    // EHR_RUS_PRK237
    public EHR.Entities.EHR_RUS_PRK237 EhrRusPrk237
    {
        // Each of the three pointer getters returns null for a null Value and throws
        // InvalidCastException for a value of another type.
        get { return (EHR.Entities.EHR_RUS_PRK237)this.Fields[pEhrRusPrk237].Value; }
        set { this.Fields[pEhrRusPrk237].Value = value; }
    }

    // EHR_RUS_HTZ230
    public EHR.Entities.EHR_RUS_HTZ230 EhrRusHtz230
    {
        get { return (EHR.Entities.EHR_RUS_HTZ230)this.Fields[pEhrRusHtz230].Value; }
        set { this.Fields[pEhrRusHtz230].Value = value; }
    }

    // EHR_RUS_KKCVC7GL7O
    public EHR.Entities.EHR_RUS_KKCVC7GL7O EhrRusKkcvc7gl7o
    {
        get { return (EHR.Entities.EHR_RUS_KKCVC7GL7O)this.Fields[pEhrRusKkcvc7gl7o].Value; }
        set { this.Fields[pEhrRusKkcvc7gl7o].Value = value; }
    }


    /// <summary>
    /// A call with no arguments or with a bool binds here. Derived classes hide this method with
    /// their own version, which passes their own _Entity.
    /// </summary>
    public static CDA_VIMIS_DGN_BASE GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_VIMIS_DGN_BASE)BaseObject.GetInstance(_Entity, isNew);
        else
            return (CDA_VIMIS_DGN_BASE)apartment.GetInstance(_Entity, isNew);
    }

        
    /// <summary>
    /// A key of any type binds here, including a bool typed as object.
    /// </summary>
    public static CDA_VIMIS_DGN_BASE GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_VIMIS_DGN_BASE)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_VIMIS_DGN_BASE)apartment.GetInstance(_Entity, primaryKey);
    }
    /// <summary>Entity: PELVETEC.CDA_VIMIS_DGN_BASE</summary>
    public const string _Entity = "AKUZ.CDA_VIMIS_DGN_BASE";

    #region Steps
    // AttributeSteps
    public static readonly StepString siaCdaVimisDgnBaseID = new StepString("CdaVimisDgnBaseID");
    /// <summary>
    /// Attribute steps repeat their constants' text, and the derived classes rely on these steps
    /// too.
    /// </summary>
    public static readonly StepString siaMKBCode = new StepString("MKBCode");
    public static readonly StepString siaMKBDesc = new StepString("MKBDesc");
    public static readonly StepString siaDateDgnFirst = new StepString("DateDgnFirst");
    public static readonly StepString siaDateOnset = new StepString("DateOnset");
    public static readonly StepString siaTimeOnset = new StepString("TimeOnset");

    // PointerSteps
    public static readonly StepString sipEhrRusPrk237 = new StepString("EhrRusPrk237");
    public static readonly StepString sipEhrRusHtz230 = new StepString("EhrRusHtz230");
    public static readonly StepString sipEhrRusKkcvc7gl7o = new StepString("EhrRusKkcvc7gl7o");
    #endregion
}
}
