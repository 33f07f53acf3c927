/*
 * Maps one stored entity, named by _Entity, onto a typed wrapper over the base class's Fields
 * collection. Scalar fields are exposed read-only as field objects, and references as read/write
 * Value accessors, each looked up by a string constant declared near the end of the class. Callers
 * get instances through the static GetInstance overloads, which pass the entity name to an
 * Apartment or to BaseObject and cast the result, while the KernelGetObject overrides let the base
 * class create this concrete type. Validation extends the base rules by adding the linked
 * OrgAddress's required attributes and errors to this object's own.
 */
using System;
using System.Runtime.Serialization;
using VCLib.Entities;

using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;


namespace AKUZ.Entities
{
  /// <summary>
  /// Marked serializable; deserialization goes through the protected SerializationInfo constructor
  /// below, which hands everything to the base class.
  /// </summary>
  [Serializable()]
  public class CDA_SECTION_WORK_MED_CERTIFICATE : AKUZDataObject
  {
    /// <summary>
    /// The public parameterless constructor binds the instance to _Entity; the other constructors
    /// are protected and are reached through the KernelGetObject overrides or through
    /// serialization.
    /// </summary>
    public CDA_SECTION_WORK_MED_CERTIFICATE()
      : base(_Entity)
    {
    }

    protected CDA_SECTION_WORK_MED_CERTIFICATE(string DataName)
      : base(DataName)
    {
    }

    protected CDA_SECTION_WORK_MED_CERTIFICATE(IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
                                :base(od, apartment, pkValue)
    {
    }

    protected CDA_SECTION_WORK_MED_CERTIFICATE(SerializationInfo info, StreamingContext context)
                    : base(info, context)
    {
    }

    /// <summary>
    /// При переопределении метода  должен возвращать новый контркет 
    /// данного объекта определенного базового типа.
    /// Это необходимо для того, чтобы в дочернем классе не 
    /// нужно было переопределять множество конструкторов 
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
    {
      // Returns a new object of this exact class, built with the same description, apartment and
      // key it was given.
      return new CDA_SECTION_WORK_MED_CERTIFICATE(od, apartment, pkValue);
    }

    /// <summary>
    /// При переопределении метода  должен возвращать новый контркет 
    /// данного объекта определенного базового типа.
    /// Это необходимо для того, чтобы в дочернем классе не 
    /// нужно было переопределять множество конструкторов.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      // Passes the current DataName rather than _Entity, so the new instance keeps whatever data
      // name this one was created under.
      return new CDA_SECTION_WORK_MED_CERTIFICATE(DataName);
    }
    #region Атрибуты

    /// <summary>
    /// Поле типа STRING.
    /// </summary>
    public StringField TextAddress
    {
      get
      {
       		// The cast throws InvalidCastException if the entry under aTextAddress is not a
       		// StringField; the other field getters below follow the same pattern with their own
       		// field types.
       		return (StringField)Fields[aTextAddress];
      }
    }
    
    /// <summary>
    /// Поле типа STRING.
    /// </summary>
    public StringField OrgNumber
    {
      get
      {
       		return (StringField)Fields[aOrgNumber];
      }
    }
    
    /// <summary>
    /// Поле типа STRING.
    /// </summary>
    public StringField OrgName
    {
      get
      {
       		return (StringField)Fields[aOrgName];
      }
    }
    
    /// <summary>
    /// Поле типа STRING.
    /// </summary>
    public StringField OrgCodeOGRN
    {
      get
      {
       		return (StringField)Fields[aOrgCodeOGRN];
      }
    }
    
    /// <summary>
    /// Поле типа GUID.
    /// </summary>
    public GuidField CdaSectionWorkMedCertificateID
    {
      get
      {
       		return (GuidField)Fields[aCdaSectionWorkMedCertificateID];
      }
    }
    #endregion // Атрибуты
    #region Ссылки

    public EHR.Entities.EHR_RUS_J5PHS5F9RA EhrRusJ5PHS5F9RA
    {
      get
      {
        // Reference properties read and write the Value of the Fields entry, not the field object;
        // a null Value comes back as null, and an object of another type makes the cast throw.
        return (EHR.Entities.EHR_RUS_J5PHS5F9RA)Fields[pEhrRusJ5PHS5F9RA].Value;
      }
      set
      {
        Fields[pEhrRusJ5PHS5F9RA].Value = value;
      }
    }
    
    public AKUZ.Entities.ORG_ADDRESS OrgAddress
    {
      get
      {
        return (AKUZ.Entities.ORG_ADDRESS)Fields[pOrgAddress].Value;
      }
      set
      {
        Fields[pOrgAddress].Value = value;
      }
    }
    
    public AKUZ.Entities.CDA_MEDICAL_CERTIFICATE CdaMedicalCertificate
    {
      get
      {
        return (AKUZ.Entities.CDA_MEDICAL_CERTIFICATE)Fields[pCdaMedicalCertificate].Value;
      }
      set
      {
        Fields[pCdaMedicalCertificate].Value = value;
      }
    }

    #endregion // Ссылки

		/// <summary>
		/// With no apartment the object comes from BaseObject.GetInstance, otherwise from that
		/// apartment; because isNew defaults to true, a bare GetInstance() call binds to this
		/// overload.
		/// </summary>
		public static CDA_SECTION_WORK_MED_CERTIFICATE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_WORK_MED_CERTIFICATE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)
															 : (CDA_SECTION_WORK_MED_CERTIFICATE)apartment.GetInstance(_Entity, isNew);

		}

		/// <summary>
		/// Looks up by primary key through the same apartment-or-BaseObject choice; a bool typed as
		/// object, as in GetInstance((object)true), binds here and is passed on as a key, not as
		/// isNew.
		/// </summary>
		public static CDA_SECTION_WORK_MED_CERTIFICATE GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (CDA_SECTION_WORK_MED_CERTIFICATE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)
															 : (CDA_SECTION_WORK_MED_CERTIFICATE)apartment.GetInstance(_Entity, primaryKey);

		}
    
    /// <summary>
    /// Объекты, обеспечивающие доступ к атрибутам объекта
    /// </summary>
    public const string aTextAddress = "TextAddress";
    public const string aOrgNumber = "OrgNumber";
    public const string aOrgName = "OrgName";
    public const string aOrgCodeOGRN = "OrgCodeOGRN";
    public const string aCdaSectionWorkMedCertificateID = "CdaSectionWorkMedCertificateID";
    /// <summary>
    /// Each sia* step wraps the same literal as the a* constant of its attribute, and the getters
    /// index Fields by the a* constants, so a rename must change both literals together.
    /// </summary>
    public static readonly StepString siaTextAddress = new StepString("TextAddress");
    public static readonly StepString siaOrgNumber = new StepString("OrgNumber");
    public static readonly StepString siaOrgName = new StepString("OrgName");
    public static readonly StepString siaOrgCodeOGRN = new StepString("OrgCodeOGRN");
    public static readonly StepString siaCdaSectionWorkMedCertificateID = new StepString("CdaSectionWorkMedCertificateID");
    /// <summary>
    /// Объекты, обеспечивающие доступ к простым ссылкам
    /// </summary>
    public const string pEhrRusJ5PHS5F9RA = "EhrRusJ5PHS5F9RA";
    public const string pOrgAddress = "OrgAddress";
    public const string pCdaMedicalCertificate = "CdaMedicalCertificate";
    /// <summary>
    /// The sip* steps mirror the p* reference keys; sipOrgAddress is the step GetRequiredAttributes
    /// uses to nest the address's requirements.
    /// </summary>
    public static readonly StepString sipEhrRusJ5PHS5F9RA = new StepString("EhrRusJ5PHS5F9RA");
    public static readonly StepString sipOrgAddress = new StepString("OrgAddress");
    public static readonly StepString sipCdaMedicalCertificate = new StepString("CdaMedicalCertificate");
    #region Валидация

    #region Проверка заполнения

    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      PriteTra.Expression.PathsCollection	result = base.GetRequiredAttributes(context);

      // Nested requirements are added only for a ValidationContext; any other
      // RequiredAttributeContext gets the base result unchanged.
      if (context is PriteTra.ValidationContext)
      {
        // The requirements are looked up by the entity name AKUZ.ORG_ADDRESS, not read from the
        // current OrgAddress value, so the collection under the OrgAddress step is filled whether
        // or not an address is set.
        result.GetCollection((PriteTra.Expression.Step)sipOrgAddress).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.ORG_ADDRESS", context));
      }
      return result;
    }


    #endregion //Проверка заполнения

    /// <summary>
    /// Осуществляет проверку данного объекта на корректность
    /// </summary>
    protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
    {
      // Base errors come first; errors from the linked address's own Validate call are joined
      // after them into the same collection.
      PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

      // A null OrgAddress is skipped, so an unset address adds no errors here.
      if (OrgAddress != null)
      {
      	result.Join(((PriteTra.Common.BaseObject)OrgAddress).Validate(context));
      }

      return result;
    }
    
    #endregion //Валидация

    #region Описание объекта

    public const string ObjectDescription = "Место работы и должность, условия труда";

    /// <summary>
    /// Passed to the base by the public constructor and used as the entity name by both GetInstance
    /// overloads.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SECTION_WORK_MED_CERTIFICATE";

    #endregion 
  }
}
