using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
  /// <summary>
	/// SCHET_LEK_PR_SL
  /// </summary>
  [Serializable]
	public class SCHET_LEK_PR_SL : AKUZDataObject
  {
		// Константы

    /// <summary>
		/// SchetLekPrSlID
		/// </summary>
		public const string aSchetLekPrSlID = "SchetLekPrSlID";

    /// <summary>
		/// DATA_INJ
		/// </summary>
		public const string aDATA_INJ = "DATA_INJ";

    /// <summary>
		/// CODE_SH
		/// </summary>
		public const string aCODE_SH = "CODE_SH";

    /// <summary>
		/// REGNUM
		/// </summary>
		public const string aREGNUM = "REGNUM";

    /// <summary>
		/// COD_MARK
		/// </summary>
		public const string aCOD_MARK = "COD_MARK";

    #region Parents

    /// <summary>
		///  Законченный случай
		/// </summary>
		public const string pSchetSluch = "SchetSluch";

    #endregion

    #region Childs

    /// <summary>
		/// Коды введенного лекарственного препарата
		/// </summary>
		public const string cLekDoseSls = "LekDoseSls";
    #endregion

		/// <summary>
		/// Сведения о введенном лекарственном препарате
		/// </summary>
		public const string ObjectDescription = "Сведения о введенном лекарственном препарате"; 
		
		/// <summary>
		/// Entity
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_LEK_PR_SL";

    /// <summary>
		/// Конструктор
		/// </summary>
    public SCHET_LEK_PR_SL() : base(_Entity){}
		
		/// <summary>
		/// Конструктор c проинициализированным значением имени объекта
		/// </summary>
		protected SCHET_LEK_PR_SL(string DataName) : base(DataName) {}

    /// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="od">Описание объекта</param>
		protected SCHET_LEK_PR_SL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

    /// <summary>
		/// Конструктор c расширенным набором параметров для сериализации
		/// </summary>
		/// <param name="info">
		/// Параметры,задаваемые при посредством SerializationInfo
		/// </param>
		/// <param name="context">
		/// Параметры,задаваемые при посредством StreamingContext
		/// </param>
		protected SCHET_LEK_PR_SL(SerializationInfo info, StreamingContext context) : base(info, context) {}

    /// <summary>
		/// Получение новой копии объекта с заданным описанием и pkValue
		/// </summary>
		/// <param name="od">Описание</param>
		/// <returns>Скопированный объект</returns>
		protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must construct SCHET_LEK_PR_SL, since GetInstance casts results for this entity to
			// that class.
			return new SCHET_LEK_PR_SL(od, apartment, pkValue);
		}

		/// <summary>
		/// Получение новой копии объекта
		/// </summary>
		/// <returns>Скопированный объект</returns>
		protected override BaseObject KernelGetObject() 
		{
			// Reuses this.DataName, so a copy keeps whatever name the source object was built
			// with, not necessarily _Entity.
			return new SCHET_LEK_PR_SL(this.DataName);
		}

		#region Поля

    /// <summary>
    /// SchetLekPrSlID
    /// </summary>
    public GuidField SchetLekPrSlID
		{
			// The cast requires a GuidField under aSchetLekPrSlID; a field of any other type
			// throws here.
			get {return (GuidField)Fields[aSchetLekPrSlID];}
		}

    /// <summary>
    /// DATA_INJ
    /// </summary>
    public DateTimeField DATA_INJ
		{
			// DATA_INJ is a DateTimeField, unlike the string DATE_INJ of SCHET_LEK_PR, so the
			// field holds a typed date.
			get {return (DateTimeField)Fields[aDATA_INJ];}
		}

    /// <summary>
    /// CODE_SH
    /// </summary>
    public StringField CODE_SH
		{
			// CODE_SH, REGNUM and COD_MARK are strings; each constant must match its stored
			// attribute name exactly.
			get {return (StringField)Fields[aCODE_SH];}
		}

    /// <summary>
    /// REGNUM
    /// </summary>
    public StringField REGNUM
		{
			get {return (StringField)Fields[aREGNUM];}
		}

    /// <summary>
    /// COD_MARK
    /// </summary>
    public StringField COD_MARK
		{
			// COD_MARK appears only on this drug record among these entities.
			get {return (StringField)Fields[aCOD_MARK];}
		}
		
    #endregion

    #region Связи

    /// <summary>
    /// Законченный случай
    /// </summary>
		public SCHET_SLUCH SchetSluch
    {
      // Gives null when the record has no parent case, because a null Value casts to null.
      get { return ((SCHET_SLUCH) Fields[pSchetSluch].Value); }
      // Setting null detaches the record from its SCHET_SLUCH.
      set { Fields[pSchetSluch].Value = value; }
    }
    
    /// <summary>
    /// Коды введенного лекарственного препарата
    /// </summary>
    public ChildList LekDoseSls
    {
      // Returns the field itself, not its Value as the parent links do; dose-code records are
      // reached through this list, and there is no setter.
      get { return ((ChildList)Fields[cLekDoseSls]); }
    } 
    #endregion
    
    #region GetInstance

    /// <summary>
    /// Получение экземпляра класса
    /// </summary>
    /// <param name="isNew">Если true, вставить новую запись в БД</param>
    /// <param name="apartment">Имя хранилища</param>
    public static SCHET_LEK_PR_SL GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment selects the static base lookup; any other value delegates to that
      // apartment.
      if (apartment == null)
      {
        // Calling GetInstance() with no arguments lands here with isNew true, since the key
        // overload has no default.
        return (SCHET_LEK_PR_SL) GetInstance(_Entity, isNew);
      }
      else
      {
        return (SCHET_LEK_PR_SL)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Получение экземпляра класса
    /// </summary>
    /// <param name="primaryKey">Первичный ключ</param>
    /// <param name="apartment">Имя хранилища</param>
    public static SCHET_LEK_PR_SL GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Guid keys bind here; a bool argument would bind to the isNew overload instead.
      if (apartment == null)
      {
        return (SCHET_LEK_PR_SL) GetInstance(_Entity, primaryKey);
      }
      else
      {
        // Throws InvalidCastException if the apartment yields a different class for _Entity.
        return (SCHET_LEK_PR_SL)apartment.GetInstance(_Entity, primaryKey);
      }
    }
    
    #endregion

		#region SearchInfo

		#region StepInfo

    /// <summary>
		/// SchetLekPrSlID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaSchetLekPrSlID = new PriteTra.Expression.StepString("SchetLekPrSlID");

    /// <summary>
		/// DATA_INJ
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDATA_INJ = new PriteTra.Expression.StepString("DATA_INJ");

    /// <summary>
		/// CODE_SH
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCODE_SH = new PriteTra.Expression.StepString("CODE_SH");

    /// <summary>
		/// REGNUM
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaREGNUM = new PriteTra.Expression.StepString("REGNUM");

    /// <summary>
		/// COD_MARK
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCOD_MARK = new PriteTra.Expression.StepString("COD_MARK");

    #region Родители

    /// <summary>
		/// Законченный случай
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipSchetSluch = new PriteTra.Expression.StepString("SchetSluch");

    #endregion
    #region Дети

    /// <summary>
		/// Коды введенного лекарственного препарата
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicLekDoseSls = new PriteTra.Expression.StepString("LekDoseSls");

    #endregion
    #endregion
    #endregion
	} // SCHET_LEK_PR_SL
} // AKUZ.Entities
