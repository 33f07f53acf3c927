/*
 * Edits a cytology referral and lets the user open, create or remove its study result.
 * CustomInitControls binds each control to an attribute of the referral, and GetRequiredAttributes
 * asks for the linked data that RefreshData and the button handlers read later. RefreshData sets
 * the print, study and delete buttons and the patient-name and division labels from the current
 * referral. ONKPatientReportButton_Click either edits a clone of the existing result and merges it
 * back, or builds a new result with an ambulance card and attaches it if the opened form returns
 * it. Print saves first when there are unsaved changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

using AKUZ.Entities;

using VCLib.Client;
using VCLib.Common;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма направления на цитологическое исследование.
	/// </summary>
	public partial class OnkCytologyProfRouteForm : AKUZDataForm
	{
		/// <summary>
		/// Объект направления на цитологическое исследование.
		/// </summary>
		protected ONK_CYTOLOGY_PROF_ROUTE OnkCytologyProfRoute
		{
			// The referral is whatever object sits at this form's data path, cast to the referral
			// type; a different object type there makes the cast throw.
			get { return (ONK_CYTOLOGY_PROF_ROUTE)DataObjectAtPath; }
		}
		
		/// <summary>
		/// Конструктор.
		/// </summary>
		public OnkCytologyProfRouteForm()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Инициализация контролов.
		/// </summary>
		protected override void CustomInitControls()
		{
			#region base

			// Each control gets an attribute path and is then connected to the form, so its value
			// is read from and written to that attribute of the referral.
			PostVCLibLinkBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.sipPost);
			Connect(PostVCLibLinkBox);
			
			MkbDbcTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaMkb);
			Connect(MkbDbcTextBox);
			
			DiagnosisDbcTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaDiagnosis);
			Connect(DiagnosisDbcTextBox);
			
			CutMaterialDateVCLibDateBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaCutMaterialDate);
			Connect(CutMaterialDateVCLibDateBox);
			
			
			// The time box binds to the same attribute as the date box; the designer gives it an
			// "HH:mm" format, so together they show and edit the date and time of one value.
			CutMaterialTimeVcLibDateBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaCutMaterialDate);
			Connect(CutMaterialTimeVcLibDateBox);
			
			NumberDbcTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaNumber);
			Connect(NumberDbcTextBox);
			
			TreatmentDbcTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaTreatment);
			Connect(TreatmentDbcTextBox);
			
			
			#endregion
			// These three attributes belong to the derived referral type; the other paths here
			// come from the shared route base.
			LastMenstruationDateVCLibDateBox.SetDataPath(ONK_CYTOLOGY_PROF_ROUTE.siaLastMenstruationDate);
			Connect(LastMenstruationDateVCLibDateBox);
			
			MenopauseAKUZNumBox.SetDataPath(ONK_CYTOLOGY_PROF_ROUTE.siaMenopause);
			Connect(MenopauseAKUZNumBox);
			
			ScrapingReceivedDbcBitCheckedListBox.SetDataPath(ONK_CYTOLOGY_PROF_ROUTE.sichScrapingReceived);
			Connect(ScrapingReceivedDbcBitCheckedListBox);
			
			ProcesslocalizationTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaProcesslocalization);
			Connect(ProcesslocalizationTextBox);
			
			VolumeAndMacroscopicDescriptionTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaVolumeAndMacroscopicDescription);
			Connect(VolumeAndMacroscopicDescriptionTextBox);
			EhrRusNbpeonsbp4VcLibLinkBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.sipEhrRusNbpeonsbp4);
			Connect(EhrRusNbpeonsbp4VcLibLinkBox);
			SampleCountDbcTextBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.siaSampleCount);
			Connect(SampleCountDbcTextBox);
			EhrRusS0JLHGTLBJVcLibLinkBox.SetDataPath(ONK_CYTOLOGY_ROUTE_BASE.sipEhrRusS0JLHGTLBJ);
			Connect(EhrRusS0JLHGTLBJVcLibLinkBox);
		}

		/// <summary>
		/// Получение требуемых атрибутов.
		/// </summary>
		/// <param name="context">Контекст получения требуемых атрибутов.</param>
		/// <returns>Требуемые для открытия формы атрибуты.</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// New paths are added to the sub-collection for this form's own data path, so they are
			// read relative to the referral.
			PathsCollection requiredAttributes = base.GetRequiredAttributes( context );
			PathsCollection paths = requiredAttributes.GetCollection( DataPath );

			// These paths cover what the form reads later: the post name and division for the
			// division label, the result's post for the post comparison, the patient name from the
			// movement card or the diagnostics route, and the patients' ambulance cards with their
			// LPU for choosing a card.
			paths.Add(new Path(ONK_CYTOLOGY_ROUTE_BASE.sipPost, BaseObject.SSDisplayName));
			paths.Add(new Path(ONK_CYTOLOGY_ROUTE_BASE.sipPost, RESOURCE.sipDivision, BaseObject.SSDisplayName));
			paths.Add(new Path(ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult, MEDICAL_RECORD.sipPost));
			paths.Add(new Path(ONK_CYTOLOGY_ROUTE_BASE.sipOnkMovementCard, ONK_MOVEMENT_CARD.siaFIO));
			paths.Add(new Path(ONK_CYTOLOGY_ROUTE_BASE.sipOnkMovementCard, ONK_MOVEMENT_CARD.sipOnkRegistry, ONK_REGISTRY.sipPatient, PATIENT.sicAmbulanceCards, AMBULANCE_CARD.sipCardLpu));
			paths.Add(new Path(ADD_PARAMS_BASE.sipRouteToDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
			paths.Add(new Path(ADD_PARAMS_BASE.sipRouteToDiagnostics, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFIO));
			
			return requiredAttributes;
		}
		
		/// <summary>
		/// Обновление данных объекта формы.
		/// </summary>
		public override void RefreshData()
		{
			// For a route not yet saved with the hospital module loaded, printing is disabled
			// here; otherwise it is enabled.
			PrintRouteToOnkAnatomicalExaminationButton.Enabled = !(OnkCytologyProfRoute.IsNew && HospitalARMSClientModule.IsLoaded());
			
			// With a result attached the button opens it, and deleting is allowed only while that
			// result is still new. Without one, starting a study is allowed only when the
			// laboratory flag of the oncology module is set.
			if (OnkCytologyProfRoute.OnkCytologyResult != null)
			{
				ONKPatientReportButton.Image = Properties.Resources.ok;
				ONKPatientReportButton.Text = "Результаты исследования";

				DelButton.Enabled = OnkCytologyProfRoute.OnkCytologyResult.IsNew;
				ONKPatientReportButton.Enabled = true;
			}
			else
			{
				ONKPatientReportButton.Image = null;
				ONKPatientReportButton.Text = "Провести исследование";

				DelButton.Enabled = false;
				ONKPatientReportButton.Enabled = OncologyClientModule.IsLabroary;
			}
			
			// The patient name comes first from the movement card, then from the patient of the
			// diagnostics route's ambulance card. If neither is present, the label keeps the text
			// it already had.
			if (OnkCytologyProfRoute.OnkMovementCard != null)
			{
				FIOLabel.Text = OnkCytologyProfRoute.OnkMovementCard.GetAttributeAsString(ONK_MOVEMENT_CARD.siaFIO);
			}
			else if(OnkCytologyProfRoute.RouteToDiagnostics != null
			   && OnkCytologyProfRoute.RouteToDiagnostics.AmbulanceEvent != null
			   && OnkCytologyProfRoute.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard != null)
			{
				FIOLabel.Text = OnkCytologyProfRoute.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.Patient.GetAttributeAsString(PATIENT.siaFIO);
			}
			
			// The division label is set after the base refresh so that it reads the post currently
			// on the referral.
			base.RefreshData();
			setDivisionText();
		}

		/// <summary>
		/// Проведение исследования / просмотр результатов исследования
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ONKPatientReportButton_Click(object sender, EventArgs e)
		{
			if(OnkCytologyProfRoute.OnkCytologyResult != null)
			{
				// The result is edited as a clone, so closing its form without a returned object
				// leaves the attached result unchanged.
				ONK_CYTOLOGY_PROF_RESULT Clone = (ONK_CYTOLOGY_PROF_RESULT)OnkCytologyProfRoute.OnkCytologyResult.Clone();
				// The flag is true when no current post is configured, or when the result's post
				// is not the current post; it is passed as the last argument of the open-form
				// call.
				bool postFlag = LocalConfiguration.CurrentPost == null || !BaseObject.Equals(OnkCytologyProfRoute.OnkCytologyResult.Post, LocalConfiguration.CurrentPost);
				Clone = PriteTra.Processes.UI.OpenFormProcess.Run(Clone, true, Context,  this, new Path(ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult), postFlag) as ONK_CYTOLOGY_PROF_RESULT;
				if (Clone != null)
				{
					// The returned clone overwrites the attached result, and the referral is
					// marked dirty and redrawn.
					OnkCytologyProfRoute.OnkCytologyResult.MergeFrom(Clone, MergeOverwriteMode.Overwrite, null);
					SetDirty();
					RefreshData();
				}
			}
			else
			{
				// A new result is taken from the referral's apartment, dated with the date part of
				// the configured current time, and linked back to this referral.
				ONK_CYTOLOGY_PROF_RESULT ONKCytologyProfResult = (ONK_CYTOLOGY_PROF_RESULT)OnkCytologyProfRoute.Apartment.GetInstance("AKUZ.ONK_CYTOLOGY_PROF_RESULT", true);
				ONKCytologyProfResult.PostingDate.Value = LocalConfiguration.GetDateTime().Date;

				ONKCytologyProfResult.OnkCytologyRoute = OnkCytologyProfRoute;

                if (OnkCytologyProfRoute.OnkMovementCard != null)
                {
                    // The first ambulance card of the patient whose LPU equals the main LPU is
                    // used; the loop stops at the first match.
                    if (OnkCytologyProfRoute.OnkMovementCard.OnkRegistry.Patient.AmbulanceCards.Count > 0)
                    {
                        foreach (AMBULANCE_CARD card in OnkCytologyProfRoute.OnkMovementCard.OnkRegistry.Patient.AmbulanceCards)
                        {
                            if (card.CardLpu.EqualsTo(LocalConfiguration.LpuMain))
                            {
                                ONKCytologyProfResult.AmbulanceCard = card;
                                break;
                            }
                        }
                    }

                    if (ONKCytologyProfResult.AmbulanceCard == null)
                    {
                        // When no card matches, a process creates one from the patient id and the
                        // main LPU code. The new card is added to the patient, and the instance
                        // held by the patient's apartment is the one linked to the result.
                        VCLib.Common.Process process = new VCLib.Common.Process("CreateAmbulanceCardProcess");
                        process.SetParameterValue("patient_id", OnkCytologyProfRoute.OnkMovementCard.OnkRegistry.Patient.PatientID.Value);
                        process.SetParameterValue("lpu_code", LocalConfiguration.LpuMain.Code.Value);
                        AMBULANCE_CARD ac = (AMBULANCE_CARD)process.Run()["AmbulanceCard"];

                        OnkCytologyProfRoute.OnkMovementCard.OnkRegistry.Patient.AmbulanceCards.Add(ac);
                        ONKCytologyProfResult.AmbulanceCard = (AMBULANCE_CARD)OnkCytologyProfRoute.OnkMovementCard.OnkRegistry.Patient.Apartment[ac];
                    }
                }
                else
                {
                    // Without a movement card the card comes from the diagnostics route; with
                    // no route either, the result gets no card.
                    ONKCytologyProfResult.AmbulanceCard = OnkCytologyProfRoute.RouteToDiagnostics?.AmbulanceCard;
                }
				
				ONKCytologyProfResult = PriteTra.Processes.UI.OpenFormProcess.Run(ONKCytologyProfResult, true, Context, this, new Path(ONK_CYTOLOGY_ROUTE_BASE.silOnkCytologyResult)) as ONK_CYTOLOGY_PROF_RESULT;
				// The result is attached only when the opened form returns it; the button is then
				// switched to viewing results and deleting is enabled.
				if (ONKCytologyProfResult != null)
				{
					OnkCytologyProfRoute.OnkCytologyResult = ONKCytologyProfResult;
					
					ONKPatientReportButton.Image = Properties.Resources.ok;
					ONKPatientReportButton.Text = "Результаты исследования";
					
					this.DelButton.Enabled = true;
					SetDirty();
					RefreshData();
				}
			}
		}

		/// <summary>
		/// Удаление результата исследования
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DelButton_Click(object sender, EventArgs e)
		{
			// Only the link from the referral is cleared. The labels are reset here directly, and
			// the change is marked dirty so that it is saved.
			OnkCytologyProfRoute.OnkCytologyResult = null;

			ONKPatientReportButton.Image = null;
			ONKPatientReportButton.Text = "Провести исследование";

			DelButton.Enabled = false;
			
			SetDirty();
		}

		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Choosing an MKB code copies its name into the diagnosis text; clearing the code sets
			// the diagnosis to null. Both boxes are refreshed so they show the new values.
			MKB mkb = MkbDbcTextBox.DataObject as MKB;
			if(mkb != null)
				OnkCytologyProfRoute.Diagnosis.Value = mkb.Name.Value;
			else
				OnkCytologyProfRoute.Diagnosis.IsNull = true;
			DiagnosisDbcTextBox.RefreshData();
			MkbDbcTextBox.RefreshData();
		}

		private void PostVCLibLinkBox_OnEdited(object sender, EventArgs e)
		{
			// Changing the doctor changes the division, so the division label is recomputed.
			setDivisionText();
		}
		
		private void setDivisionText()
		{
			// Shows nothing when no post or division is set.
			if (OnkCytologyProfRoute.Post != null && OnkCytologyProfRoute.Post.Division != null)
				DivisionLabel.Text = OnkCytologyProfRoute.Post.Division.DisplayName;
			else
				DivisionLabel.Text = string.Empty;
		}
		
		private void Print(string template)
		{
			// A clean referral is printed only if it passes validation. A dirty one needs the
			// user's consent and a successful save, after which Print calls itself so the same
			// checks run again.
			if(!IsDirty)
			{
				if(IsValid())
					Utils.Print(OnkCytologyProfRoute, template, false, true);
			}
			else
            {
				DialogResult dr = MessageBox.Show("Перед отправкой на печать, требуется сохранить протокол цитологического исследования.\nСохранить и отправить на печать?",
				                                  "Печать протокола цитологического исследования.",
				                                  MessageBoxButtons.YesNo,
				                                  MessageBoxIcon.Warning);
				if(dr == DialogResult.Yes && DoSave())
				{
					Print(template);
				}
			}
		}
		
		private void PrintRouteToOnkAnatomicalExaminationButton_Click(object sender, EventArgs e)
		{
			// Prints the referral with the cytology referral template through the shared Print
			// path.
			Print("CytologyProfRouteTemplate");
		}
	}
}
