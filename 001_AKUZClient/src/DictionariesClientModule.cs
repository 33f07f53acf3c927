/*
 * Builds the client side of the reference dictionaries. InitializeModule fills the dictionaries
 * menu with commands that open list forms, using the command collection and feature table it is
 * given. GetProcessKeys and GetNotifyKeys declare which process and entity pairs Prepare and
 * Notify receive; those two methods choose the edit form for each opened object. DefineCommands
 * decides which menu commands a dictionary object offers. Read-only state and the new and delete
 * commands depend on whether SupervisorClientModule, LocalAdminClientModule and the KVD modules
 * are loaded, and on LocalConfiguration.LpuMain.
 */
namespace AKUZ.Client
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using PriteTra;
  using PriteTra.Client.ClientModules;
  using PriteTra.Common;
  using PriteTra.Common.UI;
  using PriteTra.Expression;
  using PriteTra.Processes.UI;
  using PriteTra.UI.Common;
  using AKUZ.Entities;
  using VCLib.Client;
  using VCLib.Common;
  using VCLib.Entities;
  using VCLib.Expressions;
  using VCLib.Extensions.BaseObject;
  using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
  
  /// <summary>
  /// Implements ICommandsProvider through the explicit DefineCommands and IRequiredAttributes
  /// through GetRequiredAttributes. GetRequiredAttributes asks for IsCommonService and Code on
  /// AKUZ.MEDICAL_SERVICE, which are the two values DefineCommands reads from a medical service
  /// when it builds that service's menu.
  /// </summary>
  internal class DictionariesClientModule: ClientModuleBase, ICommandsProvider, IRequiredAttributes
  {
    #region Statics

    /// <summary>
    /// Identity passed by IsLoaded to ClientModulesProcessor.IsModuleLoaded, so other modules can
    /// ask whether this dictionaries module is present without holding an instance of it.
    /// </summary>
    public static ComponentKey Key = new ComponentKey("AKUZ", "DictionariesClientModule");

    /// <summary>
    /// Context shared by the two social status list commands and Notify. Notify swaps in
    /// SocialStatusForm only when an open-form process carries exactly this string and the object
    /// is not new. Changing the value in one place alone would silently stop the special form from
    /// opening.
    /// </summary>
    public const string DictionariesSocStatusContext = "dictionaries";

    /// <summary>
    /// Process name used in three places that must stay in step: the pair for AKUZ.EXAMINATION_TYPE
    /// in GetProcessKeys, the copy menu command added in DefineCommands, and the case in Prepare
    /// that calls CopyExaminationType.
    /// </summary>
    public const string CopyExaminationTypeProcess = "CopyExaminationTypeProcess";

    /// <summary>
    /// When an open-form process for AKUZ.HOSPITAL_STANDART carries this Context, Prepare opens
    /// HospitalStandartCollectionForm. Any other context, including none, opens
    /// HospitalStandartForm.
    /// </summary>
    public const string SelectStandartCollection = "select_standart_collection";

    #endregion

    #region Поля

    /// <summary>
    /// Set in InitializeModule from whether the features table holds a non-null value under the
    /// KSGClearChoice key. The value itself is never read, so any entry for that key, even false,
    /// turns the flag on. The field is static, so every later InitializeModule call overwrites it.
    /// </summary>
    public static bool UsingClearChoice = false;

    /// <summary>The kind of care (MES.HospitalType) the KSG search looks in when it is not for a movement result: hospital.</summary>
    public static HospitalType DefaultMedicalCare = HospitalType.Stationary;

    #endregion

    #region Реализация IModule

    /// <summary>
    /// Инициализация модуля.
    /// Создает Команды и заносит их в глобальный список Команд:
    /// таким образом осуществляется процесс инициализации параметров модуля.
    /// </summary>
    /// <param name="commands">Инициализируемая коллекция комманд.</param>
    public override void InitializeModule(CommandCollection commands, Hashtable features)
    {
      // Root dictionaries collection. Named subgroups are taken from it with GetCollection and
      // cast to Collection<Command> before commands are added. Commands that belong to no subgroup
      // are added to it directly.
      var dictionariesCollection = commands.GetCollection("Справочники");

      UsingClearChoice = features["KSGClearChoice"] != null;

      // Address dictionaries: six multi-select list commands for country, region, rajon, city,
      // district and street, added in that order to one subgroup. Each entity also has a
      // COMMAND_OPEN_FORM key in GetProcessKeys and its own form in Prepare.
      var addresses = (Collection<Command>)dictionariesCollection.GetCollection("Адресные объекты");
      // listParams is assigned a new StandardListFormParameters object for every command instead
      // of being changed in place. Each command therefore keeps its own parameters, including its
      // caption, entity and filters.
      var listParams = new StandardListFormParameters { Caption = "Страны", Entity = "AKUZ.COUNTRY", MultiSelect = true };
      addresses.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));
  
      listParams = new StandardListFormParameters { Caption = "Регионы", Entity = "AKUZ.REGION", MultiSelect = true };
      addresses.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));
  
      listParams = new StandardListFormParameters { Caption = "Районы", Entity = "AKUZ.RAJON", MultiSelect = true };
      addresses.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));
  
      listParams = new StandardListFormParameters { Caption = "Города", Entity = "AKUZ.CITY",  MultiSelect = true};
      addresses.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));

      listParams = new StandardListFormParameters { Caption = "Районы городов", Entity = "AKUZ.DISTRICT", MultiSelect = true };
      addresses.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));
  
      listParams = new StandardListFormParameters { Caption = "Улицы", Entity = "AKUZ.STREET", MultiSelect = true };
      addresses.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));
  
      // Drug subgroup holds the release forms by MNN, the release forms by trade name and the DLO
      // doctor register. All three lists allow multiple selection.
      var medsub = (Collection<Command>)dictionariesCollection.GetCollection("Лекарственные средства");
      listParams = new StandardListFormParameters { Caption = "Формы выпуска ЛС по МНН", Entity = "AKUZ.MNN_FORMS", MultiSelect = true };
      medsub.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));
  
      listParams = new StandardListFormParameters { Caption = "Формы выпуска ЛС по торг.наим.", Entity = "AKUZ.TRN_FORMS", MultiSelect = true };
      medsub.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));

      listParams = new StandardListFormParameters { Caption = "Регистр врачей по ДЛО", Entity = "AKUZ.DLO_ACCESSED_POSTS", MultiSelect = true };
      medsub.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));
      
      // Справочник аптек
      listParams = new StandardListFormParameters { Caption = "Аптеки", Entity = "AKUZ.PHARMACY", MultiSelect = true };
      // From here on, commands go straight into the root collection rather than into a subgroup.
      // The command variable is reused, and each Add stores the command that was just created.
      var command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);
      
      listParams = new StandardListFormParameters { Caption = "Должности", Entity = "AKUZ.POST_TYPE", MultiSelect = true };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);
      listParams = new StandardListFormParameters { Caption = "Специальности", Entity = "AKUZ.SPECIALITY", MultiSelect = true };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);
      
      // справочник льгот
      listParams = new StandardListFormParameters { Caption = "Льготы", Entity = "AKUZ.BENEFITS", MultiSelect = true };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);
      
      // справочник видов вакцин
      listParams = new StandardListFormParameters { Caption = "Справочник вакцин", Entity = "AKUZ.VACCINAL_TYPE", MultiSelect = true };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      // справочник инфекций
      listParams = new StandardListFormParameters { Caption = "Справочник инфекций", Entity = "AKUZ.INFECTION_TYPE", MultiSelect = true };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      // Second handle on the same menu name, this time through GetCollectionForMenu. The common
      // medical services command, the clarifying questions list and the study groups list are
      // added here rather than to dictionariesCollection.
      var medicalCollection = commands.GetCollectionForMenu("Справочники");

      listParams = new StandardListFormParameters{ Caption = "Общие медицинские услуги", Entity = "AKUZ.MEDICAL_SERVICE", MultiSelect = true, Context = "CommonServices"};
      // Hidden filter for common services: it keeps only MEDICAL_SERVICE rows whose
      // sipPerformerLpu equals a null constant. Services that belong to a performing LPU are
      // therefore excluded from this list.
      var filterLexem = new Criteria();
      filterLexem.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new ConstOperand(null)));
      listParams.HiddenFilterLexem = filterLexem;

      // Preferred filter: DateBegin on or before today, and DateEnd either null or no earlier than
      // one calendar month before today. Example: a service that ended 20 days ago still matches,
      // one that ended 40 days ago does not, and one that starts tomorrow does not. Today is read
      // with LocalConfiguration.GetDateTime().Date, which is called separately for each criterion.
      var preferedFilterLexem = new Criteria();
      preferedFilterLexem.Add(new Criterion(MEDICAL_SERVICE.siaDateBegin, new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.LessOrEqual));
      // The Or group lets either date-end criterion satisfy the condition. It is then added as a
      // single term of preferedFilterLexem, next to the DateBegin criterion.
      var orCriteria = new Criteria(ConditionType.Or);
      orCriteria.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(null)));
      orCriteria.Add(new Criterion(MEDICAL_SERVICE.siaDateEnd, new ConstOperand(LocalConfiguration.GetDateTime().Date.AddMonths(-1)), CriterionOperator.GreaterOrEqual));
      preferedFilterLexem.Add(orCriteria);
      listParams.PreferedFilterLexem = preferedFilterLexem;
     
      medicalCollection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));
      
      // Subgroup looked up under the same caption as the common services command just added. The
      // common age groups and common cost categories lists are placed in it.
      var medServices = (Collection<Command>)medicalCollection.GetCollection("Общие медицинские услуги");

      // Справочник общих возрастных групп медицинских услуг
      listParams = new StandardListFormParameters { Caption = "Общие возрастные группы", Entity = "AKUZ.AGE_GROUP", MultiSelect = true, Context = "CommonServices" };
      // Age groups, and cost categories below, use the same rule as common services: sipLpuMain
      // must equal null, and the Context is CommonServices. Notify only swaps in AgeGroupForm or
      // CostCategoryForm when that context is present.
      filterLexem = new Criteria();
      filterLexem.Add(new Criterion(AGE_GROUP.sipLpuMain, new ConstOperand(null)));
      listParams.HiddenFilterLexem = filterLexem;
      medServices.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));

      // Справочник общих ценовых категорий медицинских услуг
      listParams = new StandardListFormParameters { Caption = "Общие ценовые категории", Entity = "AKUZ.COST_CATEGORY", MultiSelect = true, Context = "CommonServices" };
      filterLexem = new Criteria();
      filterLexem.Add(new Criterion(COST_CATEGORY.sipLpuMain, new ConstOperand(null)));
      listParams.HiddenFilterLexem = filterLexem;
      medServices.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));

      // справочник уточняющих вопросов медицинских услуг
      listParams = new StandardListFormParameters { Caption = "Уточняющие параметры назначений", Entity = "AKUZ.CLARIFYING_QUESTION_DICTIONARY", MultiSelect = false, Context = "ClarifyQuestions" };
      // The clarifying questions and study groups lists are single-select and carry their own
      // contexts. Prepare opens ClarifyingQuestionDictionaryForm and MedicalServiceGroupForm for
      // these entities whatever the context is.
      medicalCollection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));

      listParams = new StandardListFormParameters { Caption = "Группы исследований", Entity = "AKUZ.MEDICAL_SERVICE_GROUP", MultiSelect = false, Context = "MedicalServiceGroupContext" };
      medicalCollection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));
      
      listParams = new StandardListFormParameters { Caption = "Синдромы в реанимации", Entity = "AKUZ.REANIMATION_SYNDROME", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);
      
      // The TreeListView context is passed to the list form for the industry classifier of medical
      // services. Prepare's ICM_SERVICE case does not read it.
      listParams = new StandardListFormParameters { Caption = "Отраслевой классификатор медицинских услуг", Entity = "AKUZ.ICM_SERVICE", MultiSelect = false, Context = "TreeListView" };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);
      
      // Медицинские изделия для поддержания организма человека
      listParams = new StandardListFormParameters 
                           { 
                             Caption = "Медицинские изделия для поддержания организма человека", 
                             Entity = "AKUZ.PALLIATIVE_MEDICAL_PRODUCT", 
                             MultiSelect = false 
                           };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      // Медицинские изделия
      listParams = new StandardListFormParameters 
                           { 
                             Caption = "Медицинские изделия", 
                             Entity = "AKUZ.PALLIATIVE_MEDICAL_PRODUCTS", 
                             MultiSelect = false 
                           };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      // Медицинские услуги
      listParams = new StandardListFormParameters 
                   { 
                     Caption = "Медицинские услуги", 
                     Entity = "AKUZ.PALLIATIVE_SERVICE", 
                     MultiSelect = false 
                   };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      // Мес
      listParams = new StandardListFormParameters { Caption = "Справочник медико-экономических стандартов", Entity = "AKUZ.MES", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);
      
      // Медосмотры
      listParams = new StandardListFormParameters { Caption = "Медосмотры", Entity = "AKUZ.EXAMINATION_TYPE", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);
      
      // Fluorography subgroup: skialogies, localizations and contingents are plain multi-select
      // lists; the fluorography device list is filtered further down.
      var fluorography = (Collection<Command>)dictionariesCollection.GetCollection("Флюорография");

      listParams = new StandardListFormParameters { Caption = "Скиалогии", Entity = "AKUZ.PRG_SKIALOGY", MultiSelect = true };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      fluorography.Add(command);

      listParams = new StandardListFormParameters { Caption = "Локализации", Entity = "AKUZ.PRG_LOCALIZATION", MultiSelect = true };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      fluorography.Add(command);

      listParams = new StandardListFormParameters { Caption = "Контингенты", Entity = "AKUZ.PRG_CONTINGENT", MultiSelect = true };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      fluorography.Add(command);

      listParams = new StandardListFormParameters { Caption = "Флюорографические аппараты", Entity = "AKUZ.PRG_DEVICE", MultiSelect = true };
      // AKUZ.PRG_DEVICE backs four lists: fluorography, physiotherapy, diagnostic and mammography
      // devices. Each hidden filter selects one DeviceType choice. When SupervisorClientModule is
      // not loaded, a second criterion limits the list to devices whose sipLpu is
      // LocalConfiguration.LpuMain, so only a supervisor sees the devices of every LPU.
      var fluoroDeviceCondition = new Criteria();
      fluoroDeviceCondition.Add(new Criterion(Entities.PRG_DEVICE.sichDeviceType, new ChoiceOperand((int)AKUZ.Entities.ClassTypes.cltFlyuro, "AKUZ.PRG_DEVICE", "DeviceType")));
      if (!SupervisorClientModule.IsLoaded)
      {
        fluoroDeviceCondition.Add(new Criterion(Entities.PRG_DEVICE.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
      }
      listParams.HiddenFilterLexem = fluoroDeviceCondition;
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      fluorography.Add(command);
      
      // Physiotherapy subgroup. Its device list differs from the fluorography one only in the
      // device type and in being single-select.
      var physiotherapy = (Collection<Command>)dictionariesCollection.GetCollection("Физиотерапия");
      
      listParams = new StandardListFormParameters { 
                     Caption = "Физиотерапевтические аппараты", 
                     Entity = "AKUZ.PRG_DEVICE", 
                     MultiSelect = false };
      var physioDeviceCondition = new Criteria();
      physioDeviceCondition.Add(new Criterion(Entities.PRG_DEVICE.sichDeviceType, new ChoiceOperand((int)AKUZ.Entities.ClassTypes.cltPhysioDevice, "AKUZ.PRG_DEVICE", "DeviceType")));
      if (!SupervisorClientModule.IsLoaded)
      {
        physioDeviceCondition.Add(new Criterion(Entities.PRG_DEVICE.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
      }
      listParams.HiddenFilterLexem = physioDeviceCondition;
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      physiotherapy.Add(command);

      // The radiology diagnostics subgroup has three lists: diagnostic devices, filtered by type
      // and by LPU in the same way as the lists above, then contrast kinds and diagnostic result
      // parameters, which are unfiltered.
      var diagnostic = (Collection<Command>)dictionariesCollection.GetCollection("Лучевая диагностика");
      listParams = new StandardListFormParameters { Caption = "Аппараты диагностики", Entity = "AKUZ.PRG_DEVICE", MultiSelect = true };
      var diagnosticCondition = new Criteria();
      diagnosticCondition.Add(new Criterion(Entities.PRG_DEVICE.sichDeviceType, new ChoiceOperand((int)AKUZ.Entities.ClassTypes.cltDiagnosticDevice, "AKUZ.PRG_DEVICE", "DeviceType")));
      if (!SupervisorClientModule.IsLoaded)
      {
        diagnosticCondition.Add(new Criterion(Entities.PRG_DEVICE.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
      }
      listParams.HiddenFilterLexem = diagnosticCondition;
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      diagnostic.Add(command);

      listParams = new StandardListFormParameters { Caption = "Виды контраста", Entity = "AKUZ.CONTRAST_VIEW", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      diagnostic.Add(command);

      listParams = new StandardListFormParameters { Caption = "Параметры результатов диагностики", 
                                                    Entity = "AKUZ.DIAGNOSTICS_DICTIONARY", 
                                                    MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      diagnostic.Add(command);

      // The mammography device list follows the same type and LPU filter pattern as the other
      // three PRG_DEVICE lists.
      var mammography = (Collection<Command>)dictionariesCollection.GetCollection("Маммографические исследования");
      listParams = new StandardListFormParameters { Caption = "Маммографические аппараты", Entity = "AKUZ.PRG_DEVICE", MultiSelect = true };
      var mammoDeviceCondition = new Criteria();
      mammoDeviceCondition.Add(new Criterion(Entities.PRG_DEVICE.sichDeviceType, new ChoiceOperand((int)AKUZ.Entities.ClassTypes.cltMammo, "AKUZ.PRG_DEVICE", "DeviceType")));
      if (!SupervisorClientModule.IsLoaded)
      {
        mammoDeviceCondition.Add(new Criterion(Entities.PRG_DEVICE.sipLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
      }
      listParams.HiddenFilterLexem = mammoDeviceCondition;
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      mammography.Add(command);

      // The МКБ command may already be in the collection when this runs. A new command is built
      // and added only when GetCommand returns null, so the collection never gets a second entry
      // under that caption. This list does not set MultiSelect.
      var mkb = dictionariesCollection.GetCommand("Классификатор МКБ");

      if (mkb == null)
      {
        listParams = new StandardListFormParameters { Caption = "Классификатор МКБ", Entity = "AKUZ.MKB" };
        mkb = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
        dictionariesCollection.Add(mkb);
      }

      listParams = new StandardListFormParameters { Caption = "Классификатор МКБО", Entity = "AKUZ.MKBO", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      listParams = new StandardListFormParameters { Caption = "Образец для исследования", Entity = "AKUZ.SAMPLE_DIAGNOSTICS", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);
      
      // справочник отраслей мест работы/учебы
      listParams = new StandardListFormParameters { Caption = "Отрасли мест работы/учебы", Entity = "AKUZ.WORKPLACE_BRANCH", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      // Справочник мест работы/учебы
      listParams = new StandardListFormParameters { Caption = "Места работы/учебы", Entity = "AKUZ.WORKPLACE", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);
      
      // Справочник вакцин
      var vaccination = (Collection<Command>)dictionariesCollection.GetCollection("Иммунопрофилактика");
      listParams = new StandardListFormParameters { Caption = "Вакцинопрофилактика", Entity = "AKUZ.VACCINE_LIBRARY", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      vaccination.Add(command);
      listParams = new StandardListFormParameters { Caption = "Вакцины", Entity = "AKUZ.VACCINE_DRUG", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      vaccination.Add(command);
      listParams = new StandardListFormParameters { Caption = "Мед отводы", Entity = "AKUZ.VACCTINATION_OTVOD", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      vaccination.Add(command);

      listParams = new StandardListFormParameters { Caption = "Справочник видов спорта", Entity = "AKUZ.SPORTS_COMPETITIONS", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      listParams = new StandardListFormParameters { Caption = "Противогельминтные препараты", Entity = "AKUZ.ANTIWORMING_LIBRARY", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);
      
      // Социальное положение
      listParams = new StandardListFormParameters { Caption = "Социальные положения", Entity = "AKUZ.SOCIAL_STATUS", MultiSelect = false, Context = DictionariesSocStatusContext };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      // Социальный статус по МСЭ
      listParams = new StandardListFormParameters { Caption = "Социальный статус по МСЭ", Entity = "AKUZ.REK_SOCIAL_STATUS", MultiSelect = false, Context = DictionariesSocStatusContext };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      // Каналы госпитализации
      listParams = new StandardListFormParameters { Caption = "Каналы госпитализации", Entity = "AKUZ.CHANNELS_HOSPITALISATION", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      // Типы документов
      listParams = new StandardListFormParameters { Caption = "Типы прикрепленных документов", Entity = "AKUZ.THIRDPARTY_DOCUMENT_TYPE", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      // Builds one multi-select list command per row of EHR.EHR_RUS_REF_BOOKS. The query runs
      // during InitializeModule, so the menu shows the rows that exist at that moment.
      var federalServiceCollection = dictionariesCollection.GetCollection("Федеральный сервис(ЕИП)");

      var selectFsRefBooks = new Query("EHR.EHR_RUS_REF_BOOKS");
      // Return attributes are limited to the reference book name and the name of its linked
      // ENTITIES row. The loop reads bo.Name and bo.Entities.FullName.
      selectFsRefBooks.ReturnAttributes = new PathsCollection();
      selectFsRefBooks.ReturnAttributes.Add(new Path(EHR.Entities.EHR_RUS_REF_BOOKS.siaName));
      selectFsRefBooks.ReturnAttributes.Add(new Path(EHR.Entities.EHR_RUS_REF_BOOKS.sipEntities, VCLib.Entities.ENTITIES.siaEntName));
      QueryResult result = selectFsRefBooks.Run();
      // The rows are sorted by name after Run returns, so the federal service commands are added
      // in alphabetical order of caption.
      var sortLexems = new LexemList();
      sortLexems.Add(EHR.Entities.EHR_RUS_REF_BOOKS.siaName);
      result.Sort(sortLexems);
      foreach (EHR.Entities.EHR_RUS_REF_BOOKS bo in result)
      {
        // The caption comes from the reference book's Name and the entity from the FullName of its
        // linked ENTITIES row.
        listParams = new StandardListFormParameters { Caption = bo.Name.Value, Entity = bo.Entities.FullName, MultiSelect = true };

        federalServiceCollection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));
      }

      // Шаблоны анализов
      listParams = new StandardListFormParameters { Caption = "Шаблоны печати анализов", Entity = "AKUZ.ANALYSIS_PRINT_TEMPLATE", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);
      
      // Цель обращения
      listParams = new StandardListFormParameters { Caption = "Цель обращения", Entity = "AKUZ.VISIT_PURPOSE", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      // Перечень работ
      listParams = new StandardListFormParameters { Caption = "Перечень работ (медосмотр)", Entity = "AKUZ.EXAMINATION_WORK", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);
      
      // Перечень факторов
      listParams = new StandardListFormParameters { Caption = "Перечень факторов (медосмотр)", Entity = "AKUZ.EXAMINATION_FACTOR", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      // Документы для медосмотров
      listParams = new StandardListFormParameters { Caption = "Документы для медосмотров", Entity = "AKUZ.EXAMINATION_DOCS", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      listParams = new StandardListFormParameters { Caption = "КСЛП", Entity = "AKUZ.KSLP_DICT", MultiSelect = false };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);

      // The Crimean drug list for registers is added only when
      // LocalConfiguration.LpuSettings.Region equals the RepublicOfCrimea region constant.
      // GetProcessKeys registers AKUZ.LS_82_DICT in every region.
      if (LocalConfiguration.LpuSettings.Region == (int)VCLib.VarConsts.Regions.RepublicOfCrimea)
      {
        listParams = new StandardListFormParameters { Caption = "Справочник ЛС для реестров (Крым)", Entity = "AKUZ.LS_82_DICT", MultiSelect = false };
        command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
        dictionariesCollection.Add(command);
      }

      // справочник препаратов
      listParams = new StandardListFormParameters { Caption = "Препараты", Entity = "AKUZ.R_LS_DICTIONARY", MultiSelect = true };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      dictionariesCollection.Add(command);
      
      // Справочники модуля CDA
      var cdaDictionaries = (Collection<Command>)dictionariesCollection.GetCollection("Cправочники лаборатории");
      
      // CdaDicLaboratoryEqiupment
      listParams = new StandardListFormParameters
      {
        Caption = "Справочник лабораторного оборудования МО",
        Entity = "AKUZ.CDA_DIC_LABORATORY_EQIUPMENT",
        HiddenFilterLexem = new Criterion(Entities.CDA_DICTONARY_BASE.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)),
        MultiSelect = false
      };
      // Each of the five CDA laboratory lists is restricted through HiddenFilterLexem to rows
      // whose CDA_DICTONARY_BASE.sipLpuMain is the current LpuMain. Unlike the device lists, there
      // is no supervisor exception. Prepare opens all five entities in modal forms.
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      cdaDictionaries.Add(command);
      
      // CdaDicLaboratorySample
      listParams = new StandardListFormParameters
      {
        Caption = "Справочник лабораторных образцов",
        Entity = "AKUZ.CDA_DIC_LABORATORY_SAMPLE",
        HiddenFilterLexem = new Criterion(Entities.CDA_DICTONARY_BASE.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)),
        MultiSelect = false
      };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      cdaDictionaries.Add(command);
      
      // CdaDicLaboratoryParameter
      listParams = new StandardListFormParameters
      {
        Caption = "Справочник лабораторных параметров",
        Entity = "AKUZ.CDA_DIC_LABORATORY_PARAMETER",
        HiddenFilterLexem = new Criterion(Entities.CDA_DICTONARY_BASE.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)),
        MultiSelect = false
      };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      cdaDictionaries.Add(command);
      
      // CdaDicLaboratoryLinker
      listParams = new StandardListFormParameters
      {
        Caption = "Возможные варианты расчета показателей параметра",
        Entity = "AKUZ.CDA_DIC_LABORATORY_LINKER",
        HiddenFilterLexem = new Criterion(Entities.CDA_DICTONARY_BASE.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)),
        MultiSelect = false
      };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      cdaDictionaries.Add(command);
      
      // CdaDicLaboratoryGrupper
      listParams = new StandardListFormParameters
      {
        Caption = "Лабораторные анализы МО",
        Entity = "AKUZ.CDA_DIC_LABORATORY_GRUPPER",
        HiddenFilterLexem = new Criterion(Entities.CDA_DICTONARY_BASE.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)),
        MultiSelect = false
      };
      command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
      cdaDictionaries.Add(command);

      // The list of examinations needed for MSE referrals appears only when
      // MSEDirectionClientModule is loaded. That check happens once, when the menu is built.
      if (MSEDirectionClientModule.IsLoaded)
      {
        // Необходимые мед.обследования для направлений на МСЭ
        listParams = new StandardListFormParameters { Caption = "Необходимые мед.обследования для направлений на МСЭ", Entity = "AKUZ.MSE_REFERRAL_v2_NECESSARY_MEDEXAM", MultiSelect = false};
        command = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams));
        dictionariesCollection.Add(command);
      }

      // Payment type subgroup. Its list does not set MultiSelect, unlike most lists in this
      // method.
      var paymentType = (Collection<Command>)dictionariesCollection.GetCollection("Виды оплаты");
      // справочник вида оплаты
      listParams = new StandardListFormParameters { Caption = "Вид оплаты", Entity = "AKUZ.PAYMENT_TYPE" };
      paymentType.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));

      // Справочник шаблонов мероприятий пользователей с должностью ГВ
      var userPost = LocalConfiguration.CurrentPost;
      // Both the current post and the LPU must be set; otherwise the hospital standards group is
      // not built at all.
      var lpuMain = LocalConfiguration.LpuMain;
      if (userPost != null && lpuMain != null)
      {
        // The path to the division and its Post is added to the FetchAttributes of the CurrentPost
        // object from LocalConfiguration, and then Fetch(false) runs. Division and Division.Post
        // are checked for null before they are compared.
        userPost.FetchAttributes.Add(new Path(RESOURCE.sipDivision, DIVISION.sipPost));
        userPost.Fetch(false);
        // The standards group is built only when the division's Post is the current post itself,
        // compared with BaseObject.Equals. Any other post in the same division gets no entry.
        if (userPost.Division != null && userPost.Division.Post != null && BaseObject.Equals(userPost.Division.Post, userPost))
        {
          var standardsCollection = (Collection<Command>)dictionariesCollection.GetCollection("Шаблоны мероприятий");
      
          // справочник мероприятий пользователя с ГВ
          listParams = new StandardListFormParameters
                       {
                         Caption = "Шаблоны мероприятий",
                         Entity = "AKUZ.HOSPITAL_STANDART", 
                         MultiSelect = false,
                         Context = "HospitalStandartEditor"
                       };
          // Or filter: a standard is listed when one of its HOSPITAL_STANDART_LINK_LPUMAIN
          // children points to the current LPU, or when it has no such children at all. Example: a
          // standard linked to the current LPU and to another one is shown; a standard with no
          // links is shown; a standard linked only to another LPU is hidden.
          var lpuFilter = new Criteria(ConditionType.Or);
          var childExists = new CriterionChildExists();
          childExists.Path = new Path(HOSPITAL_STANDART.sicHospitalStandartLinkLpumains);
          childExists.EntityName = "AKUZ.HOSPITAL_STANDART_LINK_LPUMAIN";
          childExists.Condition = new Criterion(new Path(HOSPITAL_STANDART_LINK_LPUMAIN.sipLpuMain), new BaseObjectOperand(lpuMain));
          lpuFilter.Add(childExists);
          lpuFilter.Add(new Criterion(new ChildCount(new Path(HOSPITAL_STANDART.sicHospitalStandartLinkLpumains), new Count()), new ConstOperand(0)));

          listParams.HiddenFilterLexem = lpuFilter;
          standardsCollection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));

          // справочник литературы пользователя с ГВ
          listParams = new StandardListFormParameters
                       {
                         Caption = "Используемая литература",
                         Entity = "AKUZ.STANDART_LITERATURE",
                         MultiSelect = false,
                         Context = "HospitalStandartEditor"
                       };
          // The literature list uses the same HospitalStandartEditor context but has no LPU
          // filter. Prepare sets searcedLpu to the current LPU for this entity.
          standardsCollection.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(listParams)));
        }
      }
    }
    #endregion

    /// <summary>
    /// Метод, позволяющий определить, загружен ли данный модуль клиента.
    /// </summary>
    public static bool IsLoaded()
    {
      // Asks ClientModulesProcessor about Key. Unlike the IsLoaded used on SupervisorClientModule
      // elsewhere, this is a method call.
      return ClientModulesProcessor.IsModuleLoaded(Key);
    }

    /// <summary>
    /// Метод, переопределяющий список ключей процессов, которые будет обрабатывать данный модуль.
    /// </summary>
    /// <returns>Список ключей процессов, которые будет обрабатывать данный модуль.</returns>
    public override List<ProcessKey> GetProcessKeys()
    {
      // Appends three named processes and the COMMAND_OPEN_FORM entities to the base list. The
      // COMMAND_OPEN_FORM entries correspond to the entity cases of Prepare's form switch, so a
      // new dictionary form needs both a key here and a case there.
      var keys = base.GetProcessKeys();
      keys.Add(new ProcessKey("CopyMedServiceToLpu", "AKUZ.MEDICAL_SERVICE"));
      keys.Add(new ProcessKey("CreateIsmcTypeProcess", "AKUZ.ICMS_TYPE"));
      keys.Add(new ProcessKey(CopyExaminationTypeProcess, "AKUZ.EXAMINATION_TYPE"));
      // The five CDA laboratory entities registered here are the ones Prepare opens modally.
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CDA_DIC_LABORATORY_SAMPLE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CDA_DIC_LABORATORY_PARAMETER"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CDA_DIC_LABORATORY_EQIUPMENT"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CDA_DIC_LABORATORY_LINKER"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CDA_DIC_LABORATORY_GRUPPER"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.STREET"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SPORTS_COMPETITIONS"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CITY"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.RAJON"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REGION"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.COUNTRY"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DISTRICT"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.POST_TYPE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SPECIALITY"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BENEFITS"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SICKNESS_GROUP"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MNN_FORMS"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.TRN_FORMS"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PRG_SKIALOGY"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DENTAL_SIDE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PRG_LOCALIZATION"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PRG_DEVICE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MKB"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MKBO"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SAMPLE_DIAGNOSTICS"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.WORKPLACE_BRANCH"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.WORKPLACE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.VACCINE_TYPE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.VACCINE_LIBRARY"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.VACCINE_LINK"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.VACCINE_DRUG"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.VACCTINATION_OTVOD"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DICTIONARY_BASE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ICM_SERVICE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_SERVICE_LINK"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MES"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MES_MKB_LINK"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ICMS_TYPE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ICM_SERVICE_LINK"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_SERVICE_TYPE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.RESEARCH_PARAM"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.RESEARCH_PARAMS"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.RESEARCH_PARAM_CODE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.VACCINAL_TYPE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.VACCINE_LINK_INFECTION"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PHARMACY"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.THIRDPARTY_DOCUMENT_TYPE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REANIMATION_SYNDROME"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.KVD_NOTIFICATION_TYPE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.KVD_PREGNANT_STOP_CAUSE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.KVD_REG_STOP_CAUSE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DIAGNOSTICS_DICTIONARY"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.RESEARCH_SAMPLES"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.ANALYSIS_PRINT_TEMPLATE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EXAMINATION_TYPE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.VISIT_PURPOSE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_SERVICE_WORD"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EXAMINATION_WORK"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EXAMINATION_FACTOR"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EXAMINATION_DOCS"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EXAMINATION_DISEASE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BUNDLE_MEDICAL_EXAMINATION"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EXAMINATION_ATTRIBUTE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EXAMINATION_TYPE_ROUTE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.KSLP_DICT"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.LS_82_DICT"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.R_LS_DICTIONARY"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CONTINGENT"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PATIENT_HIV_CONTINGENT"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PRG_DEVICE_DOWNTIME"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SERVICE_COST"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CONTRAST_VIEW"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PRG_CONTINGENT"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.V021_SPECIALITY"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.N000_DS1_T"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.COUNCIL_GOAL"));
      // MEDICAL_SERVICE, AGE_GROUP, COST_CATEGORY, SOCIAL_STATUS and REK_SOCIAL_STATUS also appear
      // in GetNotifyKeys. Notify may add its own form process for them, depending on context.
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_SERVICE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AGE_GROUP"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.COST_CATEGORY"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SOCIAL_STATUS"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REK_SOCIAL_STATUS"));

      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CLARIFYING_QUESTION_DICTIONARY"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CLARIFYING_QUESTION_ANSWER"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SERVICE_LINK_CLARIFY_QUESTION"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PAYMENT_TYPE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.VACCINATION_ROUTE_TYPE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.VACCINATION_ROUTE_BUNDLE"));

      // Prepare has no case for this entity. Its form is chosen in Notify, and only for the three
      // Creator contexts.
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY"));

      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.INTOXICATION_ACT_CHOICE"));

      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOSPITAL_STANDART"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.STANDART_LITERATURE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.STANDART_LINK_ROUTE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.HOSPITAL_STANDART_LINK_STANDART"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_SCALE_PROPERTY"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_SERVICE_GROUP"));
      return keys;
    }

    public override void Prepare(Process process, ProcessOutput processOutput)
    {
      // Dispatches on the process name. Any name that is not listed returns without changing the
      // process.
      switch (process.Name)
      {
        // Does not open the ICMS_TYPE itself. It creates a new ICM_SERVICE, sets that service's
        // IcmsType to the type obtained through GetTheSame, and opens the new service's form
        // non-modally.
        case "CreateIsmcTypeProcess": 
          process.SendOnServer = false;
          AKUZ.Entities.ICMS_TYPE icmstype = (AKUZ.Entities.ICMS_TYPE)process.Object;
          var service = AKUZ.Entities.ICM_SERVICE.GetInstance(true);
          service.IcmsType = icmstype.GetTheSame<AKUZ.Entities.ICMS_TYPE>();
          OpenFormProcess.Run(service, false);
          break;
        // When several services are selected, each one gets its own CopyMedServiceToLpu process
        // under a GROUP parent. The ServiceObjects list on the head process marks that the work
        // has started. The first sibling to arrive finds no list, stores a new one, collects every
        // sibling's service and runs the copy once. Each later sibling that reaches the same head
        // process finds the list and breaks out. Example: three selected services lead to three
        // Prepare calls but a single CopyMedServiceHandler run with three ids.
        case "CopyMedServiceToLpu":
          {
            process.SendOnServer = false;

            // Список медицинских услуг на синхронизацию
            var medservices = process.GetHeadProcess().GetParameterValue("ServiceObjects") as List<AKUZ.Entities.MEDICAL_SERVICE>;
            if (medservices != null)
            {
              // Обработка уже идет по списку
              break;
            }

            medservices = new List<AKUZ.Entities.MEDICAL_SERVICE>();
            process.GetHeadProcess().SetParameterValue("ServiceObjects", medservices);

            // With a GROUP parent, the services are gathered from all of the parent's
            // subprocesses, this process included. Without one, the single process object is cast
            // directly, so it must be a MEDICAL_SERVICE.
            if (process.ParentProcess != null && process.ParentProcess.Name == "GROUP")
            {
              // Процессы подпроцессы
              // CopyMedServiceToLpu <- GROUP <- CopyMedServiceToLpu
              //       process                           subProcesses
              // В parentProcess содержится список услуг для синхронизации
              foreach (Process subProcess in process.ParentProcess)
              {
                // The as-cast skips any subprocess whose Object is not a MEDICAL_SERVICE, so the
                // list holds only services.
                var serv = subProcess.Object as AKUZ.Entities.MEDICAL_SERVICE;
                if (serv != null)
                {
                  medservices.Add(serv);
                }
              }
            }
            else
            {
              // Единственная услуга
              medservices.Add((AKUZ.Entities.MEDICAL_SERVICE)process.Object);
            }
            
            CopyMedServiceToLpu(medservices);
          }
          break;

        case "COMMAND_OPEN_FORM":
          {
            // State collected before the entity switch. searcedLpu is the LPU that owns the
            // object; only some cases fill it, and the read-only check after the switch compares
            // it with the current LPU. ForceModal falls back to false when the parameter is
            // missing or is not a bool, and several cases override it.
            var createdObject = process.Object as BaseObject;
            IForm viewForm = null;
            AKUZ.Entities.LPU_MAIN searcedLpu = null;
            string context = process.GetParameter("Context") as string;
            string commonContext = process.GetParameter("CommonContext") as string;
            bool forceModal = process.GetParameter("ForceModal") as bool? ?? false;
            // Picks the form by entity name. A case that leaves viewForm null opens nothing from
            // Prepare; SendOnServer is still cleared afterwards.
            switch (createdObject.Description.Name)
            {
              case "AKUZ.MEDICAL_SERVICE_GROUP":
                viewForm = new MedicalServiceGroupForm();
                break;
              case "AKUZ.MEDICAL_SCALE_PROPERTY":
                viewForm = new MedicalScalePropertyForm();
                break;
              // Each CDA laboratory form is forced modal, whatever ForceModal parameter the
              // process carries.
              case "AKUZ.CDA_DIC_LABORATORY_SAMPLE":
                viewForm = new CdaDicLaboratorySampleForm();
                forceModal = true;
                break;
              case "AKUZ.CDA_DIC_LABORATORY_PARAMETER":
                viewForm = new CdaDicLaboratoryParameterForm();
                forceModal = true;
                break;
              case "AKUZ.CDA_DIC_LABORATORY_EQIUPMENT":
                viewForm = new CdaDicLaboratoryEqiupmentForm();
                forceModal = true;
                break;
              case "AKUZ.CDA_DIC_LABORATORY_LINKER":
                viewForm = new CdaDicLaboratoryLinkerForm();
                forceModal = true;
                break;
              case "AKUZ.CDA_DIC_LABORATORY_GRUPPER":
                viewForm = new CdaDicLaboratoryGrupperForm();
                forceModal = true;
                break;
              case "AKUZ.REANIMATION_SYNDROME":
                viewForm = new ReanimationSyndromeForm();
                break;
              case "AKUZ.STREET":
                viewForm = new StreetForm();
                break;
              case "AKUZ.SPORT_LIBRARY":
                viewForm = new DictionaryBaseForm();
                break;
              case "AKUZ.CITY":
                viewForm = new CityForm();
                break;
              case "AKUZ.RAJON":
                viewForm = new RajonForm();
                break;
              case "AKUZ.REGION":
                viewForm = new RegionForm();
                break;
              case "AKUZ.COUNTRY":
                viewForm = new CountryForm();
                break;
              case "AKUZ.DISTRICT":
                viewForm = new DistrictForm();
                break;
              case "AKUZ.SICKNESS_GROUP":
                viewForm = new SicknessGroupForm();
                break;
              case "AKUZ.BENEFITS":
                viewForm = new BenefitsForm();
                break;
              case "AKUZ.POST_TYPE":
                viewForm = new PostTypeForm();
                break;
              case "AKUZ.SPECIALITY":
                viewForm = new SpecialityForm();
                break;
              case "AKUZ.MES":
                viewForm = new MesForm();
                break;
              case "AKUZ.MES_MKB_LINK":
                viewForm = new MesLinkMkbForm();
                break;
              case "AKUZ.EXAMINATION_TYPE":
                viewForm = new ExaminationTypeForm();
                break;
              case "AKUZ.VACCINATION_ROUTE_TYPE":
                viewForm = new VaccinationRouteTypeForm();
                break;
              case "AKUZ.VACCINATION_ROUTE_BUNDLE":
                viewForm = new VaccinationRouteBundleForm();
                break;
              case "AKUZ.PRG_SKIALOGY":
                viewForm = new PrgSkialogiesForm();
                break;
              case "AKUZ.PRG_LOCALIZATION":
                viewForm = new PrgLocalizationForm();
                break;
              // Without a supervisor but with a local admin, the device's sipLpu is fetched into
              // searcedLpu. This lets the read-only check allow editing only the devices of the
              // user's own LPU. In every other configuration searcedLpu stays null.
              case "AKUZ.PRG_DEVICE":
                viewForm = new PrgDeviceForm();
                if (!SupervisorClientModule.IsLoaded)
                {
                  if (LocalAdminClientModule.IsLoaded)
                  {
                    createdObject.FetchAttributes = new PathsCollection(Entities.PRG_DEVICE.sipLpu);
                    createdObject.Fetch(false);
                    searcedLpu = createdObject.GetAttribute(Entities.PRG_DEVICE.sipLpu) as AKUZ.Entities.LPU_MAIN;
                  }
                }

                break;
              case "AKUZ.MKB":
                viewForm = new MKBForm();
                break;
              case "AKUZ.SAMPLE_DIAGNOSTICS":
                viewForm = new SampleDiagnosticsForm();
                break;
              case "AKUZ.WORKPLACE_BRANCH":
                viewForm = new WorkplaceBranchForm();
                break;
              case "AKUZ.WORKPLACE":
                viewForm = new WorkplaceForm();
                break;
              case "AKUZ.VACCINE_LIBRARY":
                viewForm = new VaccineLibraryForm();
                break;
              case "AKUZ.VACCINE_LINK":
                viewForm = new VaccineLinkForm();
                break;
              case "AKUZ.VACCTINATION_OTVOD":
                viewForm = new VaccinationOtvodForm();
                break;
              case "AKUZ.VACCINE_DRUG":
                viewForm = new VaccineDrugForm();
                break;
              case "AKUZ.ICM_SERVICE":
                viewForm = new ICMUServiceForm();
                break;
              case "AKUZ.ICMS_TYPE":
                viewForm = new ICMUServiceTypeForm();
                break;
              case "AKUZ.ICM_SERVICE_LINK":
                viewForm = new ICMUServiceLinkForm();
                break;
              case "AKUZ.SERVICE_COST":
                viewForm = new ServiceCostForm();
                break;
              // Opens no form of its own. The link's PMU is fetched and an open-form process for
              // that service is added instead, so opening a link shows the linked service.
              // viewForm stays null, so the shared code after the switch adds nothing more.
              case "AKUZ.MEDICAL_SERVICE_LINK":
                MEDICAL_SERVICE_LINK mslink = (MEDICAL_SERVICE_LINK)createdObject;
                mslink.FetchAttributes = new PathsCollection(MEDICAL_SERVICE_LINK.sipPMU);
                mslink.Fetch(false);
                process.Add(OpenFormProcess.Create(mslink.PMU));
                break;
              case "AKUZ.RESEARCH_PARAM":
                viewForm = new ResearchParamForm();
                break;
              case "AKUZ.RESEARCH_PARAM_CODE":
                viewForm = new ResearchParamCodeForm();
                break;
              case "AKUZ.RESEARCH_PARAMS":
                viewForm = new ResearchParamsForm();
                break;
              case "AKUZ.MEDICAL_SERVICE_TYPE":
                viewForm = new MedicalServiceTypeForm();
                break;
              case "AKUZ.VACCINAL_TYPE":
                viewForm = new VaccineTypeForm();
                break;
              case "AKUZ.VACCINE_LINK_INFECTION":
                viewForm = new VaccineLinkInfectionForm();
                break;
              case "AKUZ.MNN_FORMS":
                viewForm = new MnnForm();
                break;
              case "AKUZ.TRN_FORMS":
                viewForm = new TrnForm();
                break;
              case "AKUZ.THIRDPARTY_DOCUMENT_TYPE":
                viewForm = new DictionaryBaseForm();
                break;
              case "AKUZ.PHARMACY":
                viewForm = new PharmacyForm();
                // The local forceModal has already been read above, so it is set here as well as
                // the process parameter.
                forceModal = true;
                process.SetParameterValue("ForceModal", true);
                break;
              // These code tables all use the generic AutoDataForm. They take no LPU from the
              // object, so for a local admin the read-only check can only be lifted through the
              // LpuServices CommonContext.
              case "AKUZ.KVD_NOTIFICATION_TYPE":
              case "AKUZ.KSLP_DICT":
              case "AKUZ.LS_82_DICT":
              case "AKUZ.KVD_REG_STOP_CAUSE":
              case "AKUZ.CODE_USL_PROFIL":
              case "AKUZ.V021_SPECIALITY":
              case "AKUZ.KVD_PREGNANT_STOP_CAUSE":
                viewForm = new AutoDataForm();
                break;

              // The intoxication act choice tables open in AutoDataForm. The object's sipLpuMain
              // is fetched into searcedLpu, so a local admin can edit only the choices of their
              // own LPU.
              case "AKUZ.INTOXICATION_ACT_WALK":
              case "AKUZ.INTOXICATION_ACT_GUIDE":
              case "AKUZ.INTOXICATION_ACT_DIV_PLACE":
              case "AKUZ.INTOXICATION_ACT_SUB_PLACE":
              case "AKUZ.INTOXICATION_ACT_LAB":
              case "AKUZ.INTOXICATION_ACT_SPEECH":
              case "AKUZ.INTOXICATION_ACT_APPEARANCE":
              case "AKUZ.INTOXICATION_ACT_COMPLAINTS":
              case "AKUZ.INTOXICATION_ACT_MENTAL_STATE":
                viewForm = new AutoDataForm();
                var intoxChoice = createdObject as INTOXICATION_ACT_CHOICE;
                var intoxChoice2 = createdObject as INTOXICATION_ACT_CHOICE;
                var paths1 = new PathsCollection();
                paths1.Add(new Path(INTOXICATION_ACT_CHOICE.sipLpuMain));
                intoxChoice2.FetchAttributes = paths1;
                intoxChoice.Fetch(false);
                searcedLpu = intoxChoice.LpuMain;
                break;

              case "AKUZ.AGE_GROUP":
                viewForm = new AgeGroupForm();
                break;
              case "AKUZ.DIAGNOSTICS_DICTIONARY":
                viewForm = new DiagnosticsDictionaryForm();
                break;
              case "AKUZ.ANALYSIS_PRINT_TEMPLATE":
                viewForm = new AnalysisPrintTemplateForm();
                break;
              case "AKUZ.RESEARCH_SAMPLES":
                viewForm = new ResearchSamplesForm();
                break;
              case "AKUZ.VISIT_PURPOSE":
                viewForm = new VisitPurposeForm();
                break;
              case "AKUZ.MEDICAL_SERVICE_WORD":
                viewForm = new MedicalServiceWordForm();
                break;
              case "AKUZ.EXAMINATION_WORK":
              case "AKUZ.EXAMINATION_FACTOR":
                viewForm = new ExaminationWorkForm();
                break;
              case "AKUZ.EXAMINATION_DOCS":
                viewForm = new ExaminationDocsForm();
                break;
              case "AKUZ.EXAMINATION_DISEASE":
                viewForm = new ExaminationDiseaseForm();
                break;
              case "AKUZ.BUNDLE_MEDICAL_EXAMINATION":
                // The OpenBundle context opens the bundle form itself. Any other context,
                // including none, opens BundleMedicalExaminationLexemForm.
                if (context == "OpenBundle")
                  viewForm = new BundleMedicalExaminationForm();
                else
                  viewForm = new BundleMedicalExaminationLexemForm();
                break;
              case "AKUZ.EXAMINATION_ATTRIBUTE":
                viewForm = new ExaminationAttributeForm();
                break;
              case "AKUZ.EXAMINATION_TYPE_ROUTE":
                viewForm = new ExaminationTypeRouteForm();
                break;
              case "AKUZ.CONTINGENT":
                viewForm = new ContingentForm();
                break;
              case "AKUZ.PATIENT_HIV_CONTINGENT":
                viewForm = new PatientHivContingentForm();
                break;
              case "AKUZ.PRG_DEVICE_DOWNTIME":
                viewForm = new PrgDeviceDowntimeForm();
                if (!SupervisorClientModule.IsLoaded)
                {
                  if (LocalAdminClientModule.IsLoaded)
                  {
                    // The device's LPU is reached through the downtime's device, along a two-step
                    // path, and is used for the same own-LPU editing rule as PRG_DEVICE.
                    createdObject.FetchAttributes = new PathsCollection(new Path(Entities.PRG_DEVICE_DOWNTIME.sipPrgDevice, Entities.PRG_DEVICE.sipLpu));
                    createdObject.Fetch(false);
                    searcedLpu = createdObject.GetAttribute(new Path(Entities.PRG_DEVICE_DOWNTIME.sipPrgDevice, Entities.PRG_DEVICE.sipLpu)) as AKUZ.Entities.LPU_MAIN;
                  }
                }

                break;
              case "AKUZ.CONTRAST_VIEW":
                viewForm = new ContrastViewForm();
                break;
              case "AKUZ.PRG_CONTINGENT":
                viewForm = new PrgContingentForm();
                break;

              case "AKUZ.R_LS_DICTIONARY":
                viewForm = new RLsDictionaryForm();
                break;
              case "AKUZ.N000_DS1_T":
                viewForm = new AutoDataForm();
                break;
              case "AKUZ.COUNCIL_GOAL":
                // A new goal, or an existing goal whose Type is Medical, opens CouncilGoalForm.
                // Any other existing goal leaves viewForm null, so Prepare opens nothing for it.
                COUNCIL_GOAL theCouncilGoal = (COUNCIL_GOAL)createdObject;
                if (theCouncilGoal.IsNew || theCouncilGoal.Type.Value == (int)TypeType.Medical)
                  viewForm = new CouncilGoalForm();
                break;
              case "AKUZ.DENTAL_SIDE":
                viewForm = new DentalSideForm();
                break;
              case "AKUZ.CLARIFYING_QUESTION_DICTIONARY":
                viewForm = new ClarifyingQuestionDictionaryForm();
                break;
              case "AKUZ.CLARIFYING_QUESTION_ANSWER":
                viewForm = new ClarifyingQuestionAnswerForm();
                break;
              case "AKUZ.SERVICE_LINK_CLARIFY_QUESTION":
                viewForm = new ServiceLinkClarifyQuestionForm();
                break;
              case "AKUZ.PAYMENT_TYPE":
                viewForm = new PaymentTypeForm();
                break;
              // For these service subtypes, a non-empty Context leaves form choice to Notify.
              // Without a context they open ResearchForm with ForceReadOnly already set. A
              // supervisor therefore still gets a read-only form, because the check after the
              // switch only runs when SupervisorClientModule is not loaded.
              case "AKUZ.RESEARCH":
              case "AKUZ.PROCEDURE":
              case "AKUZ.OPERATIONS":
              case "AKUZ.DENTIST_SERVICE":
              case "AKUZ.VMP_SERVICE":
                if (!string.IsNullOrEmpty(context))
                  break;
                viewForm = new ResearchForm();
                viewForm.ForceReadOnly = true;
                break;
              // searcedLpu is set to the current LPU, so the equality check after the switch
              // always passes for a local admin and the form becomes editable. A user who is
              // neither supervisor nor local admin gets it read-only. The form is always modal.
              case "AKUZ.HOSPITAL_STANDART":
                searcedLpu = LocalConfiguration.LpuMain;
                if (context == SelectStandartCollection)
                  viewForm = new HospitalStandartCollectionForm();
                else
                  viewForm = new HospitalStandartForm();
                forceModal = true;
                break;
              case "AKUZ.STANDART_LITERATURE":
                searcedLpu = LocalConfiguration.LpuMain;
                viewForm = new StandartLiteratureForm();
                break;
              case "AKUZ.STANDART_LINK_ROUTE":
                searcedLpu = LocalConfiguration.LpuMain;
                viewForm = new StandartLinkRouteForm();
                break;
              case "AKUZ.HOSPITAL_STANDART_LINK_STANDART":
                searcedLpu = LocalConfiguration.LpuMain;
                viewForm = new HospitalStandartLinkStandartForm();
                break;
              // Any other entity derived from DICTIONARY_BASE falls back to AutoDataForm. Objects
              // of other types get no form from Prepare.
              default:
                if (createdObject is DICTIONARY_BASE)
                  viewForm = new AutoDataForm();
                break;
            }
            // Editing rule. With SupervisorClientModule loaded, ForceReadOnly is left alone.
            // Otherwise the form is read-only, and becomes editable again only when
            // LocalAdminClientModule is loaded and either searcedLpu equals the current LPU or
            // CommonContext is LpuServices. Example: a local admin opening a device of another LPU
            // gets read-only; their own LPU's device opens editable. Forms that do not implement
            // IDataControl skip the rule.
            if (viewForm != null)
            {
              var localForm = viewForm as IDataControl;
              if (localForm != null && !SupervisorClientModule.IsLoaded)
              {
                localForm.ForceReadOnly = true; // Не суперадминистратор
                if (LocalAdminClientModule.IsLoaded) // Но это ГВ
                {
                  // Если только случай относится к нашему ЛПУ - можно будет открывать на редактирование
                  if (BaseObject.Equals(searcedLpu, LocalConfiguration.LpuMain))
                    localForm.ForceReadOnly = false;
                  else if (!string.IsNullOrEmpty(commonContext) && commonContext == "LpuServices")
                    localForm.ForceReadOnly = false;
                }
              }

              viewForm.Data = createdObject;
              viewForm.SchemaComponent = this;
              // The chosen form is added as an open-form process on this process, modal when
              // forceModal ended up true.
              process.Add(OpenFormProcess.Create(viewForm, forceModal));
            }
            // Cleared for every COMMAND_OPEN_FORM that reaches Prepare, including the cases that
            // chose no form.
            process.SendOnServer = false;
            break;
          }
        case CopyExaminationTypeProcess:
          CopyExaminationType(process, processOutput);
          break;
        default: return;
      }
    }

    public override List<ProcessKey> GetNotifyKeys()
    {
      // Entities for which Notify may replace the form before opening. Notify narrows this further
      // by subtype and context, so a key here alone does not change which form opens.
      List<ProcessKey> keys = base.GetNotifyKeys();

      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.MEDICAL_SERVICE"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.AGE_GROUP"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.COST_CATEGORY"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SOCIAL_STATUS"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.REK_SOCIAL_STATUS"));
      keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY"));
      return keys;
    }

    public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
    {
      // Acts only at the Before stage of COMMAND_OPEN_FORM. Other stages and process names return
      // without touching the process.
      if (stage != NotifyStage.Before || process.Name != "COMMAND_OPEN_FORM")
        return;

      var context = process.GetParameter("Context") as string;

      if (process.Object is BaseObject == false)
        return;

      // SendOnServer is cleared for every BaseObject that gets this far, even when no replacement
      // form is chosen below.
      process.SendOnServer = false;
      IForm viewForm = null; // Переназначаем форму для особых объектов
      BaseObject createdObject = (BaseObject)process.Object;

      // For medical services, only the five service subtypes are handled. With context
      // FromResearchForm or CommonServices they get ResearchForm, read-only unless a supervisor is
      // loaded. Any other context, or no context, leaves viewForm null.
      if (createdObject is MEDICAL_SERVICE)
      {
        switch (createdObject.Description.Name)
        {
          case "AKUZ.PROCEDURE":
          case "AKUZ.OPERATIONS":
          case "AKUZ.DENTIST_SERVICE":
          case "AKUZ.VMP_SERVICE":
          case "AKUZ.RESEARCH":
            if (string.IsNullOrEmpty(context))
              break;
            switch (context)
            {
              case "FromResearchForm":
                viewForm = new ResearchForm();
                if(!SupervisorClientModule.IsLoaded)
                  viewForm.ForceReadOnly = true;
                break;
              case "CommonServices":
                viewForm = new ResearchForm();
                if(!SupervisorClientModule.IsLoaded)
                  viewForm.ForceReadOnly = true;
                break;
            }
            break;
        }
      }
      else
      {
        switch (createdObject.Description.Name)
        {
          // AGE_GROUP and COST_CATEGORY get their own forms only when string.Compare finds the
          // context equal to CommonServices. That is the context the common lists built in
          // InitializeModule pass.
          case "AKUZ.AGE_GROUP":
            if (string.IsNullOrEmpty(context) || string.Compare(context, "CommonServices") != 0)
              break;
            viewForm = new AgeGroupForm();
            break;
          case "AKUZ.COST_CATEGORY":
            if (string.IsNullOrEmpty(context) || string.Compare(context, "CommonServices") != 0)
              break;
            // For common cost categories, the LPU link box on the form is set read-only.
            viewForm = new CostCategoryForm();
            ((CostCategoryForm)viewForm).lpuLinkBox.ForceReadOnly = true;
            break;
          case "AKUZ.SOCIAL_STATUS":
            // Only an existing social status opened from the dictionaries context gets
            // SocialStatusForm. New objects, and objects opened in other contexts, keep the
            // default form.
            if (!string.IsNullOrEmpty(context) && context == DictionariesSocStatusContext && !createdObject.IsNew)
              viewForm = new SocialStatusForm();
            break;
          case "AKUZ.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY":
            // Exactly one of the three Creator contexts, compared case-sensitively, opens
            // ResearchSelectorForm for this entity.
            if (string.Equals(context, "Creator", StringComparison.InvariantCulture) ||
                string.Equals(context, "Creator_research", StringComparison.InvariantCulture) ||
                string.Equals(context, "Creator_speciality", StringComparison.InvariantCulture))
            {
              viewForm = new ResearchSelectorForm();
            }
            break;
        }
      }
      // Рисуем форму созданного объекта. Заменяем форму, если createdObject - особый объект
      if (viewForm != null)
      {
        viewForm.Data = createdObject;
        viewForm.SchemaComponent = this;
        // The replacement form goes out as a new COMMAND_OPEN_FORM process carrying the form,
        // unlike Prepare, which uses OpenFormProcess.Create.
        process.Add(new Process("COMMAND_OPEN_FORM", viewForm));
      }
    }
    /// <summary>
    /// Adjusts the command menu of one object. Medical services get the attach-to-LPU command and
    /// context-dependent standard commands. A saved examination type gets a copy command for
    /// supervisors. Dictionary entities get the standard commands, and isDelete marks the ones
    /// whose new and delete commands are removed for non-supervisors at the end.
    /// </summary>
    void ICommandsProvider.DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
    {
      bool isDelete = false;

      MEDICAL_SERVICE med_service = bo as MEDICAL_SERVICE;

      if (med_service != null)
      {
        // For a full command request, a non-common service gets the attach command only when no
        // service with the same Code exists yet for the current performer LPU (a Top = 1 query).
        // For any other request type the command is added without a query.
        if (requestType == CommandsRequestType.All)
        {
          if (!med_service.IsCommonService.Value)
          {
            var query = new Query("AKUZ.MEDICAL_SERVICE");
            query.Top = 1;
            var criteria = new Criteria();
            criteria.Add(new Criterion(MEDICAL_SERVICE.sipPerformerLpu, new BaseObjectOperand(LocalConfiguration.LpuMain)));
            criteria.Add(new Criterion(MEDICAL_SERVICE.siaCode, new ConstOperand(med_service.Code.Value)));
            query.Condition = criteria;
            var products = query.Run();

            if (products.Count == 0)
            {
              collection.AddToMenu(ProcessCommand.CreateForObject("Прикрепить услуги к МО", "CopyMedServiceToLpu"));
            }
          }

        }
        else
        {
          collection.AddToMenu(ProcessCommand.CreateForObject("Прикрепить услуги к МО", "CopyMedServiceToLpu"));
        }

        // A supervisor gets the standard commands. Otherwise, with no context, new and delete are
        // removed. In the CommonServices context, standard commands are added only for
        // MEDICAL_SERVICE subtypes, not the base entity, and new and delete are then removed.
        if (SupervisorClientModule.IsLoaded)
        {
          VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
        }
        else
        {
          if (string.IsNullOrEmpty(context))
          {
            collection.RemoveByName(BaseObject.NewObjectCommandName);
            collection.RemoveByName(BaseObject.DeleteObjectCommandName);
          }
          else if (string.Compare(context, "CommonServices") == 0)
          {
            if (bo.Description.Name != "AKUZ.MEDICAL_SERVICE")
              VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
            if (!SupervisorClientModule.IsLoaded)
            {
              collection.RemoveByName(BaseObject.NewObjectCommandName);
              collection.RemoveByName(BaseObject.DeleteObjectCommandName);
            }
          }
        }
        isDelete = false;
      }

      else if (bo is AKUZ.Entities.EXAMINATION_TYPE && !bo.IsNew && SupervisorClientModule.IsLoaded)
      {
        // Offered only for an examination type that is already saved and only when
        // SupervisorClientModule is loaded. The icon is taken from the AKUZ.Client resources.
        collection.AddToMenu(ProcessCommand.CreateForObject("Копировать", CopyExaminationTypeProcess), "AKUZ.Client", "AKUZ.Client.Resources.copy-16.ico");
      }

      else
        switch (bo.DataName)
        {
          // These dictionaries get the standard commands. If a KVD module is loaded and no
          // supervisor is present, only delete is removed, and the break skips isDelete, so New
          // stays. Otherwise isDelete is set, and a non-supervisor loses both. Example: no KVD
          // modules and no supervisor means new and delete are removed; KvdLabModule loaded and no
          // supervisor means only delete is removed.
          case "AKUZ.STREET":
          case "AKUZ.REGION":
          case "AKUZ.SPORT_LIBRARY":
          case "AKUZ.VACCINAL_TYPE":
          case "AKUZ.SOCIAL_STATUS":
          case "AKUZ.VISIT_PURPOSE":
          case "AKUZ.CITY":
          case "AKUZ.MKBO":
          case "AKUZ.RAJON":
          case "AKUZ.COUNTRY":
          case "AKUZ.DISTRICT":
          case "AKUZ.BENEFITS":
          case "AKUZ.SICKNESS_GROUP":
          case "AKUZ.RESEARCH_PARAM":
          case "AKUZ.POST_TYPE":
          case "AKUZ.WORKPLACE":
          case "AKUZ.MNN_FORMS":
          case "AKUZ.TRN_FORMS":
          case "AKUZ.SPECIALITY":
          case "AKUZ.KVD_DOCTOR":
          case "AKUZ.MES":
          case "AKUZ.MKB":
          case "AKUZ.MES_MKB_LINK":
          case "AKUZ.PRG_SKIALOGY":
          case "AKUZ.VACCINE_DRUG":
          case "AKUZ.PRG_LOCALIZATION":
          case "AKUZ.WORKPLACE_BRANCH":
          case "AKUZ.ICM_SERVICE_LINK":
          case "AKUZ.SAMPLE_DIAGNOSTICS":
          case "AKUZ.VACCTINATION_OTVOD":
          case "AKUZ.VACCINE_LIBRARY":
          case "AKUZ.RESEARCH_PARAMS":
          case "AKUZ.MEDICAL_SERVICE_LINK":
          case "AKUZ.MEDICAL_SERVICE_TYPE":
          case "AKUZ.VACCINE_LINK_INFECTION":
          case "AKUZ.DIAGNOSTICS_DICTIONARY":
          case "AKUZ.REK_SOCIAL_STATUS":
            VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
            if (KvdLabModule.IsLoaded || KvdNotifyModule.IsLoaded)
              if(!SupervisorClientModule.IsLoaded)
              {
                collection.RemoveByName(BaseObject.DeleteObjectCommandName);
                break;
              }
            isDelete = true;
            break;

          // Devices: with a KVD module loaded and AdministrationClientModule not loaded, isDelete
          // is set, so a non-supervisor loses new and delete. In the other cases a non-supervisor
          // loses only delete and keeps New.
          case "AKUZ.PRG_DEVICE":
            VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
            if (KvdLabModule.IsLoaded || KvdNotifyModule.IsLoaded)
            {
              if (!AdministrationClientModule.IsLoaded())
              {
                isDelete = true;
                break;
              }
            }
            if (!SupervisorClientModule.IsLoaded)
              collection.RemoveByName(BaseObject.DeleteObjectCommandName);
            break;
          // No standard commands are created for these two entities. isDelete only removes new and
          // delete if something else has already added them.
          case "AKUZ.DENTAL_SIDE":
          case "AKUZ.ANALYSIS_PRINT_TEMPLATE":
            isDelete = true;
            break;

          case "AKUZ.PHARMACY":
            isDelete = true;
            VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
            break;

          // The classifier service and its type lose new and delete for every user, supervisor
          // included, because removal here does not check the supervisor.
          case "AKUZ.ICMS_TYPE":
          case "AKUZ.ICM_SERVICE":
            isDelete = true;
            VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
            collection.RemoveByName(BaseObject.NewObjectCommandName);
            collection.RemoveByName(BaseObject.DeleteObjectCommandName);
            break;

          default:
            {
              // Any other DICTIONARY_BASE object gets the standard commands, with new and delete
              // removed for non-supervisors. Objects that are not dictionaries are left untouched.
              if (bo is AKUZ.Entities.DICTIONARY_BASE)
              {
                isDelete = true;
                VCLibDataObject.CreateStandardCommands(collection, bo, context, requestType);
              }
            }
            break;
        }
      if (isDelete && !SupervisorClientModule.IsLoaded)
      {
        collection.RemoveByName(BaseObject.NewObjectCommandName);
        collection.RemoveByName(BaseObject.DeleteObjectCommandName);
      }
    }
    public PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
    {
      var result = new PathsCollection();
      var commandContext = context as CommandValidationContext;
      // Only a command validation context for AKUZ.MEDICAL_SERVICE requests IsCommonService and
      // Code. These are the attributes DefineCommands reads on a medical service. Every other
      // context gets an empty collection.
      if (commandContext != null && commandContext.Entity == "AKUZ.MEDICAL_SERVICE")
      {

        result.Add(Entities.MEDICAL_SERVICE.siaIsCommonService);
        result.Add(Entities.MEDICAL_SERVICE.siaCode);
      }
      return result;
    }

    #region Support

    /// <summary>
    /// Reduces the services to their MedicalServiceID values and runs one CopyMedServiceHandler
    /// process with the list of ids, so the handler receives ids rather than the loaded objects.
    /// </summary>
    private void CopyMedServiceToLpu(List<AKUZ.Entities.MEDICAL_SERVICE> medservices)
    {
      // Переделывание для ускорения процесса копирования
      List<Guid> medServiceIds = new List<Guid>();
      foreach (var serv in medservices)
        medServiceIds.Add(serv.MedicalServiceID.Value);
      Process localP = new Process("CopyMedServiceHandler", medServiceIds);
      localP.Run();
    }


    /// <summary>
    /// Builds an unsaved copy of an examination type and opens it in a non-modal form with the
    /// process's original Context; nothing is saved here. The source is fetched with all of its
    /// attributes and five child collections. Scalar values are copied, children are recreated with
    /// AddNewChild, and each referenced object is obtained through GetTheSame bound to the new
    /// child's Apartment.
    /// </summary>
    private void CopyExaminationType(Process process, ProcessOutput po)
    {
      process.SendOnServer = false;
      var btObj = ((AKUZ.Entities.EXAMINATION_TYPE)process.Object).GetTheSame<AKUZ.Entities.EXAMINATION_TYPE>();
      var copyBoObj = AKUZ.Entities.EXAMINATION_TYPE.GetInstance(true);
      
      // FetchAttributes is replaced, not extended, so only these paths are requested: all
      // attributes of the type, plus every child collection that the loops below read.
      btObj.FetchAttributes = new PathsCollection();
      btObj.FetchAttributes.Add(new Path(Step.All));
      btObj.FetchAttributes.Add(new Path(AKUZ.Entities.EXAMINATION_TYPE.sicBundleMedicalExaminations, Step.All));
      btObj.FetchAttributes.Add(new Path(AKUZ.Entities.EXAMINATION_TYPE.sicRequiredDocsForExaminations, Step.All));
      btObj.FetchAttributes.Add(new Path(AKUZ.Entities.EXAMINATION_TYPE.sicExaminationDiseases, Step.All));
      btObj.FetchAttributes.Add(new Path(AKUZ.Entities.EXAMINATION_TYPE.sicExaminationAttributes, Step.All)); 
      btObj.FetchAttributes.Add(new Path(AKUZ.Entities.EXAMINATION_TYPE.sicExaminationTypeRoutes, Step.All)); 
      btObj.Fetch();

      foreach (AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION item in btObj.BundleMedicalExaminations)
      {
        // One new bundle per source bundle. The age group, service and speciality references are
        // re-obtained in the new bundle's apartment, and plain values are copied across.
        AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION newBundle = (AKUZ.Entities.BUNDLE_MEDICAL_EXAMINATION)copyBoObj.BundleMedicalExaminations.AddNewChild();
        if (item.AgeGroup != null)
        {
          newBundle.AgeGroup = item.AgeGroup.GetTheSame<AKUZ.Entities.AGE_GROUP>(newBundle.Apartment);
        }

        newBundle.BundleType.Value = item.BundleType.Value;
        newBundle.Condition.Value = item.Condition.Value;
        // Nullable values such as the deviation lexem are copied only when the source is not null.
        // Otherwise the copy keeps whatever default AddNewChild gives it.
        if (!item.DeviationLexem.IsNull)
        {
          newBundle.DeviationLexem.Value = item.DeviationLexem.Value;
        }
        newBundle.ExaminationCount.Value = item.ExaminationCount.Value;
        if (item.MedicalService != null)
        {
          newBundle.MedicalService = item.MedicalService.GetTheSame<AKUZ.Entities.MEDICAL_SERVICE>(newBundle.Apartment);
        }
        newBundle.Priority.Value = item.Priority.Value;
        // Each required-doc link of the bundle is recreated, pointing through GetTheSame to the
        // same REQUIRED_DOCS_FOR_EXAMINATION row as the source link.
        foreach (AKUZ.Entities.REQUIRED_DOCS_FOR_EXAMINATION_LINK item1 in item.RequiredDocsForExaminationLinks)
        {
          AKUZ.Entities.REQUIRED_DOCS_FOR_EXAMINATION_LINK newLink = (AKUZ.Entities.REQUIRED_DOCS_FOR_EXAMINATION_LINK)newBundle.RequiredDocsForExaminationLinks.AddNewChild();
          newLink.RequiredDocsForExamination = item1.RequiredDocsForExamination.GetTheSame<AKUZ.Entities.REQUIRED_DOCS_FOR_EXAMINATION>(newLink.Apartment);
        }
        newBundle.RouteRequired.Value = item.RouteRequired.Value;
        if (item.Speciality != null)
        {
          newBundle.Speciality = item.Speciality.GetTheSame<AKUZ.Entities.SPECIALITY>(newBundle.Apartment);
        }
        newBundle.Type.Value = item.Type.Value;
      }
      copyBoObj.Code.Value = btObj.Code.Value;
      copyBoObj.DateBegin.Value = btObj.DateBegin.Value;
      if (!btObj.DateEnd.IsNull)
      {
        copyBoObj.DateEnd.Value = btObj.DateEnd.Value;
      }
      // Examination attributes are copied by name and lexem only.
      foreach (BaseObject item in btObj.ExaminationAttributes)
      {
        Entities.EXAMINATION_ATTRIBUTE sourceAttribute = (Entities.EXAMINATION_ATTRIBUTE)item;
        Entities.EXAMINATION_ATTRIBUTE newAttribute = (Entities.EXAMINATION_ATTRIBUTE)copyBoObj.ExaminationAttributes.AddNewChild();
        newAttribute.AttributeName.Value = sourceAttribute.AttributeName.Value;
        newAttribute.Lexem.Value = sourceAttribute.Lexem.Value;
      }
      // Diseases are copied with name, code, MKB and type. The four optional lexems are copied
      // only when they are not null.
      foreach (BaseObject item in btObj.ExaminationDiseases)
      {
        Entities.EXAMINATION_DISEASE sourceDisease = (Entities.EXAMINATION_DISEASE)item;
        Entities.EXAMINATION_DISEASE newDisease = (Entities.EXAMINATION_DISEASE)copyBoObj.ExaminationDiseases.AddNewChild();
        newDisease.Name.Value = sourceDisease.Name.Value;
        newDisease.Code.Value = sourceDisease.Code.Value;
        newDisease.Mkb.Value = sourceDisease.Mkb.Value;
        if (!sourceDisease.OutcomeMatchLexem.IsNull)
        {
          newDisease.OutcomeMatchLexem.Value = sourceDisease.OutcomeMatchLexem.Value;
        }
        if (!sourceDisease.SurmiseLexem.IsNull)
        {
          newDisease.SurmiseLexem.Value = sourceDisease.SurmiseLexem.Value;
        }
        if (!sourceDisease.MkbLexem.IsNull)
        {
          newDisease.MkbLexem.Value = sourceDisease.MkbLexem.Value;
        }
        if (!sourceDisease.AnalysisMatchLexem.IsNull)
        {
          newDisease.AnalysisMatchLexem.Value = sourceDisease.AnalysisMatchLexem.Value;
        }
        newDisease.DiseaseType.Value = sourceDisease.DiseaseType.Value;
      }
      copyBoObj.ExaminationType.Value = btObj.ExaminationType.Value;
      // Route lines re-obtain the service and the speciality only when they are set.
      foreach (Entities.EXAMINATION_TYPE_ROUTE item in btObj.ExaminationTypeRoutes)
      {
        Entities.EXAMINATION_TYPE_ROUTE newLine = (Entities.EXAMINATION_TYPE_ROUTE)copyBoObj.ExaminationTypeRoutes.AddNewChild();
        if (item.MedicalService != null)
        {
          newLine.MedicalService = item.MedicalService.GetTheSame<AKUZ.Entities.MEDICAL_SERVICE>(newLine.Apartment);
        }
        if (item.Speciality != null)
        {
          newLine.Speciality = item.Speciality.GetTheSame<AKUZ.Entities.SPECIALITY>(newLine.Apartment);
        }
        if (item.Condition != null)
        {
          newLine.Condition.Value = item.Condition.Value;
        }
      }
      copyBoObj.Flags.Value = btObj.Flags.Value;
      // The new name is the source name plus a copy suffix and DateTime.Now formatted in the
      // current culture. Two copies made within the same second get identical names.
      copyBoObj.Name.Value = btObj.Name.Value + " - копия от " + DateTime.Now.ToString();
      if (!btObj.PreviousStageRouteMapType.IsNull)
      {
        copyBoObj.PreviousStageRouteMapType.Value = btObj.PreviousStageRouteMapType.Value;
      }
      // Required documents are recreated with IsNeeded and their EXAMINATION_DOCS reference
      // obtained through GetTheSame.
      foreach (Entities.REQUIRED_DOCS_FOR_EXAMINATION item in btObj.RequiredDocsForExaminations)
      {
        Entities.REQUIRED_DOCS_FOR_EXAMINATION link = (Entities.REQUIRED_DOCS_FOR_EXAMINATION)copyBoObj.RequiredDocsForExaminations.AddNewChild();
        link.IsNeeded.Value = item.IsNeeded.Value;
        link.ExaminationDocs = item.ExaminationDocs.GetTheSame<AKUZ.Entities.EXAMINATION_DOCS>(link.Apartment);
      }
      if (!btObj.RouteMapType.IsNull)
      {
        copyBoObj.RouteMapType.Value = btObj.RouteMapType.Value;
      }
      if (!btObj.SearchPreviousStageLexem.IsNull)
      {
        copyBoObj.SearchPreviousStageLexem.Value = btObj.SearchPreviousStageLexem.Value;
      }
      // The copy opens non-modally in a new form, with the Context parameter of the process that
      // requested it.
      process.Add(OpenFormProcess.Create(copyBoObj, false, process.GetParameter("Context") as string));
    }
    #endregion
    
  }
}
