/*
 * Backs a form for a cytology route card: it binds the form's controls to attributes of the route
 * object, keeps the button states and the derived labels in step with that object, and opens a
 * linked result record. RefreshData derives the UI state (result buttons, patient name, the
 * "another way" field, division label) from the route and is called again after each change the
 * handlers make. The result button either edits a clone of the existing result or builds a new one
 * tied to an ambulance card, which may be created through a process. Printing first forces a save,
 * and the anamnesis link pulls disease-history text from chosen medical examinations into the
 * route's anamnesis.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;

using VCLib.Common;
using VCLib.Interop;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Crypto;

using PELVETEC.Common;
using AKUZ.Entities;

namespace AKUZ.Client {
	/// <summary>
	/// Маршрутная карта цитологического исследования
	/// </summary>
	public partial class OnkCytologyRouteForm : PELVETECDataForm {
		#region Свойства
		/// <summary>
		/// The bound object at this form's data path; it is null when that object is not an
		/// ONK_CYTOLOGY_ROUTE.
		/// </summary>
		private ONK_CYTOLOGY_ROUTE OnkCytologyRoute {
			get { return DataObjectAtPath as ONK_CYTOLOGY_ROUTE; }
		}
		#endregion

		#region Методы
		/// <summary>
		/// Конструктор
		/// </summary>
		public OnkCytologyRouteForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Binds each control to its route attribute, then registers it with Connect so the form
		/// loads and saves its value.
		/// </summary>
		protected override void CustomInitControls() {
			IsFirstDbcCheckBox.SetDataPath(ONK_CYTOLOGY_ROUTE.siaIsFirst);
			Connect(IsFirstDbcCheckBox);

			PostVCLibLinkBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.sipPost);
			Connect(PostVCLibLinkBox);

			MkbDbcTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaMkb);
			Connect(MkbDbcTextBox);

			DiagnosisDbcTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaDiagnosis);
			Connect(DiagnosisDbcTextBox);

			AnamnesisDbcTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE.siaAnamnesis);
			Connect(AnamnesisDbcTextBox);

			ExaminationDataDbcTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE.siaExaminationData);
			Connect(ExaminationDataDbcTextBox);

			CutMaterialDateVCLibDateBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaCutMaterialDate);
			Connect(CutMaterialDateVCLibDateBox);

			// The date box and the "HH:mm" time box share one attribute; one edits the date part
			// and the other edits the time part of the same value.
			CutMaterialTimeVcLibDateBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaCutMaterialDate);
			Connect(CutMaterialTimeVcLibDateBox);

			NumberDbcTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaNumber);
			Connect(NumberDbcTextBox);

			TreatmentDbcTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaTreatment);
			Connect(TreatmentDbcTextBox);

			MaterialGetDbcComboBoxTbl.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.sichMaterialGetType);
			Connect(MaterialGetDbcComboBoxTbl);

			ProcesslocalizationTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaProcesslocalization);
			Connect(ProcesslocalizationTextBox);

			VolumeAndMacroscopicDescriptionTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaVolumeAndMacroscopicDescription);
			Connect(VolumeAndMacroscopicDescriptionTextBox);

			AnotherWayTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaAnotherWay);
			Connect(AnotherWayTextBox);

			EhrRusNbpeonsbp4VcLibLinkBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.sipEhrRusNbpeonsbp4);
			Connect(EhrRusNbpeonsbp4VcLibLinkBox);

			SampleCountDbcTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaSampleCount);
			Connect(SampleCountDbcTextBox);

			EhrRusS0JLHGTLBJVcLibLinkBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJVcLibLinkBox);
			
			// This field is read only here, so it must be set before controls are initialised for
			// the print button to be hidden.
			if (CommonSelectorUsage) {
				PrintRouteToOnkAnatomicalExaminationButton.Visible = false;
			}
		}

    public bool CommonSelectorUsage;

		/// <summary>
		/// Adds paths under this form's data path so they are fetched with the route. Each path
		/// matches a read made later: the post's division name for setDivisionText, the result's
		/// post for the read-only check, two patient-name sources for FIOLabel, and the patient's
		/// ambulance cards with their LPU for matching a card to LpuMain.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context) {
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
			PathsCollection pc = requiredAttributes.GetCollection(DataPath);
			pc.Add(new Path(new ILexem[]{
				ONK_CYTOLOGY_ROUTE_BASE.sipPost,
				BaseObject.SSDisplayName
			}));
			pc.Add(new Path(new ILexem[]{
				ONK_CYTOLOGY_ROUTE_BASE.sipPost,
				RESOURCE.sipDivision,
				BaseObject.SSDisplayName
			}));
			pc.Add(new Path(new ILexem[]{
				ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult,
				MEDICAL_RECORD.sipPost
			}));
			pc.Add(new Path(new ILexem[]{
				ONK_CYTOLOGY_ROUTE_BASE.sipOnkMovementCard,
				ONK_MOVEMENT_CARD.siaFIO
			}));
			pc.Add(new Path(new ILexem[]{
				ADD_PARAMS_BASE.sipRouteToDiagnostics,
				AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
				EVENT_BASE.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.siaFIO
			}));
			pc.Add(new Path(new ILexem[]{
				ADD_PARAMS_BASE.sipRouteToDiagnostics,
				AMBULANCE_CARD_RECORD.sipAmbulanceCard,
				AMBULANCE_CARD.sipPatient,
				PATIENT.siaFIO
			}));			
			pc.Add(new Path(new ILexem[]{
				ONK_CYTOLOGY_ROUTE_BASE.sipOnkMovementCard,
				ONK_MOVEMENT_CARD.sipOnkRegistry,
				ONK_REGISTRY.sipPatient,
				PATIENT.sicAmbulanceCards,				
				AMBULANCE_CARD.sipCardLpu
			}));			
			return requiredAttributes;
		}

		/// <summary>
		/// Works out the UI from the current route before base.RefreshData updates the bound
		/// controls.
		/// </summary>
		public override void RefreshData() {
			if (OnkCytologyRoute.OnkCytologyResult != null) {
				ONKPatientReportButton.Image = Properties.Resources.ok;
				ONKPatientReportButton.Text = "Результаты исследования";
				DelButton.Enabled = OnkCytologyRoute.OnkCytologyResult.IsNew;
				ONKPatientReportButton.Enabled = true;
			} else {
				ONKPatientReportButton.Image = null;
				ONKPatientReportButton.Text = "Провести исследование";
				DelButton.Enabled = false;
				// With no result yet, starting a study is allowed only when the module reports
				// laboratory mode.
				ONKPatientReportButton.Enabled = OncologyClientModule.IsLabroary;
			}

			// The movement card's name wins; the route-to-diagnostics chain is used only when no
			// movement card is set. If neither source is available, FIOLabel keeps its earlier
			// text.
			if (OnkCytologyRoute.OnkMovementCard != null) {
				FIOLabel.Text = OnkCytologyRoute.OnkMovementCard.GetAttributeAsString(ONK_MOVEMENT_CARD.siaFIO);
			} else if (
				OnkCytologyRoute.RouteToDiagnostics != null
				&& OnkCytologyRoute.RouteToDiagnostics.AmbulanceEvent != null
				&& OnkCytologyRoute.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard != null
			) {
				FIOLabel.Text = (OnkCytologyRoute.RouteToDiagnostics.AmbulanceEvent).AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaFIO);
			}
			// With no material-get type chosen, the enabled state of the free-text field is left
			// unchanged.
			if (!OnkCytologyRoute.MaterialGetType.IsNull) {
				AnotherWayTextBox.Enabled = OnkCytologyRoute.MaterialGetType.Value == 8;
			}
			// These steps write to the route itself, so the defaults become part of the data. A
			// missing date becomes the current local time, and a date exactly at midnight gets the
			// current time of day added, so a date picked without a time shows the present hour
			// and minute.
			if (OnkCytologyRoute.CutMaterialDate.IsNull) {
				OnkCytologyRoute.CutMaterialDate.Value = LocalConfiguration.GetDateTime();
			}
			if(OnkCytologyRoute.CutMaterialDate.Value.TimeOfDay == TimeSpan.Zero) {
				OnkCytologyRoute.CutMaterialDate.Value += LocalConfiguration.GetDateTime().TimeOfDay;
			}

			setDivisionText();
			base.RefreshData();
		}
		#endregion

		#region Обработка событий
		/// <summary>
		/// An existing result is edited as a clone, so a cancelled form leaves the route untouched;
		/// only a returned object is merged back with overwrite.
		/// </summary>
		private void ONKPatientReportButton_Click(object sender, EventArgs e) {
			if (OnkCytologyRoute.OnkCytologyResult != null) {
				ONK_CYTOLOGY_RESULT onkCytologyResult = OnkCytologyRoute.OnkCytologyResult.Clone() as ONK_CYTOLOGY_RESULT;
				// Read-only unless the current user's post equals the post recorded on the result;
				// with no current post it is always read-only.
				bool readOnly = LocalConfiguration.CurrentPost == null || !BaseObject.Equals(OnkCytologyRoute.OnkCytologyResult.Post, LocalConfiguration.CurrentPost);
				onkCytologyResult = OpenFormProcess.Run(onkCytologyResult, true, Context, this, new Path(ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult), readOnly) as ONK_CYTOLOGY_RESULT;
				if (onkCytologyResult != null) {
					OnkCytologyRoute.OnkCytologyResult.MergeFrom(onkCytologyResult, MergeOverwriteMode.Overwrite, null);
					SetDirty();
					RefreshData();
				}
			} else {
				// A new result is created in the route's apartment, stamped with today's date
				// without time, and linked back to the route.
				ONK_CYTOLOGY_RESULT onkProtocol = OnkCytologyRoute.Apartment.GetInstance("AKUZ.ONK_CYTOLOGY_RESULT", true) as ONK_CYTOLOGY_RESULT;
				onkProtocol.PostingDate.Value = LocalConfiguration.GetDateTime().Date;
				onkProtocol.OnkCytologyRoute = OnkCytologyRoute;
				if (OnkCytologyRoute.OnkMovementCard != null) {
					// Takes the first of the patient's ambulance cards whose LPU equals the main
					// LPU.
					if (OnkCytologyRoute.OnkMovementCard.OnkRegistry.Patient.AmbulanceCards.Count > 0) {
						foreach (AMBULANCE_CARD ambulanceCard in OnkCytologyRoute.OnkMovementCard.OnkRegistry.Patient.AmbulanceCards) {
							if (ambulanceCard.CardLpu.EqualsTo(LocalConfiguration.LpuMain)) {
								onkProtocol.AmbulanceCard = ambulanceCard;
								break;
							}
						}
					}
					// When no card matches, a process creates one from the patient ID and the main
					// LPU code. The card is added to the patient, and the protocol gets the
					// patient apartment's copy of that card.
					if (onkProtocol.AmbulanceCard == null) {
						Process createAmbulanceCardProcess = new Process("CreateAmbulanceCardProcess");
						createAmbulanceCardProcess.SetParameterValue("patient_id", OnkCytologyRoute.OnkMovementCard.OnkRegistry.Patient.PatientID.Value);
						createAmbulanceCardProcess.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
						AMBULANCE_CARD ambulanceCard = createAmbulanceCardProcess.Run()["AmbulanceCard"] as AMBULANCE_CARD;
						OnkCytologyRoute.OnkMovementCard.OnkRegistry.Patient.AmbulanceCards.Add(ambulanceCard);
						onkProtocol.AmbulanceCard = OnkCytologyRoute.OnkMovementCard.OnkRegistry.Patient.Apartment[ambulanceCard] as AMBULANCE_CARD;
					}
				} else {
					// Without a movement card, the card comes from the route to diagnostics and is
					// null when that route is absent.
					onkProtocol.AmbulanceCard = OnkCytologyRoute.RouteToDiagnostics?.AmbulanceCard;
				}
				onkProtocol = OpenFormProcess.Run(onkProtocol, true, Context, this, new Path(ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult)) as ONK_CYTOLOGY_RESULT;
				if (onkProtocol != null) {
					// A null return (form closed without result) leaves the route without a
					// result.
					OnkCytologyRoute.OnkCytologyResult = onkProtocol;
					ONKPatientReportButton.Image = Properties.Resources.ok;
					ONKPatientReportButton.Text = "Результаты исследования";
					DelButton.Enabled = true;
					
					SetDirty();
					RefreshData();
				}
			}
		}

		private void PostVCLibLinkBox_OnEdited(object sender, EventArgs e) {
			setDivisionText();
		}

		/// <summary>
		/// Shows the division of the selected post; the text becomes null when the post or its
		/// division is missing.
		/// </summary>
		private void setDivisionText() {
			DivisionLabel.Text = ((ONK_CYTOLOGY_ROUTE_BASE)OnkCytologyRoute).Post?.Division?.DisplayName;
		}

		/// <summary>
		/// Unlinks the result and resets the result button without calling RefreshData.
		/// </summary>
		private void DelButton_Click(object sender, EventArgs e) {
			OnkCytologyRoute.OnkCytologyResult = null;
			ONKPatientReportButton.Image = null;
			ONKPatientReportButton.Text = "Провести исследование";
			DelButton.Enabled = false;
			SetDirty();
		}

		/// <summary>
		/// Wired to the material-get combo box. Value 8 enables the free-text field. Any other
		/// value clears the stored text and disables the box, and the box is refreshed so it stops
		/// showing the cleared text. A null value changes nothing.
		/// </summary>
		private void EhrRusPcge4j8t6tVCLibLinkBox_OnEdited(object sender, EventArgs e) {
			if (!OnkCytologyRoute.MaterialGetType.IsNull) {
				if (OnkCytologyRoute.MaterialGetType.Value == 8) {
					AnotherWayTextBox.Enabled = true;
				} else {
					OnkCytologyRoute.AnotherWay.IsNull = true;
					AnotherWayTextBox.Enabled = false;
					AnotherWayTextBox.RefreshData();
				}
			}
		}

		/// <summary>
		/// Copies the name of the chosen MKB code into the diagnosis text, or clears the diagnosis
		/// when no code is chosen, then refreshes both boxes.
		/// </summary>
		private void MkbLinkBox_OnEdited(object sender, EventArgs e) {
			MKB mkb = MkbDbcTextBox.DataObject as MKB;
			if (mkb != null) {
				OnkCytologyRoute.Diagnosis.Value = mkb.Name.Value;
			} else {
				OnkCytologyRoute.Diagnosis.IsNull = true;
			}
			DiagnosisDbcTextBox.RefreshData();
			MkbDbcTextBox.RefreshData();
		}
		#endregion

		#region Печать
		/// <summary>
		/// Prints only an unchanged, valid route. If there are unsaved changes, the user is asked
		/// to save, and after a successful save the method calls itself again so the same checks
		/// run on the saved state.
		/// </summary>
		private void Print(string template) {
			if (!IsDirty) {
				if (IsValid()) {
					Utils.Print(OnkCytologyRoute, template, false, true);
					return;
				}
			} else if (MessageBox.Show("Перед отправкой на печать, требуется сохранить протокол цитологического исследования.\nСохранить и отправить на печать?", "Печать протокола цитологического исследования.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
				if (DoSave()) {
					Print(template);
				}
			}
		}

		private void PrintRouteToOnkAnatomicalExaminationButton_Click(object sender, EventArgs e) {
			Print("CytologyRouteTemplate");
		}
		#endregion

		/// <summary>
		/// Lets the user pick medical examinations and merges their disease-history text into the
		/// route's anamnesis.
		/// </summary>
		private void AnamnesisAdditionalDataLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			// Построить условие выборки по госпитализации, медицинской карте, посещению
			Criteria stdAddFilter = new Criteria();
			StandardListFormParameters parameters = new StandardListFormParameters();
			parameters.Entity = "AKUZ.MEDICAL_EXAMINATION";
			parameters.MultiSelect = true;
			parameters.Context = "view_more";
		   	parameters.FetchAttributes = new PathsCollection();
			parameters.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaAnamnesisMorbi));
            // The hidden filter is shared by reference and filled below. It restricts the list the
            // user sees, while PreferedFilterLexem only sets the default selection.
            parameters.HiddenFilterLexem = stdAddFilter;
            bool isEmpty;
            object dataObject;
			//если маршрутный лист связан с движением карты в стационар,показать посещения в текущем движении
			if (OnkCytologyRoute.OnkMovementCard != null) {
				//стадартный фильтр: посещения по движению в ходе которого создан маршрутный лист
				CriterionChildExists ccLinkMovLpuPol = new CriterionChildExists();
                // Keeps examinations whose ambulance event has a link record pointing to this
                // route's movement card.
                ccLinkMovLpuPol.Path = new Path(new ILexem[] { 
                    AMBULANCE_CARD_RECORD.sipAmbulanceEvent,
                    AMBULANCE_EVENT.sicAmbulanceEventMovementCardLinks
                });
                ccLinkMovLpuPol.EntityName = "AKUZ.AMBULANCE_EVENT_MOVEMENT_CARD_LINK";
                ccLinkMovLpuPol.Condition = new Criterion(new Path(new ILexem[] { 
                    new StepAs("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK"),
                    ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK.sipOnkMovementCard
                }), new BaseObjectOperand(OnkCytologyRoute.OnkMovementCard, null));
				stdAddFilter.Add(ccLinkMovLpuPol); // добавляем условие выборки посещений по текущей госпитализации
				if (OnkCytologyRoute.OnkMovementCard.CurrentExamination?.AmbulanceEvent != null) {
					// по умолчанию выбираем посещения данной госпитализации
					parameters.PreferedFilterLexem = new Criterion(
						new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
						new BaseObjectOperand(OnkCytologyRoute.OnkMovementCard.CurrentExamination.AmbulanceEvent, null)
					);
				}
			} else if (OnkCytologyRoute.RouteToDiagnostics?.AmbulanceEvent != null) {
				// Without a movement card, both the hidden filter and the default selection are
				// limited to the route-to-diagnostics ambulance event. With neither source, only
				// the criterion below applies.
				stdAddFilter.Add(new Criterion(
					new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
					new BaseObjectOperand(OnkCytologyRoute.RouteToDiagnostics.AmbulanceEvent, null)
				));
				// по умолчанию выбираем посещения данного обращения
				parameters.PreferedFilterLexem = new Criterion(
					new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
					new BaseObjectOperand(OnkCytologyRoute.RouteToDiagnostics.AmbulanceEvent, null)
				);
			}
            // Adds a criterion on AnamnesisMorbi to the hidden filter in every case.
            stdAddFilter.Add(new Criterion(
				new Path(MEDICAL_EXAMINATION.siaAnamnesisMorbi),
				new ConstOperand(),
				true
			));
            // Whether the field already had text is captured before the list opens, and it decides
            // whether the user is asked how to merge.
            isEmpty = OnkCytologyRoute.Anamnesis.IsEmpty;
            dataObject = OpenListProcess.Run(parameters, true);
            if (dataObject != null) {
                System.Text.StringBuilder text = new System.Text.StringBuilder();
                if (!isEmpty) {
                    // Yes keeps the old text and appends, No replaces it, Cancel leaves the field
                    // unchanged. For example, with old text "A" and picks "B" and "C", Yes gives
                    // "A | B | C" and No gives "B | C".
                    switch (System.Windows.Forms.MessageBox.Show(
						"Поле уже содержит записи, добавить следом без замены?", 
						"Дополнительные клинические сведения", 
						System.Windows.Forms.MessageBoxButtons.YesNoCancel, 
						System.Windows.Forms.MessageBoxIcon.Question
					)) {
                        case System.Windows.Forms.DialogResult.Yes:
                            text.Append(OnkCytologyRoute.Anamnesis.Value);
                            break;
                        case System.Windows.Forms.DialogResult.No:
                            isEmpty = true;
                            break;
                        case System.Windows.Forms.DialogResult.Cancel:
							return;
                    }
                }
                QueryResult qr = dataObject as QueryResult;
                if (qr != null) {
                    // Examinations with empty disease history are skipped, and the separator is
                    // placed only between non-empty parts.
                    foreach (MEDICAL_EXAMINATION medicalExamination in qr) {
                        if (!medicalExamination.AnamnesisMorbi.IsEmpty) {
                            if (!isEmpty) {
                                text.Append(" | ");
                            } else {
                                isEmpty = false;
                            }
                            text.Append(medicalExamination.AnamnesisMorbi.Value);
                        }
                    }
                    OnkCytologyRoute.Anamnesis.Value = text.ToString();
                } else {
                    // A single selected object is appended as is, after a separator if text came
                    // before.
                    MEDICAL_EXAMINATION medicalExamination = dataObject as MEDICAL_EXAMINATION;
                    if(!isEmpty) {
				        text.Append(" | ");
                    }
			        text.Append(medicalExamination.AnamnesisMorbi.Value);
                    OnkCytologyRoute.Anamnesis.Value = text.ToString();
                }
				AnamnesisDbcTextBox.RefreshData();
				SetDirty();
            }
		}
	}
}
