/*
 * Wires the childbirth-certificate FSS integration into the client: it builds menus and list
 * forms, routes form opening, signs talons and bills, and packs requests to FSS into signed
 * envelopes. InitializeModule reads feature flags into static fields and uses them to decide which
 * input commands and list forms appear. Prepare switches on process.Name, sets SendOnServer to
 * false, and either opens a form directly or queues child processes such as COMMAND_OPEN_FORM,
 * save processes or ChildbirthCertFssMessageProcess. Certificate choices are cached per role
 * through the cache ids passed to SelectCertificateForm. Every name added in GetProcessKeys has a
 * matching case in Prepare.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib;
using VCLib.Client;
using VCLib.Common;
using AKUZ.Common.Messaging;
using System.Security.Cryptography.X509Certificates;
using AKUZ.Entities;
using VCLib.Common.Collections;
using VCLib.SDProcessing;
using PriteTra.Client.ClientModules;
using AKUZ.Processes;
using VCLib.Client.Reporting;

using DataObject = VCLib.SDProcessing.DataObject;
using TextImageRelation = System.Windows.Forms.TextImageRelation;

namespace AKUZ.Client
{
	/// <summary>
	/// Подсистема интеграции с ФСС (работа с родовыми сертификатами).
	/// </summary>
	internal class ChildbirthCertFssIntegrationClientModule : ClientModuleBase, ICommandsProvider
	{
		/// <summary>
		/// Identity of this module; IsLoaded asks ClientModulesProcessor whether a module with this
		/// key is loaded.
		/// </summary>
		public static readonly ComponentKey Key = new ComponentKey("AKUZ", "ChildbirthCertFssIntegrationClientModule");
		public static bool IsLoaded
		{
			get { return ClientModulesProcessor.IsModuleLoaded(Key); }
		}

		/// <summary>
		/// List-form contexts. In Prepare, a new talon opened under any of these three is routed to
		/// an input process instead of a form, and Context_3_1 selects the 3-1 input process for
		/// talon-3.
		/// </summary>
		public const string Context = "ChildbirthCertCtx";
		public const string Context_3_1 = "ChildbirthCertCtx_3_1";
		public const string Context_3_2 = "ChildbirthCertCtx_3_2";

		/// <summary>
		/// Cache ids for SelectCertificateForm, so each signing role keeps its own selected
		/// certificate. LpuCacheId serves the organisation signature and every request envelope,
		/// HeadCacheId the head signature, and HBCacheId the chief-accountant signature.
		/// </summary>
		public const string LpuCacheId = "FssIntegrationErsCertCache_Lpu";
		public const string HeadCacheId = "FssIntegrationErsCertCache_Head";
		public const string HBCacheId = "FssIntegrationErsCertCache_HB";

		/// <summary>
		/// Used both as a process name in GetProcessKeys and as a case label in Prepare, where it
		/// clears the certificate cache.
		/// </summary>
		public const string CleanSelectedCertificatesCashe = "ChildbirthCleanSelectedCertificatesCashe";

		/// <summary>
		/// Set once in InitializeModule and read there to choose menus and list forms.
		/// </summary>
		public static bool InputTalon1 = false;
		public static bool InputTalon2 = false;
		public static bool InputTalon3 = false;
		public static bool InputBills = false;

		public override void InitializeModule(CommandCollection commands, Hashtable features)
		{
			// Only the presence of a non-null value counts, and the value itself is ignored. A
			// missing key reads as null from the Hashtable, so for example a features table
			// holding only "InputTalon2" turns on the talon-2 command and list and leaves the
			// others off.
			InputTalon1 = features["InputTalon1"] != null;
			InputTalon2 = features["InputTalon2"] != null;
			InputTalon3 = features["InputTalon3"] != null;
			InputBills = features["InputBills"] != null;

			CommandCollection menu = commands.GetCollectionForMenu("Ввод данных");

			// The talon input submenu is created only when at least one talon flag is on, and the
			// period status command is added whenever the submenu exists.
			if (InputTalon1 || InputTalon2 || InputTalon3)
			{
				CommandCollection erserstalonsMenu = menu.GetCollectionForMenu("Ввод данных по родовым сертификатам");

				if (InputTalon1)
					erserstalonsMenu.AddToMenu(new ProcessCommand("Ввод талонов-1", "InputErsTalon1ProcessName"));
				if (InputTalon2)
					erserstalonsMenu.AddToMenu(new ProcessCommand("Ввод талонов-2", "InputErsTalon2ProcessName"));
				// A single flag covers both talon-3 categories, so two input commands are added.
				if (InputTalon3)
				{
					erserstalonsMenu.AddToMenu(new ProcessCommand("Ввод талонов-3-1", "InputErsTalon31ProcessName"));
					erserstalonsMenu.AddToMenu(new ProcessCommand("Ввод талонов-3-2", "InputErsTalon3_2ProcessName"));
				}
				erserstalonsMenu.AddToMenu(new ProcessCommand("Статус талонов за период", "AskErsTalonProcessProcessName"));
			}

			CommandCollection collection = commands.GetCollection("ФСС");

			if (InputTalon1)
			{
				StandardListFormParameters parameters = new StandardListFormParameters();
				parameters.Caption = "Талоны-1 родовых сертификатов";
				parameters.Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_1";
				parameters.Context = Context;
				parameters.StyleType = "FSS_COLOR_TYPE";
				parameters.MultiSelect = true;
				// With LpuMain configured, the hidden filter restricts the list to talons whose
				// ambulance card belongs to that LPU. Without it, no filter is set.
				if (AKUZ.Entities.LocalConfiguration.LpuMain != null)
					parameters.HiddenFilterLexem = new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain));
				collection.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));
			}

			if (InputTalon2)
			{
				StandardListFormParameters parameters = new StandardListFormParameters();
				parameters.Caption = "Талоны-2 родовых сертификатов";
				parameters.Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_2";
				parameters.Context = Context;
				parameters.StyleType = "FSS_COLOR_TYPE";
				parameters.MultiSelect = true;
				if (AKUZ.Entities.LocalConfiguration.LpuMain != null)
					parameters.HiddenFilterLexem = new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain));
				collection.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));
			}

			if (InputTalon3)
			{
				StandardListFormParameters parameters = new StandardListFormParameters();
				parameters.Caption = "Талоны-3-1 родовых сертификатов";
				parameters.Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_3";
				parameters.Context = Context_3_1;
				parameters.StyleType = "FSS_COLOR_TYPE";
				parameters.MultiSelect = true;
				// Both talon-3 lists show the same entity and split it by category: 1 for the 3-1
				// list and 2 for the 3-2 list.
				parameters.HiddenFilterLexem = new Criteria { new Criterion(CHILDBIRTH_CERTIFICATE_TALON_3.sichTalonCategory, new ConstOperand(1)) };
				// The category criterion is wrapped together with the LPU criterion in one
				// Criteria, so both filters are kept rather than the first being replaced.
				if (AKUZ.Entities.LocalConfiguration.LpuMain != null)
					parameters.HiddenFilterLexem = new Criteria { parameters.HiddenFilterLexem, new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)) };
				collection.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));

				parameters = new StandardListFormParameters();
				parameters.Caption = "Талоны-3-2 родовых сертификатов";
				parameters.Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_3";
				parameters.Context = Context_3_2;
				parameters.StyleType = "FSS_COLOR_TYPE";
				parameters.MultiSelect = true;
				parameters.HiddenFilterLexem = new Criteria { new Criterion(CHILDBIRTH_CERTIFICATE_TALON_3.sichTalonCategory, new ConstOperand(2)) };
				if (AKUZ.Entities.LocalConfiguration.LpuMain != null)
					parameters.HiddenFilterLexem = new Criteria { parameters.HiddenFilterLexem, new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)) };
				collection.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));
			}

			if (InputBills)
			{
				StandardListFormParameters parameters = new StandardListFormParameters();
				parameters.Caption = "Счета по талонам родовых сертификатов";
				parameters.Entity = "AKUZ.CHILDBIRTH_CERTIFICATE_BILL";
				parameters.Context = Context;
				parameters.MultiSelect = true;
				// Bills are filtered by their own LpuMain reference rather than through the
				// ambulance-card path used for talons.
				if (AKUZ.Entities.LocalConfiguration.LpuMain != null)
					parameters.HiddenFilterLexem = new Criterion(CHILDBIRTH_CERTIFICATE_BILL.sipLpuMain, new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain));
				collection.AddToMenu(ProcessCommand.CreateOpenListCommand(parameters));
			}
		}

		#region IClientModule implementation

		/// <summary>
		/// Extends the base list with this module's process names. Each name added here must stay
		/// matched by a case in Prepare, because unmatched names reach the default branch, which
		/// throws.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			var processKeys = base.GetProcessKeys();

			// Открытие форм родовых сертификатов
			processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILDBIRTH_CERTIFICATE_TALON"));
			processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILDBIRTH_CERTIFICATE_BILL"));
			processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILDBIRTH_CERTIFICATE_BILL_TALON"));
			processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILDBIRTH_CERTIFICATE_BILL_PRICES"));
			processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILDBIRTH_CERTIFICATE_VISIT_INFO"));
			processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILDBIRTH_CERTIFICATE_CHILD_INFO"));
			processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILDBIRTH_CERTIFICATE_NEWBORN_INFO"));
			processKeys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.CHILDBIRTH_CERTIFICATE_FSS_INFO"));

			// Отправка данных в ФСС
			processKeys.Add(new ProcessKey("PutTalonProcessName"));
			processKeys.Add(new ProcessKey("PutBillProcessName"));
			processKeys.Add(new ProcessKey("HeadSignErsTalonProcessName"));
			processKeys.Add(new ProcessKey("HBSignErsTalonProcessName"));
			processKeys.Add(new ProcessKey("MOSignErsTalonProcessName"));

			//получение номера ЭР
			processKeys.Add(new ProcessKey("ChildbirthCertGetNumberProcessName"));
			//получение данных из ФСС
			processKeys.Add(new ProcessKey("GetErsDataProcessName"));
			processKeys.Add(new ProcessKey("GetResultByIdProcessName"));
			processKeys.Add(new ProcessKey("SendVisitsProcessName"));
			processKeys.Add(new ProcessKey("SendChildrenRegisterInfoProcessName"));
			processKeys.Add(new ProcessKey("CloseErsProcessName"));
			processKeys.Add(new ProcessKey("DisableTicketProcess"));
			processKeys.Add(new ProcessKey("SendStatusChangeProcessName"));
			processKeys.Add(new ProcessKey("AskBillProcessName"));
			processKeys.Add(new ProcessKey("AnnulBillProcessName"));
			processKeys.Add(new ProcessKey("PeriodTicketsStatusProcessName"));

			processKeys.Add(new ProcessKey("InputErsTalon1ProcessName"));
			processKeys.Add(new ProcessKey("InputErsTalon2ProcessName"));
			processKeys.Add(new ProcessKey("InputErsTalon31ProcessName"));
			processKeys.Add(new ProcessKey("InputErsTalon3_2ProcessName"));

			//Позволяет запускать ввод талонов, никак не связанный с данными, т.е. такая "болванка" процесса
			processKeys.Add(new ProcessKey("AskErsTalonProcessProcessName"));

			processKeys.Add(new ProcessKey(ChildbirthCertFssIntegrationClientModule.CleanSelectedCertificatesCashe));

			return processKeys;
		}

		/// <summary>
		/// Dispatches on process.Name. Each branch does its work on the client, then adds child
		/// processes to process or writes a result to processOutput.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			switch (process.Name)
			{
				case "COMMAND_OPEN_FORM":
					// The context passed with the command decides whether a new talon opens its
					// form or an input process.
					String context = process.GetParameter("Context") as String;

					IForm form = null;
					process.SendOnServer = false;

					BaseObject obj = (BaseObject)process.Object;

					// The talon-1 check comes before the generic talon check. A TALON_1 is also
					// assigned to a CHILDBIRTH_CERTIFICATE_TALON variable further down, so
					// reversing the order would send talon-1 objects to the generic talon form.
					CHILDBIRTH_CERTIFICATE_TALON_1 talon1 = obj as CHILDBIRTH_CERTIFICATE_TALON_1;
					if (talon1 != null)
					{
						// A new talon-1 under one of the three contexts starts the input process,
						// and break leaves the switch with form still null, so no form is opened.
						// A new talon-1 under any other context falls through to the normal form.
						if (obj.IsNew)
						{
							if (context == Context || context == Context_3_1 || context == Context_3_2)
							{
								process.Add(new Process("InputErsTalon1ProcessName"));
								break;
							}
						}
						// Loads the ambulance card's LPU so the read-only comparison below has it.
						talon1.FetchAttributes = new PathsCollection {
							new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu)
						};
						talon1.Fetch(false);
						form = new ChildbirthCertificateTalon1Form();
						// A talon whose card belongs to another LPU than the configured LpuMain
						// opens read-only.
						if (!BaseObject.Equals(talon1.AmbulanceCard.CardLpu, AKUZ.Entities.LocalConfiguration.LpuMain))
							form.ForceReadOnly = true;
					}
					else
					{
						CHILDBIRTH_CERTIFICATE_TALON talon = obj as CHILDBIRTH_CERTIFICATE_TALON;
						if (talon != null)
						{
							if (obj.IsNew)
							{
								if (context == Context || context == Context_3_1 || context == Context_3_2)
								{
									// For a new generic talon under these contexts, only TALON_2
									// and TALON_3 start an input process. The outer break still
									// skips the form for other entity names, so nothing opens for
									// them.
									switch (obj.Description.Name)
									{
										case "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_2":
											process.Add(new Process("InputErsTalon2ProcessName"));
											break;
										case "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_3":
											Process childbirthProcess;
											// Only Context_3_1 gives the 3-1 process. Context and
											// Context_3_2 both give the 3-2 process.
											if (context == Context_3_1)
												childbirthProcess = new Process("InputErsTalon31ProcessName");
											else
												childbirthProcess = new Process("InputErsTalon3_2ProcessName");
											process.Add(childbirthProcess);
											break;
									}
									break;
								}
							}
							talon.FetchAttributes = new PathsCollection {
								new Path(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu)
							};
							talon.Fetch(false);
							form = new ChildbirthCertificateTalonForm(talon);
							if (!BaseObject.Equals(talon.AmbulanceCard.CardLpu, AKUZ.Entities.LocalConfiguration.LpuMain))
								form.ForceReadOnly = true;
						}
						else
						{
							CHILDBIRTH_CERTIFICATE_BILL bill = obj as CHILDBIRTH_CERTIFICATE_BILL;
							if (bill != null)
							{
								// Only new bills are prefilled from the LPU settings, while
								// existing bills just open the form.
								if (bill.IsNew) {
									// Returning from Prepare here adds no child process, so no
									// form opens.
									if (AKUZ.Entities.LocalConfiguration.LpuMain == null)
									{
										MessageBox.Show("Невозможно создать счёт, в настройках не указано ЛПУ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
										return;
									}
									StringBuilder sb = new StringBuilder();
									// LpuMain has been checked for null above, as the list filters
									// do.
									if (AKUZ.Entities.LocalConfiguration.LpuMain.BankRequisBIK.IsEmpty)
										sb.AppendLine(" - БИК");
									if (AKUZ.Entities.LocalConfiguration.LpuMain.BankRequisKRS.IsEmpty)
										sb.AppendLine(" - расчётный счёт");
									if (AKUZ.Entities.LocalConfiguration.LpuMain.BankRequisKS.IsEmpty)
										sb.AppendLine(" - корреспондентский счёт");
									if (AKUZ.Entities.LocalConfiguration.LpuMain.BankRequisBankName.IsEmpty)
										sb.AppendLine(" - наименование банка");
									if (AKUZ.Entities.LocalConfiguration.LpuMain.OGRNCode.IsEmpty)
										sb.AppendLine(" - ОГРН");
									if (AKUZ.Entities.LocalConfiguration.LpuMain.InnCode.IsEmpty)
										sb.AppendLine(" - ИНН");
									if (AKUZ.Entities.LocalConfiguration.LpuMain.KppCode.IsEmpty)
										sb.AppendLine(" - КПП");
									if (AKUZ.Entities.LocalConfiguration.LpuMain.FssContractNumber.IsEmpty)
										sb.AppendLine(" - номер договора с ФСС");
									if (AKUZ.Entities.LocalConfiguration.LpuMain.FssContractDate.IsNull)
										sb.AppendLine(" - дата договора с ФСС");
									// Every missing attribute adds one line. For example, empty
									// BIK and KPP produce two lines, both are shown, and the bill
									// is not created.
									if (sb.Length > 0)
									{
										// The heading is inserted at the front only after all
										// checks ran, so it is added only when something is
										// missing.
										sb.Insert(0, "Невозможно создать счёт, в настройках ЛПУ не заполнены следующие атрибуты:\n\r"); 
										MessageBox.Show(sb.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
										return;
									}
									// Copies the LPU requisites into fields of the bill itself.
									bill.BankBIK.Value = AKUZ.Entities.LocalConfiguration.LpuMain.BankRequisBIK.Value;
									bill.BankCheckingAcc.Value = AKUZ.Entities.LocalConfiguration.LpuMain.BankRequisKRS.Value;
									bill.BankCorrAcc.Value = AKUZ.Entities.LocalConfiguration.LpuMain.BankRequisKS.Value;
									bill.BankName.Value = AKUZ.Entities.LocalConfiguration.LpuMain.BankRequisBankName.Value;
									bill.OGRNCode.Value = AKUZ.Entities.LocalConfiguration.LpuMain.OGRNCode.Value;
									bill.INNCode.Value = AKUZ.Entities.LocalConfiguration.LpuMain.InnCode.Value;
									bill.KPPCode.Value = AKUZ.Entities.LocalConfiguration.LpuMain.KppCode.Value;
									bill.OrgName.Value = AKUZ.Entities.LocalConfiguration.LpuMain.Name.Value;
									FSS_CONTRACT contract = null;
									// This replaces the FetchAttributes of the shared LpuMain
									// object, and Fetch(true) then loads the contract and
									// organisation fields read in the loop.
									AKUZ.Entities.LocalConfiguration.LpuMain.FetchAttributes = new PathsCollection {
										new Path(AKUZ.Entities.LPU_MAIN.sicFssContracts, AKUZ.Entities.CONTRACT.siaNumber),
										new Path(AKUZ.Entities.LPU_MAIN.sicFssContracts, AKUZ.Entities.CONTRACT.siaContractDate),
										new Path(AKUZ.Entities.LPU_MAIN.sicFssContracts, AKUZ.Entities.CONTRACT.siaStartDate),
										new Path(AKUZ.Entities.LPU_MAIN.sicFssContracts, AKUZ.Entities.CONTRACT.siaFinishDate),
										new Path(AKUZ.Entities.LPU_MAIN.sicFssContracts, AKUZ.Entities.CONTRACT.sipOrganization, AKUZ.Entities.ORGANIZATION.siaName),
										new Path(AKUZ.Entities.LPU_MAIN.sicFssContracts, AKUZ.Entities.CONTRACT.sipOrganization, AKUZ.Entities.ORGANIZATION.silAddress, AKUZ.Entities.ADDRESS.siaAddressFederalService),
										new Path(AKUZ.Entities.LPU_MAIN.sicFssContracts, AKUZ.Entities.CONTRACT.sipOrganization, AKUZ.Entities.ORGANIZATION.siaINN),
										new Path(AKUZ.Entities.LPU_MAIN.sicFssContracts, AKUZ.Entities.CONTRACT.sipOrganization, AKUZ.Entities.ORGANIZATION.siaKPP),
										new Path(AKUZ.Entities.LPU_MAIN.sicFssContracts, AKUZ.Entities.CONTRACT.sipOrganization, AKUZ.Entities.ORGANIZATION.siaRS),
										new Path(AKUZ.Entities.LPU_MAIN.sicFssContracts, AKUZ.Entities.CONTRACT.sipOrganization, AKUZ.Entities.ORGANIZATION.siaBIK),
										new Path(AKUZ.Entities.LPU_MAIN.sicFssContracts, AKUZ.Entities.CONTRACT.sipOrganization, AKUZ.Entities.ORGANIZATION.siaKS)
									};
									AKUZ.Entities.LocalConfiguration.LpuMain.Fetch(true);
									// The first contract active on the current date wins. For
									// example, with contract A ending yesterday and contract B
									// started last month with no finish date, A is skipped and B
									// is taken. If none is active, the FSS fields stay unset and
									// the form still opens.
									foreach (FSS_CONTRACT item in AKUZ.Entities.LocalConfiguration.LpuMain.FssContracts) {
										if (item.StartDate.Value <= AKUZ.Entities.LocalConfiguration.GetDateTime() && (item.FinishDate.IsNull || item.FinishDate.Value >= AKUZ.Entities.LocalConfiguration.GetDateTime())) {
											contract = item;
											break;
										}
									}
									if (contract != null) {
										bill.ContractNumber.Value = contract.Number.Value;
										bill.ContractDate.Value = contract.ContractDate.Value;
										bill.FSSName.Value = contract.Organization.Name.Value;
										// The FSS address is copied only when the organisation has
										// an address.
										if (contract.Organization.Address != null)
											bill.FSSAddress.Value = (string)contract.Organization.Address.GetAttribute(AKUZ.Entities.ADDRESS.siaAddressFederalService);
										bill.FSSINN.Value = contract.Organization.INN.Value;
										bill.FSSKPP.Value = contract.Organization.KPP.Value;
										bill.FSSRS.Value = contract.Organization.RS.Value;
										bill.FSSBIK.Value = contract.Organization.BIK.Value;
										bill.FSSKS.Value = contract.Organization.KS.Value;
									}
								}
								form = new ChildbirthCertificateBillForm();
							}
							else
							{
								// Each remaining entity type maps to its own form. Any other type
								// leaves form null, so nothing opens.
								if (obj is CHILDBIRTH_CERTIFICATE_BILL_TALON)
									form = new ChildbirthCertificateBillTalonForm();
								else
								{
									if (obj is CHILDBIRTH_CERTIFICATE_BILL_PRICES)
										form = new ChildbirthCertificateBillPricesForm();
									else
									{
										if (obj is CHILDBIRTH_CERTIFICATE_VISIT_INFO)
											form = new ChildbirthCertificateVisitInfoForm();
										else
										{
											if (obj is CHILDBIRTH_CERTIFICATE_CHILD_INFO)
												form = new ChildbirthCertificateChildInfoForm();
											else
											{
												if (obj is CHILDBIRTH_CERTIFICATE_NEWBORN_INFO)
													form = new ChildbirthCertificateNewbornInfoForm();
												else
												{
													if (obj is CHILDBIRTH_CERTIFICATE_FSS_INFO)
														form = new ChildbirthCertificateFssInfoForm();
												}
											}
										}
									}
								}
							}
						}
					}

					// The form receives the object and this module as schema component, then opens
					// through a child COMMAND_OPEN_FORM process carrying the form instance.
					if (form != null)
					{
						form.Data = obj;
						form.SchemaComponent = this;

						process.Add(new Process("COMMAND_OPEN_FORM", form));
					}
					break;
				case "InputErsTalon1ProcessName":
				case "InputErsTalon2ProcessName":
				case "InputErsTalon31ProcessName":
				case "InputErsTalon3_2ProcessName":
					// The input form opens directly with the process name as its argument, and the
					// process result is set to null.
					process.SendOnServer = false;
					OpenFormProcess.Run(new InputERSTalonsForm() { SchemaComponent = this }, true, process.Name);
					processOutput[process] = null;
					break;
				case "MOSignErsTalonProcessName":
				case "HBSignErsTalonProcessName":
				case "HeadSignErsTalonProcessName":
					{
						process.SendOnServer = false;
						// The type code follows the entity name: 1, 2 and 3 for the talon kinds
						// and 4 for a bill. Any other entity keeps -1 and leaves both talon and
						// bill null.
						int type = -1;
						BaseObject talonObj = (BaseObject)process.Object;
						CHILDBIRTH_CERTIFICATE_TALON talon = null;
						CHILDBIRTH_CERTIFICATE_BILL bill = null;
						DateTime? billDate = null;
						switch (talonObj.Description.Name)
						{
							case "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_1":
								type = 1;
								talon = (CHILDBIRTH_CERTIFICATE_TALON_1)process.Object;
								break;
							case "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_2":
								type = 2;
								talon = ((CHILDBIRTH_CERTIFICATE_TALON_2)process.Object);
								break;
							case "AKUZ.CHILDBIRTH_CERTIFICATE_TALON_3":
								type = 3;
								talon = ((CHILDBIRTH_CERTIFICATE_TALON_3)process.Object);
								break;
							case "AKUZ.CHILDBIRTH_CERTIFICATE_BILL":
								type = 4;
								bill = ((CHILDBIRTH_CERTIFICATE_BILL)process.Object);
								billDate = bill.BillDate.Value;
								break;
						}

						// The role code follows the process name: 0 for the organisation, 1 for
						// the head, which is the default branch, and 2 for the chief accountant.
						// The same code is used to look up an existing signature and is stored as
						// SignatureType.
						int controlType;
						string controlsText;
						string cachedCertificateId;
						switch (process.Name)
						{
							case "HBSignErsTalonProcessName":
								controlType = 2;
								controlsText = "Выберите сертификат главного бухгалтера МО";
								cachedCertificateId = HBCacheId;
								break;
							case "MOSignErsTalonProcessName":
								controlType = 0;
								controlsText = "Выберите сертификат мед.организации";
								cachedCertificateId = LpuCacheId;
								break;
							default:
								controlType = 1;
								controlsText = "Выберите сертификат руководителя мед.организации";
								cachedCertificateId = HeadCacheId;
								break;
						}

						// This works as a toggle. If a signature of this role already exists, the
						// command removes it and saves without asking for a certificate. Running
						// the head command twice therefore first adds a signature and then removes
						// it.
						CHILDBIRTH_CERTIFICATE_SIGNATURE existingSignature;
						if (bill == null)
							existingSignature = ErsFunctions.GetSignature(talon, controlType);
						else
							existingSignature = ErsFunctions.GetSignature(bill, controlType);
						if (existingSignature != null)
						{
							// удаление внешней подписи
							if (talon != null)
							{
								talon.ChildbirthCertificateSignatures.Remove(existingSignature);
								process.Add(SaveProcess.Create(talon));
							}
							else
							{
								bill.ChildbirthCertificateSignatures.Remove(existingSignature);
								process.Add(SaveProcess.Create(bill));
							}
							break;
						}

						// The bill date is passed only for bills and is null for talons. A
						// cancelled selection returns null and ends the branch with no changes.
						X509Certificate2 certificate = SelectCertificateForm.SelectCertificate(this, "Подпись талона родового сертификата", controlsText, cachedCertificateId, null, billDate, false, false);
						if (certificate == null) break;

						string actorId;
						string refUri;
						byte[] msg;

						if (talon != null)
						{
							// The organisation signature is identified by OGRN, while the head and
							// chief-accountant signatures use the ERS number.
							actorId = controlType == 0 ? CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateActorId(talon.OGRNCode.Value, controlType) : CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateActorId(talon.ErsNumber.Value, controlType);
							refUri = controlType == 0 ? CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateUri(talon.OGRNCode.Value, controlType) : CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateUri(talon.ErsNumber.Value, controlType);
							msg = ErsFunctions.GetMessageXml(talon, talon.OGRNCode.Value, type, refUri);
						}
						else
						{
							actorId = controlType == 0 ? CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateActorId(bill.OGRNCode.Value, controlType) : CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateActorId(bill.BillNumber.Value, controlType);
							// For bills, roles 1 and 2 build the reference URI from the bill
							// number and role 0 from OGRN. The bill message is built with a null
							// URI, whereas the talon message receives refUri.
							switch (controlType)
							{
								case 1:
									refUri = CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateUri(bill.BillNumber.Value, controlType);
									break;
								case 2:
									refUri = CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateUri(bill.BillNumber.Value, controlType);
									break;
								default:
									refUri = CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateUri(bill.OGRNCode.Value, controlType);
									break;
							}
							msg = ErsFunctions.GetMessageXml(bill, bill.OGRNCode.Value, type, null);
						}

						// If SignXml returns null, no signature record is created and
						// processOutput is not set.
						string signature = ElnSignedXml.SignXml(certificate, msg, actorId, refUri, null, 1);

						if (signature != null)
						{
							// The record points to exactly one owner, because either talon or bill
							// is null. It is also returned as the process result.
							CHILDBIRTH_CERTIFICATE_SIGNATURE item = CHILDBIRTH_CERTIFICATE_SIGNATURE.GetInstance(true);
							item.ChildbirthCertificateTalon = talon;
							item.ChildbirthCertificateBill = bill;
							item.ActorId.Value = actorId;
							item.RefUri.Value = refUri;
							item.SignatureTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
							item.SignatureType.Value = controlType;
							item.Signature.Value = signature;
							processOutput[process] = item;

							// Adding a signature queues an interactive save, whereas removal above
							// uses a plain SaveProcess.
							if (bill == null)
							{
								// добавление внешней подписи для документа
								talon.ChildbirthCertificateSignatures.Add(item);
								process.Add(InteractiveSaveProcess.Create(talon));
							}
							else
							{
								bill.ChildbirthCertificateSignatures.Add(item);
								process.Add(InteractiveSaveProcess.Create(bill));
							}
						}
						break;
					}
				case "SendStatusChangeProcessName":
				case "ChildbirthCertGetNumberProcessName":
				case "GetErsDataProcessName":
				case "SendVisitsProcessName":
				case "CloseErsProcessName":
				case "DisableTicketProcess":
				case "AnnulBillProcessName":
				case "SendChildrenRegisterInfoProcessName":
				case "AskBillProcessName":
				case "PeriodTicketsStatusProcessName":
					{
						// Shared flow for request-type processes: take OGRN, record id and number
						// from the object, map the process name to a type code, sign an envelope
						// with the organisation certificate, and queue the message process.
						process.SendOnServer = false;
						int type;

						BaseObject localObject = process.Object as BaseObject;
						String ogrn;
						Guid mrId;
						String ersNumber;
						Guid? refObjectId = null;
						CHILDBIRTH_CERTIFICATE_TALON talon = null;

						// For the get-number process, ersNumber is passed as null. Every other
						// process sends the talon's current ERS number.
						CHILDBIRTH_CERTIFICATE_TALON _talon = localObject as CHILDBIRTH_CERTIFICATE_TALON;
						if (_talon != null)
						{
							if (process.Name == "ChildbirthCertGetNumberProcessName")
								ersNumber = null;
							else
								ersNumber = _talon.ErsNumber.Value;
							ogrn = _talon.OGRNCode.Value;
							mrId = _talon.MedicalRecordID.Value;
							talon = _talon;
						}
						else
						{
							CHILDBIRTH_CERTIFICATE_BILL bill = localObject as CHILDBIRTH_CERTIFICATE_BILL;
							if (bill != null)
							{
								ogrn = bill.OGRNCode.Value;
								// For a bill, the bill id stands in the record-id slot and the
								// bill number in the number slot.
								mrId = bill.ChildbirthCertificateBillID.Value;
								ersNumber = bill.BillNumber.Value;
							}
							else
							{
								CHILDBIRTH_CERTIFICATE_VISIT_INFO visitInfo = localObject as CHILDBIRTH_CERTIFICATE_VISIT_INFO;
								// Visit info takes OGRN, record id and number from its talon-1 and
								// adds its own id as refObjectId.
								if (visitInfo != null)
								{
									ogrn = visitInfo.ChildbirthCertificateTalon1.OGRNCode.Value;
									mrId = visitInfo.ChildbirthCertificateTalon1.MedicalRecordID.Value;
									refObjectId = visitInfo.ChildbirthCertificateVisitInfoID.Value;
									ersNumber = visitInfo.ChildbirthCertificateTalon1.ErsNumber.Value;
								}
								else
								{
									// Any other object is cast to RegistryAskInfo, which throws
									// InvalidCastException for other types. Its record id is
									// Guid.Empty and it has no number.
									ogrn = ((RegistryAskInfo)process.Object).medicalOrganization.ogrn;
									mrId = Guid.Empty;
									ersNumber = null;
								}
							}
						}

						// Maps the process name to the type code passed to GetMessageXml and the
						// message process. For example, CloseErsProcessName gives 7.
						switch (process.Name)
						{
							case "SendStatusChangeProcessName":
								type = 9;
								break;
							case "ChildbirthCertGetNumberProcessName":
								type = 0;
								break;
							case "GetErsDataProcessName":
								type = 5;
								break;
							case "CloseErsProcessName":
								type = 7;
								break;
							case "DisableTicketProcess":
								type = 14;
								break;
							case "SendVisitsProcessName":
								type = 8;
								break;
							case "AnnulBillProcessName":
								type = 12;
								break;
							case "SendChildrenRegisterInfoProcessName":
								type = 11;
								break;
							case "AskBillProcessName":
								type = 10;
								break;
							case "PeriodTicketsStatusProcessName":
								type = 13;
								break;
							default:
								type = 0;
								break;
						}

						X509Certificate2 clinicScd = null;

						// Always asks for the organisation certificate from LpuCacheId, and a
						// cancelled selection aborts the branch.
						clinicScd = SelectCertificateForm.SelectCertificate(this, "Подпись талона родового сертификата", "Выберите сертификат лечебного учреждения", LpuCacheId, null, null, false, false);
						if (clinicScd == null) break;

						// The message is built from process.Object as it is, and the actor and URI
						// come from OGRN with role 0.
						byte[] msg = ErsFunctions.GetMessageXml(process.Object, ogrn, type, null);

						string actorId = CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateActorId(ogrn, 0);
						string refUri = CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateUri(ogrn, 0);

						string signature;
						// PrepareEnvelope returns the envelope and reports the signature through
						// the out parameter. This branch does not store that signature.
						Process sendProcess = ChildbirthCertFssMessageProcess.Create(mrId, ersNumber, ogrn, ElnSignedXml.PrepareEnvelope(clinicScd, msg, actorId, refUri, null, out signature), type, refObjectId);
						// A bill is marked with BillMarkName, and other BaseObjects pass their
						// entity name as Description. A RegistryAskInfo that is not a BaseObject
						// gives a null localObject, so it gets neither.
						if (localObject != null)
						{
							if (localObject is CHILDBIRTH_CERTIFICATE_BILL)
								sendProcess.SetParameterValue("BillMarkName", true);
							else
								sendProcess.SetParameterValue("Description", localObject.Description.Name);
						}
						if (talon != null)
						{
							// Talon-3 adds its category so the message process can tell 3-1 from
							// 3-2.
							CHILDBIRTH_CERTIFICATE_TALON_3 talon3 = talon as CHILDBIRTH_CERTIFICATE_TALON_3;
							if (talon3 != null)
							{
								sendProcess.SetParameterValue("Category", talon3.TalonCategory.Value);
							}
						}
						if (process.Name == "PeriodTicketsStatusProcessName")
						{
							// TicketType defaults to 0 when the parameter is absent. A present
							// value must be a boxed int, or the cast throws.
							int ticketType = 0;

							object oticketType = process.GetParameterValue("TicketType");
							if (oticketType != null)
							{
								ticketType = (int)oticketType;
							}
							sendProcess.SetParameterValue("TicketType", ticketType);
						}
						process.Add(sendProcess);
						break;
					}
				case "GetResultByIdProcessName":
					{
						// Asks FSS for the result of an earlier request recorded in a FSS_INFO
						// object, using its stored request id and send type.
						process.SendOnServer = false;
						int type = 6;
						var info = (CHILDBIRTH_CERTIFICATE_FSS_INFO)process.Object;

						info.FetchAttributes = new PathsCollection {
							CHILDBIRTH_CERTIFICATE_FSS_INFO.siaRequestId, CHILDBIRTH_CERTIFICATE_FSS_INFO.siaChildbirthCertificateObjectId, CHILDBIRTH_CERTIFICATE_FSS_INFO.sichSendType, CHILDBIRTH_CERTIFICATE_FSS_INFO.siaOGRNCode,
							 CHILDBIRTH_CERTIFICATE_FSS_INFO.sipChildbirthCertificateBill, CHILDBIRTH_CERTIFICATE_FSS_INFO.sipChildbirthCertificateTalon
						};
						info.Fetch();

						String requestType;
						Guid changedEntity = Guid.Empty;
						Guid? changedEntityParent = null;
						// Maps the stored send type to a request type string. For example,
						// SendType 2 gives "GTW-ERS-PUT-TICKET2" with the stored object id as the
						// changed entity. Type 8 instead uses the talon's MedicalRecordID as the
						// entity and the object id as its parent. The cases that return show a
						// message and queue nothing.
						switch (info.SendType.Value)
						{
							case 0:
								requestType = "GTW-ERS-CREATE-ERS";
								changedEntity = info.ChildbirthCertificateObjectId.Value;
								break;
							case 1:
								requestType = "GTW-ERS-PUT-TICKET1";
								changedEntity = info.ChildbirthCertificateObjectId.Value;
								break;
							case 2:
								requestType = "GTW-ERS-PUT-TICKET2";
								changedEntity = info.ChildbirthCertificateObjectId.Value;
								break;
							case 3:
								requestType = "GTW-ERS-PUT-TICKET3";
								changedEntity = info.ChildbirthCertificateObjectId.Value;
								break;
							case 4:
								requestType = "GTW-ERS-TICKETS-PAY";
								changedEntity = info.ChildbirthCertificateObjectId.Value;
								break;
							case 11:
								requestType = "GTW-ERS-REGISTER-CHILD-ERS";
								changedEntity = info.ChildbirthCertificateObjectId.Value;
								break;
							case 6:
								MessageBox.Show("Операция недоступна для уточняющих запросов", "Электронные родовые сертификаты", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
							case 8:
								requestType = "GTW-ERS-PUT-VISIT-INFO";
								// The talon is available because sipChildbirthCertificateTalon is
								// in the FetchAttributes above.
								changedEntity = info.ChildbirthCertificateTalon.MedicalRecordID.Value;
								changedEntityParent = info.ChildbirthCertificateObjectId.Value;
								break;
							case 5:
							case 7:
							case 9:
							case 10:
							case 12:
							case 13:
							case 14:
								MessageBox.Show("Запрос синхронный и не нуждается в результате обращения", "Электронные родовые сертификаты", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
							default:
								MessageBox.Show("Неизвестный тип запроса", "Электронные родовые сертификаты", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
						}

						X509Certificate2 clinicScd = SelectCertificateForm.SelectCertificate(this, "Подпись талона родового сертификата", "Выберите сертификат лечебного учреждения", LpuCacheId, null, null, false, false);
						if (clinicScd == null) break;

						string actorId = CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateActorId(info.OGRNCode.Value, 0);
						string refUri = CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateUri(info.OGRNCode.Value, 0);

						// The request XML is generated from the type and id, then rendered through
						// the "ERSCreateTemplate" report. The content of the first report result
						// becomes the message bytes.
						String xmlResponce = GenerateErsXmlProcess.Run(new GetResultByIdInfo
						{
							request_type = requestType,
							request_id = info.RequestId.Value
						});

						DataObject dtObj = DataObject.GetNewInstance("AKUZ.CHILDBIRTH_CERTIFICATE_TALON");
						dtObj.SetString("OGRN", info.OGRNCode.Value);
						dtObj.SetString("DATA", xmlResponce);
						byte[] msg = ((List<ReportResult>)Utils.GenerateReport(dtObj, "ERSCreateTemplate"))[0].Content;

						// This call uses the PrepareEnvelope overload without a signature list.
						// FssInfoIdName links the reply back to the FSS_INFO record.
						Process sendProcess = ChildbirthCertFssMessageProcess.Create(changedEntity, null, info.OGRNCode.Value, ElnSignedXml.PrepareEnvelope(clinicScd, msg, actorId, refUri), type, changedEntityParent);
						sendProcess.SetParameterValue("FssInfoIdName", info.PrimaryKeyAsString);
						// BillMarkName is set explicitly either way: true for send types 4, 10 and
						// 12, false otherwise.
						if (info.SendType.Value == 4 || info.SendType.Value == 10 || info.SendType.Value == 12)
							sendProcess.SetParameterValue("BillMarkName", true);
						else
							sendProcess.SetParameterValue("BillMarkName", false);
						process.Add(sendProcess);
						break;
					}
				case "PutTalonProcessName":
					{
						process.SendOnServer = false;
						CHILDBIRTH_CERTIFICATE_TALON talon = (CHILDBIRTH_CERTIFICATE_TALON)process.Object;

						// Loads the type and value of every stored signature for the loop below.
						talon.FetchAttributes = new PathsCollection {
							new Path(CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateSignatures, CHILDBIRTH_CERTIFICATE_SIGNATURE.sichSignatureType), new Path(CHILDBIRTH_CERTIFICATE_TALON.sicChildbirthCertificateSignatures, CHILDBIRTH_CERTIFICATE_SIGNATURE.siaSignature)
						};
						talon.Fetch(false);

						// The type code comes from the runtime class: 2 for TALON_2, 3 for
						// TALON_3, and 1 otherwise.
						int type = 1;
						if (talon is CHILDBIRTH_CERTIFICATE_TALON_2)
							type = 2;
						else if (talon is CHILDBIRTH_CERTIFICATE_TALON_3)
							type = 3;

						// Every stored signature goes into the envelope. A stored type-0 signature
						// means the organisation has already signed, so no certificate is asked
						// for and clinicScd stays null when passed. For example, a talon with head
						// and organisation signatures sends both strings and shows no dialog.
						List<string> signatures = new List<string>();
						bool needClinic = true;
						foreach (CHILDBIRTH_CERTIFICATE_SIGNATURE item in talon.ChildbirthCertificateSignatures)
						{
							if (item.SignatureType.Value == 0)
								needClinic = false;
							signatures.Add(item.Signature.Value);
						}

						X509Certificate2 clinicScd = null;
						if (needClinic)
						{
							clinicScd = SelectCertificateForm.SelectCertificate(this, "Подпись талона родового сертификата", "Выберите сертификат лечебного учреждения", LpuCacheId, null, null, false, false);
							if (clinicScd == null) break;
						}

						string actorId = CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateActorId(talon.OGRNCode.Value, 0);
						string refUri = CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateUri(talon.OGRNCode.Value, 0);

						// The message URI is built from the ERS number with role 1, while the
						// envelope actor and URI use OGRN with role 0.
						byte[] msg = ErsFunctions.GetMessageXml(talon, talon.OGRNCode.Value, type, CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateUri(talon.ErsNumber.Value, 1));

						string signature;
						// The send process is queued before the save of the new signature, so it
						// runs first in the child order.
						process.Add(ChildbirthCertFssMessageProcess.Create(talon.MedicalRecordID.Value, talon.ErsNumber.Value, talon.OGRNCode.Value, ElnSignedXml.PrepareEnvelope(clinicScd, msg, actorId, refUri, signatures, out signature), type, null));

						// A signature returned by PrepareEnvelope is stored as a new type-0 record
						// on the talon.
						if (signature != null)
						{
							CHILDBIRTH_CERTIFICATE_SIGNATURE item = CHILDBIRTH_CERTIFICATE_SIGNATURE.GetInstance(true);
							item.ChildbirthCertificateTalon = talon;
							item.Signature.Value = signature;
							item.SignatureType.Value = 0;
							item.SignatureTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
							item.ActorId.Value = actorId;
							item.RefUri.Value = refUri;
							process.Add(SaveProcess.Create(item));
						}
						break;
					}
				case "PutBillProcessName":
					{
						process.SendOnServer = false;
						// Same flow as PutTalon, but the type is fixed at 4, the bill id is used,
						// and BillMarkName is set on the message process.
						CHILDBIRTH_CERTIFICATE_BILL bill = (CHILDBIRTH_CERTIFICATE_BILL)process.Object;

						bill.FetchAttributes = new PathsCollection {
							new Path(CHILDBIRTH_CERTIFICATE_BILL.sicChildbirthCertificateSignatures, CHILDBIRTH_CERTIFICATE_SIGNATURE.sichSignatureType), new Path(CHILDBIRTH_CERTIFICATE_BILL.sicChildbirthCertificateSignatures, CHILDBIRTH_CERTIFICATE_SIGNATURE.siaSignature)
						};
						bill.Fetch(false);

						List<string> signatures = new List<string>();
						bool needClinic = true;
						foreach (CHILDBIRTH_CERTIFICATE_SIGNATURE item in bill.ChildbirthCertificateSignatures)
						{
							if (item.SignatureType.Value == 0)
								needClinic = false;
							signatures.Add(item.Signature.Value);
						}

						X509Certificate2 clinicScd = null;
						if (needClinic)
						{
							clinicScd = SelectCertificateForm.SelectCertificate(this, "Подпись талона родового сертификата", "Выберите сертификат лечебного учреждения", LpuCacheId, null, null, false, false);
							if (clinicScd == null) break;
						}

						string actorId = CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateActorId(bill.OGRNCode.Value, 0);
						string refUri = CHILDBIRTH_CERTIFICATE_SIGNATURE.CreateUri(bill.OGRNCode.Value, 0);

						byte[] msg = ErsFunctions.GetMessageXml(bill, bill.OGRNCode.Value, 4 /*счет*/, null);

						string signature;
						Process process1 = ChildbirthCertFssMessageProcess.Create(bill.ChildbirthCertificateBillID.Value, bill.BillNumber.Value, bill.OGRNCode.Value, ElnSignedXml.PrepareEnvelope(clinicScd, msg, actorId, refUri, signatures, out signature), 4 /*счет*/, null);
						process1.SetParameterValue("BillMarkName", true);
						process.Add(process1);

						if (signature != null)
						{
							CHILDBIRTH_CERTIFICATE_SIGNATURE item = CHILDBIRTH_CERTIFICATE_SIGNATURE.GetInstance(true);
							item.ChildbirthCertificateBill = bill;
							item.Signature.Value = signature;
							item.SignatureType.Value = 0;
							item.SignatureTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
							item.ActorId.Value = actorId;
							item.RefUri.Value = refUri;
							process.Add(SaveProcess.Create(item));
						}
						break;
					}
				case ChildbirthCertFssIntegrationClientModule.CleanSelectedCertificatesCashe:
					process.SendOnServer = false;
					// Clears the certificates cached by SelectCertificateForm, so the next
					// selection asks again.
					SelectCertificateForm.CleanCachedCertificates();
					break;
				case "AskErsTalonProcessProcessName":
					// Opens the correction dialog with all arguments null, and ShowDialog blocks
					// until the dialog closes.
					process.SendOnServer = false;
					//Запрос возможен вообще без заполненных параметров
						new ErsTalonCorrectionForm(null, null, null, null, null, null, null).ShowDialog();
					break;
				default:
					// Reached only by names not handled above, including any name added to
					// GetProcessKeys without a case here.
					throw new Exception("ChildbirthCertFssIntegrationClientModule: Неизвестный тип операции " + process.Name);
			}
		}

		#endregion

		#region ICommandsProvider implementation

		/// <summary>
		/// Adds object commands by type. The branches exclude each other, and objects of other
		/// types get no commands.
		/// </summary>
		public void DefineCommands(CommandCollection collection, BaseObject bo, String context, CommandsRequestType requestType)
		{
			if (bo is CHILDBIRTH_CERTIFICATE_TALON)
			{
				AppendFssCommands(collection);
			}
			else if (bo is CHILDBIRTH_CERTIFICATE_FSS_INFO)
			{
				ProcessCommand cmd = ProcessCommand.CreateForObject("Получить данные о запросе", "GetResultByIdProcessName");
				collection.AddToAll(cmd, "AKUZ.Client", "AKUZ.Client.Resources.load.ico");
			}
			else if (bo is CHILDBIRTH_CERTIFICATE_VISIT_INFO)
			{
				ProcessCommand cmd = ProcessCommand.CreateForObject("Отправить данные о посещениях", "SendVisitsProcessName");
				collection.AddToAll(cmd, "AKUZ.Client", "AKUZ.Client.Resources.send_message.ico", "Отправить данные о посещениях", CommandDisplayStyle.Image, TextImageRelation.ImageAboveText);
			}
			else if (bo is CHILDBIRTH_CERTIFICATE_BILL)
			{
				ProcessCommand cmd = ProcessCommand.CreateForObject("Отправить счет в ФСС", "PutBillProcessName");
				collection.AddToAll(cmd, "AKUZ.Client", "AKUZ.Client.Resources.load.ico");
			}
		}

		/// <summary>
		/// Internal and static so other code can add the talon FSS commands without a module
		/// instance. The cache-clearing command is built for the entity with a fresh Process and is
		/// not tied to the selected object.
		/// </summary>
		internal static void AppendFssCommands(CommandCollection collection)
		{
			ProcessCommand cmd = ProcessCommand.CreateForObject("Получить номер ЭРС", "ChildbirthCertGetNumberProcessName");
			collection.AddToAll(cmd, "AKUZ.Client", "AKUZ.Client.Resources.LogAuditSuccess.ico", "Получить номер родового сертификата", CommandDisplayStyle.Image, TextImageRelation.ImageAboveText, true);
			cmd = ProcessCommand.CreateForObject("Отправить данные в ФСС", "PutTalonProcessName");
			collection.AddToAll(cmd, "AKUZ.Client", "AKUZ.Client.Resources.send_message.ico");
			cmd = ProcessCommand.CreateForObject("Получить данные из ФСС", "GetErsDataProcessName");
			collection.AddToAll(cmd, "AKUZ.Client", "AKUZ.Client.Resources.load.ico");
			
			cmd = ProcessCommand.CreateForEntity("Очистить список используемых сертификатов", new Process(CleanSelectedCertificatesCashe));
			collection.AddToAll(cmd, "VCLib.Client", "VCLib.Client.Resources.red_list.ico", true);
		}
		#endregion
	}
}
