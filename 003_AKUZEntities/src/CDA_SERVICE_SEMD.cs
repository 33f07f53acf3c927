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
  /// Data object for a medical service in a structured document. It holds the time of service and a
  /// quantity and links to its section.
  /// </summary>
  [Serializable()]
  public class CDA_SERVICE_SEMD : AKUZDataObject
  {
    public CDA_SERVICE_SEMD()
      : base(_Entity)
    {
    }

    protected CDA_SERVICE_SEMD(string DataName)
      : base(DataName)
    {
    }

    protected CDA_SERVICE_SEMD(IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
                                :base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor, called through reflection by .NET serialization.
    /// </summary>
    protected CDA_SERVICE_SEMD(SerializationInfo info, StreamingContext context)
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
      return new CDA_SERVICE_SEMD(od, apartment, pkValue);
    }

    /// <summary>
    /// При переопределении метода  должен возвращать новый контркет 
    /// данного объекта определенного базового типа.
    /// Это необходимо для того, чтобы в дочернем классе не 
    /// нужно было переопределять множество конструкторов.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_SERVICE_SEMD(DataName);
    }
    #region Атрибуты

    /// <summary>
    /// Поле типа GUID.
    /// </summary>
    public GuidField CdaServiceSemdID
    {
      get
      {
       		return (GuidField)Fields[aCdaServiceSemdID];
      }
    }
    
    /// <summary>
    /// Поле типа DATETIME.
    /// </summary>
    public DateTimeField DateTimeOfService
    {
      get
      {
       		return (DateTimeField)Fields[aDateTimeOfService];
      }
    }
    
    /// <summary>
    /// Поле типа INTEGER.
    /// </summary>
    public IntField Quantity
    {
      get
      {
       		// Quantity is an integer field. This class adds no bounds, so zero or negative values
       		// are not rejected here.
       		return (IntField)Fields[aQuantity];
      }
    }
    #endregion // Атрибуты
    #region Ссылки

    public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
    {
      get
      {
        // A null Value casts to null. A stored object of another type makes the cast throw.
        return (EHR.Entities.EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;
      }
      set
      {
        Fields[pEhrRus5p7qt9v2nb].Value = value;
      }
    }
    
    public AKUZ.Entities.CDA_SECTION_SERVICES_SEMD CdaSectionServicesSemd
    {
      get
      {
        return (AKUZ.Entities.CDA_SECTION_SERVICES_SEMD)Fields[pCdaSectionServicesSemd].Value;
      }
      set
      {
        Fields[pCdaSectionServicesSemd].Value = value;
      }
    }

    #endregion // Ссылки

		/// <summary>
		/// If apartment is null the global factory is used; otherwise the object comes from the
		/// given apartment. GetInstance() with no arguments requests a new object.
		/// </summary>
		public static CDA_SERVICE_SEMD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (CDA_SERVICE_SEMD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)
															 : (CDA_SERVICE_SEMD)apartment.GetInstance(_Entity, isNew);

		}

		/// <summary>
		/// A bool literal key resolves to the isNew overload, so pass it as object to load by key.
		/// </summary>
		public static CDA_SERVICE_SEMD GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (CDA_SERVICE_SEMD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)
															 : (CDA_SERVICE_SEMD)apartment.GetInstance(_Entity, primaryKey);

		}
    
    /// <summary>
    /// Объекты, обеспечивающие доступ к атрибутам объекта
    /// </summary>
    public const string aCdaServiceSemdID = "CdaServiceSemdID";
    public const string aDateTimeOfService = "DateTimeOfService";
    /// <summary>
    /// Names are matched by string against the description. Keep each constant and its StepString
    /// copy in step.
    /// </summary>
    public const string aQuantity = "Quantity";
    public static readonly StepString siaCdaServiceSemdID = new StepString("CdaServiceSemdID");
    public static readonly StepString siaDateTimeOfService = new StepString("DateTimeOfService");
    public static readonly StepString siaQuantity = new StepString("Quantity");
    /// <summary>
    /// Объекты, обеспечивающие доступ к простым ссылкам
    /// </summary>
    public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
    public const string pCdaSectionServicesSemd = "CdaSectionServicesSemd";
    public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
    public static readonly StepString sipCdaSectionServicesSemd = new StepString("CdaSectionServicesSemd");

    #region Описание объекта

    public const string ObjectDescription = "Медицинская услуга (СЭМД)";

    /// <summary>
    /// Entity name that binds this class to its description. It is used by the public constructor
    /// and by GetInstance.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SERVICE_SEMD";

    #endregion 
  }
}
