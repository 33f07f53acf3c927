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
	/// SCHET_LEK_PR
  /// </summary>
  [Serializable]
	public class SCHET_LEK_PR : AKUZDataObject
  {
		// Константы

    /// <summary>
		/// SchetLekPrID
		/// </summary>
		public const string aSchetLekPrID = "SchetLekPrID";

    /// <summary>
		/// REGNUM
		/// </summary>
		public const string aREGNUM = "REGNUM";

    /// <summary>
		/// DATE_INJ
		/// </summary>
		public const string aDATE_INJ = "DATE_INJ";

    /// <summary>
		/// MNN
		/// </summary>
		public const string aMNN = "MNN";

    /// <summary>
		/// CODE_SH
		/// </summary>
		public const string aCODE_SH = "CODE_SH";

    #region Parents

    /// <summary>
		///  Доп. онкологические услуги
		/// </summary>
		public const string pSchetOnkUsl = "SchetOnkUsl";

    #endregion
                               			
		/// <summary>
		/// Сведения о введенном противоопухлевом лекарственном препарате
		/// </summary>
		public const string ObjectDescription = "Сведения о введенном противоопухлевом лекарственном препарате"; 
		
		/// <summary>
		/// Entity
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_LEK_PR";

    /// <summary>
		/// Конструктор
		/// </summary>
    public SCHET_LEK_PR() : base(_Entity){}
		
		/// <summary>
		/// Конструктор c проинициализированным значением имени объекта
		/// </summary>
		protected SCHET_LEK_PR(string DataName) : base(DataName) {}

    /// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="od">Описание объекта</param>
		protected SCHET_LEK_PR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

    /// <summary>
		/// Конструктор c расширенным набором параметров для сериализации
		/// </summary>
		/// <param name="info">
		/// Параметры,задаваемые при посредством SerializationInfo
		/// </param>
		/// <param name="context">
		/// Параметры,задаваемые при посредством StreamingContext
		/// </param>
		protected SCHET_LEK_PR(SerializationInfo info, StreamingContext context) : base(info, context) {}

    /// <summary>
		/// Получение новой копии объекта с заданным описанием и pkValue
		/// </summary>
		/// <param name="od">Описание</param>
		/// <returns>Скопированный объект</returns>
		protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must build SCHET_LEK_PR itself, because the casts in GetInstance expect objects of
			// this entity to be this class and would throw InvalidCastException otherwise.
			return new SCHET_LEK_PR(od, apartment, pkValue);
		}

		/// <summary>
		/// Получение новой копии объекта
		/// </summary>
		/// <returns>Скопированный объект</returns>
		protected override BaseObject KernelGetObject() 
		{
			// Passes the current DataName rather than _Entity, so a copy of an object made through
			// the protected name constructor keeps that name.
			return new SCHET_LEK_PR(this.DataName);
		}

		#region Поля

    /// <summary>
    /// SchetLekPrID
    /// </summary>
    public GuidField SchetLekPrID
		{
			// The field stored under aSchetLekPrID must be a GuidField, or this cast throws
			// InvalidCastException.
			get {return (GuidField)Fields[aSchetLekPrID];}
		}

    /// <summary>
    /// REGNUM
    /// </summary>
    public StringField REGNUM
		{
			// Lookup is by the constant's text, so each constant must match the stored attribute
			// name exactly, including case.
			get {return (StringField)Fields[aREGNUM];}
		}

    /// <summary>
    /// DATE_INJ
    /// </summary>
    public StringField DATE_INJ
		{
			// DATE_INJ is a StringField, unlike the DateTimeField DATA_INJ in SCHET_LEK_PR_SL, so
			// its value is plain text and its format is up to the caller.
			get {return (StringField)Fields[aDATE_INJ];}
		}

    /// <summary>
    /// MNN
    /// </summary>
    public StringField MNN
		{
			get {return (StringField)Fields[aMNN];}
		}

    /// <summary>
    /// CODE_SH
    /// </summary>
    public StringField CODE_SH
		{
			get {return (StringField)Fields[aCODE_SH];}
		}
		
    #endregion

    #region Связи

    /// <summary>
    /// Доп. онкологические услуги
    /// </summary>
		public SCHET_ONK_USL SchetOnkUsl
    {
      // Gives null when no parent is set, because casting a null Value to a class yields null.
      get { return ((SCHET_ONK_USL) Fields[pSchetOnkUsl].Value); }
      // Assigning null clears the link to the parent SCHET_ONK_USL.
      set { Fields[pSchetOnkUsl].Value = value; }
    }
    
    #endregion
    
    #region GetInstance

    /// <summary>
    /// Получение экземпляра класса
    /// </summary>
    /// <param name="isNew">Если true, вставить новую запись в БД</param>
    /// <param name="apartment">Имя хранилища</param>
    public static SCHET_LEK_PR GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Without an apartment the static base lookup is used; otherwise the given apartment
      // resolves the entity.
      if (apartment == null)
      {
        // GetInstance() with no arguments binds here with isNew true, because the primaryKey
        // overload has no default for its key.
        return (SCHET_LEK_PR) GetInstance(_Entity, isNew);
      }
      else
      {
        return (SCHET_LEK_PR)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Получение экземпляра класса
    /// </summary>
    /// <param name="primaryKey">Первичный ключ</param>
    /// <param name="apartment">Имя хранилища</param>
    public static SCHET_LEK_PR GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A Guid key binds to this overload, but a bool argument always binds to the isNew overload
      // instead.
      if (apartment == null)
      {
        return (SCHET_LEK_PR) GetInstance(_Entity, primaryKey);
      }
      else
      {
        // Throws InvalidCastException if the apartment returns another class for _Entity.
        return (SCHET_LEK_PR)apartment.GetInstance(_Entity, primaryKey);
      }
    }
    
    #endregion

		#region SearchInfo

		#region StepInfo

    /// <summary>
		/// SchetLekPrID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaSchetLekPrID = new PriteTra.Expression.StepString("SchetLekPrID");

    /// <summary>
		/// REGNUM
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaREGNUM = new PriteTra.Expression.StepString("REGNUM");

    /// <summary>
		/// DATE_INJ
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATE_INJ = new PriteTra.Expression.StepString("DATE_INJ");

    /// <summary>
		/// MNN
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaMNN = new PriteTra.Expression.StepString("MNN");

    /// <summary>
		/// CODE_SH
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCODE_SH = new PriteTra.Expression.StepString("CODE_SH");

    #region Родители

    /// <summary>
		/// Доп. онкологические услуги
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipSchetOnkUsl = new PriteTra.Expression.StepString("SchetOnkUsl");

    #endregion
    #endregion
    #endregion
	} // SCHET_LEK_PR
} // AKUZ.Entities
