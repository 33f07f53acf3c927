/*
 * Typed record over a string-keyed field set with a GUID key, a transfer date, an integer count
 * and a reference to a CDA_SECTION_ASSISTREPTECH_DOCVISIT section. Plain attributes come back as
 * field objects, and the section comes back through the field's Value. Instances come from the
 * base's static GetInstance or from a given Apartment, cast to this class. The class adds no
 * defaults or validation of its own.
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
  public class CDA_ASSISTREPTECH_EMBRYOTRANSFER : AKUZDataObject
  {
    /// <summary>
    /// The a constants name plain attributes and the p constant names the section reference; every
    /// property looks these up verbatim in Fields.
    /// </summary>
    public const String aCdaAssistreptechEmbryotransferID = "CdaAssistreptechEmbryotransferID";	//Код переноса эмбриона
    public const String aEmbryoTransferDate = "EmbryoTransferDate";	//Дата переноса эмбриона
    public const String aEmbryoTransferCount = "EmbryoTransferCount";	//Количество перенесенных эмбрионов
    public const String pCdaSectionAssistreptechDocvisit = "CdaSectionAssistreptechDocvisit";	//Раздел документа "Сведения о применении ВРТ"
    public const String ObjectDescription = "Перенос эмбриона";
    public const String _Entity = "AKUZ.CDA_ASSISTREPTECH_EMBRYOTRANSFER";

    /// <summary>
    /// Binds a new object to the fixed name that _Entity also holds.
    /// </summary>
    public CDA_ASSISTREPTECH_EMBRYOTRANSFER()
      : base("AKUZ.CDA_ASSISTREPTECH_EMBRYOTRANSFER")
    {
    }

    protected CDA_ASSISTREPTECH_EMBRYOTRANSFER(String DataName)
      : base(DataName)
    {
    }

    protected CDA_ASSISTREPTECH_EMBRYOTRANSFER(IObjectDescription od, Apartment apartment, Object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor in the ISerializable shape; it forwards to the base.
    /// </summary>
    protected CDA_ASSISTREPTECH_EMBRYOTRANSFER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Makes the base produce this class for a description, Apartment and key.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
    {
      return new CDA_ASSISTREPTECH_EMBRYOTRANSFER(od, apartment, pkValue);
    }
    /// <summary>
    /// A new instance keeps this object's DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CDA_ASSISTREPTECH_EMBRYOTRANSFER(this.DataName);
    }

    public GuidField CdaAssistreptechEmbryotransferID
    {
      get { return (GuidField)Fields[CDA_ASSISTREPTECH_EMBRYOTRANSFER.aCdaAssistreptechEmbryotransferID]; }
    }

    /// <summary>
    /// Returned as the field object, so the date is read and written through it.
    /// </summary>
    public DateTimeField EmbryoTransferDate
    {
      get { return (DateTimeField)Fields[CDA_ASSISTREPTECH_EMBRYOTRANSFER.aEmbryoTransferDate]; }
    }

    /// <summary>
    /// IntField with no range check in this class, so a count of zero or below is not rejected
    /// here.
    /// </summary>
    public IntField EmbryoTransferCount
    {
      get { return (IntField)Fields[CDA_ASSISTREPTECH_EMBRYOTRANSFER.aEmbryoTransferCount]; }
    }

    /// <summary>
    /// A null Value gives null, and a Value of another type throws InvalidCastException. The setter
    /// assigns Value directly.
    /// </summary>
    public CDA_SECTION_ASSISTREPTECH_DOCVISIT CdaSectionAssistreptechDocvisit
    {
      get { return (CDA_SECTION_ASSISTREPTECH_DOCVISIT)Fields[CDA_ASSISTREPTECH_EMBRYOTRANSFER.pCdaSectionAssistreptechDocvisit].Value; }
      set { Fields[CDA_ASSISTREPTECH_EMBRYOTRANSFER.pCdaSectionAssistreptechDocvisit].Value = value; }
    }

    /// <summary>
    /// GetInstance() with no arguments binds here. An Apartment, if given, replaces the base's
    /// static source.
    /// </summary>
    public static new CDA_ASSISTREPTECH_EMBRYOTRANSFER GetInstance(bool isNew = true, Apartment apartment = null)
    {
        return apartment == null ? (CDA_ASSISTREPTECH_EMBRYOTRANSFER)GetInstance(CDA_ASSISTREPTECH_EMBRYOTRANSFER._Entity, isNew): (CDA_ASSISTREPTECH_EMBRYOTRANSFER)apartment.GetInstance(CDA_ASSISTREPTECH_EMBRYOTRANSFER._Entity, isNew);
    }

    /// <summary>
    /// Any non-bool key, such as a Guid, binds to this overload.
    /// </summary>
    public static CDA_ASSISTREPTECH_EMBRYOTRANSFER GetInstance(Object primaryKey, Apartment apartment = null)
    {
        return apartment == null ? (CDA_ASSISTREPTECH_EMBRYOTRANSFER)GetInstance(CDA_ASSISTREPTECH_EMBRYOTRANSFER._Entity, primaryKey): (CDA_ASSISTREPTECH_EMBRYOTRANSFER)apartment.GetInstance(CDA_ASSISTREPTECH_EMBRYOTRANSFER._Entity, primaryKey);
    }

    /// <summary>
    /// One path step per name constant, created once for the type.
    /// </summary>
    public static readonly StepString siaCdaAssistreptechEmbryotransferID = new StepString(CDA_ASSISTREPTECH_EMBRYOTRANSFER.aCdaAssistreptechEmbryotransferID);
    public static readonly StepString siaEmbryoTransferDate = new StepString(CDA_ASSISTREPTECH_EMBRYOTRANSFER.aEmbryoTransferDate);
    public static readonly StepString siaEmbryoTransferCount = new StepString(CDA_ASSISTREPTECH_EMBRYOTRANSFER.aEmbryoTransferCount);
    public static readonly StepString sipCdaSectionAssistreptechDocvisit = new StepString(CDA_ASSISTREPTECH_EMBRYOTRANSFER.pCdaSectionAssistreptechDocvisit);

  }
}
