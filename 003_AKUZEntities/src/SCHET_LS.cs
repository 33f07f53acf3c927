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
	/// SCHET_LS
  /// </summary>
  [Serializable]
	public class SCHET_LS : AKUZDataObject
  {
		// Константы

    /// <summary>
		/// SchetLsID
		/// </summary>
		public const string aSchetLsID = "SchetLsID";

    /// <summary>
		/// ID_LS
		/// </summary>
		public const string aID_LS = "ID_LS";

    /// <summary>
		/// C_MNN
		/// </summary>
		public const string aC_MNN = "C_MNN";

    /// <summary>
		/// C_LF
		/// </summary>
		public const string aC_LF = "C_LF";

    /// <summary>
		/// D_LS
		/// </summary>
		public const string aD_LS = "D_LS";

    /// <summary>
		/// C_DLS
		/// </summary>
		public const string aC_DLS = "C_DLS";

    /// <summary>
		/// DOZA
		/// </summary>
		public const string aDOZA = "DOZA";

    /// <summary>
		/// Error
		/// </summary>
		public const string aError = "Error";

    #region Parents

    /// <summary>
		///  Сведения о введенном противоопухолевом лекарственном препарате
		/// </summary>
		public const string pDvSchetSluch16 = "DvSchetSluch16";

    #endregion
                               			
		/// <summary>
		/// Счет-реестр лекарственных средств
		/// </summary>
		public const string ObjectDescription = "Счет-реестр лекарственных средств"; 
		
		/// <summary>
		/// Entity
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_LS";

    /// <summary>
		/// Конструктор
		/// </summary>
    public SCHET_LS() : base(_Entity){}
		
		/// <summary>
		/// Конструктор c проинициализированным значением имени объекта
		/// </summary>
		protected SCHET_LS(string DataName) : base(DataName) {}

    /// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="od">Описание объекта</param>
		protected SCHET_LS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

    /// <summary>
		/// Конструктор c расширенным набором параметров для сериализации
		/// </summary>
		/// <param name="info">
		/// Параметры,задаваемые при посредством SerializationInfo
		/// </param>
		/// <param name="context">
		/// Параметры,задаваемые при посредством StreamingContext
		/// </param>
		protected SCHET_LS(SerializationInfo info, StreamingContext context) : base(info, context) {}

    /// <summary>
		/// Получение новой копии объекта с заданным описанием и pkValue
		/// </summary>
		/// <param name="od">Описание</param>
		/// <returns>Скопированный объект</returns>
		protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must return SCHET_LS, since the GetInstance casts expect that class for this entity.
			return new SCHET_LS(od, apartment, pkValue);
		}

		/// <summary>
		/// Получение новой копии объекта
		/// </summary>
		/// <returns>Скопированный объект</returns>
		protected override BaseObject KernelGetObject() 
		{
			// Keeps the current DataName, so copies of objects built with a custom name keep that
			// name.
			return new SCHET_LS(this.DataName);
		}

		#region Поля

    /// <summary>
    /// SchetLsID
    /// </summary>
    public GuidField SchetLsID
		{
			// Throws InvalidCastException unless the field under aSchetLsID is a GuidField.
			get {return (GuidField)Fields[aSchetLsID];}
		}

    /// <summary>
    /// ID_LS
    /// </summary>
    public IntField ID_LS
		{
			// ID_LS, C_MNN, C_LF and C_DLS are integer codes, while D_LS is text; each property
			// type must match the stored field type.
			get {return (IntField)Fields[aID_LS];}
		}

    /// <summary>
    /// C_MNN
    /// </summary>
    public IntField C_MNN
		{
			get {return (IntField)Fields[aC_MNN];}
		}

    /// <summary>
    /// C_LF
    /// </summary>
    public IntField C_LF
		{
			get {return (IntField)Fields[aC_LF];}
		}

    /// <summary>
    /// D_LS
    /// </summary>
    public StringField D_LS
		{
			get {return (StringField)Fields[aD_LS];}
		}

    /// <summary>
    /// C_DLS
    /// </summary>
    public IntField C_DLS
		{
			get {return (IntField)Fields[aC_DLS];}
		}

    /// <summary>
    /// DOZA
    /// </summary>
    public DecimalField DOZA
		{
			// DOZA is a DecimalField, so a dose such as 0.1 + 0.2 sums exactly to 0.3, unlike a
			// double.
			get {return (DecimalField)Fields[aDOZA];}
		}

    /// <summary>
    /// Error
    /// </summary>
    public StringField Error
		{
			// Any text here, of any content, turns the record red in GetStyle; empty means no
			// error colour.
			get {return (StringField)Fields[aError];}
		}
		
    #endregion

    #region Связи

    /// <summary>
    /// Сведения о введенном противоопухолевом лекарственном препарате
    /// </summary>
		public DV_SCHET_SLUCH_16 DvSchetSluch16
    {
      // Null when no parent record is set, since a null Value casts to null.
      get { return ((DV_SCHET_SLUCH_16) Fields[pDvSchetSluch16].Value); }
      // Setting null unlinks the record from its DV_SCHET_SLUCH_16.
      set { Fields[pDvSchetSluch16].Value = value; }
    }
    
    #endregion
    
    #region GetInstance

    /// <summary>
    /// Получение экземпляра класса
    /// </summary>
    /// <param name="isNew">Если true, вставить новую запись в БД</param>
    /// <param name="apartment">Имя хранилища</param>
    public static SCHET_LS GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment uses the static lookup; otherwise the given apartment resolves the
      // entity.
      if (apartment == null)
      {
        // GetInstance() with no arguments binds here with isNew true.
        return (SCHET_LS) GetInstance(_Entity, isNew);
      }
      else
      {
        return (SCHET_LS)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Получение экземпляра класса
    /// </summary>
    /// <param name="primaryKey">Первичный ключ</param>
    /// <param name="apartment">Имя хранилища</param>
    public static SCHET_LS GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Guid keys bind here; a bool argument always goes to the isNew overload.
      if (apartment == null)
      {
        return (SCHET_LS) GetInstance(_Entity, primaryKey);
      }
      else
      {
        return (SCHET_LS)apartment.GetInstance(_Entity, primaryKey);
      }
    }
    
    #endregion

		#region SearchInfo

		#region StepInfo

    /// <summary>
		/// SchetLsID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaSchetLsID = new PriteTra.Expression.StepString("SchetLsID");

    /// <summary>
		/// ID_LS
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaID_LS = new PriteTra.Expression.StepString("ID_LS");

    /// <summary>
		/// C_MNN
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaC_MNN = new PriteTra.Expression.StepString("C_MNN");

    /// <summary>
		/// C_LF
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaC_LF = new PriteTra.Expression.StepString("C_LF");

    /// <summary>
		/// D_LS
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaD_LS = new PriteTra.Expression.StepString("D_LS");

    /// <summary>
		/// C_DLS
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaC_DLS = new PriteTra.Expression.StepString("C_DLS");

    /// <summary>
		/// DOZA
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDOZA = new PriteTra.Expression.StepString("DOZA");

    /// <summary>
		/// Error
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaError = new PriteTra.Expression.StepString("Error");

    #region Родители

    /// <summary>
		/// Сведения о введенном противоопухолевом лекарственном препарате
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipDvSchetSluch16 = new PriteTra.Expression.StepString("DvSchetSluch16");

    #endregion
    #endregion
    #endregion
    
    /// <summary>
		/// Returns list of attributes what should be requested from server
		/// for this object in specified context.
		/// </summary>
		/// <param name="context">Required attribute context.</param>
		/// <returns>List of attributes</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Starts from the base list so attributes the base needs stay requested; Error is only
			// added on top.
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

			// Only style requests need Error, because GetStyle reads it; in every other context
			// the base list is returned unchanged.
			if (context is PriteTra.StyleContext) 
			{
				// Without this, a style request would not ask for Error even though GetStyle tests
				// it.
				result.Add(siaError);
			}
			
			return result;
		}

		/// <summary>
		/// Gets the style using StyleType and context. 
		/// Returns null, if style is absent or neither brush nor color.
		/// </summary>
		/// <param name="styleType">Type of the style.</param>
		/// <param name="context">Current context.</param>
		public override string GetStyle(string styleType, string context)
		{
   		switch (styleType)
   		{
     		case "COLOR_TYPE":
     			// Any non-empty Error, whatever its text, makes the row red.
     			if (!this.Error.IsEmpty)
          {
            return "RED";
          }
          // For COLOR_TYPE the base style is never consulted: an empty Error falls through to
          // null, not to the base colour.
          break;
   			// Every style type other than COLOR_TYPE is left to the base class.
   			default: return base.GetStyle(styleType, context);
   		}

   		// Reached only for COLOR_TYPE with an empty Error; null means no colour is applied.
   		return null;
		}
	} // SCHET_LS
} // AKUZ.Entities
