/*
 * Provides a typed view of the AKUZ.ENTRY_ORDER_REF entity: its own id, a reference id, an
 * originator code, entry and cancel dates, a message id, the ServiceName choice and a link to an
 * ENTRY_BASE object. Attribute and choice properties cast Fields entries to their field types,
 * while EntryBase reads and writes the linked object through the field's Value. GetInstance
 * resolves through an Apartment when given one, and the KernelGetObject overrides let the base
 * create more instances of this class.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;

using VCLib;
using VCLib.Entities;
using VCLib.SDProcessing;

#pragma warning disable 0169

namespace AKUZ.Entities
{  
[System.Serializable]
public partial class ENTRY_ORDER_REF : AKUZDataObject
{
    #region Attribute names

    /// <summary>
    /// The properties index Fields by these exact strings, so they must match the field names in
    /// the entity description.
    /// </summary>
    public const string aEntryOrderRefID = "EntryOrderRefID";
    public const string aRefID = "RefID";
    public const string aOriginatorCode = "OriginatorCode";
    public const string aEntryDate = "EntryDate";
    public const string aCancelDate = "CancelDate";
    public const string aMessageID = "MessageID";

    #endregion

    #region Choice members

    public const string chServiceName = "ServiceName";

    #endregion

    #region Object's properties
        
    /// <summary>
    /// Object-property names identify fields whose Value is another entity object rather than a
    /// scalar; EntryBase reads and writes through this one.
    /// </summary>
    public const string pEntryBase = "EntryBase";

    #endregion

    public const string ObjectDescription = @"Заявка внешней службы на прием к врачу";
    /// <summary>
    /// The public constructor repeats this literal as its base name, so both must change together.
    /// </summary>
    public const string _Entity = @"AKUZ.ENTRY_ORDER_REF";

    #region Static step members

    public static readonly StepString siaEntryOrderRefID = new StepString(aEntryOrderRefID);
    public static readonly StepString siaRefID = new StepString(aRefID);
    public static readonly StepString siaOriginatorCode = new StepString(aOriginatorCode);
    public static readonly StepString siaEntryDate = new StepString(aEntryDate);
    public static readonly StepString siaCancelDate = new StepString(aCancelDate);
    public static readonly StepString siaMessageID = new StepString(aMessageID);
    public static readonly StepString sichServiceName = new StepString(chServiceName);
    public static readonly StepString sipEntryBase = new StepString(pEntryBase);

    #endregion

    #region Constructors

    /// <summary>
    /// The protected overloads let subclasses and KernelGetObject supply the DataName or the
    /// description, apartment and key.
    /// </summary>
    public ENTRY_ORDER_REF() : base(@"AKUZ.ENTRY_ORDER_REF") {}
    protected ENTRY_ORDER_REF(string DataName) : base(DataName) {}
    protected ENTRY_ORDER_REF(
        PriteTra.Description.IObjectDescription od,
        PriteTra.Common.Apartment apartment,
        object pkValue)
        : base(od, apartment, pkValue) { }
    protected ENTRY_ORDER_REF(
        System.Runtime.Serialization.SerializationInfo info, 
        System.Runtime.Serialization.StreamingContext context)
        : base(info, context) { }
 
    /// <summary>
    /// Returns ENTRY_ORDER_REF so that objects the base builds pass the casts in GetInstance.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(
        PriteTra.Description.IObjectDescription od, 
        PriteTra.Common.Apartment apartment, 
        object pkValue)
    {
        return new ENTRY_ORDER_REF(od, apartment, pkValue);
    }

    /// <summary>
    /// Creates a new instance with this object's DataName.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
        return new ENTRY_ORDER_REF(this.DataName);
    }

    #endregion

    #region Properties

    public GuidField EntryOrderRefID	{ get { return (GuidField)this.Fields[aEntryOrderRefID];	} }
    public StringField RefID	{ get { return (StringField)this.Fields[aRefID];	} }
    public StringField OriginatorCode	{ get { return (StringField)this.Fields[aOriginatorCode];	} }
    public DateTimeField EntryDate	{ get { return (DateTimeField)this.Fields[aEntryDate];	} }
    public DateTimeField CancelDate	{ get { return (DateTimeField)this.Fields[aCancelDate];	} }
    public StringField MessageID	{ get { return (StringField)this.Fields[aMessageID];	} }

    #endregion

    #region Choices

    public ChoiceField ServiceName	{ get { return (ChoiceField)this.Fields[chServiceName];	} }

    #region Choices' values

    /// <summary>
    /// Only code 1 is defined, so any other value held by ServiceName has no named constant here.
    /// </summary>
    public static class _ServiceName
    {
        public const int _1 = 1;	//Телефонный call-центр
    }
    #endregion

    #endregion

    #region Object's properties

    /// <summary>
    /// The getter casts the field's Value, so a null Value yields null and a Value of another type
    /// throws InvalidCastException; the setter stores the reference as given.
    /// </summary>
    public ENTRY_BASE EntryBase
    {
        get { return (ENTRY_BASE)Fields[pEntryBase].Value; }
        set { Fields[pEntryBase].Value = value; }
    }

    #endregion

    #region Static methods
 
    /// <summary>
    /// Uses the apartment when supplied, otherwise the static base lookup, and casts the result to
    /// this class; isNew defaults to true.
    /// </summary>
    public static ENTRY_ORDER_REF GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_ORDER_REF)GetInstance(_Entity, isNew);
        else
            return (ENTRY_ORDER_REF)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Looks up by primary key; a bool argument would select the overload above instead.
    /// </summary>
    public static ENTRY_ORDER_REF GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
    {
        if (apartment == null)
            return (ENTRY_ORDER_REF)GetInstance(_Entity, primaryKey);
        else
            return (ENTRY_ORDER_REF)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion 

    /// <summary>
    /// Has an empty body and does not call the base, so no commands come from this override.
    /// </summary>
    public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
    {
    }
}
}
