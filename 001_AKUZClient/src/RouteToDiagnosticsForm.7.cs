/*
 * Works on a diagnostics route form. It links the route's ambulance event to an oncology movement
 * card, rebuilds the sample list with numbered test tubes, merges in data from a remote entry
 * form, edits the patient, and fills VKDate and VKNumber from a chosen expertise document.
 * getOnkMovementCard reuses a card already linked to the event, lets the user pick one of the
 * patient's cards, or creates a card from the route. It then records a new link on the event, and
 * returns null whenever no card results. The entry, samples and VK handlers change
 * RouteToDiagnostics and call SetDirty, while the patient handler calls RefreshData instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AKUZ.Client
{
    public partial class RouteToDiagnosticsForm : AKUZDataForm
    {
        /// <summary>
        /// Returns null when the oncology module is not loaded or no card results. A card found
        /// among the event's existing links is returned as is, and no new link is added. A card
        /// picked from the patient's cards or newly created gets a new
        /// ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK on the event before it is returned.
        /// </summary>
        private AKUZ.Entities.ONK_MOVEMENT_CARD getOnkMovementCard()
        {
            if (OncologyClientModule.IsLoaded())
            {
                List<AKUZ.Entities.ONK_MOVEMENT_CARD> OnkMovementCards = new List<AKUZ.Entities.ONK_MOVEMENT_CARD>();
                // Only links of type ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK are kept, and only
                // those whose card's DiseaseStage is not 3.
                foreach (AKUZ.Entities.AMBULANCE_EVENT_MOVEMENT_CARD_LINK it in RouteToDiagnostics.AmbulanceEvent.AmbulanceEventMovementCardLinks)
                {
                    AKUZ.Entities.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK link = it as AKUZ.Entities.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK;
                    if (link != null && link.OnkMovementCard.DiseaseStage.Value != 3)
                        OnkMovementCards.Add(link.OnkMovementCard);
                }
                // Answering No to the question falls through to the final return null. The else
                // branch, which searches the patient's cards, runs only when no suitable linked
                // card was found.
                if (OnkMovementCards.Count > 0)
                {
                    if (MessageBox.Show("Привязать исследование к маршрутной карте больного ЗНО?", "Привязка к регистру", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // With two or more candidates, a list form is shown that only offers cards
                        // whose OnkMovementCardID is in idList. Closing it without choosing yields
                        // null through the "as" cast.
                        if (OnkMovementCards.Count > 1)
                        {
                            PriteTra.Expression.LexemList idList = new PriteTra.Expression.LexemList();
                            foreach (AKUZ.Entities.ONK_MOVEMENT_CARD omc in OnkMovementCards)
                                idList.Add(new PriteTra.Expression.ConstOperand(omc.OnkMovementCardID.Value));

                            PriteTra.Common.UI.StandardListFormParameters parameters = new PriteTra.Common.UI.StandardListFormParameters();
                            parameters.Entity = AKUZ.Entities.ONK_MOVEMENT_CARD._Entity;
                            parameters.MultiSelect = false;
                            parameters.HiddenFilterLexem = new PriteTra.Expression.Criterion(AKUZ.Entities.ONK_MOVEMENT_CARD.siaOnkMovementCardID, idList, PriteTra.Expression.CriterionOperator.In);
                            parameters.SaveListState = false;
                            parameters.Caption = "Выберите маршрутную карту в рамках которой проводится исследование!";
                            return PriteTra.Processes.UI.OpenListProcess.OpenListModal(parameters) as AKUZ.Entities.ONK_MOVEMENT_CARD;
                        }
                        else
                            return OnkMovementCards[0];
                    }
                }
                else
                {
                    PriteTra.Expression.Criteria Criteria = new PriteTra.Expression.Criteria();
                    // Matches cards whose registry belongs to the patient of the event's ambulance
                    // card. The second criterion compares DiseaseStage with 3.
                    Criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.ONK_MOVEMENT_CARD.sipOnkRegistry, AKUZ.Entities.ONK_REGISTRY.sipPatient), new PriteTra.Expression.BaseObjectOperand(RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.Patient)));
                    Criteria.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.ONK_MOVEMENT_CARD.sichDiseaseStage), new PriteTra.Expression.ConstOperand(3), true));

                    PriteTra.Expression.Query q =
                        new PriteTra.Expression.Query
                                (AKUZ.Entities.ONK_MOVEMENT_CARD._Entity, Criteria)
                                {
                                    ReturnAttributes =
                                        new PriteTra.Expression.PathsCollection
                                                (AKUZ.Entities.ONK_MOVEMENT_CARD.sichDiseaseStage)
                                };
                    q.ReturnAttributes.Add(AKUZ.Entities.ONK_MOVEMENT_CARD.sipCurrentExamination);
                    q.ReturnAttributes.Add(AKUZ.Entities.ONK_MOVEMENT_CARD.sicOnkMovementCardAmbulanceEventLinks);
                    // Top is 2 because the code below only needs to tell none, one or several
                    // matches apart. For example, five matching cards give qr.Count 2, and that
                    // still opens the selection list.
                    q.Top = 2;

                    PriteTra.Common.QueryResult qr = q.Run();
                    AKUZ.Entities.ONK_MOVEMENT_CARD OnkMovementCard = null;
                    // The operands are evaluated in order, so the question appears only when
                    // matches exist and the patient has an OnkRegistry. Only a No answer picks an
                    // existing card. A Yes answer, no matches, or a null registry all go on to the
                    // create-or-warn branches.
                    if (qr.Count > 0
                     && this.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry != null
                        && MessageBox.Show("Существуют маршрутные карты не привяызанные к случаю, создать новую?", "Привязка направления к онко регистру", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        if (qr.Count == 1)
                            OnkMovementCard = (AKUZ.Entities.ONK_MOVEMENT_CARD)qr[0];
                        else
                        {
                            PriteTra.Common.UI.StandardListFormParameters parameters = new PriteTra.Common.UI.StandardListFormParameters();
                            parameters.Entity = AKUZ.Entities.ONK_MOVEMENT_CARD._Entity;
                            parameters.MultiSelect = false;
                            parameters.ShowFilterBar = true;
                            // The list form reuses the same Criteria as the query, so it offers
                            // the same cards. Unlike the Top=2 query, it shows all of them, and
                            // the filter bar is enabled.
                            parameters.HiddenFilterLexem = Criteria;
                            parameters.FetchAttributes = new PriteTra.Expression.PathsCollection();
                            parameters.FetchAttributes.Add(AKUZ.Entities.ONK_MOVEMENT_CARD.sichDiseaseStage);
                            parameters.FetchAttributes.Add(AKUZ.Entities.ONK_MOVEMENT_CARD.sipCurrentExamination);
                            parameters.FetchAttributes.Add(AKUZ.Entities.ONK_MOVEMENT_CARD.sicOnkMovementCardAmbulanceEventLinks);
                            parameters.Context = "ONKO";
                            OnkMovementCard = PriteTra.Processes.UI.OpenListProcess.OpenListModal(parameters) as AKUZ.Entities.ONK_MOVEMENT_CARD;
                        }
                    }
                    else if (this.RouteToDiagnostics.RouteToOnk != null
                             && this.RouteToDiagnostics.RouteToOnk.DS_ONK.Value)
                    {
                        OnkMovementCard = OncologyClientModule.CreateOnkMovementCardFromRoute(this.RouteToDiagnostics);
                        if (OnkMovementCard != null)
                        {
                            // CurrentExamination is taken from the route's related
                            // MEDICAL_EXAMINATION record, fetched with argument 1 and cast to
                            // AMBULANCE_CARD_RECORD.
                            OnkMovementCard.CurrentExamination = (AKUZ.Entities.AMBULANCE_CARD_RECORD)this.RouteToDiagnostics.GetRelationMedicalRecord<AKUZ.Entities.MEDICAL_EXAMINATION>(1);

                            // The new card is opened in the "doctorform" form with this form and
                            // the AddParamsBase path. The value the form returns replaces the
                            // created card, and a null result skips the linking below.
                            OnkMovementCard =
                                (AKUZ.Entities.ONK_MOVEMENT_CARD)PriteTra.Processes.UI.OpenFormProcess.Run(
                                    OnkMovementCard,
                                    true,
                                    "doctorform",
                                    this,
                                    new PriteTra.Expression.Path(
                                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.silAddParamsBase));
                        }
                    }
                    else
                    {
                        MessageBox.Show("Нельзя создать маршрутную карту, без подозрения на ЗНО в направлении", "Привязка к регистру", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    if (OnkMovementCard != null)
                    {
                        // For a doctor, a card still at DiseaseStage 0 is moved to 1 before it is
                        // linked.
                        if (OncologyClientModule.IsDoctor && OnkMovementCard.DiseaseStage.Value == 0)
                            OnkMovementCard.DiseaseStage.Value = 1;

                        // The link is created through the event's Apartment and added to
                        // AmbulanceEventMovementCardLinks. A later call therefore finds this card
                        // in the first branch, unless its DiseaseStage is 3.
                        AKUZ.Entities.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK link = (AKUZ.Entities.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)this.RouteToDiagnostics.AmbulanceEvent.Apartment.GetInstance(AKUZ.Entities.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK._Entity, true);
                        link.OnkMovementCard = OnkMovementCard;
                        RouteToDiagnostics.AmbulanceEvent.AmbulanceEventMovementCardLinks.Add(link);

                        AKUZ.Entities.ROUTE_TO_DIAGNOSTICS rd = RouteToDiagnostics;
                        if (rd != null)
                        {
                            // AddParamsBase is attached to the card only while it has no card of
                            // its own. An anatomical examination protocol goes to
                            // OnkAnatomicalExaminationProtocols. The cytology route check runs
                            // only when that first case does not apply.
                            AKUZ.Entities.ONK_ANATOMICAL_EXAMINATION_PROTOCOL ps = rd.AddParamsBase as AKUZ.Entities.ONK_ANATOMICAL_EXAMINATION_PROTOCOL;
                            if (ps != null && ps.OnkMovementCard == null)
                                OnkMovementCard.OnkAnatomicalExaminationProtocols.Add(ps);
                            else
                            {
                                AKUZ.Entities.ONK_CYTOLOGY_ROUTE_BASE pt = rd.AddParamsBase as AKUZ.Entities.ONK_CYTOLOGY_ROUTE_BASE;
                                if (pt != null && pt.OnkMovementCard == null)
                                    OnkMovementCard.OnkCytologyRoutes.Add(pt);
                            }
                        }

                        return OnkMovementCard;
                    }
                }
            }
            return null;
        }

		/// <summary>
		/// Rebuilds the route's samples from scratch. All existing entries are removed, then one
		/// entry is made per research sample, first for the main Research and then for each item in
		/// DiagnosticResearchs.
		/// </summary>
		private void CityLab_Fill_SamplesLinkLabel_Click(object sender, EventArgs e)
		{
			RouteToDiagnostics.RouteToDiagnosticsSampless.RemoveAll();

			// A single counter spans both loops, so tube numbers run on without restarting. For
			// example, two main samples and three from one extra research give tubes "1" to "5".
			int i = 1;

			foreach (AKUZ.Entities.RESEARCH_SAMPLES Samples in RouteToDiagnostics.Research.ResearchSampless)
			{
				AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES RouteToDiagnosticsSamples;
				// The new sample object comes from GetRouteToDiagnosticsSamplesType. It is bound
				// to this route, added to its collection, and then given the tube number and the
				// research sample's SampleDiagnostics.
				this.GetRouteToDiagnosticsSamplesType(out RouteToDiagnosticsSamples);
				RouteToDiagnosticsSamples.RouteToDiagnostics = this.RouteToDiagnostics;
				RouteToDiagnosticsSamples.RouteToDiagnostics.RouteToDiagnosticsSampless.Add(RouteToDiagnosticsSamples);
				RouteToDiagnosticsSamples.TestTubeNumber.Value = i++.ToString();
				RouteToDiagnosticsSamples.SampleDiagnostics = Samples.SampleDiagnostics;
			}

			foreach (AKUZ.Entities.DIAGNOSTIC_RESEARCHS DiagnosticResearchs in RouteToDiagnostics.DiagnosticResearchs)
				foreach (AKUZ.Entities.RESEARCH_SAMPLES Samples in DiagnosticResearchs.Research.ResearchSampless)
				{
					AKUZ.Entities.ROUTE_TO_DIAGNOSTICS_SAMPLES RouteToDiagnosticsSamples;
					this.GetRouteToDiagnosticsSamplesType(out RouteToDiagnosticsSamples);
					RouteToDiagnosticsSamples.RouteToDiagnostics = this.RouteToDiagnostics;
					RouteToDiagnosticsSamples.RouteToDiagnostics.RouteToDiagnosticsSampless.Add(RouteToDiagnosticsSamples);
					RouteToDiagnosticsSamples.TestTubeNumber.Value = i++.ToString();
					RouteToDiagnosticsSamples.SampleDiagnostics = Samples.SampleDiagnostics;
				}

			// SetDirty marks the rebuilt collection as unsaved, and RefreshData makes
			// SamplesListView show the new entries.
			this.SetDirty();
			this.SamplesListView.RefreshData();
		}

		private void EntryLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The remote entry form is opened only when the current form data passes IsValid.
			// Otherwise a warning is shown and nothing changes.
			if (!this.IsValid())
			{
				MessageBox.Show(this, "Заполните данные на форме", "Данные записи в федеральный сервис", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// The "route_remote_entry" form gets the result of Clone(). RouteToDiagnostics only
			// changes through MergeFrom with Overwrite when the form returns a ROUTE_RECORD. A
			// null or other result leaves it untouched.
			if (PriteTra.Processes.UI.OpenFormProcess.Run(this.DataObjectAtPath.Clone(), true, "route_remote_entry", this, null) is AKUZ.Entities.ROUTE_RECORD RouteEntryModal)
			{
				RouteToDiagnostics.MergeFrom(RouteEntryModal, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
				this.SetDirty();
			}
		}

        /// <summary>
        /// Opens the route's patient as a PATIENT in a modal form and merges the returned patient
        /// back into PatientBase with Overwrite. Any exception is passed to ExceptionHandler.Catch
        /// rather than reaching the click event.
        /// </summary>
        private void PatientLabel_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when the route has no PatientBase.
                if (RouteToDiagnostics.PatientBase != null)
                {
                    AKUZ.Entities.PATIENT p = PriteTra.Processes.UI.OpenFormProcess.OpenModal(RouteToDiagnostics.PatientBase.GetTheSame<AKUZ.Entities.PATIENT>()) as AKUZ.Entities.PATIENT;
                    if (p != null)
                    {
                        this.RouteToDiagnostics.PatientBase.MergeFrom(p, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                        RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                PriteTra.Client.ExceptionHandler.Catch(ex);
            }
        }

        private void VKLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The handler does anything only when the configured region is 11.
            if (AKUZ.Entities.LocalConfiguration.LpuSettings.Region == 11)
            {
                // A RouteDate is needed because the date filter below counts back from it. Without
                // one, the user gets an information message instead of the list.
                if (!this.RouteToDiagnostics.RouteDate.IsNull)
                {
                    PriteTra.Common.UI.StandardListFormParameters criteria = new PriteTra.Common.UI.StandardListFormParameters();
                    criteria.Context = "RouteToDiagnostics";
                    criteria.Entity = AKUZ.Entities.REK_EXPERTISE_DOC._Entity;
                    PriteTra.Expression.PathsCollection fetchAttributes = new PriteTra.Expression.PathsCollection();
                    // The event number, event start date and expertise start time are fetched with
                    // the list, and the assignment below reads exactly these.
                    fetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.REK_EXPERTISE.sipRekEvent, AKUZ.Entities.REK_EVENT.siaNumber));
                    fetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.REK_EXPERTISE.sipRekEvent, AKUZ.Entities.REK_EVENT.siaEventBeginDate));
                    fetchAttributes.Add(new PriteTra.Expression.Path(AKUZ.Entities.REK_EXPERTISE.siaBeginTime));
                    criteria.FetchAttributes = fetchAttributes;
                    PriteTra.Expression.Criteria qc = new PriteTra.Expression.Criteria();
                    
                    qc.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.REK_EXPERTISE.sipRekEvent, AKUZ.Entities.REK_EVENT.sipAmbulanceCard), new PriteTra.Expression.BaseObjectOperand(this.RouteToDiagnostics.AmbulanceEvent.AmbulanceCard)));
                    qc.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.REK_EXPERTISE_DOC.sichExpertiseResult), new PriteTra.Expression.ChoiceOperand(0, AKUZ.Entities.REK_EXPERTISE_DOC._Entity, "ExpertiseResult")));
                    // Only decisions for this ambulance card are listed, with expertise result
                    // choice 0 and an event start date no earlier than the route date minus 12
                    // months.
                    qc.Add(new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(AKUZ.Entities.REK_EXPERTISE.sipRekEvent, AKUZ.Entities.REK_EVENT.siaEventBeginDate), new PriteTra.Expression.DateAdd(VCLib.SDProcessing.DatePartEnum.Month, new PriteTra.Expression.ConstOperand(-12), new PriteTra.Expression.ConstOperand(RouteToDiagnostics.RouteDate.Value)), PriteTra.Expression.CriterionOperator.GreaterOrEqual));
                    criteria.HiddenFilterLexem = qc;
                    criteria.MultiSelect = false;
                    criteria.SaveListState = false;
                    
                    // Single selection, and the list state is not saved. Cancelling gives null,
                    // which leaves the route unchanged.
                    AKUZ.Entities.REK_EXPERTISE_DOC RekExpertiseDoc = PriteTra.Processes.UI.OpenListProcess.OpenListModal(criteria) as AKUZ.Entities.REK_EXPERTISE_DOC;
                    if (RekExpertiseDoc != null)
                    {
                        DateTime dt = RekExpertiseDoc.RekEvent.EventBeginDate.Value;
                        DateTime time = RekExpertiseDoc.BeginTime.Value;
                        
                        // VKDate takes the day from the event's EventBeginDate and the hours,
                        // minutes and seconds from the document's BeginTime. Any milliseconds in
                        // BeginTime are dropped.
                        RouteToDiagnostics.VKDate.Value = new DateTime(dt.Year, dt.Month, dt.Day, time.Hour, time.Minute, time.Second);
                        RouteToDiagnostics.VKNumber.Value = RekExpertiseDoc.RekEvent.Number.Value;
                        this.SetDirty();
                    }
                }
                else
                {
                    MessageBox.Show("Необходимо заполнить дату назначения", "Отсутствует дата назначения", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Standard disposal: the components container is disposed only when disposing is true and
        /// it exists, and then the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
	}
}
