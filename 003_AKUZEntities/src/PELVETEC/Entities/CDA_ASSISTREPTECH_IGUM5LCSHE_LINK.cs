/*
 * Typed record over a string-keyed field set that joins a CDA_SECTION_ASSISTREPTECH_DOCVISIT
 * section to an EHR.Entities.EHR_RUS_IGUM5LCSHE entry under its own GUID key. Both sides are
 * references read and written through the field's Value. Instances come from the base's static
 * GetInstance or from a given Apartment, cast to this class, and the KernelGetObject overrides
 * make the base build this class.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using System.Data.SqlClient;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable]
  public class CDA_ASSISTREPTECH_IGUM5LCSHE_LINK : AKUZDataObject
  {
    /// <summary>
    /// Only the ID is a plain attribute; both p constants name references.
    /// </summary>
    public const String aCdaAssistreptechIgum5lcsheLinkID = "CdaAssistreptechIgum5lcsheLinkID";	//Код привязки применения ВРТ к показанию к выполнению ВРТ
    public const String pCdaSectionAssistreptechDocvisit = "CdaSectionAssistreptechDocvisit";	//Раздел документа "Сведения о применении ВРТ"
    public const String pEhrRusIgum5lcshe = "EhrRusIgum5lcshe";	//Применение методов ВРТ: показания
    public const String ObjectDescription = "Связка Применение ВРТ - Показания к выполнению ВРТ";
    public const String _Entity = "AKUZ.CDA_ASSISTREPTECH_IGUM5LCSHE_LINK";

    /// <summary>
    /// Binds a new object to the same name as _Entity.
    /// </summary>
    public CDA_ASSISTREPTECH_IGUM5LCSHE_LINK()
      : base("AKUZ.CDA_ASSISTREPTECH_IGUM5LCSHE_LINK")
    {
    }

    protected CDA_ASSISTREPTECH_IGUM5LCSHE_LINK(String DataName)
      : base(DataName)
    {
    }

    /// <summary>
    /// Used by the first KernelGetObject override for a description, Apartment and key.
    /// </summary>
    protected CDA_ASSISTREPTECH_IGUM5LCSHE_LINK(IObjectDescription od, Apartment apartment, Object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor; it forwards to the base.
    /// </summary>
    protected CDA_ASSISTREPTECH_IGUM5LCSHE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
    {
      return new CDA_ASSISTREPTECH_IGUM5LCSHE_LINK(od, apartment, pkValue);
    }
    /// <summary>
    /// A new instance keeps the current DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CDA_ASSISTREPTECH_IGUM5LCSHE_LINK(this.DataName);
    }

    /// <summary>
    /// Returns the GuidField, not its value.
    /// </summary>
    public GuidField CdaAssistreptechIgum5lcsheLinkID
    {
      get { return (GuidField)Fields[CDA_ASSISTREPTECH_IGUM5LCSHE_LINK.aCdaAssistreptechIgum5lcsheLinkID]; }
    }

    /// <summary>
    /// Null casts to null, and a Value of another type throws InvalidCastException; the setter
    /// stores the section as is.
    /// </summary>
    public CDA_SECTION_ASSISTREPTECH_DOCVISIT CdaSectionAssistreptechDocvisit
    {
      get { return (CDA_SECTION_ASSISTREPTECH_DOCVISIT)Fields[CDA_ASSISTREPTECH_IGUM5LCSHE_LINK.pCdaSectionAssistreptechDocvisit].Value; }
      set { Fields[CDA_ASSISTREPTECH_IGUM5LCSHE_LINK.pCdaSectionAssistreptechDocvisit].Value = value; }
    }

    /// <summary>
    /// Same pattern as the section reference: the EHR entry is cast from, and assigned to, Value.
    /// </summary>
    public EHR.Entities.EHR_RUS_IGUM5LCSHE EhrRusIgum5lcshe
    {
      get { return (EHR.Entities.EHR_RUS_IGUM5LCSHE)Fields[CDA_ASSISTREPTECH_IGUM5LCSHE_LINK.pEhrRusIgum5lcshe].Value; }
      set { Fields[CDA_ASSISTREPTECH_IGUM5LCSHE_LINK.pEhrRusIgum5lcshe].Value = value; }
    }

    /// <summary>
    /// Chooses the Apartment's GetInstance when given, else the base's static one, then casts.
    /// </summary>
    public static new CDA_ASSISTREPTECH_IGUM5LCSHE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
        return apartment == null ? (CDA_ASSISTREPTECH_IGUM5LCSHE_LINK)GetInstance(CDA_ASSISTREPTECH_IGUM5LCSHE_LINK._Entity, isNew): (CDA_ASSISTREPTECH_IGUM5LCSHE_LINK)apartment.GetInstance(CDA_ASSISTREPTECH_IGUM5LCSHE_LINK._Entity, isNew);
    }

    /// <summary>
    /// Non-bool keys bind here rather than to the bool overload.
    /// </summary>
    public static CDA_ASSISTREPTECH_IGUM5LCSHE_LINK GetInstance(Object primaryKey, Apartment apartment = null)
    {
        return apartment == null ? (CDA_ASSISTREPTECH_IGUM5LCSHE_LINK)GetInstance(CDA_ASSISTREPTECH_IGUM5LCSHE_LINK._Entity, primaryKey): (CDA_ASSISTREPTECH_IGUM5LCSHE_LINK)apartment.GetInstance(CDA_ASSISTREPTECH_IGUM5LCSHE_LINK._Entity, primaryKey);
    }

    /// <summary>
    /// Path steps built once from the name constants.
    /// </summary>
    public static readonly StepString siaCdaAssistreptechIgum5lcsheLinkID = new StepString(CDA_ASSISTREPTECH_IGUM5LCSHE_LINK.aCdaAssistreptechIgum5lcsheLinkID);
    public static readonly StepString sipCdaSectionAssistreptechDocvisit = new StepString(CDA_ASSISTREPTECH_IGUM5LCSHE_LINK.pCdaSectionAssistreptechDocvisit);
    public static readonly StepString sipEhrRusIgum5lcshe = new StepString(CDA_ASSISTREPTECH_IGUM5LCSHE_LINK.pEhrRusIgum5lcshe);

  }
}
