/*
 * Maps a preferential-category record: a Guid key, a link to a category entry and a link to a VMP
 * voucher document, each reached through the inherited Fields indexer keyed by the string
 * constants. Neither GetRequiredAttributes nor InternalValidate is overridden here, so required
 * attributes and validation come from AKUZDataObject alone. The static GetInstance overloads
 * create or load instances through an Apartment when one is given, and otherwise through the
 * inherited factory.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using EHR.Entities;
using FIAS.Entities;

namespace AKUZ.Entities
{
[Serializable]
public class CDA_SECTION_PREFERENTIAL_CATEG_INFO : AKUZDataObject
{

    #region Public constants

    /// <summary>
    /// Field-name keys. Prefix a marks the key column and p marks the two links.
    /// </summary>
    public const string aCdaSectionPreferentialCategInfoID = "CdaSectionPreferentialCategInfoID";
    public const string pPreferentialCategory = "PreferentialCategory";
    public const string pCdaDocumentProvisionVoucherVmp = "CdaDocumentProvisionVoucherVmp";

    #endregion


    #region Object description and paths

    public const string ObjectDescription = "Льготы";
    /// <summary>
    /// StepString path forms of the same names. Each must match its string constant to address the
    /// same field.
    /// </summary>
    public static readonly StepString siaCdaSectionPreferentialCategInfoID = new StepString("CdaSectionPreferentialCategInfoID");
    public static readonly StepString sipPreferentialCategory = new StepString("PreferentialCategory");
    public static readonly StepString sipCdaDocumentProvisionVoucherVmp = new StepString("CdaDocumentProvisionVoucherVmp");

    /// <summary>
    /// Entity name passed to GetInstance. It repeats the literal in the public constructor, so both
    /// must change together.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SECTION_PREFERENTIAL_CATEG_INFO";

    #endregion


    #region Constructors

    /// <summary>
    /// The public constructor binds the object to the same entity name as _Entity.
    /// </summary>
    public CDA_SECTION_PREFERENTIAL_CATEG_INFO() : base("AKUZ.CDA_SECTION_PREFERENTIAL_CATEG_INFO")
    {}
    
    protected CDA_SECTION_PREFERENTIAL_CATEG_INFO(string DataName) : base(DataName)
    {}


    protected CDA_SECTION_PREFERENTIAL_CATEG_INFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        : base(od, apartment, pkValue)
    {}

    protected CDA_SECTION_PREFERENTIAL_CATEG_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
    {}

    /// <summary>
    /// Both KernelGetObject overrides return this class, so objects created by the base keep the
    /// derived properties.
    /// </summary>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_SECTION_PREFERENTIAL_CATEG_INFO(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
        return new CDA_SECTION_PREFERENTIAL_CATEG_INFO(this.DataName);
    }
    #endregion


    #region Relations properties

    // Single columns
    //==========================================================================================================
    // Object main properties
    //==========================================================================================================
    // CdaSectionPreferentialCategInfoID
    //------------------------------------
    public GuidField CdaSectionPreferentialCategInfoID
    {
        get { return (GuidField)this.Fields[aCdaSectionPreferentialCategInfoID]; }
    }


    // Links
    //==========================================================================================================
    // PreferentialCategory
    //------------------------------------
    public EHR_RUS_6LE4NGIG4C PreferentialCategory
    {
        // The category link getter casts Value to EHR_RUS_6LE4NGIG4C. A null link reads as null,
        // while another type throws InvalidCastException.
        get { return (EHR_RUS_6LE4NGIG4C)this.Fields[pPreferentialCategory].Value; }
        set { this.Fields[pPreferentialCategory].Value = value; }
    }

    // CdaDocumentProvisionVoucherVmp
    //------------------------------------
    public CDA_DOCUMENT_PROVISION_VOUCHER_VMP CdaDocumentProvisionVoucherVmp
    {
        // Link to the voucher document. Nothing in this class checks whether it is set.
        get { return (CDA_DOCUMENT_PROVISION_VOUCHER_VMP)this.Fields[pCdaDocumentProvisionVoucherVmp].Value; }
        set { this.Fields[pCdaDocumentProvisionVoucherVmp].Value = value; }
    }

    #endregion



    #region Static methods

    public static CDA_SECTION_PREFERENTIAL_CATEG_INFO GetInstance( bool isNew = true, Apartment apartment = null)
    {
        // With an apartment, creation is delegated to it. Otherwise the inherited static
        // GetInstance is used with _Entity.
        if (apartment != null) return (CDA_SECTION_PREFERENTIAL_CATEG_INFO)apartment.GetInstance(_Entity, isNew);
        return (CDA_SECTION_PREFERENTIAL_CATEG_INFO)GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads by primary key. A bool argument goes to the overload above, because bool matches
    /// exactly there and reaches object only by boxing.
    /// </summary>
    public static CDA_SECTION_PREFERENTIAL_CATEG_INFO GetInstance(object primaryKey, Apartment apartment = null)
    {
        if (apartment != null) return (CDA_SECTION_PREFERENTIAL_CATEG_INFO)apartment.GetInstance(_Entity, primaryKey);
        return (CDA_SECTION_PREFERENTIAL_CATEG_INFO)GetInstance(_Entity, primaryKey);
    }
    #endregion


}
}
