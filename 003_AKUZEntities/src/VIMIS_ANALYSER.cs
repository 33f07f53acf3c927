/*
 * Record joining a VIMIS_SECTION_ANALYSERS row with a VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT row,
 * identified by its own Guid key. The key and both links are read and written through the
 * inherited Fields collection by the string constants. The kernel factory overrides make the base
 * machinery produce this type. The static GetInstance overloads create or fetch a record through
 * the BaseObject registry when no Apartment is passed, or through the given Apartment, and cast
 * the result.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
  /// <summary>
  /// Хранит данные об оборудовании исследования
  /// </summary>
  [Serializable]
  public class VIMIS_ANALYSER : AKUZDataObject
  {
    /// <summary>
    /// StepString paths must hold the same text as the string keys below, which the properties use
    /// to index Fields.
    /// </summary>
    public static readonly StepString siaVimisAnalyserID = new StepString("VimisAnalyserID");
    public static readonly StepString sipVimisSectionAnalysers = new StepString("VimisSectionAnalysers");
    public static readonly StepString sipVimisInstrumentalResearchEquipment = new StepString("VimisInstrumentalResearchEquipment");
    public const string aVimisAnalyserID = "VimisAnalyserID";    
    public const string pVimisSectionAnalysers = "VimisSectionAnalysers";
    public const string pVimisInstrumentalResearchEquipment = "VimisInstrumentalResearchEquipment";
    public const string ObjectDescription = "Использованное оборудование при проведении инструментальног исследования";
    /// <summary>
    /// Entity name for both GetInstance overloads; matches the name the public constructor gives
    /// the base.
    /// </summary>
    public const string _Entity = "AKUZ.VIMIS_ANALYSER";
    public VIMIS_ANALYSER() : base("AKUZ.VIMIS_ANALYSER") { }
    protected VIMIS_ANALYSER(string DataName) : base(DataName) { }
    protected VIMIS_ANALYSER(IObjectDescription od, Apartment apartment, object pkValue)
      : base(od, apartment, pkValue) { }
    protected VIMIS_ANALYSER(SerializationInfo info, StreamingContext context)
      : base(info, context) { }
    #region Методы

    #region Создание экземпляров объекта

    #region Выполнить виртуальный метод для возвращения нового экземпляра объекта

    /// <summary>
    /// Lets objects the base builds for a description, apartment and key be of this type, as the
    /// GetInstance casts require.
    /// </summary>
    protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      return new VIMIS_ANALYSER(od, apartment, pkValue);
    }

    #endregion

    #region Выполнить виртуальный метод для создания экземпляра объекта

    /// <summary>
    /// Makes a blank instance under the current DataName.
    /// </summary>
    protected override BaseObject KernelGetObject()
    {
      return new VIMIS_ANALYSER(this.DataName);
    }

    #endregion

    #region Получить существующий экземпляр объекта

    //Методы сервиса по созданию новых экземпляров классов справочников и линк таблиц

    public static VIMIS_ANALYSER GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // A null apartment falls back to the inherited static registry; otherwise the apartment
      // creates the record. The cast throws on any other type.
      if (apartment == null)
      {
        return (VIMIS_ANALYSER)GetInstance(_Entity, isNew);
      }
      else
      {
        return (VIMIS_ANALYSER)apartment.GetInstance(_Entity, isNew);
      }
    }

    /// <summary>
    /// Lookup by primary key uses the same routing; a null result remains null.
    /// </summary>
    public static VIMIS_ANALYSER GetInstance(object primaryKey, Apartment apartment = null)
    {
      if (apartment == null)
      {
        return (VIMIS_ANALYSER)GetInstance(_Entity, primaryKey);
      }
      else
      {
        return (VIMIS_ANALYSER)apartment.GetInstance(_Entity, primaryKey);
      }
    }

    #endregion

    #endregion

    #endregion

    #region Свойства

    #region Атрибуты

    public GuidField VimisAnalyserID { get { return (GuidField)Fields[aVimisAnalyserID]; } }

    #endregion

    #region Связи

    /// <summary>
    /// Getters cast Value to the linked type, so null reads as null and a value of another type
    /// throws.
    /// </summary>
    public VIMIS_SECTION_ANALYSERS VimisSectionAnalysers
    {
      get { return (VIMIS_SECTION_ANALYSERS)Fields[pVimisSectionAnalysers].Value; }
      set { Fields[pVimisSectionAnalysers].Value = value; }
    }

    public VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT VimisInstrumentalResearchEquipment
    {
      get { return (VIMIS_INSTRUMENTAL_RESEARCH_EQUIPMENT)Fields[pVimisInstrumentalResearchEquipment].Value; }
      set { Fields[pVimisInstrumentalResearchEquipment].Value = value; }
    }

    #endregion

    #endregion
  }
}
