using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
  /// <summary>
	/// Профессиональные вредности
	/// </summary>
  [Serializable]
  public class CDA_OCUP_HAZARD_STAGE_EPICRISIS : AKUZDataObject
	{
    /// <summary>
    ///Поле GUID записи
    ///</summary>
    [System.ComponentModel.Description("GUID записи")]
    public const string aCdaOcupHazardStageEpicrisisID = "CdaOcupHazardStageEpicrisisID";
    ///<summary>
    /// GUID записи
    ///</summary>
    public static readonly StepString siaCdaOcupHazardStageEpicrisisID = new StepString(aCdaOcupHazardStageEpicrisisID);
    
    /// <summary>
    ///Поле Регистрация на этапах эпикриза
    ///</summary>
    [System.ComponentModel.Description("Регистрация на этапах эпикриза")]
    public const string pCdaLanamStageEpicrisis = "CdaLanamStageEpicrisis";
    ///<summary>
    /// Регистрация на этапах эпикриза
    ///</summary>
    public static readonly StepString sipCdaLanamStageEpicrisis = new StepString(pCdaLanamStageEpicrisis);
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
    public const string pCdaSectionLanamPreopEpicris = "CdaSectionLanamPreopEpicris";
    ///<summary>
    /// Регистрация в секции медицинских документов
    ///</summary>
    public static readonly StepString sipCdaSectionLanamPreopEpicris = new StepString(pCdaSectionLanamPreopEpicris);
    
    /// <summary>
    /// Название сущности объекта 
    /// </summary>
    [System.ComponentModel.Description("Профессиональные вредности")]
    public const string ObjectDescription = "Профессиональные вредности";    
    /// <summary>
    /// Имя сущности в репозитарии сущностей 
    /// </summary>
    public const string _Entity = "AKUZ.CDA_OCUP_HAZARD_STAGE_EPICRISIS";
    
    /// <summary>
    /// Конструктор
    /// </summary>
    public CDA_OCUP_HAZARD_STAGE_EPICRISIS() : base(_Entity) {}

    /// <summary>
    /// Внутренний конструктор для порожденных классов
    /// </summary>
    /// <param name="DataName">Имя порожденного класса</param>    
    protected CDA_OCUP_HAZARD_STAGE_EPICRISIS(string DataName) : base (DataName) {}

    /// <summary>
    /// Внутренний конструктор объекта, вызываемый из KernelGetObject
    /// </summary>
    /// <param name="od">Описание объекта в репозиторие</param>
    /// <param name="apartment">Квартира</param>
    /// <param name="pkValue">Значение простого первичного ключа</param>    
    protected CDA_OCUP_HAZARD_STAGE_EPICRISIS(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

    /// <summary>
    /// Конструктор для десериализации
    /// </summary>
    /// <param name="info">Объект, содержащий данные сериализацию для данного класса</param>
    /// <param name="context">Контекст целевого или исходного потока сериализации</param>
    protected CDA_OCUP_HAZARD_STAGE_EPICRISIS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// <para>Метод GetObject в конкретных реализациях вернет экземпляр соответсвующего класса.</para>
		/// </summary>    
		///<param name="od">Описание объекта в репозиторие</param>
		///<param name="apartment">Квартира, к которой привяжется объект</param>
		///<param name="pkValue">Значение простого первичного ключа</param>
		///<returns>Конкретный экземпляр объекта данных</returns>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
    {
      // The repository calls this when loading. Returning this class is what makes the casts in
      // GetInstance succeed.
      return new CDA_OCUP_HAZARD_STAGE_EPICRISIS(od, apartment, pkValue);
    }

		/// <summary>
		/// Получить новый объект
		/// </summary>                        
		///<returns>Конкретный экземпляр объекта данных</returns>
    protected override BaseObject KernelGetObject()
		{
			// Passes the instance's DataName, so a derived entity created through the string
			// constructor keeps that name for new objects.
			return new CDA_OCUP_HAZARD_STAGE_EPICRISIS(this.DataName);
		}
    /// <summary>
    /// Свойство, содержащее GUID записи.
    /// </summary>
    [System.ComponentModel.Description("ID")]
    public GuidField CdaOcupHazardStageEpicrisisID
    {
      get
      {
        // Returns the GUID field object, not its value. The cast requires the attribute to be
        // described as a GUID field.
        return (GuidField) this.Fields[aCdaOcupHazardStageEpicrisisID];
      }
    }
    
    /// <summary>
    /// Свойство, содержащее Регистрация на этапах эпикриза.
    /// </summary>
    [System.ComponentModel.Description("Регистрация на этапах эпикриза")]
    public CDA_LANAM_STAGE_EPICRISIS CdaLanamStageEpicrisis
    {
      get
      {
        // Null when the record is not registered on an epicrisis stage. A stored value of another
        // type makes the cast throw.
        return (CDA_LANAM_STAGE_EPICRISIS)this.Fields[pCdaLanamStageEpicrisis].Value;        
      }
      set
      {
        this.Fields[pCdaLanamStageEpicrisis].Value = value;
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
        // Null when no EHR_RUS_PRF26 entry is linked. This class declares its own constant for the
        // attribute, separate from the one in CDA_OCCUPATIONAL_HAZARD, and adds no rule that
        // requires it.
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
    [System.ComponentModel.Description("Регистрация в секции медицинских документов")]
    public CDA_SECTION_LANAM_PREOP_EPICRIS CdaSectionLanamPreopEpicris
    {
      get
      {
        // Null when no CDA_SECTION_LANAM_PREOP_EPICRIS section is linked. Both this link and the
        // epicrisis stage link may be set independently; nothing here ties them together.
        return (CDA_SECTION_LANAM_PREOP_EPICRIS)this.Fields[pCdaSectionLanamPreopEpicris].Value;        
      }
      set
      {
        this.Fields[pCdaSectionLanamPreopEpicris].Value = value;
      }
    }
        
    
            
    /// <summary>
		/// Cтатический метод получения объекта из квартиры (по умолчанию - приватная квартира текущего соединения).
		/// <para>Успешный вызов данного метода подразумевает также обращение к метод KernelGetObject, который уже должен вернуть конкретную реализацию объекта. В тот момент, когда под созданный механизм данного типа не будет определена конкретная реализация, данный метод будет возвращать управляющий объект.</para>
		/// </summary>              
		[System.ComponentModel.Description("Метод получения объекта")]
		public static new CDA_OCUP_HAZARD_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment means the default apartment of the current connection. The cast
			// relies on KernelGetObject above.
			return (apartment == null ? 
		                           (CDA_OCUP_HAZARD_STAGE_EPICRISIS)GetInstance(_Entity, isNew) : 
		                           (CDA_OCUP_HAZARD_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew));
		}
                
		/// <summary>
		/// Статический метод получения объекта по его первичному ключу из квартиры (по умолчанию - приватная квартира текущего соединения).
		/// <para>Успешный вызов данного метода подразумевает также обращение к метод KernelGetObject, который уже должен вернуть конкретную реализацию объекта. В тот момент, когда под созданный механизм данного типа не будет определена конкретная реализация, данный метод будет возвращать управляющий объект.</para>
		/// </summary>                      
		[System.ComponentModel.Description("Метод получения объекта по первичному ключу")]
		public static new CDA_OCUP_HAZARD_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks the object up by primary key, in the given apartment or in the default one
			// when apartment is null.
			return (apartment == null ? 
		                           (CDA_OCUP_HAZARD_STAGE_EPICRISIS)GetInstance(_Entity, primaryKey) : 
		                           (CDA_OCUP_HAZARD_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey));		}
            
        		
  }
}
