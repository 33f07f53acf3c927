/*
 * Typed record over a string-keyed field set with a GUID key, two date-time attributes, two entity
 * references and one child list. Properties look their constant name up in Fields and cast it, and
 * GetInstance gets instances from the base's static source or from a given Apartment. For
 * validation contexts, GetRequiredAttributes extends the base's required paths into the child
 * list, using the required attributes of AKUZ.CDA_MEDICAMENT_INSTRUCTION. InternalValidate returns
 * the base result unchanged.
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
  public class CDA_APPOINTMENT_MEDICAMENT_LINK : AKUZDataObject
  {
    public const String aCdaAppointmentMedicamentLinkID = "CdaAppointmentMedicamentLinkID";	//Код привязки элемента назначения к препарату
    public const String aIntakeBeginDate = "IntakeBeginDate";	//Дата и время старта приема
    public const String aIntakeEndDate = "IntakeEndDate";	//Дата и время последнего приема
    public const String pCdaSectionAppointment = "CdaSectionAppointment";	//Раздел документа Назначений
    public const String pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";	//Назначенное лекарственное средство
    /// <summary>
    /// Prefix c marks a child collection. Its property returns the field itself cast to ChildList,
    /// not a Value.
    /// </summary>
    public const String cCdaMedicamentInstructions = "CdaMedicamentInstructions";	//Инструкция по приему препарата
    public const String ObjectDescription = "Назначенный препарат";
    public const String _Entity = "AKUZ.CDA_APPOINTMENT_MEDICAMENT_LINK";

    /// <summary>
    /// Binds a new object to the fixed name that _Entity also holds.
    /// </summary>
    public CDA_APPOINTMENT_MEDICAMENT_LINK()
      : base("AKUZ.CDA_APPOINTMENT_MEDICAMENT_LINK")
    {
    }

    protected CDA_APPOINTMENT_MEDICAMENT_LINK(String DataName)
      : base(DataName)
    {
    }

    /// <summary>
    /// Constructor the first KernelGetObject override calls for a given description, Apartment and
    /// key.
    /// </summary>
    protected CDA_APPOINTMENT_MEDICAMENT_LINK(IObjectDescription od, Apartment apartment, Object pkValue)
      : base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// ISerializable-style deserialization constructor; it only forwards to the base.
    /// </summary>
    protected CDA_APPOINTMENT_MEDICAMENT_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }

    /// <summary>
    /// Makes the base produce this class when it builds an object from a description and key.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
    {
      return new CDA_APPOINTMENT_MEDICAMENT_LINK(od, apartment, pkValue);
    }
    /// <summary>
    /// A new instance keeps this object's DataName rather than the fixed entity name.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new CDA_APPOINTMENT_MEDICAMENT_LINK(this.DataName);
    }

    public GuidField CdaAppointmentMedicamentLinkID
    {
      get { return (GuidField)Fields[CDA_APPOINTMENT_MEDICAMENT_LINK.aCdaAppointmentMedicamentLinkID]; }
    }

    /// <summary>
    /// Start and end are separate DateTimeField objects, and nothing in this class compares them.
    /// </summary>
    public DateTimeField IntakeBeginDate
    {
      get { return (DateTimeField)Fields[CDA_APPOINTMENT_MEDICAMENT_LINK.aIntakeBeginDate]; }
    }

    public DateTimeField IntakeEndDate
    {
      get { return (DateTimeField)Fields[CDA_APPOINTMENT_MEDICAMENT_LINK.aIntakeEndDate]; }
    }

    /// <summary>
    /// A null Value comes back as null, and a Value of the wrong type throws InvalidCastException.
    /// The setter assigns Value directly.
    /// </summary>
    public CDA_SECTION_APPOINTMENT CdaSectionAppointment
    {
      get { return (CDA_SECTION_APPOINTMENT)Fields[CDA_APPOINTMENT_MEDICAMENT_LINK.pCdaSectionAppointment].Value; }
      set { Fields[CDA_APPOINTMENT_MEDICAMENT_LINK.pCdaSectionAppointment].Value = value; }
    }

    public EHR.Entities.EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
    {
      get { return (EHR.Entities.EHR_RUS_9A9G09E8KL)Fields[CDA_APPOINTMENT_MEDICAMENT_LINK.pEhrRus9a9g09e8kl].Value; }
      set { Fields[CDA_APPOINTMENT_MEDICAMENT_LINK.pEhrRus9a9g09e8kl].Value = value; }
    }

    /// <summary>
    /// There is no setter, so the set of instructions changes only through the returned list.
    /// </summary>
    public ChildList CdaMedicamentInstructions
    {
      get { return (ChildList)Fields[CDA_APPOINTMENT_MEDICAMENT_LINK.cCdaMedicamentInstructions]; }
    }

    /// <summary>
    /// Picks the Apartment's GetInstance when one is given, else the base's static one, then casts
    /// to this class.
    /// </summary>
    public static new CDA_APPOINTMENT_MEDICAMENT_LINK GetInstance(bool isNew = true, Apartment apartment = null)
    {
        return apartment == null ? (CDA_APPOINTMENT_MEDICAMENT_LINK)GetInstance(CDA_APPOINTMENT_MEDICAMENT_LINK._Entity, isNew): (CDA_APPOINTMENT_MEDICAMENT_LINK)apartment.GetInstance(CDA_APPOINTMENT_MEDICAMENT_LINK._Entity, isNew);
    }

    /// <summary>
    /// Non-bool arguments such as a Guid key bind here rather than to the bool overload.
    /// </summary>
    public static CDA_APPOINTMENT_MEDICAMENT_LINK GetInstance(Object primaryKey, Apartment apartment = null)
    {
        return apartment == null ? (CDA_APPOINTMENT_MEDICAMENT_LINK)GetInstance(CDA_APPOINTMENT_MEDICAMENT_LINK._Entity, primaryKey): (CDA_APPOINTMENT_MEDICAMENT_LINK)apartment.GetInstance(CDA_APPOINTMENT_MEDICAMENT_LINK._Entity, primaryKey);
    }

    /// <summary>
    /// Starts from the base's required paths. Only when context is a ValidationContext does it add
    /// the required attributes of AKUZ.CDA_MEDICAMENT_INSTRUCTION under the
    /// sicCdaMedicamentInstructions step, so the validation set reaches into the instruction list.
    /// Any other RequiredAttributeContext gets the base set unchanged.
    /// </summary>
    public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      var result = base.GetRequiredAttributes(context);

      if (context is ValidationContext)
      {
        // The child entity name is a literal here, not a constant, so renaming that entity must be
        // repeated on this line.
        result.GetCollection(sicCdaMedicamentInstructions).Add(GetRequiredAttributes("AKUZ.CDA_MEDICAMENT_INSTRUCTION", context));
      }

      return result;
    }

    /// <summary>
    /// Adds no checks of its own and returns the base collection as is.
    /// </summary>
    protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
    {
      var result = base.InternalValidate(context);
      return result;
    }

    /// <summary>
    /// One path step per name constant, created once for the type.
    /// </summary>
    public new static readonly StepString siaCdaAppointmentMedicamentLinkID = new StepString(CDA_APPOINTMENT_MEDICAMENT_LINK.aCdaAppointmentMedicamentLinkID);
    public new static readonly StepString siaIntakeBeginDate = new StepString(CDA_APPOINTMENT_MEDICAMENT_LINK.aIntakeBeginDate);
    public new static readonly StepString siaIntakeEndDate = new StepString(CDA_APPOINTMENT_MEDICAMENT_LINK.aIntakeEndDate);
    public new static readonly StepString sipCdaSectionAppointment = new StepString(CDA_APPOINTMENT_MEDICAMENT_LINK.pCdaSectionAppointment);
    public new static readonly StepString sipEhrRus9a9g09e8kl = new StepString(CDA_APPOINTMENT_MEDICAMENT_LINK.pEhrRus9a9g09e8kl);
    /// <summary>
    /// GetRequiredAttributes uses this step as the collection key for the instruction children.
    /// </summary>
    public new static readonly StepString sicCdaMedicamentInstructions = new StepString(CDA_APPOINTMENT_MEDICAMENT_LINK.cCdaMedicamentInstructions);

  }
}
