/*
 * Holds a coded disease entry linked to a CDA_VIMIS_RELATIVES_PATIENT record. It has a Guid
 * identifier, a code and description pair (MKBCode, MKBDesc), and start and end dates. Each typed
 * property fetches its field from the base Fields collection by one of the string constants. The
 * static GetInstance overloads look instances up by entity name, either through BaseObject or
 * through a given Apartment, and the KernelGetObject overrides let the base create objects of this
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
public class CDA_VIMIS_CODING_DISEASE : AKUZDataObject
{
    /// <summary>
    /// Every property below looks up Fields with one of these keys, so each key must equal the
    /// stored field name.
    /// </summary>
    public const string aCdaVimisCodingDiseaseID = "CdaVimisCodingDiseaseID";
    public const string aMKBCode = "MKBCode";
    public const string aMKBDesc = "MKBDesc";
    public const string aDateStartDisease = "DateStartDisease";
    public const string aDateEndDisease = "DateEndDisease";
    /// <summary>
    /// The p prefix marks the single reference in this class, to the relative record.
    /// </summary>
    public const string pCdaVimisRelativesPatient = "CdaVimisRelativesPatient";
    
    // таблица: PELVETEC.CDA_VIMIS_CODING_DISEASE
    public const string ObjectDescription = "Кодирование заболевания у родственника пациента";


    /// <summary>
    /// The data name matches the _Entity constant.
    /// </summary>
    public CDA_VIMIS_CODING_DISEASE() : base("AKUZ.CDA_VIMIS_CODING_DISEASE")
    {
    }

    protected CDA_VIMIS_CODING_DISEASE(string DataName) : base(DataName)
    {
    }

    /// <summary>
    /// The KernelGetObject override below calls this to bind a new object to a description, an
    /// apartment and a key.
    /// </summary>
    protected CDA_VIMIS_CODING_DISEASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor; it forwards to the base, which restores the state.
    /// </summary>
    protected CDA_VIMIS_CODING_DISEASE(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    /// <summary>
    /// Without this override, objects built by the base for this entity would not be
    /// CDA_VIMIS_CODING_DISEASE.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_VIMIS_CODING_DISEASE(od, apartment, pkValue);
    }

    /// <summary>
    /// Copies the DataName of this instance into the new object.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
        return new CDA_VIMIS_CODING_DISEASE(this.DataName);
    }
    
    public GuidField CdaVimisCodingDiseaseID
    {
        get
        {
            return (GuidField)this.Fields[aCdaVimisCodingDiseaseID]; 
        }
    }
    
    /// <summary>
    /// Returns the StringField, not the string, so callers work with the field object; a field of
    /// another type under the key throws InvalidCastException.
    /// </summary>
    public StringField MKBCode
    {
        get
        {
            return (StringField)this.Fields[aMKBCode]; 
        }
    }
    
    /// <summary>
    /// Kept separate from MKBCode; nothing here keeps the two in step.
    /// </summary>
    public StringField MKBDesc
    {
        get
        {
            return (StringField)this.Fields[aMKBDesc]; 
        }
    }
    
    /// <summary>
    /// Exposes the DateTimeField wrapper for the start date.
    /// </summary>
    public DateTimeField DateStartDisease
    {
        get
        {
            return (DateTimeField)this.Fields[aDateStartDisease]; 
        }
    }
    
    /// <summary>
    /// No ordering between DateStartDisease and DateEndDisease is enforced in this class.
    /// </summary>
    public DateTimeField DateEndDisease
    {
        get
        {
            return (DateTimeField)this.Fields[aDateEndDisease]; 
        }
    }
    
    // CDA_VIMIS_RELATIVES_PATIENT
    public CDA_VIMIS_RELATIVES_PATIENT CdaVimisRelativesPatient
    {
        // Casting a null Value yields null; a value of another type throws InvalidCastException.
        get { return (CDA_VIMIS_RELATIVES_PATIENT)this.Fields[pCdaVimisRelativesPatient].Value; }
        // Stores the related object in the pointer field's Value.
        set { this.Fields[pCdaVimisRelativesPatient].Value = value; }
    }


    /// <summary>
    /// No arguments or a bool binds here; with no apartment, BaseObject.GetInstance serves the
    /// request.
    /// </summary>
    public static CDA_VIMIS_CODING_DISEASE GetInstance(bool isNew = true, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_VIMIS_CODING_DISEASE)BaseObject.GetInstance(_Entity, isNew);
        else
            return (CDA_VIMIS_CODING_DISEASE)apartment.GetInstance(_Entity, isNew);
    }

        
    /// <summary>
    /// A key of any type binds here, including a bool typed as object.
    /// </summary>
    public static CDA_VIMIS_CODING_DISEASE GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment == null)
            return (CDA_VIMIS_CODING_DISEASE)BaseObject.GetInstance(_Entity, primaryKey);
        else
            return (CDA_VIMIS_CODING_DISEASE)apartment.GetInstance(_Entity, primaryKey);
    }
    /// <summary>Entity: PELVETEC.CDA_VIMIS_CODING_DISEASE</summary>
    public const string _Entity = "AKUZ.CDA_VIMIS_CODING_DISEASE";

    #region Steps
    // AttributeSteps
    public static readonly StepString siaCdaVimisCodingDiseaseID = new StepString("CdaVimisCodingDiseaseID");
    /// <summary>
    /// Each attribute step repeats its field constant's text.
    /// </summary>
    public static readonly StepString siaMKBCode = new StepString("MKBCode");
    public static readonly StepString siaMKBDesc = new StepString("MKBDesc");
    public static readonly StepString siaDateStartDisease = new StepString("DateStartDisease");
    public static readonly StepString siaDateEndDisease = new StepString("DateEndDisease");
    
    // PointerSteps
    public static readonly StepString sipCdaVimisRelativesPatient = new StepString("CdaVimisRelativesPatient");
    #endregion
}
}
