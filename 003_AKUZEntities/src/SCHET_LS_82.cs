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
	/// SCHET_LS_82
  /// </summary>
  [Serializable]
	public class SCHET_LS_82 : AKUZDataObject
  {
		// Константы

    /// <summary>
		/// SchetLs82ID
		/// </summary>
		public const string aSchetLs82ID = "SchetLs82ID";

    /// <summary>
		/// LS_ID
		/// </summary>
		public const string aLS_ID = "LS_ID";

    /// <summary>
		/// LS_FORM
		/// </summary>
		public const string aLS_FORM = "LS_FORM";

    /// <summary>
		/// LS_ED_COL
		/// </summary>
		public const string aLS_ED_COL = "LS_ED_COL";

    #region Parents

    /// <summary>
		///  Сведения о случае оказания медицинской помощи
		/// </summary>
		public const string pSchetSluch82 = "SchetSluch82";

    #endregion
                               			
		/// <summary>
		/// Сведения о лекарственных средствах
		/// </summary>
		public const string ObjectDescription = "Сведения о лекарственных средствах"; 
		
		/// <summary>
		/// Entity
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_LS_82";

    /// <summary>
		/// Конструктор
		/// </summary>
    public SCHET_LS_82() : base(_Entity){}
		
		/// <summary>
		/// Конструктор c проинициализированным значением имени объекта
		/// </summary>
		protected SCHET_LS_82(string DataName) : base(DataName) {}

    /// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="od">Описание объекта</param>
		protected SCHET_LS_82(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

    /// <summary>
		/// Конструктор c расширенным набором параметров для сериализации
		/// </summary>
		/// <param name="info">
		/// Параметры,задаваемые при посредством SerializationInfo
		/// </param>
		/// <param name="context">
		/// Параметры,задаваемые при посредством StreamingContext
		/// </param>
		protected SCHET_LS_82(SerializationInfo info, StreamingContext context) : base(info, context) {}

    /// <summary>
		/// Получение новой копии объекта с заданным описанием и pkValue
		/// </summary>
		/// <param name="od">Описание</param>
		/// <returns>Скопированный объект</returns>
		protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must build SCHET_LS_82, since the GetInstance casts expect that class for this
			// entity.
			return new SCHET_LS_82(od, apartment, pkValue);
		}

		/// <summary>
		/// Получение новой копии объекта
		/// </summary>
		/// <returns>Скопированный объект</returns>
		protected override BaseObject KernelGetObject() 
		{
			// Copies keep the current DataName, which can differ from _Entity when the protected
			// name constructor was used.
			return new SCHET_LS_82(this.DataName);
		}

		#region Поля

    /// <summary>
    /// SchetLs82ID
    /// </summary>
    public GuidField SchetLs82ID
		{
			// Throws InvalidCastException unless the field under aSchetLs82ID is a GuidField.
			get {return (GuidField)Fields[aSchetLs82ID];}
		}

    /// <summary>
    /// LS_ID
    /// </summary>
    public StringField LS_ID
		{
			// LS_ID is text here, while the drug identifier ID_LS in SCHET_LS and SCHET_LS_116 is
			// an IntField.
			get {return (StringField)Fields[aLS_ID];}
		}

    /// <summary>
    /// LS_FORM
    /// </summary>
    public IntField LS_FORM
		{
			// LS_FORM is an integer code; changing the property type without the stored field
			// breaks this cast.
			get {return (IntField)Fields[aLS_FORM];}
		}

    /// <summary>
    /// LS_ED_COL
    /// </summary>
    public DecimalField LS_ED_COL
		{
			// LS_ED_COL is a decimal here but a StringField in SCHET_LS_92, so values cannot move
			// between the two without conversion.
			get {return (DecimalField)Fields[aLS_ED_COL];}
		}
		
    #endregion

    #region Связи

    /// <summary>
    /// Сведения о случае оказания медицинской помощи
    /// </summary>
		public SCHET_SLUCH_82 SchetSluch82
    {
      // Gives null when no case is linked, because a null Value casts to null.
      get { return ((SCHET_SLUCH_82) Fields[pSchetSluch82].Value); }
      // Setting null unlinks the record from its SCHET_SLUCH_82.
      set { Fields[pSchetSluch82].Value = value; }
    }
    
    #endregion
    
    #region GetInstance

    /// <summary>
    /// Получение экземпляра класса
    /// </summary>
    /// <param name="isNew">Если true, вставить новую запись в БД</param>
    /// <param name="apartment">Имя хранилища</param>
    public static SCHET_LS_82 GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment uses the static lookup; otherwise the given apartment resolves the
      // entity.
      if (apartment == null)
      {
        // GetInstance() with no arguments resolves here with isNew true.
        return (SCHET_LS_82) GetInstance(_Entity, isNew);
      }
      else
      {
        return (SCHET_LS_82)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Получение экземпляра класса
    /// </summary>
    /// <param name="primaryKey">Первичный ключ</param>
    /// <param name="apartment">Имя хранилища</param>
    public static SCHET_LS_82 GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Guid keys bind here; a bool argument binds to the isNew overload instead.
      if (apartment == null)
      {
        return (SCHET_LS_82) GetInstance(_Entity, primaryKey);
      }
      else
      {
        return (SCHET_LS_82)apartment.GetInstance(_Entity, primaryKey);
      }
    }
    
    #endregion

		#region SearchInfo

		#region StepInfo

    /// <summary>
		/// SchetLs82ID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaSchetLs82ID = new PriteTra.Expression.StepString("SchetLs82ID");

    /// <summary>
		/// LS_ID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaLS_ID = new PriteTra.Expression.StepString("LS_ID");

    /// <summary>
		/// LS_FORM
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaLS_FORM = new PriteTra.Expression.StepString("LS_FORM");

    /// <summary>
		/// LS_ED_COL
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaLS_ED_COL = new PriteTra.Expression.StepString("LS_ED_COL");

    #region Родители

    /// <summary>
		/// Сведения о случае оказания медицинской помощи
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipSchetSluch82 = new PriteTra.Expression.StepString("SchetSluch82");

    #endregion
    #endregion
    #endregion
	} // SCHET_LS_82
} // AKUZ.Entities
