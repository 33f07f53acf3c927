  /*
   * Defines the RESEARCH_METHODS data object. It holds a Guid key, code, name and description
   * text, one reference to a SAMPLE_DIAGNOSTICS object and one child list. Each typed property
   * looks up the base class's Fields collection by a string that equals one of the constant names
   * declared at the top. Renaming an attribute therefore means changing the StepString, the const
   * string and the indexer key together. Instances come from the static GetInstance overloads,
   * which delegate either to BaseObject or to a supplied Apartment. The two KernelGetObject
   * overrides let the framework build this concrete type.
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
      /// <summary>Методы исследования</summary>
      [Serializable]
      public class RESEARCH_METHODS : AKUZDataObject
      {
          
          /// <summary>
          /// StepString handles for each attribute, reference and child list. Their names match the
          /// const strings below and the keys used in the property getters, so all three must stay
          /// equal for lookups by step and by name to reach the same field.
          /// </summary>
          public static readonly PriteTra.Expression.StepString siaResearchMethodsID = new PriteTra.Expression.StepString("ResearchMethodsID");
          
          public static readonly PriteTra.Expression.StepString siaCode = new PriteTra.Expression.StepString("Code");
          
          public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString("Name");
          
          public static readonly PriteTra.Expression.StepString siaDescription = new PriteTra.Expression.StepString("Description");
          
          public static readonly PriteTra.Expression.StepString sipSampleDiagnostics = new PriteTra.Expression.StepString("SampleDiagnostics");
          
          public static readonly PriteTra.Expression.StepString sicResearchMethodsLinks = new PriteTra.Expression.StepString("ResearchMethodsLinks");
          
          /// <summary>
          /// Plain string names of the same members. Being const, they can be used where C#
          /// requires a constant expression, such as attribute arguments or switch labels.
          /// </summary>
          public const string aResearchMethodsID = "ResearchMethodsID";
          
          public const string aCode = "Code";
          
          public const string aName = "Name";
          
          public const string aDescription = "Description";
          
          public const string pSampleDiagnostics = "SampleDiagnostics";
          
          public const string cResearchMethodsLinks = "ResearchMethodsLinks";
          
          public const string ObjectDescription = "Методы исследования";
          
          /// <summary>
          /// Entity name passed to BaseObject.GetInstance and Apartment.GetInstance. It is the same
          /// string the public constructor hands to the base, so objects created either way
          /// describe the same entity.
          /// </summary>
          public const string _Entity = "AKUZ.RESEARCH_METHODS";
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Инициализация </summary>
          public RESEARCH_METHODS() : 
                  base("AKUZ.RESEARCH_METHODS")
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Инициализация объекта </summary>
          /// <param name="DataName">Имя объекта данных для инстанцирования</param>
          protected RESEARCH_METHODS(System.String DataName) : 
                  base(DataName)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Конструктор без создания типа </summary>
          /// <param name="od">Описатель инстанцируемого объекта</param>
          /// <param name="apartment">Квартира объекта</param>
          /// <param name="pkValue">Первичный ключ</param>
          protected RESEARCH_METHODS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue) : 
                  base(od, apartment, pkValue)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Реализация механизма сериализации </summary>
          /// <param name="info">Информация о сериализации</param>
          /// <param name="context">Контекст сериализации</param>
          protected RESEARCH_METHODS(SerializationInfo info, StreamingContext context) : 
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
              // Building this concrete class here means objects the framework creates from a
              // description and key are RESEARCH_METHODS rather than the parent type, so the typed
              // properties below work on them.
              return new RESEARCH_METHODS(od, apartment, pkValue);
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Инстанцирование наследника </summary>
          /// <returns>Инстанцированный объект.</returns>
          protected override PriteTra.Common.BaseObject KernelGetObject()
          {
              // The new instance receives this instance's DataName rather than the _Entity
              // constant, so whatever name the current object was built with is passed through.
              return new RESEARCH_METHODS(this.DataName);
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле атрибута "Кода слогана"</summary>
          public GuidField ResearchMethodsID
          {
              get
              {
                  // This is a direct cast: if the field registered under this name is not a
                  // GuidField, it throws InvalidCastException instead of returning null.
                  return (GuidField)(this.Fields["ResearchMethodsID"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле атрибута "Код"</summary>
          public StringField Code
          {
              get
              {
                  // Returns the StringField itself, not its text. The text is read and written
                  // through the field's Value.
                  return (StringField)(this.Fields["Code"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле атрибута "Наименование"</summary>
          public StringField Name
          {
              get
              {
                  return (StringField)(this.Fields["Name"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле атрибута "Описание состояния / случая заболевания"</summary>
          public StringField Description
          {
              get
              {
                  return (StringField)(this.Fields["Description"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Поле связи "Диагностика по биологическому образцу"</summary>
          public SAMPLE_DIAGNOSTICS SampleDiagnostics
          {
              get
              {
                  // Reads the referenced object from the field's Value. A null Value yields null,
                  // while a value of another type makes the cast throw.
                  return (SAMPLE_DIAGNOSTICS)this.Fields["SampleDiagnostics"].Value;
              }
              set
              {
                  // The parameter type limits what can be assigned through this setter to a
                  // SAMPLE_DIAGNOSTICS instance or null. The value is stored in the field, not in
                  // a member of this class.
                  this.Fields["SampleDiagnostics"].Value = value;
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Дочерняя колекция "Связки с объектом"</summary>
          public ChildList ResearchMethodsLinks
          {
              get
              {
                  // The cast returns the field object itself, so entries added to or removed from
                  // the returned list change this object's child collection directly.
                  return (ChildList)(this.Fields["ResearchMethodsLinks"]);
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Список объектов данного типа</summary>
          public static RESEARCH_METHODS GetInstance(bool isNew = true, Apartment apartment = null)
          {
              // With no apartment, the BaseObject factory is used; with one, the instance comes
              // from that apartment. A bool argument, or no argument at all (isNew then defaults
              // to true), binds to this overload. Any argument typed as object, even a boxed bool,
              // goes to the primary-key overload below.
              if ((apartment == null))
              {
                  return ((RESEARCH_METHODS)(BaseObject.GetInstance(_Entity, isNew)));
              }
              else
              {
                  return ((RESEARCH_METHODS)(apartment.GetInstance(_Entity, isNew)));
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Загрузка объекта по ключу</summary>
          /// <param name="primaryKey">Первичный ключ</param>
          /// <returns>Загруженный объект, либо null</returns>
          public static RESEARCH_METHODS GetInstance(object primaryKey, Apartment apartment = null)
          {
              // Loads by key through the same two routes. The result is cast directly, so anything
              // returned that is not a RESEARCH_METHODS would throw InvalidCastException.
              if ((apartment == null))
              {
                  return ((RESEARCH_METHODS)(BaseObject.GetInstance(_Entity, primaryKey)));
              }
              else
              {
                  return ((RESEARCH_METHODS)(apartment.GetInstance(_Entity, primaryKey)));
              }
          }
      }
  }
