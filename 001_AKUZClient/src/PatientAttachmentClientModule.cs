/*
 * Builds a menu of filtered PATIENT_ATTACHMENT lists for the current clinic and opens the matching
 * form when the client handles a COMMAND_OPEN_FORM process. InitializeModule first calls IsLoaded,
 * which needs LocalConfiguration.LpuMain and its EhrRusMdr308 oid. Every list's hidden filter
 * reads that oid, so the check guards those reads. GetProcessKeys registers COMMAND_OPEN_FORM for
 * six entities, and Prepare handles it locally: it picks a form by entity name and queues a nested
 * COMMAND_OPEN_FORM that carries the form. The shared context string links lists opened from this
 * menu to the PatientAttachmentForm branch in Prepare.
 */
namespace AKUZ.Client {

	using PriteTra;
	using PriteTra.Common.UI;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.UI.Common;
	using PriteTra.Client.ClientModules;

	using System;
	using VCLib.Client;
	using VCLib.Common;
	using VCLib.Common.Logging;
	using System.Collections;
	using System.Collections.Generic;

	using AKUZ.Entities;
	using EHR.Entities;
	using LocalConfiguration = AKUZ.Entities.LocalConfiguration;

	internal partial class PatientAttachmentClientModule : ClientModuleBase, ICommandsProvider, ILoadableClientModule {

		/// <summary>
		/// Set as Context on every list in the menu. Prepare opens PatientAttachmentForm for a
		/// PATIENT_ATTACHMENT only when the process carries this exact value, so both places must
		/// stay in step.
		/// </summary>
		private const string _patientAttachmentCtx = "PatientAttachmentCtx";

		/// <summary>
		/// Builds the "Паспорт МО" / "Прикрепления ИП CYLELIO" menu tree. Every list is pinned to
		/// the current clinic's EhrRusMdr308 oid and to records whose own Result is Ok.
		/// </summary>
		public override void InitializeModule(CommandCollection commands, Hashtable features) {

            // IsLoaded is false when LpuMain or its EhrRusMdr308 oid is missing. Returning here
            // keeps the oid.Value reads in every filter below from running, and the menu then gets
            // none of these entries.
            if(!IsLoaded()) {
				return;
			}

			// Every list and sub-collection below hangs under this node, which is reached by name
			// at two levels.
			CommandCollection mainCollection = commands.GetCollection("Паспорт МО").GetCollection("Прикрепления ИП CYLELIO");
			
			// 1. Заявления в обработке
			CommandCollection inProcessingCollection = mainCollection.GetCollection("Заявления в обработке");
			
			// На прикрепление
			inProcessingCollection.AddToMenu(ProcessCommand.CreateOpenListCommand(
				new StandardListFormParameters() {
					Caption = "На прикрепление",
					Context = _patientAttachmentCtx,
					Entity = "AKUZ.PATIENT_ATTACHMENT",
					HiddenFilterLexem = new Criteria() {
						new Criterion(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid }), new ConstOperand(LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value)),
						new Criterion(PATIENT_ATTACHMENT.sichMessageType, new ChoiceOperand((int)MessageType.Attachment, PATIENT_ATTACHMENT._Entity, "MessageType")),
						new Criterion(PATIENT_ATTACHMENT.silAttachmentResult, new ConstOperand(null)),
						new Criterion(PATIENT_ATTACHMENT.silCancelResponse, new ConstOperand(null)),
						new Criterion(PATIENT_ATTACHMENT.silDetachMoResult, new ConstOperand(null)),
						new Criterion(PATIENT_ATTACHMENT.silCancelResult, new ConstOperand(null)),
						new Criterion(PATIENT_ATTACHMENT.sichResult, new ChoiceOperand((int)PatientAttachmentResult.Ok, PATIENT_ATTACHMENT._Entity, "Result"))
					},
					MultiSelect = true
				}));
				
				// На открепление
				inProcessingCollection.AddToMenu(ProcessCommand.CreateOpenListCommand(
					new StandardListFormParameters() {
						Caption = "На открепление",
						Context = _patientAttachmentCtx,
						Entity = "AKUZ.PATIENT_ATTACHMENT",
						HiddenFilterLexem = new Criteria() {
							new Criterion(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid }), new ConstOperand(LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value)),
							new Criterion(PATIENT_ATTACHMENT.sichMessageType, new ChoiceOperand((int)MessageType.DetachMo, PATIENT_ATTACHMENT._Entity, "MessageType")),
							new Criterion(PATIENT_ATTACHMENT.silAttachmentResult, new ConstOperand(null)),
							new Criterion(PATIENT_ATTACHMENT.silCancelResponse, new ConstOperand(null)),
							new Criterion(PATIENT_ATTACHMENT.silDetachMoResult, new ConstOperand(null)),
							new Criterion(PATIENT_ATTACHMENT.sichResult, new ChoiceOperand((int)PatientAttachmentResult.Ok, PATIENT_ATTACHMENT._Entity, "Result"))
						},
						MultiSelect = true
					}));
	
				// На отмену прикрепления
				inProcessingCollection.AddToMenu(ProcessCommand.CreateOpenListCommand(
					new StandardListFormParameters() {
						Caption = "На отмену прикрепления",
						Context = _patientAttachmentCtx,
						Entity = "AKUZ.PATIENT_ATTACHMENT",
						HiddenFilterLexem = new Criteria() {
							new Criterion(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid }), new ConstOperand(LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value)),
							new Criterion(PATIENT_ATTACHMENT.sichMessageType, new ChoiceOperand((int)MessageType.CancelRequest, PATIENT_ATTACHMENT._Entity, "MessageType")),
							new Criterion(PATIENT_ATTACHMENT.silAttachmentResult, new ConstOperand(null)),
							new Criterion(PATIENT_ATTACHMENT.silCancelResponse, new ConstOperand(null)),
							new Criterion(PATIENT_ATTACHMENT.silDetachMoResult, new ConstOperand(null)),
							new Criterion(PATIENT_ATTACHMENT.sichResult, new ChoiceOperand((int)PatientAttachmentResult.Ok, PATIENT_ATTACHMENT._Entity, "Result"))
						},
						MultiSelect = true
					}));
			
			// 2. Обработанные заявления
			CommandCollection processedAttachmentsCollection = mainCollection.GetCollection("Обработанные заявления");

				// На прикрепление
				CommandCollection processedAttachmentCollection = processedAttachmentsCollection.GetCollection("На прикрепление");

					// The in-processing "На прикрепление" list requires AttachmentResult to be
					// null. This list instead follows that link into ATTACHMENT_RESULT and
					// requires its StatusCode to be Ok, while the MessageType and own Result
					// conditions stay the same.
					processedAttachmentCollection.AddToMenu(ProcessCommand.CreateOpenListCommand(
						new StandardListFormParameters() {
							Caption = "Принятые",
							Context = _patientAttachmentCtx,
							Entity = "AKUZ.PATIENT_ATTACHMENT",
							HiddenFilterLexem = new Criteria() {
								new Criterion(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid }), new ConstOperand(LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value)),
								new Criterion(PATIENT_ATTACHMENT.sichMessageType, new ChoiceOperand((int)MessageType.Attachment, PATIENT_ATTACHMENT._Entity, "MessageType")),
								new Criterion(new Path(new ILexem[] { PATIENT_ATTACHMENT.silAttachmentResult, ATTACHMENT_RESULT.sichStatusCode }), new ChoiceOperand((int)AttachmentResultType.Ok, ATTACHMENT_RESULT._Entity, "StatusCode")),
								new Criterion(PATIENT_ATTACHMENT.sichResult, new ChoiceOperand((int)PatientAttachmentResult.Ok, PATIENT_ATTACHMENT._Entity, "Result"))
							},
							MultiSelect = true
						}));
				
					// Same path as the accepted list, but StatusCode must be Error. The two lists
					// therefore split attachment requests by the outcome code of their linked
					// result.
					processedAttachmentCollection.AddToMenu(ProcessCommand.CreateOpenListCommand(
						new StandardListFormParameters() {
							Caption = "Отказанные",
							Context = _patientAttachmentCtx,
							Entity = "AKUZ.PATIENT_ATTACHMENT",
							HiddenFilterLexem = new Criteria() {
								new Criterion(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid }), new ConstOperand(LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value)),
								new Criterion(PATIENT_ATTACHMENT.sichMessageType, new ChoiceOperand((int)MessageType.Attachment, PATIENT_ATTACHMENT._Entity, "MessageType")),
								new Criterion(new Path(new ILexem[] { PATIENT_ATTACHMENT.silAttachmentResult, ATTACHMENT_RESULT.sichStatusCode }), new ChoiceOperand((int)AttachmentResultType.Error, ATTACHMENT_RESULT._Entity, "StatusCode")),
								new Criterion(PATIENT_ATTACHMENT.sichResult, new ChoiceOperand((int)PatientAttachmentResult.Ok, PATIENT_ATTACHMENT._Entity, "Result"))
							},
							MultiSelect = true
						}));

					// The CancelResult comparison with null carries an extra true flag, which none
					// of the in-processing criteria pass. Unlike the two lists above, no status
					// field of the linked result is examined here.
					processedAttachmentCollection.AddToMenu(ProcessCommand.CreateOpenListCommand(
						new StandardListFormParameters() {
							Caption = "Отмененные",
							Context = _patientAttachmentCtx,
							Entity = "AKUZ.PATIENT_ATTACHMENT",
							HiddenFilterLexem = new Criteria() {
								new Criterion(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid }), new ConstOperand(LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value)),
								new Criterion(PATIENT_ATTACHMENT.sichMessageType, new ChoiceOperand((int)MessageType.Attachment, PATIENT_ATTACHMENT._Entity, "MessageType")),
								new Criterion(PATIENT_ATTACHMENT.silCancelResult, new ConstOperand(null), true),
								new Criterion(PATIENT_ATTACHMENT.sichResult, new ChoiceOperand((int)PatientAttachmentResult.Ok, PATIENT_ATTACHMENT._Entity, "Result"))
							},
							MultiSelect = true
						}));
				
				// На открепление
				processedAttachmentsCollection.AddToMenu(ProcessCommand.CreateOpenListCommand(
					new StandardListFormParameters() {
						Caption = "На открепление",
						Context = _patientAttachmentCtx,
						Entity = "AKUZ.PATIENT_ATTACHMENT",
						HiddenFilterLexem = new Criteria() {
							new Criterion(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid }), new ConstOperand(LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value)),
							new Criterion(PATIENT_ATTACHMENT.sichMessageType, new ChoiceOperand((int)MessageType.DetachMo, PATIENT_ATTACHMENT._Entity, "MessageType")),
							new Criterion(PATIENT_ATTACHMENT.silDetachMoResult, new ConstOperand(null), true),
							new Criterion(PATIENT_ATTACHMENT.sichResult, new ChoiceOperand((int)PatientAttachmentResult.Ok, PATIENT_ATTACHMENT._Entity, "Result"))
						},
						MultiSelect = true
					}));

				// На отмену прикрепления
				CommandCollection processedCancelRequestCollection = processedAttachmentsCollection.GetCollection("На отмену прикрепления");
			
					// Cancel requests are judged through the Result of the linked CANCEL_RESPONSE
					// (CancelResponseResult), not through CancelResult. Ok here and Error in the
					// next list separate accepted from rejected requests.
					processedCancelRequestCollection.AddToMenu(ProcessCommand.CreateOpenListCommand(
					   	new StandardListFormParameters() {
							Caption = "Принятые",
							Context = _patientAttachmentCtx,
							Entity = "AKUZ.PATIENT_ATTACHMENT",
							HiddenFilterLexem = new Criteria() {
								new Criterion(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid }), new ConstOperand(LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value)),
								new Criterion(PATIENT_ATTACHMENT.sichMessageType, new ChoiceOperand((int)MessageType.CancelRequest, PATIENT_ATTACHMENT._Entity, "MessageType")),
								new Criterion(new Path(new ILexem[] { PATIENT_ATTACHMENT.silCancelResponse, CANCEL_RESPONSE.sichResult }), new ChoiceOperand((int)CancelResponseResult.Ok, CANCEL_RESPONSE._Entity, "Result")),
								new Criterion(PATIENT_ATTACHMENT.sichResult, new ChoiceOperand((int)PatientAttachmentResult.Ok, PATIENT_ATTACHMENT._Entity, "Result"))
							},
							MultiSelect = true
						}));
			
					// Differs from the accepted list only in the CancelResponseResult value, Error
					// instead of Ok.
					processedCancelRequestCollection.AddToMenu(ProcessCommand.CreateOpenListCommand(
					   	new StandardListFormParameters() {
							Caption = "Отклоненные",
							Context = _patientAttachmentCtx,
							Entity = "AKUZ.PATIENT_ATTACHMENT",
							HiddenFilterLexem = new Criteria() {
								new Criterion(new Path(new ILexem[] { PATIENT_ATTACHMENT.sipLpuMain, LPU_MAIN.sipEhrRusMdr308, EHR_RUS_MDR308.siaoid }), new ConstOperand(LocalConfiguration.LpuMain.EhrRusMdr308.oid.Value)),
								new Criterion(PATIENT_ATTACHMENT.sichMessageType, new ChoiceOperand((int)MessageType.CancelRequest, PATIENT_ATTACHMENT._Entity, "MessageType")),
								new Criterion(new Path(new ILexem[] { PATIENT_ATTACHMENT.silCancelResponse, CANCEL_RESPONSE.sichResult }), new ChoiceOperand((int)CancelResponseResult.Error, CANCEL_RESPONSE._Entity, "Result")),
								new Criterion(PATIENT_ATTACHMENT.sichResult, new ChoiceOperand((int)PatientAttachmentResult.Ok, PATIENT_ATTACHMENT._Entity, "Result"))
							},
							MultiSelect = true
						}));
        }

		/// <summary>
		/// The checks run in order: LpuMain exists, its EhrRusMdr308 oid is set, and the modules
		/// processor reports Key as loaded. The first two failures log a warning and return false.
		/// The last check returns the processor's answer without logging anything.
		/// </summary>
		public static bool IsLoaded() {
			if(LocalConfiguration.LpuMain == null) {
				TraceWrapper.WriteLine("Не удалось загрузить PatientAttachmentClientModule, так как не создан LpuMain", "PatientAttachmentClientModule", LogLevel.Warning);
				return false;
			}
			// The null-conditional makes a missing EhrRusMdr308 reference fail the same way as a
			// present record with a null oid.
			if(LocalConfiguration.LpuMain.EhrRusMdr308?.oid == null) {
				TraceWrapper.WriteLine("Не удалось загрузить PatientAttachmentClientModule, так как для данного МО не указан \"Регистр медицинских организаций РФ\" (EhrRusMdr308)", "PatientAttachmentClientModule", LogLevel.Warning);
				return false;
			}
			// Looks up this module by the static Key. Changing Key's parts changes which
			// registration is checked.
			return ClientModulesProcessor.IsModuleLoaded(PatientAttachmentClientModule.Key);
		}

		/// <summary>
		/// Public, static and not readonly. Its value identifies the module both here and in the
		/// IsLoaded lookup.
		/// </summary>
		public static ComponentKey Key = new ComponentKey("AKUZ", "PatientAttachmentClientModule");

		/// <summary>
		/// Starts from the base class keys and appends six COMMAND_OPEN_FORM keys, one per entity.
		/// Each entity name added here has a matching case in Prepare's switch.
		/// </summary>
		public override List<ProcessKey> GetProcessKeys() {
			List<ProcessKey> keys = base.GetProcessKeys();
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", PATIENT_ATTACHMENT._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", ATTACHMENT_RESULT._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", DETACH_MO_RESULT._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", CANCEL_RESPONSE._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", MEDICAL_ORG._Entity));
			keys.Add(new ProcessKey("COMMAND_OPEN_FORM", MEDICAL_ORG_DEPART._Entity));
			return keys;
		}

		public override void Prepare(Process process, ProcessOutput processOutput) {
			// Set for every process passed in, before the name check, so even processes other than
			// COMMAND_OPEN_FORM are marked not to go to the server.
			process.SendOnServer = false;
			if (process.Name=="COMMAND_OPEN_FORM") {
				BaseObject bo = (BaseObject)process.Object;
				// When the Context parameter is absent or not a string, the as-cast yields null.
				// That never equals _patientAttachmentCtx, so the PATIENT_ATTACHMENT case opens no
				// form.
				string fmContext = process.GetParameter("Context") as string;
                IForm form = null;
                switch (bo.Description.Name) {
                    case PATIENT_ATTACHMENT._Entity: {
                        if (fmContext == _patientAttachmentCtx) {
							PATIENT_ATTACHMENT o = (PATIENT_ATTACHMENT)bo;
							// Replaces any earlier fetch list with a single path, MessageType,
							// before Fetch(false) is called. This happens only on the branch that
							// opens PatientAttachmentForm.
							o.FetchAttributes = new PathsCollection();
							o.FetchAttributes.Add(
								PATIENT_ATTACHMENT.sichMessageType
							);
							o.Fetch(false);
							// Only reached for the menu's context. A PATIENT_ATTACHMENT opened
							// with any other context leaves form null, so nothing is queued for
							// it.
							form = new PatientAttachmentForm();
						}
					} break;
					// The remaining five entities get their form whatever the Context parameter
					// holds.
					case ATTACHMENT_RESULT._Entity: {
						form = new AttachmentResultForm();
					} break;
					case DETACH_MO_RESULT._Entity: {
						form = new DetachMedicalOrgForm();
					} break;
					case CANCEL_RESPONSE._Entity: {
						form = new CancelResponseForm();
					} break;
					case MEDICAL_ORG._Entity: {
						form = new ChoicedMOInfoForm();
					} break;
					case MEDICAL_ORG_DEPART._Entity: {
						form = new ChoicedMODepartInfoForm();
					} break;
				}

				// form stays null for an entity name with no case, or for a PATIENT_ATTACHMENT
				// with a different context. In both cases no child process is added.
				if (form!=null) {
					form.Data = bo;
					form.SchemaComponent = this;
					// Data and SchemaComponent are set before queuing. The nested process reuses
					// the COMMAND_OPEN_FORM name but carries the form instead of the business
					// object.
					process.Add(new Process("COMMAND_OPEN_FORM", form));
				}
			}
		}
    }
}
