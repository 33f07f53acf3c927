/*
 * Handles equipment selection, diagnosis-code display and copying from an earlier document for the
 * diagnostics result form, all working on the shared DiagnosticsResult object. Equipment is either
 * picked from a device list when none is attached yet, or edited on a clone in a separate form and
 * merged back. In both cases FillEquipment then rebuilds the comma-separated device summary and
 * the button caption. FillFromOtherEvent lets the user pick another diagnostics result, fetches a
 * fixed set of its attributes and copies the non-empty ones onto the current object, replacing its
 * device list. Paths that change data call SetDirty.
 */
using System;
using PriteTra.Processes.UI;
using PriteTra.Common.UI;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;

using AKUZ.Entities;
using VCLib.Entities;
using VCLib.Extensions.BaseObject;
using PriteTra.Common.Fields;

namespace AKUZ.Client
{
	public partial class DiagnosticsResultForm: AKUZDataForm
	{
		private void AddEquipmentButton_Click(object sender, EventArgs e)
		{
			// With no devices attached, a multi-select picker opens. Otherwise the whole result
			// goes to an editing form.
			if (DiagnosticsResult.DiagnosticsResultsDevices.Count == 0)
			{
				// The hidden filter limits devices to LocalConfiguration.LpuMain, and the
				// preferred filter starts on active ones. Only the name is fetched because
				// FillEquipment reads nothing else.
				var prm = new StandardListFormParameters
				{
					Entity = "AKUZ.PRG_DEVICE",

					SaveListState = false,

					MultiSelect = true,

					FetchAttributes = new PathsCollection { PRG_DEVICE.siaName },

					HiddenFilterLexem = new Criteria()
							{
								new Criterion(new Path(PRG_DEVICE.sipLpu), new BaseObjectOperand(LocalConfiguration.LpuMain))
							},

					PreferedFilterLexem = new Criterion(PRG_DEVICE.siaActive, true)
				};

				object result = OpenListProcess.Run(prm, true);

				// A null result leaves the object untouched and not marked dirty.
				if (result != null)
				{
					// Each selected device becomes a new child row.
					foreach (PRG_DEVICE item in (QueryResult)result)
					{
						((DIAGNOSTICS_RESULTS_DEVICE)DiagnosticsResult.DiagnosticsResultsDevices.AddNewChild()).PrgDevice = item;
					}

					SetDirty();
				}
			}
			else
			{
				// Editing happens on a clone, so a cancelled form leaves the original as it was.
				// Changes are merged back with Overwrite only when the form returns a
				// DIAGNOSTICS_RESULTS.
				var equipmentListClone = (DIAGNOSTICS_RESULTS)DiagnosticsResult.Clone();
				object itemClone = OpenFormProcess.Run(equipmentListClone, true, "equipment", this, null);

				if (itemClone is DIAGNOSTICS_RESULTS)
				{
					DiagnosticsResult.MergeFrom(equipmentListClone, MergeOverwriteMode.Overwrite, null);
					SetDirty();
				}
			}
			// This runs on every path, including cancel, so the summary always matches the current
			// device list.
			FillEquipment();
		}

		private void FillEquipment()
		{
			// The caption and text are reset first so that an empty list shows the add caption and
			// a blank box.
			AddEquipmentButton.Text = "Добавить оборудование";
			EquipTextBox.Text = null;

			if (DiagnosticsResult.DiagnosticsResultsDevices.Count > 0)
			{
				string items = string.Empty;

				foreach (DIAGNOSTICS_RESULTS_DEVICE item in DiagnosticsResult.DiagnosticsResultsDevices)
				{
					// The first name starts the string and later ones are appended after a comma.
					// For example, devices A, B, C give "A, B, C".
					if (items == string.Empty) items = item.PrgDevice.Name.Value;
					else items = items + ", " + item.PrgDevice.Name.Value;
				}

				EquipTextBox.Text += items;
				AddEquipmentButton.Text = "Изменить оборудование";
			}

			EquipTextBox.Refresh();
		}


		private void MKBOMVcLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			// The filter is rebuilt from the current Mkb value each time selection starts, so it
			// follows later code edits.
			MKBOMVcLibLinkBox.PreferredFilter = EHR.Entities.EHR_RUS_5GHJ6NA301.GetMkbFilter(DiagnosticsResult.Mkb.Value);
		}

		private void IsThisOnkoDiagnosis()
		{
			// Codes starting with uppercase "C" show the link box and hide label7. Any other code
			// does the reverse.
			if (DiagnosticsResult.Mkb.Value.StartsWith("C"))
			{
				label7.Visible = false;
				MKBOMVcLibLinkBox.Visible = true;
			}
			else
			{
				label7.Visible = true;
				MKBOMVcLibLinkBox.Visible = false;
			}
		}

		#region FillFromOtherEvent

		private void FillFromOtherEvent_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			DIAGNOSTICS_RESULTS resultDataObject = DiagnosticsResult;
			// Without a current object there is nothing to fill.
			if (resultDataObject == null) return;

			Criteria hiddenFilterLexem =
				new Criteria
				{
					new Criterion(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID),
								  new ConstOperand(((AMBULANCE_CARD_RECORD)DiagnosticsResult).AmbulanceEvent.AmbulanceCard.AmbulanceCardID.Value)),

					new Criterion(new Path(MEDICAL_RECORD.siaMedicalRecordID), new ConstOperand(((MEDICAL_RECORD)DiagnosticsResult).MedicalRecordID.Value), true),
					
					new Criterion(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
								  new BaseObjectOperand(LocalConfiguration.LpuMain))
				};

			// открываем список, в котором выбираем предыдущий документ
			var listFormParameters = new StandardListFormParameters
				{
					Entity = "AKUZ.DIAGNOSTICS_RESULTS",

					ShowFilterBar = true,

					// отображаем только документы, где совпадают Карта вызова + НИО + ЛПУ
					HiddenFilterLexem = hiddenFilterLexem,

					// ставим фильтр на подразделение, для открытия по умолчанию
					PreferedFilterLexem = new Criterion(new Path(MEDICAL_RECORD.sipPost), new BaseObjectOperand(((MEDICAL_RECORD)DiagnosticsResult).Post))
				};

			// уводим пользователя на форму выбора документа
			object selectedResult = OpenListProcess.OpenListModal(listFormParameters);
			// Casting a null selection gives null, so a cancelled list returns here with no
			// changes.
			var diagnosticsResult = (DIAGNOSTICS_RESULTS)selectedResult;
			if (diagnosticsResult == null) return;

			DIAGNOSTICS_RESULTS mergeBase = diagnosticsResult;
			// FetchAttributes must be set before Fetch(false) so that these paths, including the
			// SicknessMode code and device names, are loaded for the copy below.
			mergeBase.FetchAttributes = new PathsCollection { DIAGNOSTICS_RESULTS.siaMkb, DIAGNOSTICS_RESULTS.siaDiagnosis, DIAGNOSTICS_RESULTS.siaDecision,
				DIAGNOSTICS_RESULTS.siaRecommendationText, DIAGNOSTICS_RESULTS.siaResultDescription, DIAGNOSTICS_RESULTS.siaHtmlResult, DIAGNOSTICS_RESULTS.sipDivision, DIAGNOSTICS_RESULTS.sipV009Result, DIAGNOSTICS_RESULTS.sipV012Outcome, DIAGNOSTICS_RESULTS.sipV006MedicalTerms,
				new Path(DIAGNOSTICS_RESULTS.sipSicknessMode, ENUMS.siaCode), new Path(DIAGNOSTICS_RESULTS.sicDiagnosticsResultsDevices, DIAGNOSTICS_RESULTS_DEVICE.sipPrgDevice, PRG_DEVICE.siaName) };
			diagnosticsResult.Fetch(false);

			// аллес: DATA!
			if (DoctorClientModule.HideOldDesignControls && !diagnosticsResult.HtmlResult.IsNull)
			{
				resultDataObject.HtmlResult.Value = diagnosticsResult.HtmlResult.Value;
				// firstRefresh is set only in this branch, when old design controls are hidden.
				HtmlResultProcessor.firstRefresh = true;
			}

			// Null source values never overwrite the target, so fields the other document left
			// empty keep their current content.
			if (!diagnosticsResult.Mkb.IsNull) resultDataObject.Mkb.Value = diagnosticsResult.Mkb.Value;

			// References are obtained again through GetTheSame with the target's Apartment instead
			// of assigning the source instance.
			if (diagnosticsResult.Division != null)
				resultDataObject.Division = diagnosticsResult.Division.GetTheSame(resultDataObject.Apartment);
			if (diagnosticsResult.V009Result != null)
				resultDataObject.V009Result = diagnosticsResult.V009Result.GetTheSame(resultDataObject.Apartment);
			if (diagnosticsResult.V006MedicalTerms != null)
				resultDataObject.V006MedicalTerms = diagnosticsResult.V006MedicalTerms.GetTheSame(resultDataObject.Apartment);
			if (diagnosticsResult.V012Outcome != null)
				resultDataObject.V012Outcome = diagnosticsResult.V012Outcome.GetTheSame(resultDataObject.Apartment);

			if (!diagnosticsResult.Diagnosis.IsNull) resultDataObject.Diagnosis.Value = diagnosticsResult.Diagnosis.Value;
			if (!diagnosticsResult.RecommendationText.IsNull) resultDataObject.RecommendationText.Value = diagnosticsResult.RecommendationText.Value;
			if (!diagnosticsResult.Decision.IsNull) resultDataObject.Decision.Value = diagnosticsResult.Decision.Value;
			if (!diagnosticsResult.ResultDescription.IsNull) resultDataObject.ResultDescription.Value = diagnosticsResult.ResultDescription.Value;
			if (!diagnosticsResult.HtmlResult.IsNull) resultDataObject.HtmlResult.Value = diagnosticsResult.HtmlResult.Value;
			// SicknessMode is copied only when it has a code, and it is assigned directly without
			// GetTheSame.
			if (diagnosticsResult.SicknessMode != null && !diagnosticsResult.SicknessMode.Code.IsNull) resultDataObject.SicknessMode = diagnosticsResult.SicknessMode;

			// если третий документ содержит информацию об оборудовании
			if (diagnosticsResult.DiagnosticsResultsDevices.Count > 0)
			{
				string items = string.Empty;
				EquipTextBox.Text = string.Empty;
				// The current devices are cleared first, so the source list replaces them instead
				// of being appended.
				resultDataObject.DiagnosticsResultsDevices.RemoveAll();

				// добавляем оборудование из третьего результата в список к текущему
				foreach (DIAGNOSTICS_RESULTS_DEVICE idxDevice in diagnosticsResult.DiagnosticsResultsDevices)
				{
					bool addThisDevice = false;
					// Because the target was just cleared, this only finds devices already copied
					// in this loop. The flag turning true means a duplicate, which is skipped. For
					// example, source X, Y, X gives two rows and the summary "X, Y".
					foreach (DIAGNOSTICS_RESULTS_DEVICE device in resultDataObject.DiagnosticsResultsDevices)
					{
						if (device.PrgDevice.Equals(idxDevice.PrgDevice)) { addThisDevice = true; break; }
					}

					if (!addThisDevice)
					{
						var currentDevice = (DIAGNOSTICS_RESULTS_DEVICE)DiagnosticsResult.DiagnosticsResultsDevices.AddNewChild();
						// The back-reference to the parent is set explicitly on each new row.
						currentDevice.DiagnosticsResults = DiagnosticsResult;
						currentDevice.PrgDevice = idxDevice.PrgDevice;

						if (items == string.Empty) items = idxDevice.PrgDevice.Name.Value;
						else items = items + ", " + idxDevice.PrgDevice.Name.Value;
					}
				}

				// выводим сокращённый список выбранных пользователем оборудований
				EquipTextBox.Text += items;
				AddEquipmentButton.Text = "Изменить оборудование";
			}
			else
			{
				// A source without devices still clears the current device list.
				EquipTextBox.Text = string.Empty;
				resultDataObject.DiagnosticsResultsDevices.RemoveAll();
			}

			SetDirty();
			// RefreshData redraws the controls from the modified object.
			RefreshData();
		}

		#endregion FillFromOtherEvent

		private void PatientArchiveLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The archive opens for the patient of the current card and excludes the current event
			// by its ID.
			var dialog = new PatientArxiveForm(((MEDICAL_RECORD)DiagnosticsResult).Post)
			{
				Patient = DiagnosticsResult.AmbulanceEvent.AmbulanceCard.Patient,
				ExcludeEventId = DiagnosticsResult.AmbulanceEvent.EventID.Value,
				SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this),
			};

			OpenFormProcess.Run(dialog, true);
		}

		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit dispose, and the base class is
			// always called afterwards.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
