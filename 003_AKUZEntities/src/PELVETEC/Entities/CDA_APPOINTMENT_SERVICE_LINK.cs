/*
 * Typed record over a string-keyed field set holding a GUID key and two entity references. The
 * references, of type CDA_SECTION_APPOINTMENT and EHR.Entities.EHR_RUS_5P7QT9V2NB, are each read
 * and written as a whole object through the field's Value. GetInstance gets instances from the
 * base's static source or from a given Apartment. The KernelGetObject overrides make the base
 * produce this class.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using System.Data.SqlClient;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable]
  public class CDA_APPOINTMENT_SERVICE_LINK : AKUZDataObject
  {
    /// <summary>
    /// Only the ID is a plain attribute; the two p constants name references whose Value holds an
    /// entity.
    /// </summary>
    public const String aCdaAppointmentServiceLinkID = "CdaAppointmentServiceLinkID";	//Код привязки элемента назначения к медуслуге
    public const String pCdaSectionAppointment = "CdaSectionAppointment";	//Раздел документа Назначения
    public const String pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";	//Назначенное ЛПУ действие
    public const String ObjectDescription = "Связь назначений с медуслугой";
    public const String _Entity = "AKUZ.CDA_APPOINTMENT_SERVICE_LINK";

    /// <summary>
    /// Binds a new object to the same name _Entity holds.
    /// </summary>
    public CDA_APPOINTMENT_SERVICE_LINK()
      : base("AKUZ.CDA_APPOINTMENT_SERVICE_LINK")
    {
    }

    protected CDA_APPOINTMENT_SERVICE_LINK(String DataName)
      : base(DataName)
    {
    }

    /// <summary>
    /// Used by the first KernelGetObject override for a description, Apartment and key.
    /// </summary>
    protected CDA_APPOINTMENT_SERVICE_LINK(IObjectDescription od, Apartment apartment, Object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor in the ISerializable shape; it forwards to the base.
    /// </summary>
    protected CDA_APPOINTMENT_SERVICE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
    {
      return new CDA_APPOINTMENT_SERVICE_LINK(od, apartment, pkValue);
    }
    /// <summary>
    /// A new instance keeps the current DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CDA_APPOINTMENT_SERVICE_LINK(this.DataName);
    }

    /// <summary>
    /// Returns the field object, so the Guid itself is read and written through it.
    /// </summary>
    public GuidField CdaAppointmentServiceLinkID
    {
      get { return (GuidField)Fields[CDA_APPOINTMENT_SERVICE_LINK.aCdaAppointmentServiceLinkID]; }
    }

    /// <summary>
    /// Null stays null, and a Value of another type throws InvalidCastException on the cast.
    /// </summary>
    public CDA_SECTION_APPOINTMENT CdaSectionAppointment
    {
      get { return (CDA_SECTION_APPOINTMENT)Fields[CDA_APPOINTMENT_SERVICE_LINK.pCdaSectionAppointment].Value; }
      set { Fields[CDA_APPOINTMENT_SERVICE_LINK.pCdaSectionAppointment].Value = value; }
    }

    public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
    {
      get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[CDA_APPOINTMENT_SERVICE_LINK.pEhrRus5p7qt9v2nb].Value; }
      set { Fields[CDA_APPOINTMENT_SERVICE_LINK.pEhrRus5p7qt9v2nb].Value = value; }
    }

    /// <summary>
    /// Without an Apartment it uses the base's static GetInstance, otherwise that Apartment's, and
    /// casts the result.
    /// </summary>
    public static new CDA_APPOINTMENT_SERVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
        return apartment == null ? (CDA_APPOINTMENT_SERVICE_LINK)GetInstance(CDA_APPOINTMENT_SERVICE_LINK._Entity, isNew): (CDA_APPOINTMENT_SERVICE_LINK)apartment.GetInstance(CDA_APPOINTMENT_SERVICE_LINK._Entity, isNew);
    }

    /// <summary>
    /// A non-bool key binds here, not to the bool overload.
    /// </summary>
    public static CDA_APPOINTMENT_SERVICE_LINK GetInstance(Object primaryKey, Apartment apartment = null)
    {
        return apartment == null ? (CDA_APPOINTMENT_SERVICE_LINK)GetInstance(CDA_APPOINTMENT_SERVICE_LINK._Entity, primaryKey): (CDA_APPOINTMENT_SERVICE_LINK)apartment.GetInstance(CDA_APPOINTMENT_SERVICE_LINK._Entity, primaryKey);
    }

    /// <summary>
    /// Path steps built once from the name constants.
    /// </summary>
    public new static readonly StepString siaCdaAppointmentServiceLinkID = new StepString(CDA_APPOINTMENT_SERVICE_LINK.aCdaAppointmentServiceLinkID);
    public new static readonly StepString sipCdaSectionAppointment = new StepString(CDA_APPOINTMENT_SERVICE_LINK.pCdaSectionAppointment);
    public new static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(CDA_APPOINTMENT_SERVICE_LINK.pEhrRus5p7qt9v2nb);

  }
}
