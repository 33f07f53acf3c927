/*
 * Typed record over a field set keyed by string names. Each constant names a field, and each
 * property looks that name up in Fields and casts the result. Plain attributes come back as field
 * objects, while the three references read and write the field's Value as a whole entity. The
 * static GetInstance helpers get instances either from the base's static GetInstance or from a
 * given Apartment. The StepString statics wrap the same names as path steps.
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
  public class CDA_ALL_ALLERGIC_REACTION : AKUZDataObject
  {
    /// <summary>
    /// Prefix a marks a plain attribute, returned as a typed field object, and prefix p marks a
    /// reference whose Value is another entity. Every property below looks these strings up
    /// verbatim in Fields.
    /// </summary>
    public const String aCdaAllAllergicReactionID = "CdaAllAllergicReactionID";	//Код аллергической реакции в анамнезе
    public const String aPathologicalReactionDate = "PathologicalReactionDate";	//Дата возникновения аллергической реакции
    public const String aPathologicalReactionAgent = "PathologicalReactionAgent";	//Аллерген, вызвавший аллергическую реакцию
    public const String pEhrRusDvl105 = "EhrRusDvl105";	//Тип аллергической реакции
    public const String pCdaSectionAllMedicinalPrescriptions = "CdaSectionAllMedicinalPrescriptions";	//Раздел документа "Реакция на введение лекарственных препаратов"
    public const String pEhrRusRs675 = "EhrRusRs675";	//Источник информации о данных аллергической реакции
    public const String ObjectDescription = "Аллергические реакции в анамнезе";
    /// <summary>
    /// Same literal the public constructor passes to the base. Both GetInstance helpers ask for
    /// this name and cast the result to this class, so changing one copy without the other makes
    /// them name different entities.
    /// </summary>
    public const String _Entity = "AKUZ.CDA_ALL_ALLERGIC_REACTION";

    /// <summary>
    /// Binds a new object to the fixed entity name.
    /// </summary>
    public CDA_ALL_ALLERGIC_REACTION()
      : base("AKUZ.CDA_ALL_ALLERGIC_REACTION")
    {
    }

    /// <summary>
    /// Lets an instance be built under any DataName; KernelGetObject() uses it to keep the current
    /// one.
    /// </summary>
    protected CDA_ALL_ALLERGIC_REACTION(String DataName)
      : base(DataName)
    {
    }

    /// <summary>
    /// Used by the KernelGetObject overload below to build an instance tied to a description, an
    /// Apartment and a primary key value.
    /// </summary>
    protected CDA_ALL_ALLERGIC_REACTION(IObjectDescription od, Apartment apartment, Object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Signature that .NET ISerializable deserialization calls on a [Serializable] type; it only
    /// forwards to the base.
    /// </summary>
    protected CDA_ALL_ALLERGIC_REACTION(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Factory override, so when the base asks for an object by description and key it gets this
    /// class rather than a plain base object.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
    {
      return new CDA_ALL_ALLERGIC_REACTION(od, apartment, pkValue);
    }
    /// <summary>
    /// Creates a fresh instance carrying this object's DataName, so an object built under a custom
    /// name produces new ones under the same name.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CDA_ALL_ALLERGIC_REACTION(this.DataName);
    }

    /// <summary>
    /// Returns the GuidField itself, not the Guid, so callers go through the field to read or
    /// write; there is no setter because the field object is never replaced here.
    /// </summary>
    public GuidField CdaAllAllergicReactionID
    {
      get { return (GuidField)Fields[CDA_ALL_ALLERGIC_REACTION.aCdaAllAllergicReactionID]; }
    }

    public DateTimeField PathologicalReactionDate
    {
      get { return (DateTimeField)Fields[CDA_ALL_ALLERGIC_REACTION.aPathologicalReactionDate]; }
    }

    public StringField PathologicalReactionAgent
    {
      get { return (StringField)Fields[CDA_ALL_ALLERGIC_REACTION.aPathologicalReactionAgent]; }
    }

    /// <summary>
    /// A null Value casts to null, and a Value of another type throws InvalidCastException. The
    /// setter stores the entity straight into Value.
    /// </summary>
    public EHR.Entities.EHR_RUS_DVL105 EhrRusDvl105
    {
      get { return (EHR.Entities.EHR_RUS_DVL105)Fields[CDA_ALL_ALLERGIC_REACTION.pEhrRusDvl105].Value; }
      set { Fields[CDA_ALL_ALLERGIC_REACTION.pEhrRusDvl105].Value = value; }
    }

    public CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS CdaSectionAllMedicinalPrescriptions
    {
      get { return (CDA_SECTION_ALL_MEDICINAL_PRESCRIPTIONS)Fields[CDA_ALL_ALLERGIC_REACTION.pCdaSectionAllMedicinalPrescriptions].Value; }
      set { Fields[CDA_ALL_ALLERGIC_REACTION.pCdaSectionAllMedicinalPrescriptions].Value = value; }
    }

    public EHR.Entities.EHR_RUS_RS675 EhrRusRs675
    {
      get { return (EHR.Entities.EHR_RUS_RS675)Fields[CDA_ALL_ALLERGIC_REACTION.pEhrRusRs675].Value; }
      set { Fields[CDA_ALL_ALLERGIC_REACTION.pEhrRusRs675].Value = value; }
    }

    /// <summary>
    /// With no Apartment it calls the base static GetInstance, otherwise it asks that Apartment,
    /// and either result is cast to this class. GetInstance() with no arguments binds here, since
    /// the other overload requires a key.
    /// </summary>
    public static new CDA_ALL_ALLERGIC_REACTION GetInstance(bool isNew = true, Apartment apartment = null)
    {
        return apartment == null ? (CDA_ALL_ALLERGIC_REACTION)GetInstance(CDA_ALL_ALLERGIC_REACTION._Entity, isNew): (CDA_ALL_ALLERGIC_REACTION)apartment.GetInstance(CDA_ALL_ALLERGIC_REACTION._Entity, isNew);
    }

    /// <summary>
    /// A Guid or any other non-bool key binds to this overload, because only the bool overload
    /// accepts bool. The key goes to the same two sources as above.
    /// </summary>
    public static CDA_ALL_ALLERGIC_REACTION GetInstance(Object primaryKey, Apartment apartment = null)
    {
        return apartment == null ? (CDA_ALL_ALLERGIC_REACTION)GetInstance(CDA_ALL_ALLERGIC_REACTION._Entity, primaryKey): (CDA_ALL_ALLERGIC_REACTION)apartment.GetInstance(CDA_ALL_ALLERGIC_REACTION._Entity, primaryKey);
    }

    /// <summary>
    /// One path step per name constant. As static readonly fields they are created once for the
    /// type.
    /// </summary>
    public static readonly StepString siaCdaAllAllergicReactionID = new StepString(CDA_ALL_ALLERGIC_REACTION.aCdaAllAllergicReactionID);
    public static readonly StepString siaPathologicalReactionDate = new StepString(CDA_ALL_ALLERGIC_REACTION.aPathologicalReactionDate);
    public static readonly StepString siaPathologicalReactionAgent = new StepString(CDA_ALL_ALLERGIC_REACTION.aPathologicalReactionAgent);
    public static readonly StepString sipEhrRusDvl105 = new StepString(CDA_ALL_ALLERGIC_REACTION.pEhrRusDvl105);
    public static readonly StepString sipCdaSectionAllMedicinalPrescriptions = new StepString(CDA_ALL_ALLERGIC_REACTION.pCdaSectionAllMedicinalPrescriptions);
    public static readonly StepString sipEhrRusRs675 = new StepString(CDA_ALL_ALLERGIC_REACTION.pEhrRusRs675);

  }
}
