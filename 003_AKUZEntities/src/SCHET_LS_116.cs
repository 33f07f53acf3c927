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
	/// SCHET_LS_116
  /// </summary>
  [Serializable]
	public class SCHET_LS_116 : AKUZDataObject
  {
		// Константы

    /// <summary>
		/// SchetLs116ID
		/// </summary>
		public const string aSchetLs116ID = "SchetLs116ID";

    /// <summary>
		/// DOZA
		/// </summary>
		public const string aDOZA = "DOZA";

    /// <summary>
		/// FIN
		/// </summary>
		public const string aFIN = "FIN";

    /// <summary>
		/// PRICE
		/// </summary>
		public const string aPRICE = "PRICE";

    /// <summary>
		/// ID_LS
		/// </summary>
		public const string aID_LS = "ID_LS";

    #region Parents

    /// <summary>
		///  Случай АПУ
		/// </summary>
		public const string pSchetSluch116 = "SchetSluch116";

    #endregion
                               			
		/// <summary>
		/// Сведения о лекарственных средствах 16 (Татарстан)
		/// </summary>
		public const string ObjectDescription = "Сведения о лекарственных средствах 16 (Татарстан)"; 
		
		/// <summary>
		/// Entity
		/// </summary>
		public const string _Entity = "AKUZ.SCHET_LS_116";

    /// <summary>
		/// Конструктор
		/// </summary>
    public SCHET_LS_116() : base(_Entity){}
		
		/// <summary>
		/// Конструктор c проинициализированным значением имени объекта
		/// </summary>
		protected SCHET_LS_116(string DataName) : base(DataName) {}

    /// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="od">Описание объекта</param>
		protected SCHET_LS_116(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

    /// <summary>
		/// Конструктор c расширенным набором параметров для сериализации
		/// </summary>
		/// <param name="info">
		/// Параметры,задаваемые при посредством SerializationInfo
		/// </param>
		/// <param name="context">
		/// Параметры,задаваемые при посредством StreamingContext
		/// </param>
		protected SCHET_LS_116(SerializationInfo info, StreamingContext context) : base(info, context) {}

    /// <summary>
		/// Получение новой копии объекта с заданным описанием и pkValue
		/// </summary>
		/// <param name="od">Описание</param>
		/// <returns>Скопированный объект</returns>
		protected override BaseObject KernelGetObject (IObjectDescription od, Apartment apartment, object pkValue) 
		{
			// Must construct SCHET_LS_116, since GetInstance casts results for this entity to that
			// class.
			return new SCHET_LS_116(od, apartment, pkValue);
		}

		/// <summary>
		/// Получение новой копии объекта
		/// </summary>
		/// <returns>Скопированный объект</returns>
		protected override BaseObject KernelGetObject() 
		{
			// Uses this.DataName, so a copy keeps the source object's name even when it differs
			// from _Entity.
			return new SCHET_LS_116(this.DataName);
		}

		#region Поля

    /// <summary>
    /// SchetLs116ID
    /// </summary>
    public GuidField SchetLs116ID
		{
			// The field under aSchetLs116ID must be a GuidField, or this cast throws.
			get {return (GuidField)Fields[aSchetLs116ID];}
		}

    /// <summary>
    /// DOZA
    /// </summary>
    public DecimalField DOZA
		{
			// DOZA and PRICE are decimals, so amounts keep exact fractions: 0.1 + 0.2 gives 0.3,
			// not the inexact result a double would give.
			get {return (DecimalField)Fields[aDOZA];}
		}

    /// <summary>
    /// FIN
    /// </summary>
    public IntField FIN
		{
			// FIN and ID_LS are integer codes; the property type must match the registered field
			// or the cast throws.
			get {return (IntField)Fields[aFIN];}
		}

    /// <summary>
    /// PRICE
    /// </summary>
    public DecimalField PRICE
		{
			get {return (DecimalField)Fields[aPRICE];}
		}

    /// <summary>
    /// ID_LS
    /// </summary>
    public IntField ID_LS
		{
			get {return (IntField)Fields[aID_LS];}
		}
		
    #endregion

    #region Связи

    /// <summary>
    /// Случай АПУ
    /// </summary>
		public SCHET_SLUCH_116 SchetSluch116
    {
      // Null when no SCHET_SLUCH_116 is linked, because a null Value casts to null.
      get { return ((SCHET_SLUCH_116) Fields[pSchetSluch116].Value); }
      // Assigning null detaches the record from its case.
      set { Fields[pSchetSluch116].Value = value; }
    }
    
    #endregion
    
    #region GetInstance

    /// <summary>
    /// Получение экземпляра класса
    /// </summary>
    /// <param name="isNew">Если true, вставить новую запись в БД</param>
    /// <param name="apartment">Имя хранилища</param>
    public static SCHET_LS_116 GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // Without an apartment the static base lookup is used; with one, that apartment resolves the
      // entity.
      if (apartment == null)
      {
        // GetInstance() with no arguments binds here with isNew true, since the key overload needs
        // an explicit key.
        return (SCHET_LS_116) GetInstance(_Entity, isNew);
      }
      else
      {
        return (SCHET_LS_116)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Получение экземпляра класса
    /// </summary>
    /// <param name="primaryKey">Первичный ключ</param>
    /// <param name="apartment">Имя хранилища</param>
    public static SCHET_LS_116 GetInstance(object primaryKey, Apartment apartment = null)
    {
      // A Guid key binds here; a bool argument always selects the isNew overload.
      if (apartment == null)
      {
        return (SCHET_LS_116) GetInstance(_Entity, primaryKey);
      }
      else
      {
        // Throws InvalidCastException if the apartment returns another class for _Entity.
        return (SCHET_LS_116)apartment.GetInstance(_Entity, primaryKey);
      }
    }
    
    #endregion

		#region SearchInfo

		#region StepInfo

    /// <summary>
		/// SchetLs116ID
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaSchetLs116ID = new PriteTra.Expression.StepString("SchetLs116ID");

    /// <summary>
		/// DOZA
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDOZA = new PriteTra.Expression.StepString("DOZA");

    /// <summary>
		/// FIN
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaFIN = new PriteTra.Expression.StepString("FIN");

    /// <summary>
		/// PRICE
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaPRICE = new PriteTra.Expression.StepString("PRICE");

    /// <summary>
		/// ID_LS
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaID_LS = new PriteTra.Expression.StepString("ID_LS");

    #region Родители

    /// <summary>
		/// Случай АПУ
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipSchetSluch116 = new PriteTra.Expression.StepString("SchetSluch116");

    #endregion
    #endregion
    #endregion
	} // SCHET_LS_116
} // AKUZ.Entities
