/*
 * Defines one AKUZ data-object entity with a notification date, a GUID identifier and four links
 * to related objects, all read through the base class's name-keyed Fields collection. Static
 * GetInstance overloads create or load instances globally or inside an Apartment. The
 * KernelGetObject overrides let base code build objects of this exact type. For validation,
 * GetRequiredAttributes adds the two link paths that InternalValidate then tests, so the two lists
 * match path for path.
 */
using System;
using System.ComponentModel;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
  [Serializable]
  public class CDA_SECTION_SPECMEDCARE : AKUZDataObject
  {
    // constructors
    public CDA_SECTION_SPECMEDCARE() 
      : base("AKUZ.CDA_SECTION_SPECMEDCARE")
    {
    } 

    protected CDA_SECTION_SPECMEDCARE(string DataName) 
      : base(DataName)
    {
    }

    protected CDA_SECTION_SPECMEDCARE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) 
      : base(od, apartment, pkValue)
    {
    }

    protected CDA_SECTION_SPECMEDCARE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Returns a new object of this class, so base code that builds an object from a description
    /// and key gets this type. A subclass that does not override this method gets a
    /// CDA_SECTION_SPECMEDCARE.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_SECTION_SPECMEDCARE(od, apartment, pkValue); 
    }

    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_SECTION_SPECMEDCARE(DataName);
    }

    // attributes
    #region [ Attributes ]
    public static readonly PriteTra.Expression.StepString siaMONotificationDate = new PriteTra.Expression.StepString("MONotificationDate");
    /// <summary>
    /// Casts the field stored under aMONotificationDate; if the base holds another kind of field
    /// under that name, the cast throws InvalidCastException.
    /// </summary>
    public PriteTra.Common.Fields.DateTimeField MONotificationDate
    {
      get { return (PriteTra.Common.Fields.DateTimeField)Fields[aMONotificationDate]; }  
    }

    public static readonly PriteTra.Expression.StepString siaCdaSectionSpecmedcareID = new PriteTra.Expression.StepString("CdaSectionSpecmedcareID");
    public PriteTra.Common.Fields.GuidField CdaSectionSpecmedcareID
    {
      get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionSpecmedcareID]; }  
    }

    #endregion
    // object description
    #region [ Object Description ]
    public const string aMONotificationDate = "MONotificationDate";
    public const string aCdaSectionSpecmedcareID = "CdaSectionSpecmedcareID";

    public const string ObjectDescription = "Специализированная медицинская помощь";
    #endregion
    // pathsteps
    #region [ Path to the object ]
    public static readonly PriteTra.Expression.StepString sipEhrRusSi8o8itegc = new PriteTra.Expression.StepString("EhrRusSi8o8itegc");
    public const string pEhrRusSi8o8itegc = "EhrRusSi8o8itegc";
    /// <summary>
    /// Link properties store the related object itself as the field's Value. The getter yields null
    /// when nothing is linked, and this setter adds no check of its own.
    /// </summary>
    public EHR.Entities.EHR_RUS_SI8O8ITEGC EhrRusSi8o8itegc
    {
      get{return (EHR.Entities.EHR_RUS_SI8O8ITEGC)Fields[pEhrRusSi8o8itegc].Value;}
      set{Fields[pEhrRusSi8o8itegc].Value=value;}
    }
    public static readonly PriteTra.Expression.StepString sipEhrRus9en2sndjnj = new PriteTra.Expression.StepString("EhrRus9en2sndjnj");
    public const string pEhrRus9en2sndjnj = "EhrRus9en2sndjnj";
    public EHR.Entities.EHR_RUS_9EN2SNDJNJ EhrRus9en2sndjnj
    {
      get{return (EHR.Entities.EHR_RUS_9EN2SNDJNJ)Fields[pEhrRus9en2sndjnj].Value;}
      set{Fields[pEhrRus9en2sndjnj].Value=value;}
    }
    public static readonly PriteTra.Expression.StepString sipEhrRus5shoikh8qr = new PriteTra.Expression.StepString("EhrRus5shoikh8qr");
    public const string pEhrRus5shoikh8qr = "EhrRus5shoikh8qr";
    public EHR.Entities.EHR_RUS_5SHOIKH8QR EhrRus5shoikh8qr
    {
      get{return (EHR.Entities.EHR_RUS_5SHOIKH8QR)Fields[pEhrRus5shoikh8qr].Value;}
      set{Fields[pEhrRus5shoikh8qr].Value=value;}
    }
    public static readonly PriteTra.Expression.StepString sipCdaDocumentProtocolextractBase = new PriteTra.Expression.StepString("CdaDocumentProtocolextractBase");
    public const string pCdaDocumentProtocolextractBase = "CdaDocumentProtocolextractBase";
    public CDA_DOCUMENT_PROTOCOLEXTRACT CdaDocumentProtocolextractBase
    {
      get{return (CDA_DOCUMENT_PROTOCOLEXTRACT)Fields[pCdaDocumentProtocolextractBase].Value;}
      set{Fields[pCdaDocumentProtocolextractBase].Value=value;}
    }
    public const string _Entity = "AKUZ.CDA_SECTION_SPECMEDCARE";
    /// <summary>
    /// Creates an instance by default (isNew true). With no apartment it goes through
    /// BaseObject.GetInstance, otherwise through the given Apartment. The result is cast directly,
    /// so an object of another type throws rather than becoming null.
    /// </summary>
    public static new CDA_SECTION_SPECMEDCARE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
      if (apartment == null)
        return (CDA_SECTION_SPECMEDCARE)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_SECTION_SPECMEDCARE)apartment.GetInstance(_Entity, isNew);
    }

    public static new CDA_SECTION_SPECMEDCARE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) {
      if (apartment == null)
        return (CDA_SECTION_SPECMEDCARE)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (CDA_SECTION_SPECMEDCARE)apartment.GetInstance(_Entity, primaryKey);
    }

    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      var paths = base.GetRequiredAttributes(context);

      // Only a ValidationContext gets the two extra paths; any other context receives the base
      // list unchanged.
      if (context is ValidationContext)
      {
        paths.Add(sipEhrRusSi8o8itegc);
        paths.Add(sipCdaDocumentProtocolextractBase);
      }

      return paths;
    }

    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      var result = base.InternalValidate(context);

            // The document link is required unless the runtime type is
            // CDA_SECTION_HIGHTECHMEDCARE, which can hold only if that class derives from this
            // one. For example, a plain instance with no CdaDocumentProtocolextractBase gets an
            // error keyed on that path.
            if (!(this is CDA_SECTION_HIGHTECHMEDCARE) && CdaDocumentProtocolextractBase == null)
                result[this, sipCdaDocumentProtocolextractBase] = "Отсутствует привязка к документу";
            // This check runs for every instance, subclasses included, and is independent of the
            // one above, so one pass can report both errors.
            if (EhrRusSi8o8itegc == null)
        result[this, sipEhrRusSi8o8itegc] = "Обязательное поле";

      return result;
    }
    #endregion
  }
}
