/*
 * Wraps one record of entity "AKUZ.CDA_ONKO_BIO_MATERIAL" on top of AKUZDataObject and holds no
 * data of its own: every property reads a field object out of the inherited Fields collection,
 * using a string key declared as a constant. The scalar attributes (a date, a flag, several texts
 * and a Guid key) come back as typed field objects. The five reference properties instead get or
 * set the Value of their field, cast to the referenced entity type. Instances come from the public
 * constructor, the static GetInstance factories or the KernelGetObject overrides, and the
 * StepString statics wrap the same keys for use as path steps.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using AKUZ.Entities;
using EHR.Entities;
namespace AKUZ.Entities {
[Serializable]
public class CDA_ONKO_BIO_MATERIAL: AKUZDataObject {
    /// <summary>
    /// Keys prefixed "a" name attribute fields and keys prefixed "p" name reference fields; each
    /// value is the exact key looked up in Fields, so changing a value changes which field the
    /// matching property and StepString reach.
    /// </summary>
    public const string aCdaOnkoBioMaterialID = "CdaOnkoBioMaterialID";
    public const string aTakingDate = "TakingDate";
    public const string aIsFormalin = "IsFormalin";
    public const string aBiologicalMaterialQuantity = "BiologicalMaterialQuantity";
    public const string aBiologicalMaterialBottle = "BiologicalMaterialBottle";
    public const string aBmMacroscopicSize = "BmMacroscopicSize";
    public const string aBmMacroscopicForm = "BmMacroscopicForm";
    public const string aBmMacroscopicBorder = "BmMacroscopicBorder";
    public const string aBmMacroscopicConsist = "BmMacroscopicConsist";
    public const string aBmMacroscopicSkin = "BmMacroscopicSkin";
    public const string aBmMacroscopicOther = "BmMacroscopicOther";
    public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";
    public const string pCdaOnkoSectionBioMaterialTaking = "CdaOnkoSectionBioMaterialTaking";
    public const string pEhrRusPcge4j8t6t = "EhrRusPcge4j8t6t";
    public const string pEhrRusCo23ut0rip = "EhrRusCo23ut0rip";
    public const string pEhrRusN0V1ATET4V = "EhrRusN0V1ATET4V";
    /// <summary>
    /// Caption text for the entity; nothing in this class reads it.
    /// </summary>
    public const string ObjectDescription = "Взятие биологического (биопсийного/операционного) материала: локализация";
    /// <summary>
    /// Entity name that the public constructor passes to the base and that both GetInstance
    /// factories use as their key.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_ONKO_BIO_MATERIAL";
    /// <summary>
    /// Binds the new instance to _Entity rather than to a name chosen by the caller.
    /// </summary>
    public CDA_ONKO_BIO_MATERIAL() : base(_Entity) {
    }

    /// <summary>
    /// Lets a caller supply the entity name; KernelGetObject() uses it to carry the current
    /// DataName over to a new instance.
    /// </summary>
    protected CDA_ONKO_BIO_MATERIAL(string DataName) : base(DataName) {
       
    }

	/// <summary>
	/// Forwards the description, apartment and primary key unchanged to the base; the first
	/// KernelGetObject override builds instances through this form.
	/// </summary>
	protected CDA_ONKO_BIO_MATERIAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {
        
    }

	/// <summary>
	/// Deserialization constructor: hands the stored state to the base so that a serialized
	/// instance is rebuilt as this type.
	/// </summary>
	protected CDA_ONKO_BIO_MATERIAL(SerializationInfo info, StreamingContext context) : base(info, context){
	    
	}
    
    /// <summary>
    /// Factory override that builds a keyed instance of this class from the given description,
    /// apartment and key, with no extra setup.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
        return new CDA_ONKO_BIO_MATERIAL(od, apartment, pkValue);
    }

    /// <summary>
    /// Returns a fresh instance that carries this instance's DataName, so the copy keeps the same
    /// entity name even when it differs from _Entity; the new object is of this class, not of a
    /// subclass.
    /// </summary>
    protected override  BaseObject KernelGetObject(){
      return new CDA_ONKO_BIO_MATERIAL(base.DataName);
    }
    
    
    /// <summary>
    /// Returns the record's Guid field; the explicit cast throws InvalidCastException if the field
    /// stored under the key has another type, and the same holds for every field accessor below.
    /// </summary>
    public GuidField CdaOnkoBioMaterialID {
        get {
            return (GuidField)Fields[aCdaOnkoBioMaterialID];
        }
    }
    
    
    public DateTimeField TakingDate {
        get {
            return (DateTimeField)Fields[aTakingDate];
        }
    }
    
    
    /// <summary>
    /// The flag is a BoolField object, so callers read and write it through that field rather than
    /// through a plain bool.
    /// </summary>
    public BoolField IsFormalin {
        get {
            return (BoolField)Fields[aIsFormalin];
        }
    }
    
    
    /// <summary>
    /// Quantity is kept as text in a StringField, not as a number, so this class applies no numeric
    /// check to it.
    /// </summary>
    public StringField BiologicalMaterialQuantity {
        get {
            return (StringField)Fields[aBiologicalMaterialQuantity];
        }
    }
    
    
    public StringField BiologicalMaterialBottle {
        get {
            return (StringField)Fields[aBiologicalMaterialBottle];
        }
    }
    
    
    /// <summary>
    /// All six BmMacroscopic properties follow one pattern: each returns the StringField stored
    /// under its own key, for example BmMacroscopicSize returns Fields["BmMacroscopicSize"] cast to
    /// StringField.
    /// </summary>
    public StringField BmMacroscopicSize {
        get {
            return (StringField)Fields[aBmMacroscopicSize];
        }
    }
    
    
    public StringField BmMacroscopicForm {
        get {
            return (StringField)Fields[aBmMacroscopicForm];
        }
    }
    
    
    public StringField BmMacroscopicBorder {
        get {
            return (StringField)Fields[aBmMacroscopicBorder];
        }
    }
    
    
    public StringField BmMacroscopicConsist {
        get {
            return (StringField)Fields[aBmMacroscopicConsist];
        }
    }
    
    
    public StringField BmMacroscopicSkin {
        get {
            return (StringField)Fields[aBmMacroscopicSkin];
        }
    }
    
    
    public StringField BmMacroscopicOther {
        get {
            return (StringField)Fields[aBmMacroscopicOther];
        }
    }
    
    
    
    /// <summary>
    /// Reference properties work on the field's Value rather than on the field itself: the getter
    /// casts Value to the target entity type, and the setter stores the given object as Value.
    /// </summary>
    public EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1 {
        get { return (EHR_RUS_DGU0H3GBK1)(Fields[pEhrRusDgu0h3gbk1].Value); }
        set { Fields[pEhrRusDgu0h3gbk1].Value = value; }
    }
    
    
    /// <summary>
    /// Reference to the section entity, written with its fully qualified type name.
    /// </summary>
    public AKUZ.Entities.CDA_ONKO_SECTION_BIO_MATERIAL_TAKING CdaOnkoSectionBioMaterialTaking {
        get { return (AKUZ.Entities.CDA_ONKO_SECTION_BIO_MATERIAL_TAKING)(Fields[pCdaOnkoSectionBioMaterialTaking].Value); }
        set { Fields[pCdaOnkoSectionBioMaterialTaking].Value = value; }
    }
    
    
    public EHR_RUS_PCGE4J8T6T EhrRusPcge4j8t6t {
        get { return (EHR_RUS_PCGE4J8T6T)(Fields[pEhrRusPcge4j8t6t].Value); }
        set { Fields[pEhrRusPcge4j8t6t].Value = value; }
    }
    
    
    public EHR_RUS_CO23UT0RIP EhrRusCo23ut0rip {
        get { return (EHR_RUS_CO23UT0RIP)(Fields[pEhrRusCo23ut0rip].Value); }
        set { Fields[pEhrRusCo23ut0rip].Value = value; }
    }
    
    
    public EHR_RUS_N0V1ATET4V EhrRusN0V1ATET4V {
        get { return (EHR_RUS_N0V1ATET4V)(Fields[pEhrRusN0V1ATET4V].Value); }
        set { Fields[pEhrRusN0V1ATET4V].Value = value; }
    }
    
    /// <summary>
    /// With no apartment, the call CDA_ONKO_BIO_MATERIAL.GetInstance(_Entity, isNew) fits neither
    /// of this class's own overloads, because a string is not a bool and a bool is not an
    /// Apartment, so it binds to an inherited static GetInstance that takes the entity name. With
    /// an apartment, the apartment creates the object. Either result is cast to this class.
    /// </summary>
    public static CDA_ONKO_BIO_MATERIAL GetInstance(bool isNew = true, Apartment apartment = null){
        if (apartment == null)
            return (CDA_ONKO_BIO_MATERIAL)CDA_ONKO_BIO_MATERIAL.GetInstance(_Entity, isNew);
        else
            return (CDA_ONKO_BIO_MATERIAL)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loading by key is routed the same way: GetInstance(key) with no apartment becomes
    /// GetInstance("AKUZ.CDA_ONKO_BIO_MATERIAL", key) on the inherited static, again because an
    /// object key cannot convert to Apartment.
    /// </summary>
    public static CDA_ONKO_BIO_MATERIAL GetInstance(object primaryKey, Apartment apartment = null){
        if (apartment == null)
            return (CDA_ONKO_BIO_MATERIAL)CDA_ONKO_BIO_MATERIAL.GetInstance(_Entity, primaryKey);
        else
            return (CDA_ONKO_BIO_MATERIAL)apartment.GetInstance(_Entity, primaryKey);
    }

    /// <summary>
    /// Static path steps, built once from the same keys, one for each attribute and reference
    /// constant; they serve wherever a StepString is expected, such as the GetCollection calls in
    /// the chemotherapy cycle class.
    /// </summary>
    public static readonly StepString siaCdaOnkoBioMaterialID = new StepString(aCdaOnkoBioMaterialID);
    public static readonly StepString siaTakingDate = new StepString(aTakingDate);
    public static readonly StepString siaIsFormalin = new StepString(aIsFormalin);
    public static readonly StepString siaBiologicalMaterialQuantity = new StepString(aBiologicalMaterialQuantity);
    public static readonly StepString siaBiologicalMaterialBottle = new StepString(aBiologicalMaterialBottle);
    public static readonly StepString siaBmMacroscopicSize = new StepString(aBmMacroscopicSize);
    public static readonly StepString siaBmMacroscopicForm = new StepString(aBmMacroscopicForm);
    public static readonly StepString siaBmMacroscopicBorder = new StepString(aBmMacroscopicBorder);
    public static readonly StepString siaBmMacroscopicConsist = new StepString(aBmMacroscopicConsist);
    public static readonly StepString siaBmMacroscopicSkin = new StepString(aBmMacroscopicSkin);
    public static readonly StepString siaBmMacroscopicOther = new StepString(aBmMacroscopicOther);
    public static readonly StepString sipEhrRusDgu0h3gbk1 = new StepString(pEhrRusDgu0h3gbk1);
    public static readonly StepString sipCdaOnkoSectionBioMaterialTaking = new StepString(pCdaOnkoSectionBioMaterialTaking);
    public static readonly StepString sipEhrRusPcge4j8t6t = new StepString(pEhrRusPcge4j8t6t);
    public static readonly StepString sipEhrRusCo23ut0rip = new StepString(pEhrRusCo23ut0rip);
    public static readonly StepString sipEhrRusN0V1ATET4V = new StepString(pEhrRusN0V1ATET4V);
    
    
}


} // AKUZ.Entities
