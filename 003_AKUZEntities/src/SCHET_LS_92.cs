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
	/// SCHET_LS_92
  /// </summary>
  [Serializable]
	public class SCHET_LS_92 : AKUZDataObject
  {
		// Константы

    /// <summary>
		/// SchetLs92ID
		/// </summary>
		public const string aSchetLs92ID = "SchetLs92ID";

    /// <summary>
		/// LS_FORM
		/// </summary>
		public const string aLS_FORM = "LS_FORM";

    /// <summary>
		/// LS_MNN
		/// </summary>
		public const string aLS_MNN = "LS_MNN";

    /// <summary>
		/// LS_ED_COL
		/// </summary>
		public const string aLS_ED_COL = "LS_ED_COL";

    /// <summary>
		/// LS_TERM
		/// </summary>
		public const string aLS_TERM = "LS_TERM";

    /// <summary>
		/// LS_SERIES
		/// </summary>
		public const string aLS_SERIES = "LS_SERIES";

    #region Parents

    /// <summary>
		///  Сведения о случае оказания медицинской помощи
		/// </summary>
		public const string pSchetSluch92 = "SchetSluch92";

    #endregion
                               			
		/// <summary>
		/// Сведения о лекарственных средствах
		/// </summary>
		public const string ObjectDescription = "Сведения о лекарственных средствах"; 
		
		/// <summary>
		/// Entity
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_LS_92";

    /// <summary>
		/// Конструктор
		/// </summary>
    public SCHET_LS_92() : base(_Entity){}
		
		/// <summary>
		/// Конструктор c проинициализированным значением имени объекта
		/// </summary>
		protected SCHET_LS_92(string DataName) : base(DataName) {}

    /// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="od">Описание объекта</param>
		protected SCHET_LS_92(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

    /// <summary>
		/// Конструктор c расширенным набором параметров для сериализации
		/// </summary>
		/// <param name="info">
		/// Параметры,задаваемые при посредством SerializationInfo
		/// </param>
		/// <param name="context">
		/// Параметры,задаваемые при посредством StreamingContext
		/// </param>
		protected SCHET_LS_92(SerializationInfo info, StreamingContext context) : base(info, context) {}

    /// <summary>
		/// Получение новой копии объекта с заданным описанием и pkValue
		/// </summary>
		/// <param name="od">Описание</param>
		/// <returns>Скопированный объект</returns>
		protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must construct SCHET_LS_92, since GetInstance casts results for this entity to that
			// class.
			return new SCHET_LS_92(od, apartment, pkValue);
		}

		/// <summary>
		/// Получение новой копии объекта
		/// </summary>
		/// <returns>Скопированный объект</returns>
		protected override BaseObject KernelGetObject() 
		{
			// Reuses this.DataName, so the copy keeps the source object's name rather than
			// _Entity.
			return new SCHET_LS_92(this.DataName);
		}

		#region Поля

    /// <summary>
    /// SchetLs92ID
    /// </summary>
    public GuidField SchetLs92ID
		{
			// The field under aSchetLs92ID must be a GuidField, or this cast throws
			// InvalidCastException.
			get {return (GuidField)Fields[aSchetLs92ID];}
		}

    /// <summary>
    /// LS_FORM
    /// </summary>
    public IntField LS_FORM
		{
			// LS_FORM and LS_TERM are integer codes; each property type must match its stored
			// field.
			get {return (IntField)Fields[aLS_FORM];}
		}

    /// <summary>
    /// LS_MNN
    /// </summary>
    public StringField LS_MNN
		{
			// LS_MNN and LS_SERIES are plain strings looked up by the constant's exact text.
			get {return (StringField)Fields[aLS_MNN];}
		}

    /// <summary>
    /// LS_ED_COL
    /// </summary>
    public StringField LS_ED_COL
		{
			// LS_ED_COL is a StringField, unlike the DecimalField of the same name in SCHET_LS_82,
			// so quantities here are text and must be parsed before any arithmetic.
			get {return (StringField)Fields[aLS_ED_COL];}
		}

    /// <summary>
    /// LS_TERM
    /// </summary>
    public IntField LS_TERM
		{
			get {return (IntField)Fields[aLS_TERM];}
		}

    /// <summary>
    /// LS_SERIES
    /// </summary>
    public StringField LS_SERIES
		{
			get {return (StringField)Fields[aLS_SERIES];}
		}
		
    #endregion

    #region Связи

    /// <summary>
    /// Сведения о случае оказания медицинской помощи
    /// </summary>
		public SCHET_SLUCH_92 SchetSluch92
    {
      // Null when no case is linked, because a null Value casts to null.
      get { return ((SCHET_SLUCH_92) Fields[pSchetSluch92].Value); }
      // Assigning null detaches the record from its SCHET_SLUCH_92.
      set { Fields[pSchetSluch92].Value = value; }
    }
    
    #endregion
    
    #region GetInstance

    /// <summary>
    /// Получение экземпляра класса
    /// </summary>
    /// <param name="isNew">Если true, вставить новую запись в БД</param>
    /// <param name="apartment">Имя хранилища</param>
    public static SCHET_LS_92 GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Without an apartment the static base lookup is used; with one, that apartment resolves the
      // entity.
      if (apartment == null)
      {
        // GetInstance() with no arguments lands here with isNew true, since the key overload has
        // no default.
        return (SCHET_LS_92) GetInstance(_Entity, isNew);
      }
      else
      {
        return (SCHET_LS_92)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Получение экземпляра класса
    /// </summary>
    /// <param name="primaryKey">Первичный ключ</param>
    /// <param name="apartment">Имя хранилища</param>
    public static SCHET_LS_92 GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A Guid key binds here; a bool argument always binds to the isNew overload.
      if (apartment == null)
      {
        return (SCHET_LS_92) GetInstance(_Entity, primaryKey);
      }
      else
      {
        // Throws InvalidCastException if the apartment returns a different class for _Entity.
        return (SCHET_LS_92)apartment.GetInstance(_Entity, primaryKey);
      }
    }
    
    #endregion

		#region SearchInfo

		#region StepInfo

    /// <summary>
		/// SchetLs92ID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaSchetLs92ID = new PriteTra.Expression.StepString("SchetLs92ID");

    /// <summary>
		/// LS_FORM
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaLS_FORM = new PriteTra.Expression.StepString("LS_FORM");

    /// <summary>
		/// LS_MNN
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaLS_MNN = new PriteTra.Expression.StepString("LS_MNN");

    /// <summary>
		/// LS_ED_COL
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaLS_ED_COL = new PriteTra.Expression.StepString("LS_ED_COL");

    /// <summary>
		/// LS_TERM
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaLS_TERM = new PriteTra.Expression.StepString("LS_TERM");

    /// <summary>
		/// LS_SERIES
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaLS_SERIES = new PriteTra.Expression.StepString("LS_SERIES");

    #region Родители

    /// <summary>
		/// Сведения о случае оказания медицинской помощи
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipSchetSluch92 = new PriteTra.Expression.StepString("SchetSluch92");

    #endregion
    #endregion
    #endregion
	} // SCHET_LS_92
} // AKUZ.Entities
