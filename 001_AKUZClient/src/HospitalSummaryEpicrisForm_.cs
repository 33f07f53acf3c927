/*
 * Backs the hospital summary epicrisis form: its main, complicating and accompanying diagnoses,
 * its service lists, and the files generated from it. New diagnoses and services are built as
 * children of a clone of Epicris and edited in a child form through OpenFormProcess. The result
 * then either goes back to a list view through e.DataObjects or is merged into Epicris with
 * MergeFrom, and each in-place change calls SetDirty. The main diagnosis is the one with
 * DiagnosisType 0: GetDiagOsn finds it, the link labels add, edit or delete it, and IsValid
 * refuses to pass without it. RefreshData locks the division links until a discharge date exists,
 * and on its first call either strips the old-design tabs or fills the main diagnosis box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using Diagnostics = System.Diagnostics;

using PriteTra.Common;
using PriteTra.Common.Flags;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using PriteTra.Processes.UI;

using VCLib.Common;

using VCLib.Client.Holders;
using VCLib.Entities;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class HospitalSummaryEpicrisForm : AKUZDataForm
	{
		/// <summary>
		/// For the "OpenTemplatesList" process in the new design, the word processor's
		/// BeforeValidate runs before the base form handles the command. Every other command goes
		/// straight to the base.
		/// </summary>
		public override object ExecCommand(Command command)
		{
			if (command is ProcessCommand && ((ProcessCommand)command).ProcessName.Equals("OpenTemplatesList") && DoctorClientModule.HideOldDesignControls)
			{
				this.EpicrisTextWordProcessor.BeforeValidate();
			}
			return base.ExecCommand(command);
		}
		
		/// <summary>
		/// After the post link is edited, the post is fetched again with its division attribute
		/// added. Nothing is fetched when the link is cleared.
		/// </summary>
		private void PostLinkBox_OnEdited(object sender, System.EventArgs e)
		{
			if (this.Epicris.Post != null)
			{
				this.Epicris.Post.FetchAttributes.Add(AKUZ.Entities.RESOURCE.sipDivision);
				this.Epicris.Post.Fetch(false);
			}
		}

		public override void RefreshData()
		{
			if (HospitalActiveCallClientModule.IsLoaded())
			{
				// The ok image appears only when the movement has both an emergency event and a
				// hospitalisation active call. Otherwise the image is cleared but the button stays
				// visible.
				ActiveCallButton.Image = Epicris.Movement.EmergencyEvent != null && Epicris.Movement.HospitalisationActiveCall != null ? AKUZ.Client.Properties.Resources.ok : null;
			}
			else
			{
				ActiveCallButton.Visible = false;
				DelActiveCallButton.Visible = false;
			}
			// Until a discharge date is set, the division and SB links stay read-only.
			if (Epicris.DateEnd.IsNull)
			{
				DivisionLinkBox.ForceReadOnly = true;
				SBLinkBox.ForceReadOnly = true;
			}
			else
			{
				DivisionLinkBox.ForceReadOnly = false;
				SBLinkBox.ForceReadOnly = false;
			}
			
			// This block runs once per form instance, because firstRefresh is cleared at its end.
			if (firstRefresh)
			{
				if (DoctorClientModule.HideOldDesignControls)
				{
					tabControl1.TabPages.Remove(tabPage1);
					tabControl1.TabPages.Remove(tabPage2);
					tabControl1.TabPages.Remove(tabPage3);
					tabControl1.TabPages.Remove(tabPage4);
					tabControl1.TabPages.Remove(tabPage5);
					FillAllLinkLabel.Visible = false;
				}
				else if(Epicris != null)
				{
					// The box shows the MKB code and the diagnosis text joined by a space, and the
					// link label offers editing. With no type-0 diagnosis, the box is empty and
					// the label offers adding.
					EPICRIS_DIAGNOSIS DiagOsn = GetDiagOsn();
					if (DiagOsn != null)
					{
						DiagOsntextBox.Text = string.Format("{0} {1}",DiagOsn.Mkb.Value, DiagOsn.Diagnosis.Value);
						DiagOsnlinkLabel.Text = "Редактировать";
					}
					else
					{
						DiagOsntextBox.Text = string.Empty;
						DiagOsnlinkLabel.Text = "Добавить";
					}
				}
				firstRefresh = false;
			}
			
			// A null filter shows all files. Otherwise only files whose culled flag is false are
			// listed.
			FilesListView.ViewFilter = showAllFilesCheckBox.Checked ? null : new Criterion(new Path(HOSPITAL_EPICRIS_FILE.siaCulled), new ConstOperand(false));
			FilesListView.RefreshData();
			base.RefreshData();
		}
		
		/// <summary>
		/// Adds the paths this form reads later to the attributes loaded with the epicrisis. These
		/// include the diagnoses with their MKB, diagnosis and post, the emergency event's
		/// destinations, the active call, and each file's UseOle flag.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection PC = base.GetRequiredAttributes(context);
			PC.Add(HOSPITAL_SUMMARY_EPICRIS.silIemkEpicrisis);
			PC.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent);
			PC.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement, MOVEMENT.sipEmergencyEvent, EMERGENCY_EVENT.silCdaHospitalEpicris));
			PC.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sipDivision, DIVISION.sipPost));
			PC.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss, DIAGNOSIS.siaDiagnosis));
			PC.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss, DIAGNOSIS.siaMkb));
			PC.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sicEpicrisDiagnosiss,MEDICAL_RECORD.sipPost));
			PC.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement,MOVEMENT.sipEmergencyEvent,AMBULANCE_EVENT.silListOfDestination,LIST_OF_DESTINATION.sicDestinations));
			PC.Add(new Path(AMBULANCE_CARD_RECORD.sipMovement,MOVEMENT.sipHospitalisationActiveCall));
			PC.Add(new Path(HOSPITAL_SUMMARY_EPICRIS.sicHospitalEpicrisFiles,VCLib.Entities.FILE.siaUseOle));
			return PC;
		}
		
		/// <summary>
		/// Returns the first diagnosis with DiagnosisType 0, or null when there is none. The same
		/// type-0 rule is what IsValid requires and what DiagOsnlinkLabel creates.
		/// </summary>
		private EPICRIS_DIAGNOSIS GetDiagOsn()
		{
			foreach (EPICRIS_DIAGNOSIS ED in Epicris.EpicrisDiagnosiss)
			{
				if (ED.DiagnosisType.Value == 0)
					return ED;
			}
			return null;
		}
		
		private void EpicrisDiagnosis_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// The discharge date is required because it becomes the new diagnosis's registration
			// and posting date.
			if(Epicris.DateEnd.IsNull)
			{
				MessageBox.Show(this,"Не указана дата выписки","Добавление диагноза",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			// The diagnosis is added to a clone, so Epicris itself changes only when the list view
			// takes the object returned in e.DataObjects.
			HOSPITAL_SUMMARY_EPICRIS heClone = (HOSPITAL_SUMMARY_EPICRIS)Epicris.Clone();
			EPICRIS_DIAGNOSIS ED = (EPICRIS_DIAGNOSIS)heClone.EpicrisDiagnosiss.AddNewChild();
			PriteTra.UI.DbcListView lv = (PriteTra.UI.DbcListView)sender;
			// The type comes from the sending list: DiagOslListView gives 1 and DiagSopListView
			// gives 2. Any other sender leaves the type at its default.
			switch (lv.Name)
			{
				case "DiagOslListView":
					ED.DiagnosisType.Value = 1;
					break;
				case "DiagSopListView":
					ED.DiagnosisType.Value = 2;
					break;
				default:
					break;
			}
			ED.RegistrationDate.Value = Epicris.DateEnd.Value;
			ED.PostingDate.Value = Epicris.DateEnd.Value;
			ED.AmbulanceEvent = (AMBULANCE_EVENT)heClone.Movement.EmergencyEvent;
			e.DataObjects.Add((BaseObject)OpenFormProcess.Run(ED,true,null,this,lv.DataPath));
		}
		
		/// <summary>
		/// Edits the main diagnosis if one exists, otherwise creates one with DiagnosisType 0. In
		/// both cases the changes reach Epicris only when the child form returns an object.
		/// </summary>
		private void DiagOsnlinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if(Epicris.DateEnd.IsNull)
			{
				MessageBox.Show(this,"Не указана дата выписки","Добавление диагноза",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			EPICRIS_DIAGNOSIS EDObj = GetDiagOsn();
			if (EDObj != null)
			{
				// The existing diagnosis is edited as a clone and copied back with Overwrite. A
				// cancelled form leaves it unchanged.
				EPICRIS_DIAGNOSIS EDObjClone = (EPICRIS_DIAGNOSIS)EDObj.Clone();
				EDObjClone = OpenFormProcess.Run(EDObjClone, true, null, this,DiagOslListView.DataPath) as EPICRIS_DIAGNOSIS;
				if (EDObjClone != null)
				{
					EDObj.MergeFrom(EDObjClone,MergeOverwriteMode.Overwrite,null);
					this.SetDirty();
					DiagOsntextBox.Text = EDObj.Diagnosis.Value;
				}
			}
			else
			{
				// A new main diagnosis is added to a clone of the whole epicrisis. Merging that
				// clone into Epicris then brings the new child with it.
				HOSPITAL_SUMMARY_EPICRIS heClone = (HOSPITAL_SUMMARY_EPICRIS)Epicris.Clone();
				EPICRIS_DIAGNOSIS ED = (EPICRIS_DIAGNOSIS)heClone.EpicrisDiagnosiss.AddNewChild();
				ED.DiagnosisType.Value = 0;
				ED.RegistrationDate.Value = Epicris.DateEnd.Value;
				ED.PostingDate.Value = Epicris.DateEnd.Value;
				ED.AmbulanceEvent = (AMBULANCE_EVENT)heClone.Movement.EmergencyEvent;
				ED = OpenFormProcess.Run(ED,true,null,this,DiagOslListView.DataPath) as EPICRIS_DIAGNOSIS;
				if (ED != null)
				{
					Epicris.MergeFrom(heClone,MergeOverwriteMode.Overwrite,null);
					this.SetDirty();
					DiagOsntextBox.Text = ED.Diagnosis.Value;
					DiagOsnlinkLabel.Text = "Редактировать";
				}
			}
		}
		
		/// <summary>
		/// The service is added to a clone and linked to that clone. The list view receives
		/// whatever the child form returns.
		/// </summary>
		private void EpicrisService_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			HOSPITAL_SUMMARY_EPICRIS heClone = (HOSPITAL_SUMMARY_EPICRIS)Epicris.Clone();
			EPICRIS_SERVICE ES = (EPICRIS_SERVICE)heClone.EpicrisServices.AddNewChild();
			ES.HospitalSummaryEpicris = heClone;
			PriteTra.UI.DbcListView lv = (PriteTra.UI.DbcListView)sender;
			// The service type follows the sending list: Lab 0, Instrum 1, Operation 2,
			// Consultation 3. Consultations also get their name preset. Other senders keep the
			// default type.
			switch (lv.Name)
			{
				case "LabListView":
					ES.ServiceType.Value = 0;
					break;
				case "InstrumListView":
					ES.ServiceType.Value = 1;
					break;
				case "OperationListView":
					ES.ServiceType.Value = 2;
					break;
				case "ConsultationListView":
					ES.ServiceType.Value = 3;
					ES.ServiceName.Value = "Консультация";
					break;
				default:
					break;
			}
			e.DataObjects.Add((BaseObject)OpenFormProcess.Run(ES, true, null,this,lv.DataPath));
		}

		/// <summary>
		/// Creates a new epicrisis file and opens it. New or changed data must be saved first. The
		/// user can cancel, and a failed validation or save also stops here.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if (this.DataObjectAtPath.IsNew || IsDirty)
			{
				if (MessageBox.Show(this, "Данные были изменены, для продолжения необходимо их сохранить." +
				                    "Сохранить и продолжить?", "Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
					return;
				if (!IsValid())
					return;
				if (!DoSave())
					return;
			}
			
			
			HOSPITAL_EPICRIS_FILE HEF = (HOSPITAL_EPICRIS_FILE)Epicris.HospitalEpicrisFiles.AddNewChild();
			if (DoctorClientModule.HideOldDesignControls)
			{
				// In the new design, the word processor's HTML is stored as UTF-8. The file is
				// named from the med card number, so card 123 gives "EpicrisFile_IB_123.html".
				// FilesListView_ItemActivate recognises that prefix.
				HEF.SetContent(Encoding.UTF8.GetBytes(EpicrisTextWordProcessor.GetHtmlDocument()));
				HEF.Name.Value = "EpicrisFile_IB_" + Epicris.Movement.MedCardNumber.Value + ".html";
			}
			else
			{
				//определить шаблон
				string TemplateName = "HospitalEpicrisShablon";
				// EpicrisisType values 0 to 4 each pick a template. Any other value keeps the
				// default template set just above.
				switch (Epicris.EpicrisisType.Value)
				{
					case 0: {TemplateName = "HospitalEpicrisShablon"; break;}
					case 1: {TemplateName = "HospitalEpicrisConversionShablon"; break;}
					case 2: {TemplateName = "HospitalEpicrisStagedShablon"; break;}
					case 3: {TemplateName = "HospitalEpicrisPreoperativeShablon"; break;}
					case 4: {TemplateName = "HospitalEpicrisDeathShablon"; break;}
				}
				// создать файл
				VCLib.Common.Process hProcess = new VCLib.Common.Process("CREATE_DOCUMENT_SERVER", Epicris);
				hProcess.SetParameterValue("Template", TemplateName);
				hProcess.SetParameterValue("NEED_FETCH", true);
				hProcess.SetParameterValue("SMART_FETCH", true);
				// Run returns results keyed by the process itself. Only the first report result is
				// used, for both the file's content and its name.
				VCLib.Common.Collections.ReportResult rRes = ((VCLib.Common.Collections.ReportResults)hProcess.Run()[hProcess])[0];
				HEF.SetContent(rRes.Content);
				HEF.Name.Value = rRes.FileName;
			}
			// The file is added after the save, so the form is marked dirty again and the file
			// list is refreshed before the file opens.
			HEF.CreateDateTime.Value = LocalConfiguration.GetDateTime();
			this.SetDirty();
			FilesListView.RefreshData();
			
			// открыть файл
			UIHelper.GetComponent<FilesWatcherHolder>(this, FilesWatcherHolder.Key).OpenFile(HEF, this, true, false, false);
		}

		/// <summary>
		/// Opens the activated file in a way that depends on how it was made. Files without content
		/// are not opened.
		/// </summary>
		private void FilesListView_ItemActivate(object sender, System.EventArgs e)
		{
			HOSPITAL_EPICRIS_FILE currentFile = (HOSPITAL_EPICRIS_FILE)FilesListView.SelectedObject;
			// The name is fetched first because the prefix check below reads it.
			currentFile.FetchAttributes.Add(VCLib.Entities.FILE.siaName);
			currentFile.Fetch(false);
			if (!currentFile.Content.IsNull)
			{
				// Files generated from the word processor are recognised by their name prefix and
				// always opened through the file watcher; open errors are shown to the user.
				if (currentFile.Name.Value.Contains("EpicrisFile_IB_"))
				{
					try
					{
						UIHelper.GetComponent<FilesWatcherHolder>(this, FilesWatcherHolder.Key).OpenFile(currentFile, this, currentFile.IsNew, false, false);
					}
					catch (Exception ex)
					{
						MessageBox.Show(this, ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else if (currentFile.UseOle.Value)
				{
					// A saved OLE file is only opened with Open. A new one goes through Edit, and
					// its content is replaced only when Edit returns bytes.
					if (!currentFile.IsNew)
					{
						OleEditDocument.Open((byte[])currentFile.Content.Value);
					}
					else
					{
						byte[] bytes = OleEditDocument.Edit((byte[])currentFile.Content.Value);
						if (bytes != null)
						{
							currentFile.SetContent(bytes);
						}
					}
					return;
				}
				else
				{
					UIHelper.GetComponent<FilesWatcherHolder>(this, FilesWatcherHolder.Key).OpenFile(currentFile, this, currentFile.IsNew, false, false);
				}
			}
		}

		/// <summary>
		/// Adds a check after base validation: at least one diagnosis with DiagnosisType 0 must
		/// exist. Without it, an error message is shown and the method returns false. button1_Click
		/// relies on this before saving.
		/// </summary>
		public override bool IsValid()
		{
			bool IsValid = base.IsValid();
			
			if (IsValid)
			{
				bool true_EVENT_DIFFERENCES = false;
				foreach (EPICRIS_DIAGNOSIS item in Epicris.EpicrisDiagnosiss)
				{
					if (item.DiagnosisType.Value == 0)
					{
						true_EVENT_DIFFERENCES = true;
						break;
					}
				}
				if (true_EVENT_DIFFERENCES)
				    return true;
				else
				{
					MessageBox.Show("Не указано основное заболевание","Ошибка",MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Removes the main diagnosis found by GetDiagOsn and resets the box and label to their
		/// "add" state. Nothing happens when there is no main diagnosis.
		/// </summary>
		private void DeletelinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			EPICRIS_DIAGNOSIS EDObj = GetDiagOsn();
			if (EDObj != null)
			{
				this.Epicris.EpicrisDiagnosiss.Remove(EDObj);
				this.SetDirty();
				DiagOsntextBox.Text = string.Empty;
				DiagOsnlinkLabel.Text = "Добавить";
			}
		}

		/// <summary>
		/// Removes the selected complicating diagnosis only when exactly one item is selected, then
		/// refreshes that list. The handlers below do the same for the other lists.
		/// </summary>
		private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (DiagOslListView.SelectedItems.Count == 1)
			{
				EPICRIS_DIAGNOSIS objEpRes = (EPICRIS_DIAGNOSIS)DiagOslListView.SelectedObject;
				this.Epicris.EpicrisDiagnosiss.Remove(objEpRes);
				this.SetDirty();
				DiagOslListView.RefreshData();
			}
		}

		/// <summary>
		/// Same rule for the accompanying diagnoses list.
		/// </summary>
		private void linkLabel5_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (DiagSopListView.SelectedItems.Count == 1)
			{
				EPICRIS_DIAGNOSIS objEpRes = (EPICRIS_DIAGNOSIS)DiagSopListView.SelectedObject;
				this.Epicris.EpicrisDiagnosiss.Remove(objEpRes);
				this.SetDirty();
				DiagSopListView.RefreshData();
			}
		}

		/// <summary>
		/// Same rule for the lab services list.
		/// </summary>
		private void linkLabel4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (LabListView.SelectedItems.Count == 1)
			{
				EPICRIS_SERVICE objEpService = (EPICRIS_SERVICE)LabListView.SelectedObject;
				this.Epicris.EpicrisServices.Remove(objEpService);
				this.SetDirty();
				LabListView.RefreshData();
			}
		}

		/// <summary>
		/// Same rule for the instrumental services list.
		/// </summary>
		private void linkLabel7_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (InstrumListView.SelectedItems.Count == 1)
			{
				EPICRIS_SERVICE objEpService = (EPICRIS_SERVICE)InstrumListView.SelectedObject;
				this.Epicris.EpicrisServices.Remove(objEpService);
				this.SetDirty();
				InstrumListView.RefreshData();
			}
		}
		/// <summary>
		/// Same rule for the consultations list.
		/// </summary>
		private void linkLabel8_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (ConsultationListView.SelectedItems.Count == 1)
			{
				EPICRIS_SERVICE objEpService = (EPICRIS_SERVICE)ConsultationListView.SelectedObject;
				this.Epicris.EpicrisServices.Remove(objEpService);
				this.SetDirty();
				ConsultationListView.RefreshData();
			}
		}
		/// <summary>
		/// Same rule for the operations list.
		/// </summary>
		private void linkLabel9_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if (OperationListView.SelectedItems.Count == 1)
			{
				EPICRIS_SERVICE objEpService = (EPICRIS_SERVICE)OperationListView.SelectedObject;
				this.Epicris.EpicrisServices.Remove(objEpService);
				this.SetDirty();
				OperationListView.RefreshData();
			}
		}

		/// <summary>
		/// Lets the user pick diagnostic results for the current emergency event and turns each one
		/// into a lab service. The fetch attributes load the result description, decision, research
		/// name and the analysis tree children in one query.
		/// </summary>
		private void LabAddLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			StandardListFormParameters DERPFP = new StandardListFormParameters();
			
			DERPFP.Entity = "AKUZ.DIAGNOSTICS_RESULTS";
			DERPFP.Context = "Filter UI";
			DERPFP.FetchAttributes = new PathsCollection();
			DERPFP.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaResultDescription));
			DERPFP.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.siaDecision));
			DERPFP.FetchAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
			DERPFP.FetchAttributes.Add(new Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
			DERPFP.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.siaName));
			DERPFP.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaResultString));
			DERPFP.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaTreeLevel));
			DERPFP.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaName));
			DERPFP.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaValue));
			DERPFP.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaMeasurement));
			DERPFP.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaNormativText));
			DERPFP.FetchAttributes.Add(new Path(DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis, ANALYSIS.sicRootChildren, ANALYSIS.siaRootSort));
			Criteria crt = new Criteria();
			crt.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),new BaseObjectOperand(Epicris.Movement.EmergencyEvent)));
			// For a CHILD_REGISTRATION movement, only results of that movement match. Otherwise
			// results of this movement or of the second operand in the Or group also match.
			if (Epicris.Movement is AKUZ.Entities.CHILD_REGISTRATION)
			{
				crt.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement),new BaseObjectOperand(Epicris.Movement)));
			}
			else 
			{
				Criteria crtInSec = new Criteria(ConditionType.Or);
				crtInSec.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand(Epicris.Movement)));
				crtInSec.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand("AKUZ.MOVEMENT", null, null)));
				crt.Add(crtInSec);
			}
			
			DERPFP.HiddenFilterLexem = crt;
			DERPFP.MultiSelect = true;
			
			// With multi-select, the result may be a single DIAGNOSTICS_RESULTS or a QueryResult.
			// Both reach GetServise with 0, the same value EpicrisService_OnAdd uses for
			// LabListView.
			object Obj=OpenListProcess.Run(DERPFP, true);
			if (Obj != null)
			{
				if (Obj is AKUZ.Entities.DIAGNOSTICS_RESULTS)
				{
					GetServise((AKUZ.Entities.DIAGNOSTICS_RESULTS)Obj, 0);
				}
				else 
				{
					PriteTra.Common.QueryResult QR = (PriteTra.Common.QueryResult)Obj;
					foreach (AKUZ.Entities.DIAGNOSTICS_RESULTS item in QR)
					{
						GetServise(item,0);
					}
				}
				// The form is marked dirty and the lab list is refreshed only when something was
				// chosen.
				this.SetDirty();
				LabListView.RefreshData();
			}
		}
	}
}
