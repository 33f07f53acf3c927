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
  /// Data object for a coded medical service. Its fields and links are resolved by name through
  /// Fields.
  /// </summary>
  [Serializable()]
  public class CDA_SERVICE : AKUZDataObject
  {
    public CDA_SERVICE()
      : base(_Entity)
    {
    }

    protected CDA_SERVICE(string DataName)
      : base(DataName)
    {
    }

    protected CDA_SERVICE(IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
                                :base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor, invoked by .NET serialization through reflection.
    /// </summary>
    protected CDA_SERVICE(SerializationInfo info, StreamingContext context)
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
      return new CDA_SERVICE(od, apartment, pkValue);
    }

    /// <summary>
    /// При переопределении метода  должен возвращать новый контркет 
    /// данного объекта определенного базового типа.
    /// Это необходимо для того, чтобы в дочернем классе не 
    /// нужно было переопределять множество конструкторов.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_SERVICE(DataName);
    }
    #region Атрибуты

    /// <summary>
    /// Поле типа GUID.
    /// </summary>
    public GuidField CdaServiceID
    {
      get
      {
       		return (GuidField)Fields[aCdaServiceID];
      }
    }
    
    /// <summary>
    /// Поле типа DATETIME.
    /// </summary>
    public DateTimeField ExecuteDate
    {
      get
      {
       		// Throws InvalidCastException if the description defines ExecuteDate with another
       		// type.
       		return (DateTimeField)Fields[aExecuteDate];
      }
    }
    #endregion // Атрибуты
    #region Ссылки

    public AKUZ.Entities.MEDICAL_SERVICE MedicalService
    {
      get
      {
        // A null Value casts to null. A stored object of another type makes the cast throw.
        return (AKUZ.Entities.MEDICAL_SERVICE)Fields[pMedicalService].Value;
      }
      set
      {
        Fields[pMedicalService].Value = value;
      }
    }
    
    public AKUZ.Entities.CDA_SECTION_SERVICES CdaSectionServices
    {
      get
      {
        return (AKUZ.Entities.CDA_SECTION_SERVICES)Fields[pCdaSectionServices].Value;
      }
      set
      {
        Fields[pCdaSectionServices].Value = value;
      }
    }

    #endregion // Ссылки

		/// <summary>
		/// If apartment is null the global factory is used; otherwise the object belongs to the
		/// given apartment. Calling with no arguments requests a new object.
		/// </summary>
		public static CDA_SERVICE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (CDA_SERVICE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)
															 : (CDA_SERVICE)apartment.GetInstance(_Entity, isNew);

		}

		/// <summary>
		/// A bool literal key resolves to the isNew overload, so pass it as object to load by key.
		/// </summary>
		public static CDA_SERVICE GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (CDA_SERVICE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)
															 : (CDA_SERVICE)apartment.GetInstance(_Entity, primaryKey);

		}
    
    /// <summary>
    /// Объекты, обеспечивающие доступ к атрибутам объекта
    /// </summary>
    public const string aCdaServiceID = "CdaServiceID";
    /// <summary>
    /// Field names are matched by string. Rename the constant and its StepString below together.
    /// </summary>
    public const string aExecuteDate = "ExecuteDate";
    public static readonly StepString siaCdaServiceID = new StepString("CdaServiceID");
    public static readonly StepString siaExecuteDate = new StepString("ExecuteDate");
    /// <summary>
    /// Объекты, обеспечивающие доступ к простым ссылкам
    /// </summary>
    public const string pMedicalService = "MedicalService";
    public const string pCdaSectionServices = "CdaSectionServices";
    public static readonly StepString sipMedicalService = new StepString("MedicalService");
    public static readonly StepString sipCdaSectionServices = new StepString("CdaSectionServices");

    #region Описание объекта

    public const string ObjectDescription = "Кодирование медицинской услуги";

    /// <summary>
    /// Entity name that ties this class to its description. It is used by the public constructor
    /// and by GetInstance.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SERVICE";

    #endregion 
  }
}
