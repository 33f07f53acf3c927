using System;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.Common;
using EHR.Entities;

namespace AKUZ.Entities
{
  /// <summary>
	/// Кодирование профессиональных вредностей
	/// </summary>
  [Serializable]
  public class CDA_OCCUPATIONAL_HAZARD : AKUZDataObject
	{
    /// <summary>
    ///Поле GUID записи
    ///</summary>
    [System.ComponentModel.Description("GUID записи")]
    public const string aCdaOccupationalHazardID = "CdaOccupationalHazardID";
    ///<summary>
    /// GUID записи
    ///</summary>
    public static readonly StepString siaCdaOccupationalHazardID = new StepString(aCdaOccupationalHazardID);
    
    /// <summary>
    ///Поле Описание/наименование медицинского изделия. Кодирование
    ///</summary>
    [System.ComponentModel.Description("Описание/наименование медицинского изделия. Кодирование")]
    public const string aDescription = "Description";
    ///<summary>
    /// Описание/наименование медицинского изделия. Кодирование
    ///</summary>
    public static readonly StepString siaDescription = new StepString(aDescription);
    /// <summary>
    ///Поле Ссылка на классификатор вредных и (или) опасных производственных факторов, формирующих профессиональные заболевания и заболевания, связанные с условиями труда
    ///</summary>
    [System.ComponentModel.Description("Ссылка на классификатор вредных и (или) опасных производственных факторов, формирующих профессиональные заболевания и заболевания, связанные с условиями труда")]
    public const string pEhrRusPrf26 = "EhrRusPrf26";
    ///<summary>
    /// Ссылка на классификатор вредных и (или) опасных производственных факторов, формирующих профессиональные заболевания и заболевания, связанные с условиями труда
    ///</summary>
    public static readonly StepString sipEhrRusPrf26 = new StepString(pEhrRusPrf26);
    
    /// <summary>
    ///Поле Регистрация в секции медицинских документов
    ///</summary>
    [System.ComponentModel.Description("Регистрация в секции медицинских документов")]
    public const string pCdaSectionSocanam = "CdaSectionSocanam";
    ///<summary>
    /// Регистрация в секции медицинских документов / основной
    ///</summary>
    public static readonly StepString sipCdaSectionSocanam = new StepString(pCdaSectionSocanam);
    
    /// <summary>
    /// Название сущности объекта 
    /// </summary>
    [System.ComponentModel.Description("Кодирование профессиональных вредностей")]
    public const string ObjectDescription = "Кодирование профессиональных вредностей";    
    /// <summary>
    /// Имя сущности в репозитарии сущностей 
    /// </summary>
    public const string _Entity = "AKUZ.CDA_OCCUPATIONAL_HAZARD";
    
    /// <summary>
    /// Конструктор
    /// </summary>
    public CDA_OCCUPATIONAL_HAZARD() : base(_Entity) {}

    /// <summary>
    /// Внутренний конструктор для порожденных классов
    /// </summary>
    /// <param name="DataName">Имя порожденного класса</param>    
    protected CDA_OCCUPATIONAL_HAZARD(string DataName) : base (DataName) {}

    /// <summary>
    /// Внутренний конструктор объекта, вызываемый из KernelGetObject
    /// </summary>
    /// <param name="od">Описание объекта в репозиторие</param>
    /// <param name="apartment">Квартира</param>
    /// <param name="pkValue">Значение простого первичного ключа</param>    
    protected CDA_OCCUPATIONAL_HAZARD(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

    /// <summary>
    /// Конструктор для десериализации
    /// </summary>
    /// <param name="info">Объект, содержащий данные сериализацию для данного класса</param>
    /// <param name="context">Контекст целевого или исходного потока сериализации</param>
    protected CDA_OCCUPATIONAL_HAZARD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// <para>Метод GetObject в конкретных реализациях вернет экземпляр соответсвующего класса.</para>
		/// </summary>    
		///<param name="od">Описание объекта в репозиторие</param>
		///<param name="apartment">Квартира, к которой привяжется объект</param>
		///<param name="pkValue">Значение простого первичного ключа</param>
		///<returns>Конкретный экземпляр объекта данных</returns>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Lets objects loaded by the repository come back as this class. Both GetInstance casts
      // depend on it.
      return new CDA_OCCUPATIONAL_HAZARD(od, apartment, pkValue);
    }

		/// <summary>
		/// Получить новый объект
		/// </summary>                        
		///<returns>Конкретный экземпляр объекта данных</returns>
    protected override BaseObject KernelGetObject()
		{
			// Uses DataName instead of _Entity, so a derived entity keeps its own name when
			// creating new objects.
			return new CDA_OCCUPATIONAL_HAZARD(this.DataName);
		}
    /// <summary>
    /// Свойство, содержащее GUID записи.
    /// </summary>
    [System.ComponentModel.Description("ID")]
    public GuidField CdaOccupationalHazardID
    {
      get
      {
        // Returns the GUID field object rather than its value.
        return (GuidField) this.Fields[aCdaOccupationalHazardID];
      }
    }
    
    /// <summary>
    /// Свойство, содержащее Описание/наименование медицинского изделия. Кодирование.
    /// </summary>
    [System.ComponentModel.Description("Описание/наименование медицинского изделия. Кодирование")]
    public PriteTra.Common.Fields.StringField Description
    {
      get
      {
        // Returns the string field itself, so the text is read and written through the field. The
        // cast requires the attribute to be described as a string field. There is no setter, so
        // the field object cannot be replaced.
        return (PriteTra.Common.Fields.StringField) this.Fields[aDescription];
      }
    }
    /// <summary>
    /// Свойство, содержащее Ссылка на классификатор вредных и (или) опасных производственных факторов, формирующих профессиональные заболевания и заболевания, связанные с условиями труда.
    /// </summary>
    [System.ComponentModel.Description("Ссылка на классификатор вредных и (или) опасных производственных факторов, формирующих профессиональные заболевания и заболевания, связанные с условиями труда")]
    public EHR_RUS_PRF26 EhrRusPrf26
    {
      get
      {
        // Null when no EHR_RUS_PRF26 entry is linked. This class has no required-path or
        // validation override, so the reference may stay empty after validation.
        return (EHR_RUS_PRF26)this.Fields[pEhrRusPrf26].Value;        
      }
      set
      {
        this.Fields[pEhrRusPrf26].Value = value;
      }
    }
        
    
    /// <summary>
    /// Свойство, содержащее Регистрация в секции медицинских документов.
    /// </summary>
    [System.ComponentModel.Description("Регистрация в секции медицинских документов / основной")]
    public CDA_SECTION_SOCANAM CdaSectionSocanam
    {
      get
      {
        // Null when the record is not registered in a CDA_SECTION_SOCANAM section. Nothing here
        // requires the link.
        return (CDA_SECTION_SOCANAM)this.Fields[pCdaSectionSocanam].Value;        
      }
      set
      {
        this.Fields[pCdaSectionSocanam].Value = value;
      }
    }
        
    
            
    /// <summary>
		/// Cтатический метод получения объекта из квартиры (по умолчанию - приватная квартира текущего соединения).
		/// <para>Успешный вызов данного метода подразумевает также обращение к метод KernelGetObject, который уже должен вернуть конкретную реализацию объекта. В тот момент, когда под созданный механизм данного типа не будет определена конкретная реализация, данный метод будет возвращать управляющий объект.</para>
		/// </summary>              
		[System.ComponentModel.Description("Метод получения объекта")]
		public static new CDA_OCCUPATIONAL_HAZARD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the object comes from the default apartment of the current
			// connection. The cast assumes the repository maps _Entity to this class.
			return (apartment == null ? 
		                           (CDA_OCCUPATIONAL_HAZARD)GetInstance(_Entity, isNew) : 
		                           (CDA_OCCUPATIONAL_HAZARD)apartment.GetInstance(_Entity, isNew));
		}
                
		/// <summary>
		/// Статический метод получения объекта по его первичному ключу из квартиры (по умолчанию - приватная квартира текущего соединения).
		/// <para>Успешный вызов данного метода подразумевает также обращение к метод KernelGetObject, который уже должен вернуть конкретную реализацию объекта. В тот момент, когда под созданный механизм данного типа не будет определена конкретная реализация, данный метод будет возвращать управляющий объект.</para>
		/// </summary>                      
		[System.ComponentModel.Description("Метод получения объекта по первичному ключу")]
		public static new CDA_OCCUPATIONAL_HAZARD GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Follows the same apartment rule as above, but finds the object by primary key.
			return (apartment == null ? 
		                           (CDA_OCCUPATIONAL_HAZARD)GetInstance(_Entity, primaryKey) : 
		                           (CDA_OCCUPATIONAL_HAZARD)apartment.GetInstance(_Entity, primaryKey));		}
            
        		
  }
}
