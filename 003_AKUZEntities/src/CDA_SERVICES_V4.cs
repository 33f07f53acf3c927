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
  /// Data object for a provided medical service. It is reached through its section link
  /// CdaSectionServicesV4, and fields are resolved by name.
  /// </summary>
  [Serializable()]
  public class CDA_SERVICES_V4 : AKUZDataObject
  {
    public CDA_SERVICES_V4()
      : base(_Entity)
    {
    }

    protected CDA_SERVICES_V4(string DataName)
      : base(DataName)
    {
    }

    protected CDA_SERVICES_V4(IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
                                :base(od, apartment, pkValue)
    {
    }

    /// <summary>
    /// Deserialization constructor, needed by .NET serialization even though no code here calls it.
    /// </summary>
    protected CDA_SERVICES_V4(SerializationInfo info, StreamingContext context)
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
      return new CDA_SERVICES_V4(od, apartment, pkValue);
    }

    /// <summary>
    /// При переопределении метода  должен возвращать новый контркет 
    /// данного объекта определенного базового типа.
    /// Это необходимо для того, чтобы в дочернем классе не 
    /// нужно было переопределять множество конструкторов.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      return new CDA_SERVICES_V4(DataName);
    }
    #region Атрибуты

    /// <summary>
    /// Поле типа GUID.
    /// </summary>
    public GuidField CdaServicesV4ID
    {
      get
      {
       		return (GuidField)Fields[aCdaServicesV4ID];
      }
    }
    
    /// <summary>
    /// Поле типа DATETIME.
    /// </summary>
    public DateTimeField ServiceDate
    {
      get
      {
       		// Throws InvalidCastException if ServiceDate is described with a type other than a
       		// date and time.
       		return (DateTimeField)Fields[aServiceDate];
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
    
    public AKUZ.Entities.CDA_SECTION_SERVICES_V4 CdaSectionServicesV4
    {
      get
      {
        return (AKUZ.Entities.CDA_SECTION_SERVICES_V4)Fields[pCdaSectionServicesV4].Value;
      }
      set
      {
        Fields[pCdaSectionServicesV4].Value = value;
      }
    }

    #endregion // Ссылки

		/// <summary>
		/// If apartment is null the global factory is used; otherwise the given apartment supplies
		/// the object. With no arguments a new object is requested.
		/// </summary>
		public static CDA_SERVICES_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (CDA_SERVICES_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)
															 : (CDA_SERVICES_V4)apartment.GetInstance(_Entity, isNew);

		}

		/// <summary>
		/// A bool literal key binds to the isNew overload instead, so box it as object to load by
		/// key.
		/// </summary>
		public static CDA_SERVICES_V4 GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			return apartment == null ? (CDA_SERVICES_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)
															 : (CDA_SERVICES_V4)apartment.GetInstance(_Entity, primaryKey);

		}
    
    /// <summary>
    /// Объекты, обеспечивающие доступ к атрибутам объекта
    /// </summary>
    public const string aCdaServicesV4ID = "CdaServicesV4ID";
    /// <summary>
    /// These strings must match the attribute names in the description. The StepString copies below
    /// repeat them and change with them.
    /// </summary>
    public const string aServiceDate = "ServiceDate";
    public static readonly StepString siaCdaServicesV4ID = new StepString("CdaServicesV4ID");
    public static readonly StepString siaServiceDate = new StepString("ServiceDate");
    /// <summary>
    /// Объекты, обеспечивающие доступ к простым ссылкам
    /// </summary>
    public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
    public const string pCdaSectionServicesV4 = "CdaSectionServicesV4";
    public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
    public static readonly StepString sipCdaSectionServicesV4 = new StepString("CdaSectionServicesV4");

    #region Описание объекта

    public const string ObjectDescription = "Сведения об оказанной медуслуге";

    /// <summary>
    /// Entity name used by the public constructor and both GetInstance overloads.
    /// </summary>
    public const string _Entity = "AKUZ.CDA_SERVICES_V4";

    #endregion 
  }
}
