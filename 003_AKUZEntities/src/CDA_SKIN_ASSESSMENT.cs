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
  /// Data object for a skin assessment. It links to a specialist examination section, and its
  /// fields are resolved by name.
  /// </summary>
  [Serializable()]
  public class CDA_SKIN_ASSESSMENT : AKUZDataObject
  {
    public CDA_SKIN_ASSESSMENT()
      : base(_Entity)
    {
    }

    protected CDA_SKIN_ASSESSMENT(string DataName)
      : base(DataName)
    {
    }

    protected CDA_SKIN_ASSESSMENT(IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
                                :base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor, needed by .NET serialization even though no code here calls it.
    /// </summary>
    protected CDA_SKIN_ASSESSMENT(SerializationInfo info, StreamingContext context)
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
      // Creating this concrete type keeps the casts in GetInstance valid.
      return new CDA_SKIN_ASSESSMENT(od, apartment, pkValue);
    }

    /// <summary>
    /// При переопределении метода  должен возвращать новый контркет 
    /// данного объекта определенного базового типа.
    /// Это необходимо для того, чтобы в дочернем классе не 
    /// нужно было переопределять множество конструкторов.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_SKIN_ASSESSMENT(DataName);
    }
    #region Атрибуты

    /// <summary>
    /// Поле типа GUID.
    /// </summary>
    public GuidField CdaSkinAssessmentID
    {
      get
      {
       		return (GuidField)Fields[aCdaSkinAssessmentID];
      }
    }
    #endregion // Атрибуты
    #region Ссылки

    public AKUZ.Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS CdaSectionExaminationSpecialistDoctors
    {
      get
      {
        // A null Value casts to null. A stored object of another type makes the cast throw.
        return (AKUZ.Entities.CDA_SECTION_EXAMINATION_SPECIALIST_DOCTORS)Fields[pCdaSectionExaminationSpecialistDoctors].Value;
      }
      set
      {
        Fields[pCdaSectionExaminationSpecialistDoctors].Value = value;
      }
    }
    
    public EHR.Entities.EHR_RUS_J7N76L1P3R EhrRusJ7N76L1P3R
    {
      get
      {
        return (EHR.Entities.EHR_RUS_J7N76L1P3R)Fields[pEhrRusJ7N76L1P3R].Value;
      }
      set
      {
        Fields[pEhrRusJ7N76L1P3R].Value = value;
      }
    }

    #endregion // Ссылки

		/// <summary>
		/// If apartment is null the global factory is used; otherwise the object belongs to the
		/// given apartment. GetInstance() with no arguments requests a new object.
		/// </summary>
		public static CDA_SKIN_ASSESSMENT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (CDA_SKIN_ASSESSMENT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)
															 : (CDA_SKIN_ASSESSMENT)apartment.GetInstance(_Entity, isNew);

		}

		/// <summary>
		/// A bool literal key resolves to the isNew overload, so pass it as object to load by key.
		/// </summary>
		public static CDA_SKIN_ASSESSMENT GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (CDA_SKIN_ASSESSMENT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)
															 : (CDA_SKIN_ASSESSMENT)apartment.GetInstance(_Entity, primaryKey);

		}
    
    /// <summary>
    /// Объекты, обеспечивающие доступ к атрибутам объекта
    /// </summary>
    public const string aCdaSkinAssessmentID = "CdaSkinAssessmentID";
    public static readonly StepString siaCdaSkinAssessmentID = new StepString("CdaSkinAssessmentID");
    /// <summary>
    /// Объекты, обеспечивающие доступ к простым ссылкам
    /// </summary>
    public const string pCdaSectionExaminationSpecialistDoctors = "CdaSectionExaminationSpecialistDoctors";
    /// <summary>
    /// Link names are matched by string against the description. Rename each together with its
    /// StepString.
    /// </summary>
    public const string pEhrRusJ7N76L1P3R = "EhrRusJ7N76L1P3R";
    public static readonly StepString sipCdaSectionExaminationSpecialistDoctors = new StepString("CdaSectionExaminationSpecialistDoctors");
    public static readonly StepString sipEhrRusJ7N76L1P3R = new StepString("EhrRusJ7N76L1P3R");

    #region Описание объекта

    public const string ObjectDescription = "Оценка кожных покровов";

    /// <summary>
    /// Entity name that ties this class to its description.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SKIN_ASSESSMENT";

    #endregion 
  }
}
