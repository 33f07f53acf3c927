using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Entities;
using VCLib.Common;
using EHR.Entities;

namespace AKUZ.Entities
{
  /// <summary>
	/// Акушерская патология при предыдущих беременностях
	/// </summary>
  [Serializable]
  public class CDA_OBSTETRIC_PATH : AKUZDataObject
	{
    /// <summary>
    ///Поле GUID-идентификатор записи
    ///</summary>
    [System.ComponentModel.Description("GUID-идентификатор записи")]
    public const string aCdaObstetricPathID = "CdaObstetricPathID";
    ///<summary>
    /// GUID-идентификатор записи
    ///</summary>
    public static readonly StepString siaCdaObstetricPathID = new StepString(aCdaObstetricPathID);
    
    /// <summary>
    ///Поле Ссылка на кодирование состояний при предыдущих беременностях
    ///</summary>
    [System.ComponentModel.Description("Ссылка на кодирование состояний при предыдущих беременностях")]
    public const string pCdaCodingPreviousPregnancies = "CdaCodingPreviousPregnancies";
    ///<summary>
    /// Ссылка на кодирование состояний при предыдущих беременностях
    ///</summary>
    public static readonly StepString sipCdaCodingPreviousPregnancies = new StepString(pCdaCodingPreviousPregnancies);
    
    /// <summary>
    ///Поле Справочник МКБ
    ///</summary>
    [System.ComponentModel.Description("Справочник МКБ")]
    public const string pEhrRusMkb308 = "EhrRusMkb308";
    ///<summary>
    /// Справочник МКБ
    ///</summary>
    public static readonly StepString sipEhrRusMkb308 = new StepString(pEhrRusMkb308);
    
    /// <summary>
    /// Название сущности объекта 
    /// </summary>
    [System.ComponentModel.Description("Акушерская патология при предыдущих беременностях")]
    public const string ObjectDescription = "Акушерская патология при предыдущих беременностях";    
    /// <summary>
    /// Имя сущности в репозитарии сущностей 
    /// </summary>
    public const string _Entity = "AKUZ.CDA_OBSTETRIC_PATH";
    
    /// <summary>
    /// Конструктор
    /// </summary>
    public CDA_OBSTETRIC_PATH() : base(_Entity) {}

    /// <summary>
    /// Внутренний конструктор для порожденных классов
    /// </summary>
    /// <param name="DataName">Имя порожденного класса</param>    
    protected CDA_OBSTETRIC_PATH(string DataName) : base (DataName) {}

    /// <summary>
    /// Внутренний конструктор объекта, вызываемый из KernelGetObject
    /// </summary>
    /// <param name="od">Описание объекта в репозиторие</param>
    /// <param name="apartment">Квартира</param>
    /// <param name="pkValue">Значение простого первичного ключа</param>    
    protected CDA_OBSTETRIC_PATH(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

    /// <summary>
    /// Конструктор для десериализации
    /// </summary>
    /// <param name="info">Объект, содержащий данные сериализацию для данного класса</param>
    /// <param name="context">Контекст целевого или исходного потока сериализации</param>
    protected CDA_OBSTETRIC_PATH(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// <para>Метод GetObject в конкретных реализациях вернет экземпляр соответсвующего класса.</para>
		/// </summary>    
		///<param name="od">Описание объекта в репозиторие</param>
		///<param name="apartment">Квартира, к которой привяжется объект</param>
		///<param name="pkValue">Значение простого первичного ключа</param>
		///<returns>Конкретный экземпляр объекта данных</returns>
    protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
    {
      // Returns this class for objects loaded by the repository, so the casts in GetInstance
      // succeed.
      return new CDA_OBSTETRIC_PATH(od, apartment, pkValue);
    }

		/// <summary>
		/// Получить новый объект
		/// </summary>                        
		///<returns>Конкретный экземпляр объекта данных</returns>
    protected override BaseObject KernelGetObject()
		{
			// Keeps the instance's DataName, so a derived entity stays derived for the new objects
			// it creates.
			return new CDA_OBSTETRIC_PATH(this.DataName);
		}
    /// <summary>
    /// Свойство, содержащее GUID-идентификатор записи.
    /// </summary>
    [System.ComponentModel.Description("ID")]
    public GuidField CdaObstetricPathID
    {
      get
      {
        // Returns the GUID field, not its value. The cast requires the attribute to be described
        // as a GUID field.
        return (GuidField) this.Fields[aCdaObstetricPathID];
      }
    }
    
    /// <summary>
    /// Свойство, содержащее Ссылка на кодирование состояний при предыдущих беременностях.
    /// </summary>
    [System.ComponentModel.Description("Ссылка на кодирование состояний при предыдущих беременностях")]
    public CDA_CODING_PREVIOUS_PREGNANCIES CdaCodingPreviousPregnancies
    {
      get
      {
        // Null when no coding of previous pregnancies is linked. Nothing in this class makes it
        // required, so callers must allow for null.
        return (CDA_CODING_PREVIOUS_PREGNANCIES)this.Fields[pCdaCodingPreviousPregnancies].Value;        
      }
      set
      {
        this.Fields[pCdaCodingPreviousPregnancies].Value = value;
      }
    }
        
    
    /// <summary>
    /// Свойство, содержащее Справочник МКБ.
    /// </summary>
    [System.ComponentModel.Description("Справочник МКБ")]
    public EHR_RUS_MKB308 EhrRusMkb308
    {
      get
      {
        // Null when no EHR_RUS_MKB308 entry is linked. This class adds no required path and no
        // validation for it, so only the base rules apply.
        return (EHR_RUS_MKB308)this.Fields[pEhrRusMkb308].Value;        
      }
      set
      {
        this.Fields[pEhrRusMkb308].Value = value;
      }
    }
        
    
            
    /// <summary>
		/// Cтатический метод получения объекта из квартиры (по умолчанию - приватная квартира текущего соединения).
		/// <para>Успешный вызов данного метода подразумевает также обращение к метод KernelGetObject, который уже должен вернуть конкретную реализацию объекта. В тот момент, когда под созданный механизм данного типа не будет определена конкретная реализация, данный метод будет возвращать управляющий объект.</para>
		/// </summary>              
		[System.ComponentModel.Description("Метод получения объекта")]
		public static new CDA_OBSTETRIC_PATH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the default apartment of the current connection. The
			// cast relies on KernelGetObject.
			return (apartment == null ? 
		                           (CDA_OBSTETRIC_PATH)GetInstance(_Entity, isNew) : 
		                           (CDA_OBSTETRIC_PATH)apartment.GetInstance(_Entity, isNew));
		}
                
		/// <summary>
		/// Статический метод получения объекта по его первичному ключу из квартиры (по умолчанию - приватная квартира текущего соединения).
		/// <para>Успешный вызов данного метода подразумевает также обращение к метод KernelGetObject, который уже должен вернуть конкретную реализацию объекта. В тот момент, когда под созданный механизм данного типа не будет определена конкретная реализация, данный метод будет возвращать управляющий объект.</para>
		/// </summary>                      
		[System.ComponentModel.Description("Метод получения объекта по первичному ключу")]
		public static new CDA_OBSTETRIC_PATH GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks the object up by primary key, in the given apartment or in the default one.
			return (apartment == null ? 
		                           (CDA_OBSTETRIC_PATH)GetInstance(_Entity, primaryKey) : 
		                           (CDA_OBSTETRIC_PATH)apartment.GetInstance(_Entity, primaryKey));		}
            		             
        		
  }
}
