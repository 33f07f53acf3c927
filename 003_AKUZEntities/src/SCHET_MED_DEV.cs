using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Description;

namespace AKUZ.Entities
{
  /// <summary>
	/// SCHET_MED_DEV
  /// </summary>
  [Serializable]
	public class SCHET_MED_DEV : AKUZDataObject
  {
		// Константы

    /// <summary>
		/// SchetMedDevID
		/// </summary>
		public const string aSchetMedDevID = "SchetMedDevID";

    /// <summary>
		/// DATE_MED
		/// </summary>
		public const string aDATE_MED = "DATE_MED";

    /// <summary>
		/// CODE_MEDDEV
		/// </summary>
		public const string aCODE_MEDDEV = "CODE_MEDDEV";

    /// <summary>
		/// NUMBER_SER
		/// </summary>
		public const string aNUMBER_SER = "NUMBER_SER";

    #region Parents

    /// <summary>
		///  Сведения об услуге, оказанной в рамках законченного случая
		/// </summary>
		public const string pSchetUsl = "SchetUsl";

    #endregion
                               			
		/// <summary>
		/// Сведения о медицинских изделиях, имплантируемых в организм человека
		/// </summary>
		public const string ObjectDescription = "Сведения о медицинских изделиях, имплантируемых в организм человека"; 
		
		/// <summary>
		/// Entity
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_MED_DEV";

    /// <summary>
		/// Конструктор
		/// </summary>
    public SCHET_MED_DEV() : base(_Entity){}
		
		/// <summary>
		/// Конструктор c проинициализированным значением имени объекта
		/// </summary>
		protected SCHET_MED_DEV(string DataName) : base(DataName) {}

    /// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="od">Описание объекта</param>
		protected SCHET_MED_DEV(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

    /// <summary>
		/// Конструктор c расширенным набором параметров для сериализации
		/// </summary>
		/// <param name="info">
		/// Параметры,задаваемые при посредством SerializationInfo
		/// </param>
		/// <param name="context">
		/// Параметры,задаваемые при посредством StreamingContext
		/// </param>
		protected SCHET_MED_DEV(SerializationInfo info, StreamingContext context) : base(info, context) {}

    /// <summary>
		/// Получение новой копии объекта с заданным описанием и pkValue
		/// </summary>
		/// <param name="od">Описание</param>
		/// <returns>Скопированный объект</returns>
		protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must build SCHET_MED_DEV, since the GetInstance casts expect that class for this
			// entity.
			return new SCHET_MED_DEV(od, apartment, pkValue);
		}

		/// <summary>
		/// Получение новой копии объекта
		/// </summary>
		/// <returns>Скопированный объект</returns>
		protected override BaseObject KernelGetObject() 
		{
			// Copies keep the current DataName, which can differ from _Entity when the protected
			// name constructor was used.
			return new SCHET_MED_DEV(this.DataName);
		}

		#region Поля

    /// <summary>
    /// SchetMedDevID
    /// </summary>
    public GuidField SchetMedDevID
		{
			// Throws InvalidCastException unless the field under aSchetMedDevID is a GuidField.
			get {return (GuidField)Fields[aSchetMedDevID];}
		}

    /// <summary>
    /// DATE_MED
    /// </summary>
    public DateTimeField DATE_MED
		{
			// DATE_MED is a typed DateTimeField, so the value is held as a date rather than text.
			get {return (DateTimeField)Fields[aDATE_MED];}
		}

    /// <summary>
    /// CODE_MEDDEV
    /// </summary>
    public IntField CODE_MEDDEV
		{
			// CODE_MEDDEV is an integer code, while NUMBER_SER is free text; property and stored
			// field types must stay in step.
			get {return (IntField)Fields[aCODE_MEDDEV];}
		}

    /// <summary>
    /// NUMBER_SER
    /// </summary>
    public StringField NUMBER_SER
		{
			get {return (StringField)Fields[aNUMBER_SER];}
		}
		
    #endregion

    #region Связи

    /// <summary>
    /// Сведения об услуге, оказанной в рамках законченного случая
    /// </summary>
		public SCHET_USL SchetUsl
    {
      // Null when the device is not linked to a service, because a null Value casts to null.
      get { return ((SCHET_USL) Fields[pSchetUsl].Value); }
      // Setting null unlinks the device from its SCHET_USL.
      set { Fields[pSchetUsl].Value = value; }
    }
    
    #endregion
    
    #region GetInstance

    /// <summary>
    /// Получение экземпляра класса
    /// </summary>
    /// <param name="isNew">Если true, вставить новую запись в БД</param>
    /// <param name="apartment">Имя хранилища</param>
    public static SCHET_MED_DEV GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment selects the static lookup; any other value delegates to that apartment.
      if (apartment == null)
      {
        // GetInstance() with no arguments resolves here with isNew true.
        return (SCHET_MED_DEV) GetInstance(_Entity, isNew);
      }
      else
      {
        return (SCHET_MED_DEV)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Получение экземпляра класса
    /// </summary>
    /// <param name="primaryKey">Первичный ключ</param>
    /// <param name="apartment">Имя хранилища</param>
    public static SCHET_MED_DEV GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Guid keys bind here; a bool argument always selects the isNew overload.
      if (apartment == null)
      {
        return (SCHET_MED_DEV) GetInstance(_Entity, primaryKey);
      }
      else
      {
        // Throws InvalidCastException if the apartment yields another class for _Entity.
        return (SCHET_MED_DEV)apartment.GetInstance(_Entity, primaryKey);
      }
    }
    
    #endregion

		#region SearchInfo

		#region StepInfo

    /// <summary>
		/// SchetMedDevID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaSchetMedDevID = new PriteTra.Expression.StepString("SchetMedDevID");

    /// <summary>
		/// DATE_MED
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATE_MED = new PriteTra.Expression.StepString("DATE_MED");

    /// <summary>
		/// CODE_MEDDEV
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCODE_MEDDEV = new PriteTra.Expression.StepString("CODE_MEDDEV");

    /// <summary>
		/// NUMBER_SER
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaNUMBER_SER = new PriteTra.Expression.StepString("NUMBER_SER");

    #region Родители

    /// <summary>
		/// Сведения об услуге, оказанной в рамках законченного случая
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipSchetUsl = new PriteTra.Expression.StepString("SchetUsl");

    #endregion
    #endregion
    #endregion
	} // SCHET_MED_DEV
} // AKUZ.Entities
