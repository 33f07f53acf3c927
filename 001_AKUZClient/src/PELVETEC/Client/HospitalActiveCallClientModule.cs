/*
 * Adds three lists of hospitalisation active calls to the hospital menu and opens the active-call
 * form from them. InitializeModule builds each list with the same entity and the Context string.
 * Each list also gets a hidden filter that tests flags of the call status and keeps only rows
 * whose sipLpuMain is the LpuMain of the local configuration. The OpenForm key for this entity is
 * returned both as a process key and as a notify key. Prepare only marks such processes not to be
 * sent to the server, and Notify creates the form after the process stage when the context is this
 * module's and the object is an active call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Client.ClientModules;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Client;
using VCLib.Expressions;
using Entities = AKUZ.Entities;
using STOR.Entities;

namespace AKUZ.Client {
	class HospitalActiveCallClientModule : ClientModuleBase {

		/// <summary>
		/// Passed as Context to all three lists. Notify opens the form only when the open-form
		/// context equals this value.
		/// </summary>
		public const string Context = "HospitalActiveCall";
		public static ComponentKey Key = new ComponentKey("PELVETEC", "HospitalActiveCallClientModule");

		public override void InitializeModule(CommandCollection commands, Hashtable features) {
			// The three list commands go, in the order built below, into the active-calls
			// collection nested inside the hospital collection.
			CommandCollection hospital = (CommandCollection)commands.GetCollection("Стационар").GetCollection("Активные вызовы");

			StandardListFormParameters parameters = null;
			// Each flag criterion masks the integer status with one flag value using bitwise &, so
			// it looks at that flag alone whatever other bits are set. For example, when the
			// status has all the BROKEN bits set, status & BROKEN equals BROKEN. In this first
			// list every flag criterion carries a trailing true argument.
			parameters = new StandardListFormParameters {
				Caption = "Не обработанные",
				Entity = Entities.HOSPITALISATION_ACTIVE_CALL._Entity,
				Context = Context,
				HiddenFilterLexem = new Criteria {
					new Criterion(
						new MathOperator {
							Sign = "&",
							Operand1 = new Path(Entities.HOSPITALISATION_ACTIVE_CALL.sichActiveCallStatus),
							Operand2 = new ConstOperand((int)Entities.HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.OVERDUE)
						},
						new ConstOperand((int)Entities.HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.OVERDUE),
						true
					),
					new Criterion(new MathOperator {
						Sign = "&",
						Operand1 = new Path(Entities.HOSPITALISATION_ACTIVE_CALL.sichActiveCallStatus),
						Operand2 = new ConstOperand((int)Entities.HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.BROKEN)
					},
							new ConstOperand((int)Entities.HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.BROKEN),
							true
					),
					new Criterion(new MathOperator {
						Sign = "&",
						Operand1 = new Path(Entities.HOSPITALISATION_ACTIVE_CALL.sichActiveCallStatus),
						Operand2 = new ConstOperand((int)Entities.HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.ERROR)
					},
							new ConstOperand((int)Entities.HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.ERROR),
							true
					),
					new Criterion(
						new Path(Entities.HOSPITALISATION_ACTIVE_CALL.sipLpuMain),
						new BaseObjectOperand(Entities.LocalConfiguration.LpuMain)
					)
				},
				MultiSelect = false
			};
			// RootCommand wraps the open-list command before it is added to the collection.
			hospital.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters)));	
			// Tests only the OVERDUE flag, without the trailing true argument used in the first
			// list, plus the same LpuMain restriction.
			parameters = new StandardListFormParameters {
				Caption = "Принятые",
				Entity = Entities.HOSPITALISATION_ACTIVE_CALL._Entity,
				Context = Context,
				HiddenFilterLexem = new Criteria {
					new Criterion(new MathOperator {
						Sign = "&",
						Operand1 = new Path(Entities.HOSPITALISATION_ACTIVE_CALL.sichActiveCallStatus),
						Operand2 = new ConstOperand((int)Entities.HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.OVERDUE)
					},
									new ConstOperand((int)Entities.HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.OVERDUE)
								),
					new Criterion(
						new Path(Entities.HOSPITALISATION_ACTIVE_CALL.sipLpuMain),
						new BaseObjectOperand(Entities.LocalConfiguration.LpuMain)
					)
				},
				MultiSelect = false
			};
			hospital.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters)));
			// BROKEN and ERROR are combined in a nested Criteria built with ConditionType.Or, so
			// either flag is enough. That group sits beside the LpuMain criterion in the outer
			// group.
			parameters = new StandardListFormParameters {
				Caption = "Отказанные",
				Entity = Entities.HOSPITALISATION_ACTIVE_CALL._Entity,
				Context = Context,
				HiddenFilterLexem = new Criteria {
					new Criteria (ConditionType.Or)
					{
						new Criterion(new MathOperator {
						Sign = "&",
						Operand1 = new Path(Entities.HOSPITALISATION_ACTIVE_CALL.sichActiveCallStatus),
						Operand2 = new ConstOperand((int)Entities.HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.BROKEN)
						},
						new ConstOperand((int)Entities.HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.BROKEN)),
						new Criterion(new MathOperator {
						Sign = "&",
						Operand1 = new Path(Entities.HOSPITALISATION_ACTIVE_CALL.sichActiveCallStatus),
						Operand2 = new ConstOperand((int)Entities.HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.ERROR)
						},
									new ConstOperand((int)Entities.HOSPITALISATION_ACTIVE_CALL.SichActiveCallStatusType.ERROR))
					},
					new Criterion(
						new Path(Entities.HOSPITALISATION_ACTIVE_CALL.sipLpuMain),
						new BaseObjectOperand(Entities.LocalConfiguration.LpuMain)
					)
				},
				MultiSelect = false
			};
			hospital.Add(RootCommand.CreateForAction(ProcessCommand.CreateOpenListCommand(parameters)));
		}

		#region GetNotifyKeys, GetProcessKeys

		/// <summary>
		/// The same (OpenForm, active call) key is returned here and from GetProcessKeys, so the
		/// module is registered for both Prepare and Notify on it.
		/// </summary>
		public override List<ProcessKey> GetNotifyKeys() {
			List<ProcessKey> keys = base.GetNotifyKeys();
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.HOSPITALISATION_ACTIVE_CALL._Entity));
			return keys;
		}
		public override List<ProcessKey> GetProcessKeys() {
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey(OpenFormProcess.Name, Entities.HOSPITALISATION_ACTIVE_CALL._Entity));
			return keys;
		}

		#endregion
		public static bool IsLoaded() {
			return ClientModulesProcessor.IsModuleLoaded(Key);
		}

		#region Prepare, Complete
		/// <summary>
		/// f is never assigned here, so for OpenForm processes this method only sets SendOnServer
		/// to false. The form itself is created in Notify.
		/// </summary>
		public override void Prepare(Process process, ProcessOutput processOutput) {
			IForm f = null;
			string context = process.GetParameter(OpenFormProcess.Context) as string;
			if (process.Name == OpenFormProcess.Name) {
				process.SendOnServer = false;
				BaseObject obj = process.Object as BaseObject;
				if (f != null) {
					f.Data = obj;
					f.SchemaComponent = this;
					process.Add(OpenFormProcess.Create(f));
				}
				process.SendOnServer = false;
			}
		}

		public override void Notify(NotifyStage stage, Process process, ProcessOutput processOutput) {
			// Acts only at the After stage, and only for OpenForm processes whose object is a
			// BaseObject.
			if (stage == NotifyStage.After) {
				if ((process.Name == OpenFormProcess.Name) && (process.Object is BaseObject)) {
					// Set before the context check, so it applies to every object that passed the
					// checks above, whether it is an active call or not.
					process.SendOnServer = false;
					IForm f = null;
					BaseObject obj = process.Object as BaseObject;
					string context = process.GetParameter(OpenFormProcess.Context) as string;
					// Both conditions must hold: the context string must equal Context, which the
					// lists above pass, and the object must be a HOSPITALISATION_ACTIVE_CALL.
					// Otherwise f stays null and nothing opens.
					if (context == Context && obj is Entities.HOSPITALISATION_ACTIVE_CALL) {
						f = new HospitalisationActiveCallForm();
						
					}
					// The form is bound to the process object and to this module, wrapped by
					// OpenFormProcess.Create, and added to the process.
					if (f != null) {
						f.Data = obj;
						f.SchemaComponent = this;
						process.Add(OpenFormProcess.Create(f));
					}
				}
			}
		}
		#endregion
	}
}
