/*
 * Records work-release details for an incapacity certificate: a Guid attribute, begin and end
 * dates, and a link to the certificate-info entity stored in a relation field's Value. The
 * properties wrap lookups in the base Fields collection by the constants below. The
 * KernelGetObject overrides let the base create this concrete class, and the static GetInstance
 * methods create or load instances by the _Entity name, through the global factory or a given
 * apartment.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  /// <summary>
  /// Сведения об освобождении от работы в контексте описываемого листка нерудоспособности
  /// </summary>
  [Serializable]
  public class CDA_DROPOUT_WORK_RELEASE_INFO : AKUZDataObject
  {
    /// <summary>
    /// Unlike the other entities, the Guid attribute key here is "CdaDropoutID", and CdaDropoutID
    /// and siaCdaDropoutID below use this same string.
    /// </summary>
    public const string aCdaDropoutID = "CdaDropoutID";
    public const string aIncapacityBeginDate = "IncapacityBeginDate";
    public const string aIncapacityEndDate = "IncapacityEndDate";
    public const string pCdaDropoutIncapacityCertificateInfo = "CdaDropoutIncapacityCertificateInfo";
    public const string ObjectDescription = "Сведения об освобождении от работы в контексте описываемого листка нерудоспособности";
    /// <summary>
    /// The factory result for this name is cast to this class in GetInstance, so the name must
    /// resolve here.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_DROPOUT_WORK_RELEASE_INFO";

    public CDA_DROPOUT_WORK_RELEASE_INFO()
      : base("AKUZ.CDA_DROPOUT_WORK_RELEASE_INFO")
    {
    }

    protected CDA_DROPOUT_WORK_RELEASE_INFO(string DataName)
      : base(DataName)
    {
    }

    protected CDA_DROPOUT_WORK_RELEASE_INFO(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    protected CDA_DROPOUT_WORK_RELEASE_INFO(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Base factory hook that returns an instance of this type.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
    {
      return new CDA_DROPOUT_WORK_RELEASE_INFO(od, apartment, pkValue);
    }

    protected override BaseObject KernelGetObject()
    {
      return new CDA_DROPOUT_WORK_RELEASE_INFO(DataName);
    }


    #region Attributes

    /// <summary>
    /// Returns the field object; its Guid is read through Value.
    /// </summary>
    public GuidField CdaDropoutID
    {
      get { return (GuidField)Fields[aCdaDropoutID]; }
    }

    /// <summary>
    /// Both date properties return DateTimeField objects, and each date is read or written through
    /// its Value.
    /// </summary>
    public DateTimeField IncapacityBeginDate
    {
      get { return (DateTimeField)Fields[aIncapacityBeginDate]; }
    }

    public DateTimeField IncapacityEndDate
    {
      get { return (DateTimeField)Fields[aIncapacityEndDate]; }
    }

    #endregion Attributes

    #region Relations

    /// <summary>
    /// Links to CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO through the field's Value. A null Value
    /// gives null, and an object of another type throws InvalidCastException on read.
    /// </summary>
    public CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO CdaDropoutIncapacityCertificateInfo
    {
      get
      {
        return (CDA_DROPOUT_INCAPACITY_CERTIFICATE_INFO)this.Fields[pCdaDropoutIncapacityCertificateInfo].Value;
      }
      set
      {
        this.Fields[pCdaDropoutIncapacityCertificateInfo].Value = value;
      }
    }
    #endregion


    #region object instance

    /// <summary>
    /// A null apartment routes the request to the global BaseObject factory; otherwise the
    /// apartment is used. The default isNew of true asks for a fresh object.
    /// </summary>
    public static new CDA_DROPOUT_WORK_RELEASE_INFO GetInstance(bool isNew=true, PriteTra.Common.Apartment apartment=null)
    {
      if (apartment == null)
        return (CDA_DROPOUT_WORK_RELEASE_INFO)BaseObject.GetInstance(_Entity, isNew);
      else
        return (CDA_DROPOUT_WORK_RELEASE_INFO)apartment.GetInstance(_Entity, isNew);
    }

    /// <summary>
    /// Loads by primaryKey with the same apartment routing.
    /// </summary>
    public static new CDA_DROPOUT_WORK_RELEASE_INFO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment=null)
    {
      if (apartment == null)
        return (CDA_DROPOUT_WORK_RELEASE_INFO)BaseObject.GetInstance(_Entity, primaryKey);
      else
        return (CDA_DROPOUT_WORK_RELEASE_INFO)apartment.GetInstance(_Entity, primaryKey);
    }

    #endregion

    #region Steps
    
    /// <summary>
    /// StepString forms of the keys, so these fields can be addressed by path.
    /// </summary>
    public static readonly StepString siaCdaDropoutID = new StepString(aCdaDropoutID);
    public static readonly StepString siaIncapacityBeginDate = new StepString(aIncapacityBeginDate);
    public static readonly StepString siaIncapacityEndDate = new StepString(aIncapacityEndDate);
    public static readonly StepString sipCdaDropoutIncapacityCertificateInfo = new StepString(pCdaDropoutIncapacityCertificateInfo);
    #endregion Steps
  }
}
