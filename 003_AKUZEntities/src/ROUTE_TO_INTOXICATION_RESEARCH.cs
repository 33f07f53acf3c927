  /*
   * Extends ROUTE_TO_DIAGNOSTICS with behaviour for routes whose research type is
   * AKUZ.INTOXICATION_RESEARCH_RESULT. The IntoxicationResearchResult attribute is filled in by
   * CalculateAttribute, which scans Relationships for the first link of that type. GetStyle scans
   * the same Relationships to pick a colour. GetRequiredAttributes names, per context, the paths
   * that InternalValidate and GetStyle read, so these methods must be changed together. Initialize
   * assigns a generated Number, and DefineCommands strips the new and delete commands.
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
      /// <summary>Направление на химико-токсикологическое исследование</summary>
      [Serializable]
      public class ROUTE_TO_INTOXICATION_RESEARCH : ROUTE_TO_DIAGNOSTICS
      {
          
          /// <summary>
          /// Step for the computed result attribute. Its name must equal the literal compared in
          /// CalculateAttribute; otherwise that branch is never taken and the base class handles
          /// the field.
          /// </summary>
          public static readonly PriteTra.Expression.StepString sipIntoxicationResearchResult = new PriteTra.Expression.StepString("IntoxicationResearchResult");
          
          public const string pIntoxicationResearchResult = "IntoxicationResearchResult";
          
          public const string ObjectDescription = "Направление на химико-токсикологическое исследование";
          
          /// <summary>
          /// Besides the GetInstance overloads, this name is the first argument to
          /// GEN_NUMBERS.GenerateNumber in Initialize, so numbers are generated under this entity
          /// name.
          /// </summary>
          public const string _Entity = "AKUZ.ROUTE_TO_INTOXICATION_RESEARCH";
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Инициализация </summary>
          public ROUTE_TO_INTOXICATION_RESEARCH() : 
                  base("AKUZ.ROUTE_TO_INTOXICATION_RESEARCH")
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Инициализация объекта </summary>
          /// <param name="DataName">Имя объекта данных для инстанцирования</param>
          protected ROUTE_TO_INTOXICATION_RESEARCH(System.String DataName) : 
                  base(DataName)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Конструктор без создания типа </summary>
          /// <param name="od">Описатель инстанцируемого объекта</param>
          /// <param name="apartment">Квартира объекта</param>
          /// <param name="pkValue">Первичный ключ</param>
          protected ROUTE_TO_INTOXICATION_RESEARCH(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue) : 
                  base(od, apartment, pkValue)
          {
          }

          ////////////////////////////////////////////////////////////////
          /// <summary> Реализация механизма сериализации </summary>
          /// <param name="info">Информация о сериализации</param>
          /// <param name="context">Контекст сериализации</param>
          protected ROUTE_TO_INTOXICATION_RESEARCH(SerializationInfo info, StreamingContext context) : 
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
              // Constructing this class means framework-built instances get the overrides below
              // rather than only those of ROUTE_TO_DIAGNOSTICS.
              return new ROUTE_TO_INTOXICATION_RESEARCH(od, apartment, pkValue);
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Инстанцирование наследника </summary>
          /// <returns>Инстанцированный объект.</returns>
          protected override PriteTra.Common.BaseObject KernelGetObject()
          {
              // The new instance is built with the current DataName, not the _Entity constant.
              return new ROUTE_TO_INTOXICATION_RESEARCH(this.DataName);
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Список объектов данного типа</summary>
          public static ROUTE_TO_INTOXICATION_RESEARCH GetInstance(bool isNew = true, Apartment apartment = null)
          {
              if ((apartment == null))
              {
                  // A bool argument, or none, selects this overload; BaseObject creates the
                  // instance unless an apartment is supplied.
                  return ((ROUTE_TO_INTOXICATION_RESEARCH)(BaseObject.GetInstance(_Entity, isNew)));
              }
              else
              {
                  return ((ROUTE_TO_INTOXICATION_RESEARCH)(apartment.GetInstance(_Entity, isNew)));
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary> Загрузка объекта по ключу</summary>
          /// <param name="primaryKey">Первичный ключ</param>
          /// <returns>Загруженный объект, либо null</returns>
          public static ROUTE_TO_INTOXICATION_RESEARCH GetInstance(object primaryKey, Apartment apartment = null)
          {
              if ((apartment == null))
              {
                  // Loads by key either globally or in the apartment. A returned object of another
                  // type makes the direct cast throw.
                  return ((ROUTE_TO_INTOXICATION_RESEARCH)(BaseObject.GetInstance(_Entity, primaryKey)));
              }
              else
              {
                  return ((ROUTE_TO_INTOXICATION_RESEARCH)(apartment.GetInstance(_Entity, primaryKey)));
              }
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Результат ХТИ</summary>
          public INTOXICATION_RESEARCH_RESULT IntoxicationResearchResult
          {
              get
              {
                  // Reads through GetAttribute with the same step name that CalculateAttribute
                  // handles below. When that method leaves the field null, the cast also gives
                  // null.
                  return ((INTOXICATION_RESEARCH_RESULT)(this.GetAttribute(ROUTE_TO_INTOXICATION_RESEARCH.sipIntoxicationResearchResult)));
              }
          }

          ////////////////////////////////////////////////////////////////
          /// <summary>Задание текстового атрибута</summary>
          /// <param name="of">Поле</param>
          /// <param name="step">Запрашиваемый атрибут</param>
          protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
          {
              // Only the field named IntoxicationResearchResult is handled here; every other field
              // goes to the base implementation at the end.
              if ((of.Description.Name == "IntoxicationResearchResult"))
              {
                  // An unset Relationships list is skipped, so the field falls through to null
                  // without a scan.
                  if ((!(this.Relationships.IsNull)))
                  {
                      // The loop variable's declared type casts every element to
                      // MEDICAL_RECORD_RELATIONSHIP. An element of another type would throw
                      // InvalidCastException.
                      foreach (MEDICAL_RECORD_RELATIONSHIP obj in this.Relationships)
                      {
                          // The first relationship whose link is an INTOXICATION_RESEARCH_RESULT
                          // wins. For links [cancel record, result A, result B], the field gets A
                          // and B is never looked at.
                          if ((obj.MedicalRecordLink is INTOXICATION_RESEARCH_RESULT))
                          {
                              of.Value = obj.MedicalRecordLink;
                              // Returning here keeps base.CalculateAttribute from running and
                              // overwriting the value just set.
                              return;
                          }
                      }
                  }
                  // With no matching link, or no relationships at all, the field is set to null
                  // rather than keeping an earlier value. The return again bypasses the base.
                  of.Value = null;
                  return;
              }
              base.CalculateAttribute(of, step);
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Определить доступные команды</summary>
          /// <param name="collection">Коллекция, с которой будет работать View</param>
          /// <param name="bo">Объект, который будует редактироваться</param>
          /// <param name="context">Контекст отображения</param>
          /// <param name="requestType">Причина запроса команд</param>
          public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
          {
              // The base commands are built first, so the two removals below act on its finished
              // collection. Removing before the base call would leave anything the base adds under
              // those names, and the view would again offer creating or deleting this record.
              base.DefineCommands(collection, bo, context, requestType);
              collection.RemoveByName(BaseObject.NewObjectCommandName);
              collection.RemoveByName(BaseObject.DeleteObjectCommandName);
          }
          
          ///////////////////////////////////////////////////////////////////
          /// <summary>Описание всех необходимых измерений атрибутов для задачи</summary>
          public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
          {
              // Starts from the base requirements and only appends to them, so nothing the parent
              // asks for is dropped.
              PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
              // For validation, the requested paths are the research type's entity name, the
              // additional route info, both sample lists and the study purpose. These cover what
              // InternalValidate reads.
              if ((context is PriteTra.ValidationContext))
              {
                  PriteTra.Expression.PathsCollection paths = new PriteTra.Expression.PathsCollection();
                  paths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                  ROUTE_TO_DIAGNOSTICS.sipResearch, 
                                  MEDICAL_SERVICE.sipResearchType, 
                                  VCLib.Entities.ENTITIES.siaEntName}));
                  paths.Add((PriteTra.Expression.Step)PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo);
                  // Both the research's sample list and the route's own sample list are requested,
                  // because validation compares their counts.
                  paths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                  ROUTE_TO_DIAGNOSTICS.sipResearch, 
                                  RESEARCH.sicResearchSampless}));
                  paths.Add(new PriteTra.Expression.Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless));
                  paths.Add((PriteTra.Expression.Step)PRESCRIPTION_RECORD.siaStudyPurpose);
                  requiredAttributes.Add(paths);
              }
              else
              {
                  // For styling, the ambulance event's close date and each relationship's linked
                  // record are requested. These cover what GetStyle inspects.
                  if ((context is PriteTra.StyleContext))
                  {
                      PriteTra.Expression.PathsCollection paths = new PriteTra.Expression.PathsCollection();
                      paths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                      AMBULANCE_CARD_RECORD.sipAmbulanceEvent, 
                                      EVENT_BASE.siaCloseDate}));
                      paths.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                      MEDICAL_RECORD.sicRelationships, 
                                      MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink, 
                                      MEDICAL_RECORD.sipRecordType}));
                      requiredAttributes.Add(paths);
                  }
              }
              // Any other context gets the base list unchanged.
              return requiredAttributes;
          }
          
          ////////////////////////////////////////////////////////////////////
          /// <summary> Предоставить значения стилей.</summary>
          /// <param name="styleType">Наименование стиля</param>
          /// <param name="context">Контекст для построения стиля.</param>
          /// <returns>Описание стилей объекта.</returns>
          public override string GetStyle(string styleType, string context)
          {
              // Only this style type and context are coloured. Every other request returns null
              // here, not the base style.
              if (((styleType == "COLOR_TYPE") 
                          && (context == "IntoxicationLabContext")))
              {
                  // Cancellation is checked across all relationships before anything else, so a
                  // route linked to a CANCEL_DIAGNOSTICS shows RED even if it is closed or has a
                  // result.
                  foreach (MEDICAL_RECORD_RELATIONSHIP rel in this.Relationships)
                  {
                      if ((rel.MedicalRecordLink is CANCEL_DIAGNOSTICS))
                      {
                          return "RED";
                      }
                  }
                  // A closed ambulance event is checked second. A route that has a result but
                  // whose event is closed shows GRAY, not GREEN.
                  if ((this.AmbulanceEvent.CloseDate.IsNull == false))
                  {
                      return "GRAY";
                  }
                  // GREEN applies only when neither earlier rule matched and some relationship
                  // links a result. If none of the three conditions holds, the method returns
                  // null.
                  foreach (MEDICAL_RECORD_RELATIONSHIP rel in this.Relationships)
                  {
                      if ((rel.MedicalRecordLink is INTOXICATION_RESEARCH_RESULT))
                      {
                          return "GREEN";
                      }
                  }
              }
              return null;
          }
          
          ////////////////////////////////////////////////////////////////
          /// <summary>Проверка корректности полей</summary>
          /// <param name="context">Контекст проверки</param>
          /// <returns>Словарь с ошибками.</returns>
          protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
          {
              // Base errors come first. The checks below add entries to the same collection, keyed
              // by this object and a step, so several errors can be reported at once.
              PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
              // The checks apply only when the research and its type are set and the type's
              // FullName is exactly this string; any other research type passes with only the base
              // errors. The && chain stops before dereferencing a null Research or ResearchType.
              if (((this.Research != null) 
                          && ((this.Research.ResearchType != null) 
                          && (this.Research.ResearchType.FullName == "AKUZ.INTOXICATION_RESEARCH_RESULT"))))
              {
                  if ((this.RouteToDiagnosticsAddInfo == null))
                  {
                      // The error is keyed by the step that GetRequiredAttributes also requests
                      // for validation.
                      errors[this, PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo] = "Обязательное поле";
                  }
                  // A route sample is required only when the research defines samples. With 2
                  // research samples and 0 on the route, the error is set; with 0 research
                  // samples, no route sample is needed.
                  if ((this.Research.ResearchSampless.Count > 0) 
                              && (this.RouteToDiagnosticsSampless.Count == 0))
                  {
                      errors[this, ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless] = "Обязательное поле";
                  }
                  // Emptiness is tested with the field's IsEmpty, not with a null check on the
                  // field object.
                  if ((this.StudyPurpose.IsEmpty == true))
                  {
                      errors[this, PRESCRIPTION_RECORD.siaStudyPurpose] = "Обязательное поле";
                  }
              }
              return errors;
          }
          
          ////////////////////////////////////////////////////////////////////
          /// <summary>Выполнить действия перед отображением атрибутов</summary>
          protected override void Initialize()
          {
              // Base initialization runs first, so the number assigned below is the last value
              // written to Number in this method.
              base.Initialize();
              string code = string.Empty;
              // Without an LpuMain entry, code stays string.Empty and is still passed to the
              // generator.
              if ((LocalConfiguration.LpuMain != null))
              {
                  code = LocalConfiguration.LpuMain.Code.Value;
              }
              // The generator receives the entity name, the code and null as its third argument.
              // The result is stored in the Number field's Value.
              this.Number.Value = AKUZ.Entities.GEN_NUMBERS.GenerateNumber(ROUTE_TO_INTOXICATION_RESEARCH._Entity, code, null);
          }
      }
  }
