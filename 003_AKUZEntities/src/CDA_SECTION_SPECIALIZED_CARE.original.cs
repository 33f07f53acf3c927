/*
 * Describes the specialized care section as a data object with two dates, a direction number, a
 * Guid key and four references, all stored in the inherited Fields collection under the string
 * constants declared here. Field properties return the field objects themselves, reference
 * properties read and write the field's Value, and GetInstance creates or fetches instances
 * through an apartment or the base lookup. No required-attribute or validation overrides are
 * declared, so both behave as the base class defines them.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra;
using PriteTra.Description;


namespace AKUZ.Entities
{
    /// <summary>З_Направление - Секция Специализированная медицинская помощь</summary>
    [Serializable]
    public class CDA_SECTION_SPECIALIZED_CARE : AKUZDataObject
{
    // Поля объекта
    public const string aNotificationDate = "NotificationDate";
    public const string aDateIssue = "DateIssue";
    public const string aDirectionNumber = "DirectionNumber";
    public const string aCdaSectionSpecializedCareID = "CdaSectionSpecializedCareID";
    public static readonly StepString siaNotificationDate = new StepString("NotificationDate");
    public static readonly StepString siaDateIssue = new StepString("DateIssue");
    public static readonly StepString siaDirectionNumber = new StepString("DirectionNumber");
    /// <summary>
    /// Each si-prefixed StepString must carry the same text as its key constant, because both name
    /// the same field.
    /// </summary>
    public static readonly StepString siaCdaSectionSpecializedCareID = new StepString("CdaSectionSpecializedCareID");

    /// <summary>
    /// Returns the DateTimeField itself, not a DateTime; the cast throws if the entry under
    /// aNotificationDate is of another type.
    /// </summary>
    public DateTimeField NotificationDate
    {
        get { return (DateTimeField)Fields[aNotificationDate]; }
    }

    public DateTimeField DateIssue
    {
        get { return (DateTimeField)Fields[aDateIssue]; }
    }

    public StringField DirectionNumber
    {
        get { return (StringField)Fields[aDirectionNumber]; }
    }

    public GuidField CdaSectionSpecializedCareID
    {
        get { return (GuidField)Fields[aCdaSectionSpecializedCareID]; }
    }

    // Ссылки на объекты 
    public const string pEhrRus5shoikh8qr = "EhrRus5shoikh8qr";
    public const string pEhrRusSi8o8itegc = "EhrRusSi8o8itegc";
    public const string pEhrRus9en2sndjnj = "EhrRus9en2sndjnj";
    public const string pCdaDocumentProtocolextractRev2 = "CdaDocumentProtocolextractRev2";
    public static readonly StepString sipEhrRus5shoikh8qr = new StepString("EhrRus5shoikh8qr");
    public static readonly StepString sipEhrRusSi8o8itegc = new StepString("EhrRusSi8o8itegc");
    public static readonly StepString sipEhrRus9en2sndjnj = new StepString("EhrRus9en2sndjnj");
    public static readonly StepString sipCdaDocumentProtocolextractRev2 = new StepString("CdaDocumentProtocolextractRev2");

    /// <summary>
    /// The getter casts the stored Value, so an unset reference reads as null, and the setter
    /// stores whatever object is passed, including null.
    /// </summary>
    public EHR.Entities.EHR_RUS_5SHOIKH8QR EhrRus5shoikh8qr
    {
        get { return(EHR.Entities.EHR_RUS_5SHOIKH8QR)Fields[pEhrRus5shoikh8qr].Value; }
        set { Fields[pEhrRus5shoikh8qr].Value = value; }
    }

    public EHR.Entities.EHR_RUS_SI8O8ITEGC EhrRusSi8o8itegc
    {
        get { return(EHR.Entities.EHR_RUS_SI8O8ITEGC)Fields[pEhrRusSi8o8itegc].Value; }
        set { Fields[pEhrRusSi8o8itegc].Value = value; }
    }

    public EHR.Entities.EHR_RUS_9EN2SNDJNJ EhrRus9en2sndjnj
    {
        get { return(EHR.Entities.EHR_RUS_9EN2SNDJNJ)Fields[pEhrRus9en2sndjnj].Value; }
        set { Fields[pEhrRus9en2sndjnj].Value = value; }
    }

    /// <summary>
    /// Reference to a CDA_DOCUMENT_PROTOCOLEXTRACT_REV2 object, stored in the field's Value and
    /// cast back on every read.
    /// </summary>
    public CDA_DOCUMENT_PROTOCOLEXTRACT_REV2 CdaDocumentProtocolextractRev2
    {
        get { return(CDA_DOCUMENT_PROTOCOLEXTRACT_REV2)Fields[pCdaDocumentProtocolextractRev2].Value; }
        set { Fields[pCdaDocumentProtocolextractRev2].Value = value; }
    }

    // Произвольные методы 
	public const string ObjectDescription = "Секция Специализированная медицинская помощь";
	public const string _Entity = "AKUZ.CDA_SECTION_SPECIALIZED_CARE";

	/// <summary>
	/// The parameterless constructor binds the object to _Entity, the same name both GetInstance
	/// overloads pass on.
	/// </summary>
	public CDA_SECTION_SPECIALIZED_CARE():base(_Entity)
	{ }

    protected CDA_SECTION_SPECIALIZED_CARE(string DataName) : base(DataName) { }

    protected CDA_SECTION_SPECIALIZED_CARE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

    protected CDA_SECTION_SPECIALIZED_CARE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context) { }

    /// <summary>
    /// Factory hooks that let the base class create this concrete type, either from a description,
    /// an apartment and a key, or from the current DataName alone.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    { return new CDA_SECTION_SPECIALIZED_CARE(od, apartment, pkValue); }

    protected override BaseObject KernelGetObject()
    { return new CDA_SECTION_SPECIALIZED_CARE(DataName); }

    /// <summary>Метод получения экземпляра объекта в квартире</summary>
	/// <param name="isNew">Вновь создавать объект или браться из квартиры</param>
	/// <param name="apartment">Квартира</param>
	/// <returns>Объект требуемого типа</returns>
	public static CDA_SECTION_SPECIALIZED_CARE GetInstance(bool isNew = true, Apartment apartment = null)
	{
		// A null apartment sends the request to the inherited static lookup; otherwise the given
		// apartment creates or reuses the object according to isNew.
		if (apartment == null)
			return (CDA_SECTION_SPECIALIZED_CARE)GetInstance(_Entity, isNew);
		return (CDA_SECTION_SPECIALIZED_CARE)apartment.GetInstance(_Entity, isNew);
	}
	/// <summary>Метод получения экземпляра объекта в квартире</summary>
	/// <param name="primaryKey">Первичный ключ объекта</param>
	/// <param name="apartment">Квартира</param>
	/// <returns>Объект требуемого типа</returns>
	public static CDA_SECTION_SPECIALIZED_CARE GetInstance(object primaryKey, Apartment apartment = null)
	{
		// Key lookup follows the same apartment rule; a null result casts to null, and an object
		// of another type makes the cast throw.
		if (apartment == null)
			return (CDA_SECTION_SPECIALIZED_CARE)GetInstance(_Entity, primaryKey);
		return (CDA_SECTION_SPECIALIZED_CARE)apartment.GetInstance(_Entity, primaryKey);
	}
}
}
