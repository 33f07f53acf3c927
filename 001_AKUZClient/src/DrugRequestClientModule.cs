/*
 * A client module with no window of its own: InitializeModule copies feature flags into static
 * fields shared across the client and adds a menu command that opens the drug request list. The
 * same four COMMAND_OPEN_FORM keys are registered both for interception and for the server. Notify
 * then catches that process after it runs and, for a business object, stops it going to the server
 * and queues a nested open-form process carrying the matching form. For a new pharmacy demand with
 * no pharmacy, Notify first tries to pick the only eligible pharmacy. SplitRequest spreads a
 * quantity over the monthly attributes, and IsValidControlPrescription combines a flag with a
 * local setting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

using VCLib.Common;
using VCLib.SDProcessing;
using VCLib.Client;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	/// <summary>
	/// У данного клиентского модуля нет какого-либо графического представления, он просто перехватывает нужные процессы, инициализируя указанные формы.
	/// </summary>
	class DrugRequestClientModule : ClientModuleBase
	{
		/// <summary>
		/// IsLoaded passes this key to the client modules processor to check whether the module is
		/// loaded.
		/// </summary>
		public static ComponentKey Key = new ComponentKey("AKUZ", "DrugRequestClientModule");

		public static bool EditReques = false; // запрет редактирования заявки
		public static bool DisableSend = false; // запрет создания документа
		public static bool RequestOnDivision = false;
		public static bool SelectByCode = false;
		public static bool ControlByBranch = false;
		public static bool ControlByPatient = false;
		public static bool OldRequest = false;
		public static bool DoctorPatientDrugDemand = false;
		public static bool DoctorPatientDrugDemandNotUseCatalog = false;

		// инициализация модуля

		/// <summary>
		/// Выполняет инициализацию клиентского модуля.
		/// </summary>
		/// <param name="commands">Команды, используемые данным клиентским модулем.</param>
		/// <param name="features">Мета-данные, описывающие поведение клиентского модуля.</param>
		/// <remarks>
		/// Добавляет в меню команду открытия списка заявок по ДЛО.
		/// </remarks>
		public override void InitializeModule(CommandCollection commands,
			Hashtable features)
		{
			// A flag becomes true when the features table holds its key with any non-null value,
			// whatever that value is; a missing key gives false. The fields are static, so each
			// call overwrites the values for the whole client.
			DrugRequestClientModule.EditReques = features["EditReques"] != null;
			DrugRequestClientModule.DisableSend = features["DisableSend"] != null;
			DrugRequestClientModule.RequestOnDivision = features["RequestOnDivision"] != null;
			DrugRequestClientModule.SelectByCode = features["SelectByCode"] != null;
			DrugRequestClientModule.ControlByBranch = features["ControlByBranch"] != null;
			DrugRequestClientModule.ControlByPatient = features["ControlByPatient"] != null;
			DrugRequestClientModule.OldRequest = features["OldRequest"] != null;
			DrugRequestClientModule.DoctorPatientDrugDemand = features["DoctorPatientDrugDemand"] != null;
			DrugRequestClientModule.DoctorPatientDrugDemandNotUseCatalog = features["DoctorPatientDrugDemandNotUseCatalog"] != null;
			// The list command is added to the menu under this path.
			CommandCollection commandsDir = commands.GetCollectionForMenu("Модуль Администратора/Сервис");

			// Создание команды открытия списка
			StandardListFormParameters formParamList = new StandardListFormParameters();
			formParamList.Caption = "Формирование заявки по ДЛО";
			formParamList.Entity = "AKUZ.DRUG_REQUEST";
			// Notify opens NewDrugRequestForm for a DRUG_REQUEST only when the context is exactly
			// this string, so this value must match the check there.
			formParamList.Context = "DrugRequestForm";
			// The preferred filter shows requests whose period begins in the year of the local
			// configuration's current date. The hidden filter below limits rows to the local main
			// LPU.
			formParamList.PreferedFilterLexem = new Criterion(new DatePart(DatePartEnum.Year, DRUG_REQUEST.siaBeginPeriod), new ConstOperand(LocalConfiguration.GetDateTime().Year), CriterionOperator.Equal);
			formParamList.MultiSelect = false;
			formParamList.HiddenFilterLexem = new Criterion(DRUG_REQUEST.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain, null));
			commandsDir.AddToMenu(ProcessCommand.CreateOpenListCommand(formParamList));

		}


		/// <summary>
		/// Предоставляет список ключей процессов, которые необходимо перехватить.
		/// </summary>
		/// <returns>Список ключей процессов, которые необходимо перехватить.</returns>
		public override List<ProcessKey> GetNotifyKeys()
		{
			// The base list is extended, not replaced, so keys from the base class are kept.
			List<ProcessKey> notifyKeys = base.GetNotifyKeys();
			notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DRUG_REQUEST"));
			notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DRUG_DEMAND"));
			notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PHARMACY_DRUG_DEMAND"));
			notifyKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DRUG_REQUEST_COMMENTS"));
			return notifyKeys;
		}

		/// <summary>
		/// Предоставляет список ключей процессов, которые необходимо передать на сервер для выполнения.
		/// </summary>
		/// <returns>Список ключей процессов, которые необходимо передать на сервер для выполнения.</returns>
		public override List<ProcessKey> GetProcessKeys()
		{
			// These four keys match those in GetNotifyKeys, so the same open commands are both
			// intercepted and registered for server execution.
			List<ProcessKey> processKeys = base.GetProcessKeys();
			processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DRUG_REQUEST"));
			processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DRUG_DEMAND"));
			processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.PHARMACY_DRUG_DEMAND"));
			processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.DRUG_REQUEST_COMMENTS"));
			return processKeys;
		}

		//	|||||||||||||||||||||||||||||||||||||||||||||||||||||||
		//	vvv  Summary about IsLoaded method  vvv
		//
		//	Данный метод определяет, загружен ли клиентский модуль.
		//
		//	^^^  Summary about IsLoaded method  ^^^
		//	|||||||||||||||||||||||||||||||||||||||||||||||||||||||
		public static bool IsLoaded()
		{
			return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(DrugRequestClientModule.Key);
		}

		// Обработчик процессов.
		/// <summary>
		/// Обрабатывает процессы.
		/// </summary>
		/// <param name="stage">Этап выполнения.</param>
		/// <param name="process">Процесс.</param>
		/// <param name="processOutput">Результат выполнения процесса.</param>
		/// <remarks>
		/// Обрабатывает процесс открытия нужной формы.
		/// </remarks>
		public override void Notify(PriteTra.Common.NotifyStage stage, Process process, ProcessOutput processOutput)
		{
			// Only the After stage is handled, so the form is chosen once the open command has
			// run. The context parameter may be missing, which gives null.
			if (stage == NotifyStage.After &&
				process.Name == "COMMAND_OPEN_FORM")
			{
				string context = process.GetParameter("Context") as string;
				if (process.Object is PriteTra.Common.BaseObject)
				{
					// This is cleared for every business object, even when no branch below matches
					// and no form is opened.
					process.SendOnServer = false;
					IForm form = null;
					BaseObject obj =(BaseObject)process.Object;
					if (obj is DRUG_REQUEST && context == "DrugRequestForm")
					{
						form = new NewDrugRequestForm();
					}
					else if (obj is DRUG_DEMAND)
					{
						form = new DrugDemandForm();
					}
					else if (obj is PHARMACY_DRUG_DEMAND)
					{
						PHARMACY_DRUG_DEMAND demand = (PHARMACY_DRUG_DEMAND)obj;
						// A pharmacy is chosen only for a new demand that has none yet; existing
						// demands open unchanged.
						if (demand.IsNew && demand.Pharmacy == null)
						{
							// These paths make Fetch load the codes of sibling demands' pharmacies
							// and the request's branch, which the conditions below read.
							demand.FetchAttributes = new PathsCollection();
							demand.FetchAttributes.Add(new Path(new ILexem[] {PHARMACY_DRUG_DEMAND.sipDrugDemand, DRUG_DEMAND.sicPharmacyDrugDemands, PHARMACY_DRUG_DEMAND.sipPharmacy, PHARMACY.siaCode }));
							demand.FetchAttributes.Add(new Path(new ILexem[] {PHARMACY_DRUG_DEMAND.sipDrugDemand, DRUG_DEMAND.sipDrugRequest, DRUG_REQUEST.sipBranch }));
							demand.Fetch(false);
							QueryValue qv_Pharmacys = new QueryValue();
							qv_Pharmacys.EntityName = "AKUZ.PHARMACY";
							qv_Pharmacys.Value = PHARMACY.siaCode;
							Criteria critPharm = new Criteria();
							CriterionExists ceStatePharm = new CriterionExists();
							ceStatePharm.EntityName = "AKUZ.STATE_PHARMACY";
							Criteria cStatePharm = new Criteria();
							// The exists subquery ties STATE_PHARMACY to the outer PHARMACY row by
							// code through OwnerQueryLevel 1, and the next criterion limits it to
							// states of the local main LPU.
							cStatePharm.Add(new Criterion(new Path(new ILexem[] { STATE_PHARMACY.sipPharmacy, PHARMACY.siaCode }), new Path((Step)PHARMACY.siaCode) { OwnerQueryLevel = 1 }));
							cStatePharm.Add(new Criterion(new Path(new ILexem[] { STATE_PHARMACY.sipState, STATE.sipLpuMain, LPU_MAIN.siaLpuID }), new ConstOperand(LocalConfiguration.LpuMain.LpuID.Value)));
							// The branch criterion is added only when demand, request and branch
							// are all present; otherwise pharmacies of any branch of the main LPU
							// qualify.
							if (demand.DrugDemand != null && 
								demand.DrugDemand.DrugRequest != null &&
								demand.DrugDemand.DrugRequest.Branch != null)
								cStatePharm.Add(new Criterion(new Path(new ILexem[] { STATE_PHARMACY.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID }), new ConstOperand(demand.DrugDemand.DrugRequest.Branch.LpuID.Value)));
							ceStatePharm.Condition = cStatePharm;
							critPharm.Add(ceStatePharm);
							// Pharmacies already used by sibling demands are excluded. Siblings
							// with no pharmacy are skipped, and if none has one, no NotIn
							// criterion is added.
							if (demand.DrugDemand != null && demand.DrugDemand.PharmacyDrugDemands.Count > 0)
							{
								List<int> pharmcyCodes = new List<int>(demand.DrugDemand.PharmacyDrugDemands.Count);
								foreach (PHARMACY_DRUG_DEMAND item in demand.DrugDemand.PharmacyDrugDemands)
								{
									if (item.Pharmacy != null)
										pharmcyCodes.Add(item.Pharmacy.Code.Value);
								}
								if (pharmcyCodes.Count > 0)
									critPharm.Add(new Criterion(PHARMACY.siaCode, new ConstOperand(pharmcyCodes.ToArray()), CriterionOperator.NotIn, true));
							}
							qv_Pharmacys.Condition = critPharm;
							// Two rows are enough to tell exactly one candidate from several. With
							// zero or two rows the pharmacy stays null and is left for the user.
							qv_Pharmacys.Top = 2;
							QueryValueResult res_Pharmacys = qv_Pharmacys.Run();
							if (res_Pharmacys.Count == 1)
							{
								// The first column of the result holds the pharmacy code, which
								// resolves the instance through the demand's apartment.
								demand.Pharmacy = (PHARMACY)demand.Apartment.GetInstance("AKUZ.PHARMACY", res_Pharmacys[0, 0]);
							}
						}
						form = new PharmacyDrugDemandForm();
					}
					else if (obj is DRUG_REQUEST_COMMENTS)
					{
						form = new DrugRequestCommentsForm();
					}
					// Data and the schema component are set before the nested process is queued.
					// When no branch matched, nothing further happens.
					if(form != null)
					{
						form.Data = obj;
						form.SchemaComponent = this;
						process.Add(new Process("COMMAND_OPEN_FORM", form));
					}
				}
				
			}
		}
		//	|||||||||||||||||||||||||||||||||||||||||||||||||||||||
		//	vvv  Summary about SplitRequest method  vvv
		//
		//	Данный метод распределяет количество номенклатуры в заявке по ДЛО по месяцам.
		//	
		//	^^^  Summary about SplitRequest method  ^^^
		//	|||||||||||||||||||||||||||||||||||||||||||||||||||||||
		public static void SplitRequest(decimal quantity, DateTime start, DateTime end, BaseObject bo)
		{
			List<Path> months = new List<Path>();
			months.Add(new Path(PHARMACY_DRUG_DEMAND.siaMont1));
			months.Add(new Path(PHARMACY_DRUG_DEMAND.siaMont2));
			months.Add(new Path(PHARMACY_DRUG_DEMAND.siaMont3));
			months.Add(new Path(PHARMACY_DRUG_DEMAND.siaMont4));
			months.Add(new Path(PHARMACY_DRUG_DEMAND.siaMont5));
			months.Add(new Path(PHARMACY_DRUG_DEMAND.siaMont6));
			months.Add(new Path(PHARMACY_DRUG_DEMAND.siaMont7));
			months.Add(new Path(PHARMACY_DRUG_DEMAND.siaMont8));
			months.Add(new Path(PHARMACY_DRUG_DEMAND.siaMont9));
			months.Add(new Path(PHARMACY_DRUG_DEMAND.siaMont10));
			months.Add(new Path(PHARMACY_DRUG_DEMAND.siaMont11));
			months.Add(new Path(PHARMACY_DRUG_DEMAND.siaMont12));
			// Only month numbers are used, so the year is ignored. For example, March to May gives
			// 3 slots.
			int monthsCount = end.Month - start.Month + 1;
			decimal[] distMonths = new decimal[monthsCount];
			// The integer part is dealt out one unit at a time, starting from the last slot and
			// wrapping around. For 7.5 over 3 slots, the units go to indices 2,1,0,2,1,0,2, giving
			// [2,2,3].
			int monthRequest = (int)quantity;
			int currentMonth = monthsCount-1;
			while(monthRequest > 0)
			{
				monthRequest--;
				distMonths[currentMonth--] += 1;
				if(currentMonth < 0 )
					currentMonth = monthsCount  -1;
			}
			// The fractional part is added to the last slot, so [2,2,3] becomes [2,2,3.5].
			distMonths[monthsCount - 1] = distMonths[monthsCount - 1] + (quantity - ((int)quantity));
			// Slots are written from the last index down, so the start month receives the slot
			// with the largest share. In the example, March gets 3.5, April 2 and May 2.
			int distMonthsCurrentIndex = monthsCount - 1;
			foreach(Path item in months)
			{
				// IndexOf plus one turns the list position into a month number from 1 to 12.
				// Earlier months are set to zero.
				if(months.IndexOf(item) +1 >= start.Month)
				{
					bo.SetAttribute(item, distMonths[distMonthsCurrentIndex ]);
					distMonthsCurrentIndex--;
					// The method returns once every slot is written, so months after the end month
					// keep their previous values.
					if(distMonthsCurrentIndex < 0)
						return;
				}
				else
					bo.SetAttribute(item, 0);
			}
		}

		//	|||||||||||||||||||||||||||||||||||||||||||||||||||||||
		//	vvv  Summary about IsValidControlPrescription method  vvv
		//
		//	Данный метод проверяет, допустим ли контроль назначений при выписке рецептов.
	    //
		//	^^^  Summary about IsValidControlPrescription method  ^^^
		//	|||||||||||||||||||||||||||||||||||||||||||||||||||||||
		public static bool IsValidControlPrescription()
		{
			// The method returns false only when branch control is off and the LPU prescription
			// control setting equals 2; in every other case it returns true.
			if ((DrugRequestClientModule.ControlByBranch == false) && (LocalConfiguration.LpuSettings.RecipePrescriptionControl.Value == 2))
			{
				return false;
			}
			return true;
		}
	}
}
