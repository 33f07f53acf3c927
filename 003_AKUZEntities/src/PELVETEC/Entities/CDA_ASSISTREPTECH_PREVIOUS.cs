/*
 * Typed record over a string-keyed field set with a date, a boolean flag, a section reference,
 * three EHR references and two child lists. Initialize defaults the flag to false. For validation
 * contexts only, GetRequiredAttributes adds the required attributes of the two child entities
 * under their child-list steps. InternalValidate then runs Validate on each child list that is not
 * empty, and all errors end up in the collection the base returned. Instances come from the base's
 * static GetInstance or a given Apartment, cast to this class.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using System.Data.SqlClient;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  [Serializable]
  public class CDA_ASSISTREPTECH_PREVIOUS : AKUZDataObject
  {
    public const String aCdaAssistreptechPreviousID = "CdaAssistreptechPreviousID";	//Код предыдущей попытки применить ВРТ
    public const String aAttempDate = "AttempDate";	//Дата начала проведения попытки применения ВРТ
    /// <summary>
    /// Backed by a BoolField that Initialize sets to false.
    /// </summary>
    public const String aIsComplicationsExists = "IsComplicationsExists";	//Имезались ли осложнения в ходе предыдущей попытки применения ВРТ?
    public const String pCdaSectionAssistreptechDocvisit = "CdaSectionAssistreptechDocvisit";	//Раздел документа "Сведения о применении ВРТ"
    public const String pEhrRusQ7HAOAUM15 = "EhrRusQ7HAOAUM15";	//Результат попытки применения ВРТ
    public const String pEhrRusGmp07bs916 = "EhrRusGmp07bs916";	//Краткое описание осложнений
    public const String pEhrRusHvp675 = "EhrRusHvp675";	//Исход беременности
    /// <summary>
    /// The two c constants name child collections. Their sic steps are the keys both
    /// GetRequiredAttributes and InternalValidate use.
    /// </summary>
    public const String cCdaDoctorVisitMkbLinks = "CdaDoctorVisitMkbLinks";	//Основной диагноз
    public const String cCdaAssistreptechPrevRvu1atm49nLinks = "CdaAssistreptechPrevRvu1atm49nLinks";	//Применение ВРТ
    public const String ObjectDescription = "Предыдущая попытка ВРТ";
    public const String _Entity = "AKUZ.CDA_ASSISTREPTECH_PREVIOUS";

    /// <summary>
    /// Binds a new object to the fixed name that _Entity also holds.
    /// </summary>
    public CDA_ASSISTREPTECH_PREVIOUS()
      : base("AKUZ.CDA_ASSISTREPTECH_PREVIOUS")
    {
    }

    protected CDA_ASSISTREPTECH_PREVIOUS(String DataName)
      : base(DataName)
    {
    }

    protected CDA_ASSISTREPTECH_PREVIOUS(IObjectDescription od, Apartment apartment, Object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor in the ISerializable shape; it forwards to the base.
    /// </summary>
    protected CDA_ASSISTREPTECH_PREVIOUS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Makes the base produce this class for a description, Apartment and key.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
    {
      return new CDA_ASSISTREPTECH_PREVIOUS(od, apartment, pkValue);
    }
    /// <summary>
    /// A new instance keeps this object's DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CDA_ASSISTREPTECH_PREVIOUS(this.DataName);
    }

    public GuidField CdaAssistreptechPreviousID
    {
      get { return (GuidField)Fields[CDA_ASSISTREPTECH_PREVIOUS.aCdaAssistreptechPreviousID]; }
    }

    public DateTimeField AttempDate
    {
      get { return (DateTimeField)Fields[CDA_ASSISTREPTECH_PREVIOUS.aAttempDate]; }
    }

    /// <summary>
    /// Returned as the field object; its starting value comes from Initialize.
    /// </summary>
    public BoolField IsComplicationsExists
    {
      get { return (BoolField)Fields[CDA_ASSISTREPTECH_PREVIOUS.aIsComplicationsExists]; }
    }

    public CDA_SECTION_ASSISTREPTECH_DOCVISIT CdaSectionAssistreptechDocvisit
    {
      get { return (CDA_SECTION_ASSISTREPTECH_DOCVISIT)Fields[CDA_ASSISTREPTECH_PREVIOUS.pCdaSectionAssistreptechDocvisit].Value; }
      set { Fields[CDA_ASSISTREPTECH_PREVIOUS.pCdaSectionAssistreptechDocvisit].Value = value; }
    }

    /// <summary>
    /// Each reference casts Value, so null gives null and a wrong type throws InvalidCastException.
    /// Each setter assigns Value directly.
    /// </summary>
    public EHR.Entities.EHR_RUS_Q7HAOAUM15 EhrRusQ7HAOAUM15
    {
      get { return (EHR.Entities.EHR_RUS_Q7HAOAUM15)Fields[CDA_ASSISTREPTECH_PREVIOUS.pEhrRusQ7HAOAUM15].Value; }
      set { Fields[CDA_ASSISTREPTECH_PREVIOUS.pEhrRusQ7HAOAUM15].Value = value; }
    }

    public EHR.Entities.EHR_RUS_GMP07BS916 EhrRusGmp07bs916
    {
      get { return (EHR.Entities.EHR_RUS_GMP07BS916)Fields[CDA_ASSISTREPTECH_PREVIOUS.pEhrRusGmp07bs916].Value; }
      set { Fields[CDA_ASSISTREPTECH_PREVIOUS.pEhrRusGmp07bs916].Value = value; }
    }

    public EHR.Entities.EHR_RUS_HVP675 EhrRusHvp675
    {
      get { return (EHR.Entities.EHR_RUS_HVP675)Fields[CDA_ASSISTREPTECH_PREVIOUS.pEhrRusHvp675].Value; }
      set { Fields[CDA_ASSISTREPTECH_PREVIOUS.pEhrRusHvp675].Value = value; }
    }

    /// <summary>
    /// There is no setter, so the diagnosis children change only through the returned list.
    /// </summary>
    public ChildList CdaDoctorVisitMkbLinks
    {
      get { return (ChildList)Fields[CDA_ASSISTREPTECH_PREVIOUS.cCdaDoctorVisitMkbLinks]; }
    }

    public ChildList CdaAssistreptechPrevRvu1atm49nLinks
    {
      get { return (ChildList)Fields[CDA_ASSISTREPTECH_PREVIOUS.cCdaAssistreptechPrevRvu1atm49nLinks]; }
    }

    /// <summary>
    /// Uses the Apartment's GetInstance when one is given, else the base's static one.
    /// GetInstance() with no arguments binds here.
    /// </summary>
    public static new CDA_ASSISTREPTECH_PREVIOUS GetInstance(bool isNew = true, Apartment apartment = null)
    {
        return apartment == null ? (CDA_ASSISTREPTECH_PREVIOUS)GetInstance(CDA_ASSISTREPTECH_PREVIOUS._Entity, isNew): (CDA_ASSISTREPTECH_PREVIOUS)apartment.GetInstance(CDA_ASSISTREPTECH_PREVIOUS._Entity, isNew);
    }

    /// <summary>
    /// A Guid or other non-bool key binds to this overload.
    /// </summary>
    public static CDA_ASSISTREPTECH_PREVIOUS GetInstance(Object primaryKey, Apartment apartment = null)
    {
        return apartment == null ? (CDA_ASSISTREPTECH_PREVIOUS)GetInstance(CDA_ASSISTREPTECH_PREVIOUS._Entity, primaryKey): (CDA_ASSISTREPTECH_PREVIOUS)apartment.GetInstance(CDA_ASSISTREPTECH_PREVIOUS._Entity, primaryKey);
    }

    /// <summary>
    /// Base setup runs first, so the assignment after it is the last one to touch the flag during
    /// initialization.
    /// </summary>
    protected override void Initialize()
    {
      base.Initialize();
      // Starts the flag at false rather than leaving it to the base.
      IsComplicationsExists.Value = false;
    }

    /// <summary>
    /// Begins with the base's required paths. Only a ValidationContext also gets the required
    /// attributes of AKUZ.CDA_DOCTOR_VISIT_MKB_LINK and
    /// AKUZ.CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK, each under its own child-list step. Other
    /// contexts get the base set unchanged.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      var result = base.GetRequiredAttributes(context);

      if (context is ValidationContext)
      {
        // The entity names are literals, so renaming either child entity must be repeated here.
        result.GetCollection(sicCdaDoctorVisitMkbLinks).Add(GetRequiredAttributes("AKUZ.CDA_DOCTOR_VISIT_MKB_LINK", context));
        result.GetCollection(sicCdaAssistreptechPrevRvu1atm49nLinks).Add(GetRequiredAttributes("AKUZ.CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK", context));
      }

      return result;
    }

    /// <summary>
    /// Validates the base first, then each child list only when its Count is above zero. With 0
    /// diagnosis links and 2 of the other links, only the second Validate call runs.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      var result = base.InternalValidate(context);
      if (this.CdaDoctorVisitMkbLinks.Count > 0)
      {
        // The same result object is passed in and returned at the end, so base and child checks
        // share one collection.
        Validate(context, sicCdaDoctorVisitMkbLinks, result);
      }
      if (this.CdaAssistreptechPrevRvu1atm49nLinks.Count > 0)
      {
        Validate(context, sicCdaAssistreptechPrevRvu1atm49nLinks, result);
      }
      return result;
    }

    /// <summary>
    /// One path step per name constant, created once for the type.
    /// </summary>
    public new static readonly StepString siaCdaAssistreptechPreviousID = new StepString(CDA_ASSISTREPTECH_PREVIOUS.aCdaAssistreptechPreviousID);
    public new static readonly StepString siaAttempDate = new StepString(CDA_ASSISTREPTECH_PREVIOUS.aAttempDate);
    public new static readonly StepString siaIsComplicationsExists = new StepString(CDA_ASSISTREPTECH_PREVIOUS.aIsComplicationsExists);
    public new static readonly StepString sipCdaSectionAssistreptechDocvisit = new StepString(CDA_ASSISTREPTECH_PREVIOUS.pCdaSectionAssistreptechDocvisit);
    public new static readonly StepString sipEhrRusQ7HAOAUM15 = new StepString(CDA_ASSISTREPTECH_PREVIOUS.pEhrRusQ7HAOAUM15);
    public new static readonly StepString sipEhrRusGmp07bs916 = new StepString(CDA_ASSISTREPTECH_PREVIOUS.pEhrRusGmp07bs916);
    public new static readonly StepString sipEhrRusHvp675 = new StepString(CDA_ASSISTREPTECH_PREVIOUS.pEhrRusHvp675);
    /// <summary>
    /// These two steps address the child lists in GetRequiredAttributes and InternalValidate.
    /// </summary>
    public new static readonly StepString sicCdaDoctorVisitMkbLinks = new StepString(CDA_ASSISTREPTECH_PREVIOUS.cCdaDoctorVisitMkbLinks);
    public new static readonly StepString sicCdaAssistreptechPrevRvu1atm49nLinks = new StepString(CDA_ASSISTREPTECH_PREVIOUS.cCdaAssistreptechPrevRvu1atm49nLinks);

  }
}
