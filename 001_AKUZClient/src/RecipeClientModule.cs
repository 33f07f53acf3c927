/*
 * Implements the client side of the prescription (recipe) subsystem: it reads feature flags, adds
 * menu entries and a filtered recipe list, and opens the matching forms for recipe-related
 * processes. InitializeModule copies the feature table into static flags, and later code reads
 * those flags, so it has to run before any process is dispatched. Initialize caches the enum
 * holder that Notify uses for new ambulance events. Prepare routes processes by name, and for
 * COMMAND_OPEN_FORM it picks a form from the entity and the "Context" parameter. Notify does the
 * same for ambulance objects after the server stage, while DefineCommands builds the recipe
 * context menu. FillRemainsListView asks the server for stock remains and fills a ListView,
 * colouring rows by expiry date and by pharmacy totals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using VCLib.Common;
using VCLib.Client;

using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.UI.Common;
using PriteTra.Client.ClientModules;
using PriteTra;

using VCLib.Exceptions;
using VCLib.SDProcessing;
using AKUZ.Common;
using AKUZ.Entities;
using PHARM.Entities;
using System.Drawing;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using Recipe.Common.Signing;
using AKUZ.Client.Signing;
using VCLib.Crypto.GostCryptography.Reflection;
using DataObject = VCLib.SDProcessing.DataObject;
using MessageBox = System.Windows.Forms.MessageBox;
using PerposeTypeEnum = AKUZ.Client.EnumTypes.DirectionPerpose;

namespace AKUZ.Client
{
	/// <summary>
	/// Клиентский модуль Рецепты
	/// </summary>
	internal class RecipeClientModule : ClientModuleBase, ICommandsProvider
	{		
		/// <summary>
		/// Module identity; IsLoaded passes it to ClientModulesProcessor.IsModuleLoaded, and the
		/// new modifier hides the base member of the same name.
		/// </summary>
		public static new ComponentKey Key = new ComponentKey("AKUZ", "RecipeClientModule");

		/// <summary>
		/// Prepare compares these strings with the process's "Context" parameter to choose a form
		/// for a recipe entity; RecipeContext is also assigned to the header form it opens.
		/// </summary>
		public const string GetEVVEVIKDrugsRestCtx = "GetEVVEVIKDrugsRestContext";
		public const string ConsumedInfoCtx = "ConsumedInfoContext";
		public const string VKRecipeContext = "VKRecipeContext";
		public const string RecipeContext = "RecipeContext";
		public const string EVVEVIKRemainsDataObjectList = "EVVEVIKRemainsDataObjectList";

		/// <summary>
		/// Признак доступности работы с рецептами из модуля оператора
		/// </summary>
		public static bool RecipeForOperator;

		/// <summary>
		/// Признак доступности работы с рецептами из модуля врача
		/// </summary>
		public static bool RecipeForDoctor;

		/// <summary>
		/// When set, the recipe list uses the RECIPE_COLOR_TYPE style, and CreateRecipeProcess
		/// sends the value to the server as RequireSignatureParam.
		/// </summary>
		public static bool RequireDigitalSignature;

		/// <summary>
		/// Признак паллиативного рецепта по умолчанию
		/// </summary>
		public static bool Palliativ;

		/// <summary>
		/// Each flag in this block is true exactly when the feature table given to InitializeModule
		/// contains the key of the same name, and stays false until then; this class itself reads
		/// PallRecipe, CheckInCertCenter and ColorRemains.
		/// </summary>
		public static bool UseProtocolVC;
		public static bool ViewRemainsOnPrepForms;
		public static bool AnalogReplacement;
		public static bool UseIntakeScheme;
		public static bool SpecRecipe;
		public static bool PallRecipe;
		public static bool BskRecipe;
		public static bool OrphRecipe;
		public static bool CovidRecipe;
		public static bool FIOCheck;
		public static bool CheckInCertCenter;
		public static bool ColorRemains;
		public static bool LLOProductsForOtherMO;
		public static bool SemdTabPage;

		/// <summary>
		/// Словарь справочников
		/// </summary>
		private ComponentInfo _enumHolder;

		/// <summary>
		/// Инициализация фиктивного компонента
		/// </summary>
		/// <param name="info"></param>
		public override void Initialize(ComponentInfo info)
		{
			base.Initialize(info);
			// Notify reads the cached enum holder to set the purpose of a new ambulance event, so
			// Initialize must have run before any such form opens.
			_enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
		}

		/// <summary>
		/// Добавление подсистемы в стандартный интерфейс PriteTra.
		/// </summary>
		/// <param name="commands">Что добавлять</param>
		/// <param name="features">Возможность подсистемы</param>			
		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
			// Only the presence of a key counts; the values stored in the feature table are
			// ignored.
			RecipeForOperator = features.Contains("RecipeForOperator");
			RecipeForDoctor = features.Contains("RecipeForDoctor");
			RequireDigitalSignature = features.Contains("RequireDigitalSignature");
			UseProtocolVC = features.Contains("UseProtocolVC");
			ViewRemainsOnPrepForms = features.Contains("ViewRemainsOnPrepForms");
			AnalogReplacement = features.Contains("AnalogReplacement");
			Palliativ = features.Contains("Palliativ");
			UseIntakeScheme = features.Contains("UseIntakeScheme");
			SpecRecipe = features.Contains("SpecRecipe");
			PallRecipe = features.Contains("PallRecipe");
			BskRecipe = features.Contains("BskRecipe");
			OrphRecipe = features.Contains("OrphRecipe");
			CovidRecipe = features.Contains("CovidRecipe");
			FIOCheck = features.Contains("FIOCheck");
			CheckInCertCenter = features.Contains("CheckInCertCenter");
			ColorRemains = features.Contains("ColorRemains");
			LLOProductsForOtherMO = features.Contains("LLOProductsForOtherMO");
			SemdTabPage = features.Contains("SemdTabPage");

			CommandCollection collection = commands.GetCollectionForMenu("Модуль Администратора/Сервис");

			// The data-entry menu item appears only for the operator feature, and it starts the
			// InputRecipeEvent process that Prepare handles.
			if (RecipeForOperator)
			{   //раздел ввода данных
				collection = commands.GetCollectionForMenu("Ввод данных");
				collection.AddToMenu(new ProcessCommand("Ввод рецептов ЛЛО", "InputRecipeEvent"));
			}

			//раздел справочников, статистики, анализа
			collection = commands.GetCollection("Статистика");

			//добавление формы для работы со льготными рецептами
			StandardListFormParameters buff = new StandardListFormParameters();
			buff.Caption = "Льготные рецепты";
			buff.Entity = RECIPE._Entity;
			// Signature-aware colouring is chosen only when digital signatures are required.
			buff.StyleType = RequireDigitalSignature ? "RECIPE_COLOR_TYPE" : "COLOR_TYPE";
			Criteria hiddenCriteria = new Criteria(ConditionType.And);
			// The hidden filter cannot be removed by the user and limits the list to recipes whose
			// ambulance card belongs to the main LPU.
			hiddenCriteria.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(LocalConfiguration.LpuMain)));
			Criteria preferedCriteria = new Criteria();
			// The preferred filter starts the list at recipes dated in the current year, taken
			// from LocalConfiguration.GetDateTime.
			preferedCriteria.Add(new Criterion(new DatePart(DatePartEnum.Year, RECIPE_BASE.siaRecipeDate), new ConstOperand(LocalConfiguration.GetDateTime().Year), CriterionOperator.Equal));
			// The branch restriction is added only when the LPU settings define a branch; the
			// filter value itself comes from LocalConfiguration.Branch.
			if (LocalConfiguration.LpuSettings != null && LocalConfiguration.LpuSettings.Branch != null)
			{
				hiddenCriteria.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch), new BaseObjectOperand(LocalConfiguration.Branch)));
			}
			buff.PreferedFilterLexem = preferedCriteria;
			buff.HiddenFilterLexem = hiddenCriteria;
			buff.MultiSelect = true;
			// The open-list command is wrapped in a root command and placed in the "Статистика"
			// collection.
			RootCommand cmd = RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(buff));
			collection.Add(cmd);
		}

		/// <summary>
		/// Ключи обрабатываемых процессов
		/// </summary>		
		public override List<ProcessKey> GetProcessKeys()
		{
			// Starting from the base list keeps the processes the base class handles routed to
			// this module.
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey("InputRecipeEvent"));

			//след ключи используются при синхронизации 
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", RECIPE_FEDERAL._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", RECIPE_REGIONAL._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", RECIPE_GENERAL._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_EVENT._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", DRUG_REQUEST._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", PATIENT_DRUG_DEMAND._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", DRUG_FORM_LIM._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", MEDICINE_PRESENCE._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", DOCTOR_PATIENT_DRUG_DEMAND._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", LLO_PRODUCTS_FOR_OTHER_MO._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", EVVEVIK_SYNCHRONISATION_ERRORS._Entity));

			// These object-bound keys match the commands that DefineCommands adds to a recipe's
			// menu.
			keys.Add(new ProcessKey("DeleteRecipe", RECIPE._Entity));
			keys.Add(new ProcessKey("ChangeRecipeNumber", RECIPE._Entity));
			keys.Add(new ProcessKey("NewRecipe", RECIPE._Entity));

			// This key has no entity because NewRecipe starts the process with only a "Recipe"
			// parameter.
			keys.Add(new ProcessKey("CreateRecipeProcess"));
			
			keys.Add(new ProcessKey("CheckRecipeCertificateProcess", RECIPE_GENERAL._Entity));

			return keys;
		}

		/// <summary>
		/// Ключи нотификации процессов
		/// </summary>
		public override List<ProcessKey> GetNotifyKeys()
		{
			// Notify handles these at the After stage; AMBULANCE_EVENT, AMBULANCE_CARD and
			// EVVEVIK_SYNCHRONISATION_ERRORS have branches there, and DRUG_REQUEST passes through
			// without a form.
			List<ProcessKey> keys = base.GetNotifyKeys();

			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_EVENT._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", DRUG_REQUEST._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", AMBULANCE_CARD._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", EVVEVIK_SYNCHRONISATION_ERRORS._Entity));

			return keys;
		}

		/// <summary>
		/// Загружен ли текущий модуль в клиент
		/// </summary>
		public static bool IsLoaded()
		{
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}

		/// <summary>
		/// Диспетчер, в зависимости от типа процесса,осуществляет вызов
		/// того или иного метода, который будет исполнять процесс.
		/// </summary>		
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			// Set before dispatch so every handled process runs on the client; handlers add nested
			// processes to it instead.
			process.SendOnServer = false;
			switch (process.Name)
			{
				case "DeleteRecipe":
					DeleteRecipe(process, processOutput);
					break;
				case "ChangeRecipeNumber":
					ChangeRecipeNumber(process, processOutput);
					break;
				case "NewRecipe":
					NewRecipe(process, processOutput);
					break;
				case "InputRecipeEvent":
					InputRecipeEvent(process, processOutput);
					break;
				case "CreateRecipeProcess":
					CreateRecipeProcess(process, processOutput);
					break;
				case "CheckRecipeCertificateProcess":
					CheckRecipeCertificateProcess(process, processOutput);
					break;
				case "COMMAND_OPEN_FORM":
					BaseObject bo = (BaseObject)process.Object;
					string context = process.GetParameter("Context") as string;
					IForm form = null;
					switch (bo.Description.Name)
					{
						case RECIPE_GENERAL._Entity:
						case RECIPE_FEDERAL._Entity:
						case RECIPE_REGIONAL._Entity:
						{
							// For the three recipe entities the form depends on the context; no
							// context, or any unlisted one, opens the recipe header form.
							if (context == RecipeClientModule.GetEVVEVIKDrugsRestCtx)
							{
								form = new RemainsOnMnnForm();
							}
							else if (context == RecipeClientModule.ConsumedInfoCtx)
							{
								form = new RecipeGeneralConsumedInfoForm();
							}
							else if (context == "CancelRecipeContext")
							{
								// The cancel context marks the recipe as deleted by the current
								// user with ChangedByPharmacy cleared, and SetDirty flags the form
								// as changed. The object here is the clone passed in by
								// DeleteRecipe.
								form = new RecipeCancelForm();
								RECIPE r = (RECIPE) bo;
								r.DeleteUser = LocalConfiguration.CurrentUser;
								r.Status.Value = (int) AKUZ.Common.RecipeStatusEnum.Del;
								r.ChangedByPharmacy.Value = false;
								form.SetDirty();
							}
							else if (context == RecipeClientModule.VKRecipeContext)
							{
								// With no current post, the break leaves the inner switch before
								// VKPost is set; form is already created, so the VK form still
								// opens below.
								form = new VKRecipeForm();
								RECIPE r = (RECIPE) bo;
								if (LocalConfiguration.CurrentPost == null)
								{
									break;
								}			
								r.VKPost = LocalConfiguration.CurrentPost;
							}
							else
							{
								// The benefit type is fetched through a RECIPE_GENERAL step before
								// the header form is built. The recipes dictionary is the data
								// value attached by CreateRecipeProcess and is null when the form
								// is opened another way.
								bo.FetchAttributes = new PriteTra.Expression.PathsCollection();
								bo.FetchAttributes.Add(new Path(new StepAs(RECIPE_GENERAL._Entity), RECIPE.sipBenefits, BENEFITS.sipBenefitType));
								bo.Fetch(false);

								Dictionary<int, RECIPE> recipes = process.GetDataValue("recipes") as Dictionary<int, RECIPE>;
								form = new RecipeHeaderForm(this, (RECIPE)bo, recipes) {Context = RecipeContext };
								process.SetParameterValue("ForceModal", true);
							}
							break;
						}
						case PATIENT_DRUG_DEMAND._Entity:
							form = new PatientDrugDemandForm();
							break;
						case DOCTOR_PATIENT_DRUG_DEMAND._Entity:
							// The doctor's demand form opens only when DrugRequestClientModule
							// enables it; otherwise form stays null and nothing opens.
							if (DrugRequestClientModule.DoctorPatientDrugDemand == false)
							{
								break;
							}

							// For a new demand, the patient is copied from the ambulance card
							// passed as a parameter, after fetching that attribute on the card.
							AMBULANCE_CARD ct = process.GetParameter(AMBULANCE_CARD._Entity) as AMBULANCE_CARD;
							if (bo.IsNew && ct != null)
							{
								ct.FetchAttributes = new PathsCollection();
								ct.FetchAttributes.Add(AMBULANCE_CARD.sipPatient);
								ct.Fetch(false);

								((DOCTOR_PATIENT_DRUG_DEMAND)bo).Patient = ct.Patient;
							}
							form = new DoctorPatientDrugDemandForm();
							break;
						case DOCTOR_PATIENT_DRUG_DEMAND_ITEMS._Entity:
							form = new DoctorPatientDrugDemandItemsForm();
							break;
						case DRUG_FORM_LIM._Entity:
							form = new DrugFormLimForm();
							process.SetParameterValue("ForceModal", true);
							break;
						case MEDICINE_PRESENCE._Entity:
							form = new MedicinePresenceForm();
							process.SetParameterValue("ForceModal", true);
							break;
						case LLO_PRODUCTS_FOR_OTHER_MO._Entity:
							form = new LloProductsForOtherMoForm();
							process.SetParameterValue("ForceModal", true);
							break;
					}
					// The chosen form opens through a nested COMMAND_OPEN_FORM process that
					// carries the form with its data and schema component set.
					if (form != null)
					{
						form.Data = (BaseObject)bo;
						form.SchemaComponent = this;
						process.Add(new Process("COMMAND_OPEN_FORM", form));
					}
					break;
			}
		}

		/// <summary>
		/// Процесс отбраковки рецепта
		/// </summary>
		/// <param name="process"></param>
		/// <param name="processOutput"></param>
		private void DeleteRecipe(Process process, ProcessOutput processOutput)
		{
			// Opens the cancel form modally in CancelRecipeContext, so Prepare's cancel branch
			// makes its status changes on the object returned by Clone and not on process.Object.
			OpenFormProcess.Run((RECIPE)(((RECIPE) process.Object).Clone()), true, "CancelRecipeContext", null, null);
		}

		/// <summary>
		/// Процесс изменения номера рецепта
		/// </summary>
		/// <param name="process"></param>
		/// <param name="processOutput"></param>
		private void ChangeRecipeNumber(Process process, ProcessOutput processOutput)
		{
			IForm form = new ChangeRecipeNumberForm();
			BaseObject bo = (BaseObject)process.Object;
			form.Data = bo;
			form.SchemaComponent = this;
			// The rename form opens modally on the same object; no clone is made here.
			process.Add(OpenFormProcess.Create(form, true));
		}

		/// <summary>
		/// Процесс создания нового рецепта
		/// </summary>
		/// <param name="process"></param>
		/// <param name="processOutput"></param>
		private void NewRecipe(Process process, ProcessOutput processOutput)
		{
			RECIPE newRecipe = (RECIPE)process.Object;
			if (newRecipe.IsNew)
			{
				process.Abort("Не верный вызов процесса создания нового рецепта.");
			}
			// The current recipe is passed as the "Recipe" parameter, and CreateRecipeProcess uses
			// its benefits to pick the new recipe.
			Process subProcess = new Process("CreateRecipeProcess");
			subProcess.SetParameterValue("Recipe", newRecipe);
			process.Add(subProcess);
		}

		/// <summary>
		/// Выписка рецепта через ввод амбулаторного случая
		/// </summary>
		/// <param name="process"></param>
		/// <param name="processOutput"></param>
		private void InputRecipeEvent(Process process, ProcessOutput processOutput)
		{
			process.SendOnServer = false;

			AMBULANCE_CARD amb;
			// Reopens the ambulance card editor modally after each pass until it returns something
			// other than an AMBULANCE_CARD, so the operator can enter several cases in a row.
			do
			{
				Process p = OpenFormProcess.Create(new AmbulanceCardEditForm("recipe", "recipe") { SchemaComponent = this }, true);
				ProcessOutput res = p.Run();
				amb = res[p] as AMBULANCE_CARD;
			} while (amb != null);
		}

		/// <summary>
		/// Процесс создание рецепта
		/// </summary>
		public static void CreateRecipeProcess(Process process, ProcessOutput processOutput)
		{
			// The start recipe is optional; when present, its Benefits are fetched so they can be
			// matched against the recipes the server returns.
			var startRecipe = process.GetParameter("Recipe") as RECIPE;
			if (startRecipe != null)
			{
				startRecipe.FetchAttributes = new PathsCollection();
				startRecipe.FetchAttributes.Add(new Path(RECIPE.sipBenefits));
				startRecipe.Fetch(false);
			}
			
			// Creation happens in the server process, which reports a failure through "error" and
			// its candidate recipes through "recipes".
			Process p = new Process("CreateRecipeServerProcess");
			p.SetParameterValue("RequireSignatureParam", RequireDigitalSignature);
			// The default palliative flag is sent only when the LPU region setting equals 1 and
			// the PallRecipe feature is off.
			if (LocalConfiguration.LpuSettings.Region == 1 && !PallRecipe)
			{
				p.SetParameterValue("Palliativ", Palliativ);
			}
			p.Merge(process, false);
			ProcessOutput po = p.Run();

			// A non-empty error from the server becomes a ClientInformationException shown to the
			// user, and no form is opened.
			string error = po["error"] as string;
			if (!String.IsNullOrEmpty(error))
			{
				throw new ClientInformationException(error, "Ошибка выполнения операции");
			}
			Dictionary<int, RECIPE> recipes = po["recipes"] as Dictionary<int, RECIPE>;
			if (recipes == null || recipes.Count == 0)
			{
				throw new ClientInformationException("Нет льгот для выписки рецепта!", "Ошибка выполнения операции");
			}
			RECIPE recipe = null;
			// With a start recipe, the first recipe whose Benefits equal the start recipe's is
			// taken; without one, the first in dictionary order. For example, if the returned
			// recipes carry benefits A and B and the start recipe has B, the B recipe is chosen;
			// if none match, the exception below is thrown.
			foreach (var r in recipes.Values)
			{
				if (startRecipe != null)
				{
					if (RECIPE.Equals(startRecipe.Benefits, r.Benefits))
					{
						recipe = r;
						break;	
					}
				}
				else
				{
					recipe = r;	
					break;
				}
			}

			if (recipe == null)
			{
				throw new ClientInformationException("Нет льгот для выписки рецепта!", "Ошибка выполнения операции");
			}

			// The chosen recipe opens modally; the full dictionary goes with it as the "recipes"
			// data value that Prepare passes to RecipeHeaderForm.
			p = OpenFormProcess.Create(recipe, true);
			p.SetDataValue("recipes", recipes);
			p.Run();
		}

		private void CheckRecipeCertificateProcess(Process process, ProcessOutput processOutput)
		{		
			var recipe = (RECIPE_GENERAL) process.Object;
			var signingStatus = RECIPE_BASE.SignaStatus(recipe, true);

			//для проверки нужен верный рецепт, который подписан
			if (signingStatus == (int) RecipeSigningStatus.NeedSign ||
				signingStatus == (int) RecipeSigningStatus.NeedResign)
			{
				//Получение всех подписей
				recipe.FetchAttributes = new PathsCollection();
				// All signature fields needed below, plus the recipe date, are loaded in a single
				// Fetch.
				recipe.FetchAttributes.Add(new Path(RECIPE.sicRecipeSignatures, RECIPE_SIGNATURE.siaSignatureDateTime));
				recipe.FetchAttributes.Add(new Path(RECIPE.sicRecipeSignatures, RECIPE_SIGNATURE.sichDataState));
				recipe.FetchAttributes.Add(new Path(RECIPE.sicRecipeSignatures, RECIPE_SIGNATURE.sichSignedObject));
				recipe.FetchAttributes.Add(new Path(RECIPE.sicRecipeSignatures, RECIPE_SIGNATURE.siaXmlData));
				recipe.FetchAttributes.Add(new Path(RECIPE.siaRecipeDate));
				recipe.Fetch(false);

				//Выбор актуальной по дате
				recipe.RecipeSignatures.Sort(new LexemList(new ILexem[] { RECIPE_SIGNATURE.siaSignatureDateTime }), new List<bool>(new [] { true }));
				// The element at index 0 after the date sort is the one checked; its XmlData holds
				// the signed XML document.
				var recipeSignature = (RECIPE_SIGNATURE) recipe.RecipeSignatures[0];
				var xml = new XmlDocument();
				xml.LoadXml(recipeSignature.XmlData.Value);

				// The Security element is looked for anywhere in the document, and each of its
				// child elements is verified as one signature.
				var securityNode = xml.SelectSingleNode("//Security") as XmlElement;

				if (securityNode == null)
				{
					MessageBox.Show("Подпись рецепта не найдена!", "Проверка рецепта", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				// Checks run in order for each child: XML signature, certificate verification,
				// validity period, then optionally the certificate centre. The first failure shows
				// its message and returns, so the success message appears only when every child
				// passes; a null certificate skips the later checks.
				foreach (XmlElement certData in securityNode.ChildNodes)
				{
					X509Certificate2 cert;
					if (!RecipeSignedXml.VerifySignature(xml, certData, out cert))
					{
						MessageBox.Show(string.Format("Подпись рецепта невалидна! Сертификат: {0}", cert.Subject), "Проверка рецепта", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					if (cert != null)
					{
						string errorMessage = null;
						if (!cert.VerifyCertificate(ref errorMessage))
						{
							MessageBox.Show(string.Format("Ошибка проверки сертификата:{0}. Сертификат: {1}", errorMessage, cert.Subject), "Проверка рецепта", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}

						// The signature is rejected when the date falls outside the certificate's
						// NotBefore.Date to NotAfter.Date; the lower bound uses the recipe's date
						// and the upper bound the date of the signature's RecipeBase.
						if (cert.NotBefore.Date > recipe.RecipeDate.Value || cert.NotAfter.Date < recipeSignature.RecipeBase.RecipeDate.Value)
						{
							MessageBox.Show(string.Format("Дата выписки рецепта не попадает в диапазон действия сертификата! Сертификат: {0}", cert.Subject), "Проверка рецепта", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}

						if (CheckInCertCenter)
						{
							// With the certificate-centre feature on, the certificate is checked
							// against today's date; a null result ends the check here without the
							// success message.
							if (SignMethods.CheckCertificate(LocalConfiguration.GetDateTime().Date, cert, false) == null)
							{
								return;
							}
						}
					}
				}

				MessageBox.Show("Подпись рецепта валидна", "Проверка рецепта", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				// Any other status aborts with an exception: NotAllowed has its own message, and
				// every remaining status gets a generic one.
				if (signingStatus == (int) RecipeSigningStatus.NotAllowed)
				{
					throw new ClientInformationException("Рецепт был выписал без включенного функционал ЭЦП!", "Ошибка выполнения операции");
				}
				throw new ClientInformationException("Рецепт был выписал с ошибками обратитесь к администратору!", "Ошибка выполнения операции");
			}
		}

		/// <summary>
		/// Обработать процесс переданный серверу
		/// </summary>	
		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput)
		{
			// Runs only after the process has been handled, and only COMMAND_OPEN_FORM for the
			// three ambulance-related entities is acted on.
			if (stage == NotifyStage.After)
			{
				if (process.Name == "COMMAND_OPEN_FORM")
				{
					process.SendOnServer = false;
					string context = process.GetParameter("Context") as string;
					IForm form = null;
					var obj = (BaseObject)process.Object;
					if (obj is AMBULANCE_EVENT)
					{
						// For a new event in the "recipe" context, the event is first opened
						// modally in the "newEventForRecipe" context, which re-enters this method;
						// the recipe input form opens only if that returns a BaseObject.
						if (context == "recipe")
						{
							if (obj.IsNew)
							{
								var res = OpenFormProcess.Run(obj, true, "newEventForRecipe");
								if (!(res is BaseObject))
								{
									return;
								}
							}
							form = new InputRecipeEventForm();
						}
						else if (context == "newEventForRecipe")
						{
							// A new event for a recipe gets today's date and the DirectionPerpose
							// value for None, looked up in the cached enum holder for the object's
							// apartment.
							form = new EventDORDERELForm(true);
							((AMBULANCE_EVENT) obj).EventDate.Value = LocalConfiguration.GetDateTime().Date;
							((AMBULANCE_EVENT) obj).EventPerpose = _enumHolder.Get<EnumHolder>()["DirectionPerpose", (int) PerposeTypeEnum.None, obj.Apartment];
						}
						else if (context == "all_valid_recipes")
						{
							// The valid recipes form is built from the event's ambulance card.
							form = new ValidRecipesForm(((AMBULANCE_EVENT) obj).AmbulanceCard);
						}
					}
					else if (obj is AMBULANCE_CARD)
					{
						if (context == "recipe")
						{
							form = new AmbulanceCardForm();
						}
					}
					else if (obj is EVVEVIK_SYNCHRONISATION_ERRORS)
					{
						if (context == "recipe")
						{
							form = new EvvevikSynchronisationErrorsForm();
							// Synchronisation errors are shown read-only.
							form.ForceReadOnly = true;
						}
					}

					if (form != null)
					{
						form.Data = obj;
						form.SchemaComponent = this;
						process.Add(new Process("COMMAND_OPEN_FORM", form));
					}
				}
			}
		}

		#region Объект вызова команд
		/// <summary>
		/// Добавление команд в меню при просмотре объектов данного подсистемы.
		/// </summary>
		/// <param name="collection">Коллекция команд.</param>
		/// <param name="bo">Редактируемый объект.</param>
		/// <param name="requestType">Тип запроса.</param>
		public void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
			// Only RECIPE objects get commands here; anything else leaves the collection
			// unchanged.
			RECIPE recipe = bo as RECIPE;
			if (recipe != null)
			{
				// In the "all_valid_recipes" context only the default open command is added.
				if (context != "all_valid_recipes")
				{
					// Editing commands are offered when all commands are requested or when the
					// recipe is not deleted.
					if (requestType == CommandsRequestType.All || !recipe.Deleted.Value)
					{
						if (RecipeForOperator)
						{
							collection.AddToMenu(ProcessCommand.CreateForObject("Новый рецепт", "NewRecipe"));
						}
						collection.AddToMenu(ProcessCommand.CreateForObject("Отбраковать", "DeleteRecipe"));
						// Changing the number is not offered for RECIPE_GENERAL recipes.
						if (!(recipe is RECIPE_GENERAL))
						{
							collection.AddToMenu(ProcessCommand.CreateForObject("Изменить номер", "ChangeRecipeNumber"));
						}
					}
					if (recipe is RECIPE_GENERAL)
					{
						// For a consumed general recipe the reject command is removed unless all
						// commands were requested; IsNull is checked before Value is read.
						if (requestType != CommandsRequestType.All && ((RECIPE_GENERAL) recipe).Consumed.IsNull == false && ((RECIPE_GENERAL) recipe).Consumed.Value)
						{
							collection.RemoveByName("Отбраковать");
						}
						collection.AddToAll(ProcessCommand.CreateForObject("Проверить подпись рецепта", "CheckRecipeCertificateProcess"), "AKUZ.Client", @"AKUZ.Client.Resources.ActualSizeHS.ico");
					}
				}
				// Every recipe gets the default open command, which routes to COMMAND_OPEN_FORM in
				// Prepare.
				collection.AddToAll(ProcessCommand.CreateForObjectDefault(BaseObject.OpenFormCommandName, "COMMAND_OPEN_FORM", ProcessCommandPurpose.Open), "VCLib.Client", @"VCLib.Client.DbControls.Icons.Properties.ico");
			}
		}

		#endregion

		#region Информация о РМЗ и синоизнимах для работы с номенклатурным справочником из модулей подсистем
		public static void FillRemainsListView(ListView listView, C_MNN mnn, C_TRN trn, int benefitType, Dictionary<string, ListViewItem> dict = null)
		{
			// With neither MNN nor trade name, nothing is requested and the list view keeps its
			// current items.
			if (mnn != null || trn != null)
			{
				Process p = new Process("GetRemainsOnMnn");
				p.SetParameterValue("MNN", mnn);
				p.SetParameterValue("TRN", trn);
				p.SetParameterValue("BenefitType", benefitType);
				// The server process returns a serialized DataObject, whose PRODUCTS_LIST holds
				// one entry per product at a pharmacy.
				DataObject remains = DataObject.Deserialize((byte[])p.Run()[p]);

				DataObjectList pl = remains.GetList("PRODUCTS_LIST");
				// The list view is cleared on every call, but dict is not, so entries from earlier
				// calls stay in it.
				listView.Items.Clear();
				Dictionary<string, List<ListViewItem>> group = new Dictionary<string, List<ListViewItem>>();
				foreach (DataObject product in pl)
				{
					// Columns are pharmacy, name, amount, dose, form, pack type, expiry date,
					// payment type and packaged MNN. The Tag keeps the product so the group totals
					// below can read AMOUNT again.
					ListViewItem lvi = new ListViewItem(product.GetString("PHARMACY_NAME"));
					lvi.Tag = product;
					lvi.SubItems.Add(product.GetString("NAME"));
					lvi.SubItems.Add(product.GetString("AMOUNT").Replace(",", "."));
					lvi.SubItems.Add(product.GetString("DOSE"));
					lvi.SubItems.Add(product.GetString("NAME_FORM"));
					lvi.SubItems.Add(product.GetString("PACK_TYPE"));
					
					var dateString = product.GetString("EXPIRATION_DATE");
					if (ColorRemains)
					{
						DateTime date;
						if (DateTime.TryParse(dateString, out date))
						{
							// Expiry colouring uses the absolute day difference from today. For
							// example, 2 days either side gives orange and 5 days gives yellow; 7
							// or more, or a date that cannot be parsed, adds the date uncoloured.
							var diff = Math.Abs(U.GetDateTimeDiff(DatePartEnum.Day, date, LocalConfiguration.GetDateTime().Date));
							if (diff < 4)	//для красного не используется
							{
								lvi.SubItems.Add(dateString, lvi.ForeColor, Color.Orange, lvi.Font);
							}
							else if (diff >= 4 && diff < 7)
							{
								lvi.SubItems.Add(dateString, lvi.ForeColor, Color.Yellow, lvi.Font);
							}
							else
							{
								lvi.SubItems.Add(dateString);
							}
						}
						else
						{
							lvi.SubItems.Add(dateString);
						}
					}
					else
					{
						lvi.SubItems.Add(dateString);
					}

					lvi.SubItems.Add(product.GetString("PAYMENT_TYPE"));
					lvi.SubItems.Add(product.GetString("PACKAGED_MNN").Replace(",", "."));
					listView.Items.Add(lvi);
					List<ListViewItem> sameAptekaItems;
					// Rows are grouped by pharmacy name. Only the first product of each pharmacy
					// is added to dict, keyed by its joined fields; Dictionary.Add throws
					// ArgumentException if that key is already present.
					if (group.TryGetValue(product.GetString("PHARMACY_NAME"), out sameAptekaItems))
					{
						sameAptekaItems.Add(lvi);
					}
					else
					{
						sameAptekaItems = new List<ListViewItem>();
						sameAptekaItems.Add(lvi);
						group.Add(product.GetString("PHARMACY_NAME"), sameAptekaItems);
						if (dict != null)
						{
							string key = product.GetString("NAME") + " " + product.GetString("AMOUNT") + " " + product.GetString("DOSE") + " " + product.GetString("NAME_FORM") + " " + product.GetString("PACK_TYPE") +
										" " + product.GetString("EXPIRATION_DATE") + " " + product.GetString("PHARMACY_NAME") + " " + product.GetString("PACKAGED_MNN") + " " + product.GetString("PAYMENT_TYPE");
							dict.Add(key, lvi);
						}
					}
				}

				// For each pharmacy, AMOUNT values are summed with the invariant culture after
				// commas are turned into dots, so "1,5" counts as 1.5. The sum is compared with
				// PACKAGED_MNN of the group's first item. For example, amounts 2 and 3 give 5, so
				// a packaged value of 6 turns all that pharmacy's rows red, and 4 leaves them
				// unchanged.
				foreach (var g in group)
				{
					DataObject lviDo;
					decimal sum = 0;
					foreach (var x in g.Value)
					{
						lviDo = (DataObject)x.Tag;
						sum += decimal.Parse(lviDo.GetString("AMOUNT").Replace(",", "."), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture);
					}

					lviDo = (DataObject)g.Value[0].Tag;
					var pack = decimal.Parse(lviDo.GetString("PACKAGED_MNN").Replace(",", "."), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture);
					if (pack >= sum)
					{
						foreach (var x in g.Value)
						{
							x.ForeColor = Color.Red;
						}
					}
				}
			}
		}
		#endregion
	}

}
