/*
 * Adds the menu commands for the РДС dispensarisation integration and opens the matching forms for
 * its entities on the client. InitializeModule reads the feature table into static flags and
 * builds list commands that carry a form context and a hidden filter. GetProcessKeys and Prepare
 * read those flags and contexts later to pick a form. Notify runs after other handlers to open
 * patient records read-only and to take over package deletion. Because the flags are only ever set
 * to true here, GetProcessKeys registers the sending forms only if InitializeModule has run first
 * with those features present.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using VCLib.Entities;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.Databases;
using PriteTra.UI.Common;
using PriteTra.UI;
using VCLib.Client;
using AKUZ.Entities;

using Process = VCLib.Common.Process;
namespace AKUZ.Client
{
	/// <summary>
	/// Клиентский модуль - Диспансеризация РДС
	/// </summary>
	class DispancerDirectionEVVEVIKClientModule : ClientModuleBase
	{
		/// <summary>
		/// Identity of this module; IsLoaded asks the module processor whether a module with this
		/// key is loaded.
		/// </summary>
		public static VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "DispancerDirectionEVVEVIKClientModule");
		// контекст формы
		private const string DispancerDirectionEVVEVIKCtx = "DispancerDirectionEVVEVIKCtx";

		// ключи цепочек процессов
		private const String DispancerDirectionEVVEVIKProcess = "DispancerDirectionEVVEVIKProcess";

		/// <summary>
		/// Context of the programs list; Prepare matches it as a case label to open the owning
		/// program group.
		/// </summary>
		private const String DispancerDirectionEVVEVIKProgram = "DispancerDirectionEVVEVIKProgram";

		/// <summary>
		/// The SENDING_DN and SENDING_EXB_PACKAGE forms open only when the process carries these
		/// contexts, so each entity has a form only when opened from its own lists.
		/// </summary>
		private const String SendingDNCtx = "sdn_ctx";

		private const String SendingEXBCtx = "exb_ctx";
		/// <summary>
		/// Подключена ли интеграция с РДС
		/// </summary>
		internal static bool IsLoaded { get { return PriteTra.Client.ClientModules.ClientModulesProcessor.IsModuleLoaded(Key); } }
		/// <summary>
		/// Set from the feature table in InitializeModule and passed into every package form
		/// Prepare creates.
		/// </summary>
		public static bool RabbitSendEnabled;
		/// <summary>
		/// When false, deleting a package is refused in Notify with an error instead of a
		/// confirmation.
		/// </summary>
		public static bool PacketDeletion;
		public static bool WithoutIdentification;
		/// <summary>
		/// These two decide whether the sending menus are built and whether GetProcessKeys
		/// registers their entities.
		/// </summary>
		public static bool SendingDN;
		public static bool SendingEXB;
		/// <summary>
		/// Builds the integration menu from features: a feature counts as on when its key maps to a
		/// non-null value, whatever that value is.
		/// </summary>
		public override void InitializeModule(CommandCollection commands, System.Collections.Hashtable features)
		{
			CommandCollection collection = commands.GetCollection("Интеграция").GetCollection("Интеграция с РДС");

			if (features["RabbitSendEnabled"] != null)
			{
				RabbitSendEnabled = true;
			}
			if (features["SentPacketDeletion"] != null)
			{
				PacketDeletion = true;
			}
			if (features["WithoutIdentification"] != null)
			{
				WithoutIdentification = true;
			}
			// The two features exclude each other; enabling both stops the module from
			// initialising at all, before any menu item is added.
			if (RabbitSendEnabled && WithoutIdentification)
			{
				throw new Exception("Модуль отправки данных в РДС по диспансеризации не может быть подключен. Обратитесь в техподдержку.");
			}
			{
				StandardListFormParameters formParameters = new StandardListFormParameters();
				formParameters.Caption = "Направления на проф.мероприятия";
				formParameters.Entity = "AKUZ.EVVEVIK_DISP_PACKAGE";
				formParameters.Context = DispancerDirectionEVVEVIKCtx;
				formParameters.MultiSelect = true;

				// Shows only packages with no insurance company and no parent package that belong
				// to the local main LPU's code.
				Criteria criteria = new Criteria();
				criteria.Add(new Criterion(new Path(EVVEVIK_DISP_PACKAGE.siaInsuranceCompany), new ConstOperand(null)));
				criteria.Add(new Criterion(new Path(EVVEVIK_DISP_PACKAGE.sipEvvevikDispPackage), new BaseObjectOperand("AKUZ.EVVEVIK_DISP_PACKAGE", null)));
				criteria.Add(new Criterion(new Path(EVVEVIK_DISP_PACKAGE.siaCODE_MO), new ConstOperand(AKUZ.Entities.LocalConfiguration.LpuMain.LpuCode.Value)));
				formParameters.HiddenFilterLexem = criteria;
				ProcessCommand cmd = ProcessCommand.CreateOpenListCommand(formParameters);
				collection.AddToMenu(RootCommand.CreateForAction(cmd));
			}
			{
				StandardListFormParameters formParameters = new StandardListFormParameters();
				formParameters.Caption = "Программы проф.мероприятий";
				formParameters.Entity = "AKUZ.EVVEVIK_DISP_PROGRAM";
				formParameters.Context = DispancerDirectionEVVEVIKProgram;
				formParameters.MultiSelect = true;
				ProcessCommand cmd = ProcessCommand.CreateOpenListCommand(formParameters);
				collection.AddToMenu(RootCommand.CreateForAction(cmd));
			}
			// Each of the four lists below differs only in caption and send status: 0 to send, 1
			// sent, 2 errors, 3 accepted.
			if (features["SendingDN"] != null)
			{
				SendingDN = true;
				CommandCollection sendDNCollection = collection.GetCollection("Взаимодействие по Д-учёту с ТФОМС");
				{
					StandardListFormParameters formParameters = new StandardListFormParameters();
					formParameters.Caption = "На отправку";
					formParameters.Entity = "AKUZ.SENDING_DN";
					formParameters.Context = SendingDNCtx;
					// List state is not kept, so each list reopens with its own hidden filter and
					// default layout.
					formParameters.SaveListState = false;

					Criteria criteria = new Criteria();
					criteria.Add(new Criterion(AKUZ.Entities.SENDING_DN.sichSendStatus, new ConstOperand(0)));
					// The LPU is reached through the record's dispensarisation-init link, not a
					// direct field as in the EXB lists below.
					criteria.Add(new Criterion(new Path(AKUZ.Entities.SENDING_DN.sipDispanserisationInit, AKUZ.Entities.DISPANSERISATION_INIT.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
					formParameters.HiddenFilterLexem = criteria;
					ProcessCommand cmd = ProcessCommand.CreateOpenListCommand(formParameters);
					sendDNCollection.AddToMenu(RootCommand.CreateForAction(cmd));
				}
				{
					StandardListFormParameters formParameters = new StandardListFormParameters();
					formParameters.Caption = "Отправленные";
					formParameters.Entity = "AKUZ.SENDING_DN";
					formParameters.Context = SendingDNCtx;
					formParameters.SaveListState = false;

					Criteria criteria = new Criteria();
					criteria.Add(new Criterion(AKUZ.Entities.SENDING_DN.sichSendStatus, new ConstOperand(1)));
					criteria.Add(new Criterion(new Path(AKUZ.Entities.SENDING_DN.sipDispanserisationInit, AKUZ.Entities.DISPANSERISATION_INIT.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
					formParameters.HiddenFilterLexem = criteria;
					ProcessCommand cmd = ProcessCommand.CreateOpenListCommand(formParameters);
					sendDNCollection.AddToMenu(RootCommand.CreateForAction(cmd));
				}
				{
					StandardListFormParameters formParameters = new StandardListFormParameters();
					formParameters.Caption = "С ошибками";
					formParameters.Entity = "AKUZ.SENDING_DN";
					formParameters.Context = SendingDNCtx;
					formParameters.SaveListState = false;

					Criteria criteria = new Criteria();
					criteria.Add(new Criterion(AKUZ.Entities.SENDING_DN.sichSendStatus, new ConstOperand(2)));
					criteria.Add(new Criterion(new Path(AKUZ.Entities.SENDING_DN.sipDispanserisationInit, AKUZ.Entities.DISPANSERISATION_INIT.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
					formParameters.HiddenFilterLexem = criteria;
					ProcessCommand cmd = ProcessCommand.CreateOpenListCommand(formParameters);
					sendDNCollection.AddToMenu(RootCommand.CreateForAction(cmd));
				}
				{
					StandardListFormParameters formParameters = new StandardListFormParameters();
					formParameters.Caption = "Принятые";
					formParameters.Entity = "AKUZ.SENDING_DN";
					formParameters.Context = SendingDNCtx;
					formParameters.SaveListState = false;

					Criteria criteria = new Criteria();
					criteria.Add(new Criterion(AKUZ.Entities.SENDING_DN.sichSendStatus, new ConstOperand(3)));
					criteria.Add(new Criterion(new Path(AKUZ.Entities.SENDING_DN.sipDispanserisationInit, AKUZ.Entities.DISPANSERISATION_INIT.sipLpuMain), new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
					formParameters.HiddenFilterLexem = criteria;
					ProcessCommand cmd = ProcessCommand.CreateOpenListCommand(formParameters);
					sendDNCollection.AddToMenu(RootCommand.CreateForAction(cmd));
				}
			}
			// Same four lists for EXB packages, filtered by the package's own LPU link.
			if (features["SendingEXB"] != null)
			{
				SendingEXB = true;
				CommandCollection sendEXBCollection = collection.GetCollection("Взаимодействие по профмероприятиям с ТФОМС");
				{
					StandardListFormParameters formParameters = new StandardListFormParameters();
					formParameters.Caption = "На отправку";
					formParameters.Entity = "AKUZ.SENDING_EXB_PACKAGE";
					formParameters.Context = SendingEXBCtx;
					formParameters.SaveListState = false;

					Criteria criteria = new Criteria();
					criteria.Add(new Criterion(SENDING_EXB_PACKAGE.sichSendStatus, new ConstOperand(0)));
					criteria.Add(new Criterion(new Path(SENDING_EXB_PACKAGE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
					formParameters.HiddenFilterLexem = criteria;
					ProcessCommand cmd = ProcessCommand.CreateOpenListCommand(formParameters);
					sendEXBCollection.AddToMenu(RootCommand.CreateForAction(cmd));
				}
				{
					StandardListFormParameters formParameters = new StandardListFormParameters();
					formParameters.Caption = "Отправленные";
					formParameters.Entity = "AKUZ.SENDING_EXB_PACKAGE";
					formParameters.Context = SendingEXBCtx;
					formParameters.SaveListState = false;

					Criteria criteria = new Criteria();
					criteria.Add(new Criterion(SENDING_EXB_PACKAGE.sichSendStatus, new ConstOperand(1)));
					criteria.Add(new Criterion(new Path(SENDING_EXB_PACKAGE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
					formParameters.HiddenFilterLexem = criteria;
					ProcessCommand cmd = ProcessCommand.CreateOpenListCommand(formParameters);
					sendEXBCollection.AddToMenu(RootCommand.CreateForAction(cmd));
				}
				{
					StandardListFormParameters formParameters = new StandardListFormParameters();
					formParameters.Caption = "С ошибками";
					formParameters.Entity = "AKUZ.SENDING_EXB_PACKAGE";
					formParameters.Context = SendingEXBCtx;
					formParameters.SaveListState = false;

					Criteria criteria = new Criteria();
					// The errors list matches status 2 or 4 through an In criterion; the other
					// lists match one value each.
					criteria.Add(new Criterion(SENDING_EXB_PACKAGE.sichSendStatus, new LexemList(new ILexem[] { new ConstOperand(2), new ConstOperand(4) }), CriterionOperator.In));
					criteria.Add(new Criterion(new Path(SENDING_EXB_PACKAGE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
					formParameters.HiddenFilterLexem = criteria;
					ProcessCommand cmd = ProcessCommand.CreateOpenListCommand(formParameters);
					sendEXBCollection.AddToMenu(RootCommand.CreateForAction(cmd));
				}
				{
					StandardListFormParameters formParameters = new StandardListFormParameters();
					formParameters.Caption = "Принятые";
					formParameters.Entity = "AKUZ.SENDING_EXB_PACKAGE";
					formParameters.Context = SendingEXBCtx;
					formParameters.SaveListState = false;

					Criteria criteria = new Criteria();
					criteria.Add(new Criterion(SENDING_EXB_PACKAGE.sichSendStatus, new ConstOperand(3)));
					criteria.Add(new Criterion(new Path(SENDING_EXB_PACKAGE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
					formParameters.HiddenFilterLexem = criteria;
					ProcessCommand cmd = ProcessCommand.CreateOpenListCommand(formParameters);
					sendEXBCollection.AddToMenu(RootCommand.CreateForAction(cmd));
				}
			}
		}

		/// <summary>
		/// Adds the open-form processes this module answers in Prepare; the sending entities are
		/// added only when their feature flags were set.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys()
		{
			List<ProcessKey> result = base.GetProcessKeys();
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EVVEVIK_DISP_PACKAGE"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EVVEVIK_DISP_PATIENT"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EVVEVIK_DISP_PROGRAM"));
			result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EVVEVIK_DISP_PROGRAM_GROUP"));
			if (SendingDN)
			{
				result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SENDING_DN"));
			}
			if (SendingEXB)
			{
				result.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.SENDING_EXB_PACKAGE"));
			}

			return result;
		}

		/// <summary>
		/// Chooses a form for COMMAND_OPEN_FORM by entity name and context, then queues it as a
		/// child process. When no branch gives a form, no child process is added.
		/// </summary>
		public override void Prepare(Process process, VCLib.Common.ProcessOutput processOutput)
		{
			String context = process.GetParameter("Context") as String;
			BaseObject obj = (BaseObject)process.Object;
			IForm form = null;
			if (process.Name == "COMMAND_OPEN_FORM")
			{
				switch (obj.Description.Name)
				{
					case "AKUZ.EVVEVIK_DISP_PACKAGE":
						bool isZLformat = false;
						// The format check below runs only outside region 1; in region 1 the form
						// always opens in the non-ZL format with no status checks.
						if (AKUZ.Entities.LocalConfiguration.LpuSettings.Region != 1)
						{
							// Reads the instruction text of every active modification action
							// attached to the EVVEVIK_DISP_PACKAGE entity.
							QueryValue query = new QueryValue();
							query.EntityName = OBJECT_MODIFICATION_ACTION._Entity;
							query.Value = OBJECT_MODIFICATION_ACTION.siaInstruction;
							Criteria onlyTheseEntities = new Criteria(ConditionType.And);
							onlyTheseEntities.Add(new Criterion(new Path(OBJECT_MODIFICATION_ACTION.sipEntities, ENTITIES.siaEntName), new ConstOperand("EVVEVIK_DISP_PACKAGE")));
							onlyTheseEntities.Add(new Criterion(new Path(OBJECT_MODIFICATION_ACTION.siaActive), new ConstOperand(true)));
							query.Condition = onlyTheseEntities;
							var modActionVars = query.Run();
							// The package format is taken from the active modification actions on
							// EVVEVIK_DISP_PACKAGE. It must match exactly one: with zero or with
							// several, the format cannot be chosen and the form is refused.
							if (modActionVars.Count == 0)
							{
								MessageBox.Show("Форма объекта не может быть открыта из-за отсутствующих активных действий при изменении объекта.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
								// break leaves the outer switch with form still null, so no form
								// opens, but the SendOnServer assignment at the end still runs.
								break;
							}
							else if (modActionVars.Count == 1)
							{
								// The format is ZL when the single instruction's text contains
								// "ISZL"; any other text gives the non-ZL format.
								if (modActionVars[0, 0].ToString().Contains("ISZL"))
								{
									isZLformat = true;
								}
								// New packages skip the status checks and open directly; existing
								// ones must have Status and PacketStatus fetched first.
								if (!obj.IsNew)
								{
									EVVEVIK_DISP_PACKAGE deletedPackage = obj as EVVEVIK_DISP_PACKAGE;
									deletedPackage.FetchAttributes = new PathsCollection(EVVEVIK_DISP_PACKAGE.siaStatus, EVVEVIK_DISP_PACKAGE.sichPacketStatus);
									deletedPackage.Fetch();
									if (isZLformat)
									{
										// Both halves require PacketStatus to be null, so a
										// ZL-format package is refused whenever PacketStatus is
										// null, whatever its Status.
										if ((deletedPackage.Status.IsNull && deletedPackage.PacketStatus.IsNull) ||
											(!deletedPackage.Status.IsNull && deletedPackage.PacketStatus.IsNull))
										{
											MessageBox.Show("Форма объекта не может быть открыта из-за использования нового программного модуля. Обратитесь в техподдержку.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
											return;
										}
									}
									else
									{
										// A non-ZL package is refused when Status is "ident" and
										// PacketStatus is set, or when PacketStatus is 0; e.g.
										// Status null with PacketStatus 5 opens.
										if ((!deletedPackage.Status.IsNull && deletedPackage.Status.Value == "ident" && !deletedPackage.PacketStatus.IsNull) ||
											(!deletedPackage.PacketStatus.IsNull && deletedPackage.PacketStatus.Value == 0))
										{
											MessageBox.Show("Форма объекта не может быть открыта из-за использования старого программного модуля. Обратитесь в техподдержку.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
											return;
										}
									}
								}
							}
							else
							{
								MessageBox.Show("Форма объекта не может быть открыта из-за нескольких существующих активных действий при изменении объекта.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
								break;
							}
						}
						// Reached for region 1, for a new package, or for one that passed its
						// format's check.
						form = new EvvevikDispPackageForm(isZLformat, RabbitSendEnabled);
						break;
					case "AKUZ.EVVEVIK_DISP_PROGRAM":
						switch (context)
						{
							// Creating a program builds a new group, links it and the program both
							// ways and copies the group's name into the program; the group then
							// becomes the form's data.
							case "EVVEVIK_DISP_PROGRAM_CREATE":
								EVVEVIK_DISP_PROGRAM_GROUP programGroup = (EVVEVIK_DISP_PROGRAM_GROUP)BaseObject.GetInstance("AKUZ.EVVEVIK_DISP_PROGRAM_GROUP", true);
								EVVEVIK_DISP_PROGRAM program = (EVVEVIK_DISP_PROGRAM)obj;
								program.EvvevikDispProgramGroup = programGroup;
								program.Name.Value = programGroup.Name.Value;
								programGroup.EvvevikDispProgram = program;
								obj = program.EvvevikDispProgramGroup;
								form = new EvvevikDispProgramGroupForm(program);
								break;
							// Opening from the program list shows the owning group.
							// EvvevikDispProgramGroup must be fetched before it is read, or it would
							// be empty.
							case DispancerDirectionEVVEVIKProgram:
								{
									PathsCollection paths = new PathsCollection();
									paths.Add(EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup);

									obj.FetchAttributes = paths;
									obj.Fetch();
									// program is declared in the previous case section; switch
									// sections share one scope, so it is only assigned here.
									program = (EVVEVIK_DISP_PROGRAM)obj;
									obj = program.EvvevikDispProgramGroup;
									
									// Looks for at least one package that refers to this program
									// by its primary key; Top = 1 is enough because only whether a
									// row exists is tested.
									QueryValue query = new QueryValue();
									query.EntityName = EVVEVIK_DISP_PACKAGE._Entity;
									query.Top = 1;
									query.Value = EVVEVIK_DISP_PACKAGE.siaRdsdispPackageID;
									query.Condition = new Criterion(
										new Path(EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.siaEvvevikDispProgramID),
										new ConstOperand(program.PrimaryKeyAsString));
									var result = query.Run();
									if (result.Count == 0)
									{
										// With no package using the program, the Context parameter
										// is cleared before the form opens.
										process.SetParameterValue("Context", null);
									}
									form = new EvvevikDispProgramGroupForm();
								}
								// Any other context leaves form null, so no program form opens.
								break;
						}
						break;
					case "AKUZ.EVVEVIK_DISP_PROGRAM_GROUP":
						form = new EvvevikDispProgramGroupForm();
						break;
					case "AKUZ.SENDING_DN":
						// Opened outside its own list context, the entity gets no form from this
						// module.
						if (context == SendingDNCtx)
						{
							form = new SendingDnForm();
						}
						break;
					case "AKUZ.SENDING_EXB_PACKAGE":
						if (context == SendingEXBCtx)
						{
							form = new SendingEXBPackageForm();
						}
						break;
				}
			}
			// obj may have been replaced by the program group above, so the form shows the group
			// rather than the program in those cases.
			if (form != null)
			{
				form.Data = obj;
				form.SchemaComponent = this;
				process.Add(new Process(process.Name, form));
			}
			// Set whether or not a form was chosen.
			process.SendOnServer = false;
		}

		/// <summary>
		/// Subscribes to opening patient records and to deleting packages; Notify handles both.
		/// </summary>
		public override List<ProcessKey> GetNotifyKeys()
		{
			List<ProcessKey> keys = base.GetNotifyKeys();
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", "AKUZ.EVVEVIK_DISP_PATIENT"));
			keys.Add(new ProcessKey("DELETE_INFO_COMMAND", "AKUZ.EVVEVIK_DISP_PACKAGE"));
			return keys;
		}
		/// <summary>
		/// Acts only at the After stage, so it works on what earlier handlers left in the process.
		/// </summary>
		public override void Notify(NotifyStage stage, Process process, VCLib.Common.ProcessOutput processOutput)
		{
			if (stage != NotifyStage.After) return;
			switch (process.Name)
			{
				case "COMMAND_OPEN_FORM":
					String context = process.GetParameter("Context") as String;
					if (process.Object as BaseObject != null)
					{
						// Cleared for any BaseObject, even when no form is found below.
						process.SendOnServer = false;
						IForm form = null;
						BaseObject obj = (BaseObject)process.Object;
						if (obj.Description.Name == "AKUZ.EVVEVIK_DISP_PATIENT" && context == DispancerDirectionEVVEVIKCtx)
						{
							EVVEVIK_DISP_PATIENT tempObj = (EVVEVIK_DISP_PATIENT)obj;
							// One fetch loads the whole chain patient, package, program, group,
							// entity down to the entity name, so the reads below need no further
							// queries.
							tempObj.FetchAttributes = new PathsCollection(new Path(EVVEVIK_DISP_PATIENT.sipEvvevikDispPackage,
								EVVEVIK_DISP_PACKAGE.sipEvvevikDispProgram, EVVEVIK_DISP_PROGRAM.sipEvvevikDispProgramGroup, EVVEVIK_DISP_PROGRAM_GROUP.sipEntities, ENTITIES.siaEntName));
							tempObj.Fetch();
							var entMaster = tempObj.EvvevikDispPackage?.EvvevikDispProgram?.EvvevikDispProgramGroup;
							if (entMaster != null)
							{
								if (entMaster?.Entities != null)
								{
									// A group tied to presence, dispensarisation-init or
									// oncology-registry entities opens the patient form in its
									// linked mode with that entity name; any other group, or a
									// missing link, uses the default form.
									if (entMaster.Entities.FullName.Equals("AKUZ.DISPANSERISATION_PRESENCE") ||
										entMaster.Entities.FullName.Equals(DISPANSERISATION_INIT._Entity) ||
										entMaster.Entities.FullName.Equals(ONK_REGISTRY_CARD_TALON._Entity))
									{
										form = new EvvevikDispPatientForm(true, entMaster.Entities.FullName);
									}
								}
							}
							if (form == null)
							{
								form = new EvvevikDispPatientForm();
							}
							((EvvevikDispPatientForm)form).ForceReadOnly = true;
						}
						// Objects other than a patient in the directions context get no form here.
						if (form == null)
						{
							break;
						}
						form.Data = obj;
						form.SchemaComponent = this;
						process.Add(new Process("COMMAND_OPEN_FORM", form));
					}
					break;
				// Takes over deletion of EVVEVIK_DISP_PACKAGE objects; other entities pass through
				// unchanged.
				case "DELETE_INFO_COMMAND":
					var evvevikPackageBase = process.Object as BaseObject;
					if (evvevikPackageBase != null)
					{
						if (evvevikPackageBase.Description.Name == EVVEVIK_DISP_PACKAGE._Entity)
						{
							EVVEVIK_DISP_PACKAGE pack = evvevikPackageBase as EVVEVIK_DISP_PACKAGE;
							pack.FetchAttributes = new PathsCollection(EVVEVIK_DISP_PACKAGE.siaStatus);
							pack.Fetch();
							// With deletion enabled the package is removed only after a Yes; a No
							// leaves it in place.
							if (PacketDeletion)
							{
								if (MessageBox.Show("Вы действительно хотите удалить направления на проф. мероприятие?",
									"ВНИМАНИЕ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									pack.Delete();
								}
							}
							else
							{
								MessageBox.Show("Невозможно удалить отправленный пакет, обратитесь в техподдержку.",
									"Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
							// Cleared whether the package was deleted, kept after No, or refused.
							process.SendOnServer = false;
						}
					}
					break;
			}
		}
	}
}
