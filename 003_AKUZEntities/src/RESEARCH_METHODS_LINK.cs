  /*
   * Defines RESEARCH_METHODS_LINK, a data object that pairs one RESEARCH_METHODS entry with one
   * INTOXICATION_RESEARCH_RESULT and tags the pair with an integer MethodType choice. Typed
   * properties read the base Fields collection by name. The reference properties read and write a
   * field's Value. The static GetInstance overloads create or load instances either through
   * BaseObject or inside an Apartment. The KernelGetObject overrides let the framework produce
   * this concrete type from a description and key.
   */
  using System;
  using System.Runtime.Serialization;
  using PriteTra.Common;
  using PriteTra.Common.Fields;
  using PriteTra.Common.Collections;
  using PriteTra.Expression;
  using PriteTra.Description;
  
  
  namespace AKUZ.Entities
  {
      
      ////////////////////////////////////////////////////////////////
      /// <summary>Связка методов исследований и результатов ХТИ</summary>
      [Serializable]
      public class RESEARCH_METHODS_LINK : AKUZDataObject
      {
          /// <summary>
          /// Integer values 0, 1 and 2 for the MethodType choice field. Only the numbers are
          /// defined, and no labels are attached to them in this class.
          /// </summary>
          public static class _MethodType
          {
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _0 = 0;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _1 = 1;
              ////////////////////////////////////////////////////////////////
              public const System.Int32 _2 = 2;
          }
          
          /// <summary>
          /// StepString handles whose names match the const strings below and the keys used in the
          /// property getters. A rename must touch all three, or lookups by step and by name would
          /// reach different fields.
          /// </summary>
          public static readonly PriteTra.Expression.StepString siaResearchMethodsLinkID = new PriteTra.Expression.StepString("ResearchMethodsLinkID");
          
          public static readonly PriteTra.Expression.StepString sichMethodType = new PriteTra.Expression.StepString("MethodType");
          
          public static readonly PriteTra.Expression.StepString sipResearchMethods = new PriteTra.Expression.StepString("ResearchMethods");
          
          public static readonly PriteTra.Expression.StepString sipIntoxicationResearchResult = new PriteTra.Expression.StepString("IntoxicationResearchResult");
          
          public const string aResearchMethodsLinkID = "ResearchMethodsLinkID";
          
          /// <summary>
          /// Name of the choice attribute. It is also the key the MethodType getter passes to
          /// Fields.
          /// </summary>
          public const string chMethodType = "MethodType";
          
          public const string pResearchMethods = "ResearchMethods";
          
          public const string pIntoxicationResearchResult = "IntoxicationResearchResult";
          
          public const string ObjectDescription = "Связка методов исследований и результатов ХТИ";
          
          /// <summary>
          /// Entity name used by both GetInstance overloads. It is the same string the public
          /// constructor hands to the base.
          /// </summary>
          public const string _Entity = "AKUZ.RESEARCH_METHODS_LINK";
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Инициализация </summary>
          public RESEARCH_METHODS_LINK() : 
                  base("AKUZ.RESEARCH_METHODS_LINK")
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Инициализация объекта </summary>
          /// <param name="DataName">Имя объекта данных для инстанцирования</param>
          protected RESEARCH_METHODS_LINK(System.String DataName) : 
                  base(DataName)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Конструктор без создания типа </summary>
          /// <param name="od">Описатель инстанцируемого объекта</param>
          /// <param name="apartment">Квартира объекта</param>
          /// <param name="pkValue">Первичный ключ</param>
          protected RESEARCH_METHODS_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue) : 
                  base(od, apartment, pkValue)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Реализация механизма сериализации </summary>
          /// <param name="info">Информация о сериализации</param>
          /// <param name="context">Контекст сериализации</param>
          protected RESEARCH_METHODS_LINK(SerializationInfo info, StreamingContext context) : 
                  base(info, context)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Инстанцирование наследника </summary>
          /// <param name="od">Описатель объекта</param>
          /// <param name="apartment">Квартира (если есть)</param>
          /// <param name="pkValue">Первичный ключ</param>
          /// <returns>Инстанцированный объект.</returns>
          protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
          {
              // Constructing this class here is what makes framework-built instances
              // RESEARCH_METHODS_LINK objects, so the typed properties below can be used on them.
              return new RESEARCH_METHODS_LINK(od, apartment, pkValue);
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Инстанцирование наследника </summary>
          /// <returns>Инстанцированный объект.</returns>
          protected override PriteTra.Common.BaseObject KernelGetObject()
          {
              // The new instance carries this instance's DataName, not the _Entity constant.
              return new RESEARCH_METHODS_LINK(this.DataName);
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле атрибута "Кода слогана"</summary>
          public GuidField ResearchMethodsLinkID
          {
              get
              {
                  // This is a direct cast: a field of another type under this name throws
                  // InvalidCastException rather than yielding null.
                  return (GuidField)(this.Fields["ResearchMethodsLinkID"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле атрибута "Тип метода:"</summary>
          public ChoiceField MethodType
          {
              get
              {
                  // Returns the choice field, not the chosen number. The number is the field's
                  // Value, which is where it can be compared with the _MethodType constants.
                  return (ChoiceField)(this.Fields["MethodType"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле связи "Метод исследований:"</summary>
          public RESEARCH_METHODS ResearchMethods
          {
              get
              {
                  // Returns null when the reference field holds no value. A value of any other
                  // type makes the direct cast throw.
                  return (RESEARCH_METHODS)this.Fields["ResearchMethods"].Value;
              }
              set
              {
                  // Because of the parameter type, only a RESEARCH_METHODS instance or null can be
                  // assigned here. The field stores it as its Value.
                  this.Fields["ResearchMethods"].Value = value;
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле связи "Результат ХТИ"</summary>
          public INTOXICATION_RESEARCH_RESULT IntoxicationResearchResult
          {
              get
              {
                  // Returns null when no result is referenced. A value of another type makes the
                  // cast throw InvalidCastException.
                  return (INTOXICATION_RESEARCH_RESULT)this.Fields["IntoxicationResearchResult"].Value;
              }
              set
              {
                  // Only an INTOXICATION_RESEARCH_RESULT or null can be assigned through this
                  // setter.
                  this.Fields["IntoxicationResearchResult"].Value = value;
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Список объектов данного типа</summary>
          public static RESEARCH_METHODS_LINK GetInstance(bool isNew = true, Apartment apartment = null)
          {
              // With no apartment, BaseObject creates the instance; otherwise the given apartment
              // does. A bool argument, or none, selects this overload, while an argument typed as
              // object selects the key overload below.
              if ((apartment == null))
              {
                  return ((RESEARCH_METHODS_LINK)(BaseObject.GetInstance(_Entity, isNew)));
              }
              else
              {
                  return ((RESEARCH_METHODS_LINK)(apartment.GetInstance(_Entity, isNew)));
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Загрузка объекта по ключу</summary>
          /// <param name="primaryKey">Первичный ключ</param>
          /// <returns>Загруженный объект, либо null</returns>
          public static RESEARCH_METHODS_LINK GetInstance(object primaryKey, Apartment apartment = null)
          {
              // Loads by primary key through the same two routes. A returned object of another
              // type would make the direct cast throw.
              if ((apartment == null))
              {
                  return ((RESEARCH_METHODS_LINK)(BaseObject.GetInstance(_Entity, primaryKey)));
              }
              else
              {
                  return ((RESEARCH_METHODS_LINK)(apartment.GetInstance(_Entity, primaryKey)));
              }
          }
      }
  }
