/*
 * Drives the doctor's examination card form: each refresh sets menu items by loaded client modules
 * and event type, and the first refresh with data also builds the tab context menu and links open
 * oncology movement cards. Referral fields are filled from the result route record, or else from
 * the entry. Base refresh runs before the tree and visits tab are refilled. Validation caches its
 * death-date confirmation in isValid until an edit resets it. Menu handlers open child forms on a
 * clone of the event or visit and merge what comes back with overwrite, then refresh.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Linq;

using VCLib.Common;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Expressions;
using PriteTra.Common.Fields;
using PriteTra.Collections;
using PriteTra.Expression;
using PriteTra.Filters;
using static PriteTra.Expression.Query;
using PriteTra.Processes.Entity;
using VCLib.Client;
using VCLib.Entities;
using VCLib.Expressions;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.Client;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common.Exceptions;
using PriteTra.Description;
using VCLib.Diagnostics;
using VCLib.Licensing;
using AKUZ.Entities.ExtraReportProcess;
using AKUZ.Entities.ExtraReportProcess.AgisRisac;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
	/// <summary>
	/// Медкарта приема врача
	/// </summary>
	public partial class DoctorInspectCardFormNew : AKUZDataForm, PriteTra.UI.Interfaces.IObjectChangeNotificationTracker, IPayment
	{
		/// <summary>
		/// Label text before any file count is appended; null until route files are first found.
		/// Keeping it lets each refresh rebuild the label, e.g. base "X" with 3 files gives "X 3",
		/// and a later refresh with 2 files gives "X 2", not "X 3 2".
		/// </summary>
		private string docsLinkLabelBaseText;

		/// <summary>
		/// Обновляет форму согласно объекту
		/// </summary>
		public override void RefreshData()
		{
			// Nothing in this method sets these items back to enabled, so once disabled they stay
			// that way for later refreshes.
			if (!PolyclinicARMsClientModule.IsOldFunctionalEnable())
			{
				NewVisitToolStripMenuItem.Enabled = CloseEventToolStripMenuItem.Enabled = false;
			}
			// Applies even when the old functional is enabled, so the hospital doctor mode wins
			// for the new-visit item.
			if (HospitalARMSClientModule.IsLoaded() && HospitalARMSClientModule.ArmDoctorEnable)
			{
				NewVisitToolStripMenuItem.Enabled = false;
			}

			// ee is null when there is no examination or the event is not an emergency one;
			// close-event is hidden only for emergency events that already have a medical card
			// registration.
			EMERGENCY_EVENT ee = Medical_Examination != null ? Medical_Examination.AmbulanceEvent as EMERGENCY_EVENT : null;
			if (ee != null && ee.MedicalcardRegistration != null)
			{
				CloseEventToolStripMenuItem.Visible = false;
			}
			else
			{
				CloseEventToolStripMenuItem.Visible = true;
			}

			PlanOfEventsToolStripMenuItem.Visible = PlanOfEventsClientModule.IsLoaded();

			// firstRefresh is cleared after base refresh, and only when DataObject is set, so this
			// one-time setup repeats until data is present.
			if (firstRefresh)
			{
				if (Medical_Examination != null)
				{
					// The menu built here is reused by the EMDR pass below, which runs on every
					// refresh with an examination and expects tabmenu to be set.
					tabmenu = GenerateMenu();
					currentVisitPanel.ContextMenuStrip = tabmenu;
					MEDICAL_EXAMINATION_MAIN.SetParamsForTemplate(Medical_Examination, UIHelper.GetSchemaComponent(this));

					// The break ends the foreach right after Remove, so the loop never continues
					// over a changed collection.
					if (!(Medical_Examination.AmbulanceEvent is AKUZ.Entities.MOTHERHOOD_EVENT))
					{
						foreach (ToolStripItem tlm in tabmenu.Items)
						{
							if (tlm.Text == "Обследование беременной")
							{
								tabmenu.Items.Remove(tlm);
								break;
							}
						}
					}
					if (Medical_Examination.AmbulanceEvent is EMERGENCY_EVENT)
					{
						tabControl4.Enabled = false;
						HospitalToolStripMenuItem.Visible = true;
						OtherVisitToolStripMenuItem.Visible = false;
						// i holds the count and j the index; after a removal both are decremented
						// so the item that shifted into slot j is checked next. Example: 5 items,
						// removal at j=1 gives i=4, j=0, then j++ checks the old index 2.
						for (int i = tabmenu.Items.Count, j = 0; j < i; j++)
						{
							ToolStripItem tlm = tabmenu.Items[j];
							if (tlm.Text == "Направить в КДЛ (версия VC1)" || tlm.Text == "Печать стат. талона" || tlm.Text == "Просмотр результатов КДЛ" || tlm.Text == "Назначить повторный прием")
							{
								tabmenu.Items.Remove(tlm);
								i--;
								j--;
							}
						}
					}

					if (Medical_Examination.AmbulanceEvent.RemoteDirection != null)
					{
						// The route document label is enabled only when the direction carries a
						// route card note id.
						if (!Medical_Examination.AmbulanceEvent.RemoteDirection.RouteCardNoteId.IsNull)
						{
							viewRouteDocLabel.Enabled = true;
						}

						// Same remove-and-step-back loop as above, dropping every item whose text
						// contains the substring, for events with a remote direction.
						for (int i = tabmenu.Items.Count, j = 0; j < i; j++)
						{
							ToolStripItem tlm = tabmenu.Items[j];
							if (tlm.Text.Contains("Формирование/Просмотр"))
							{
								tabmenu.Items.Remove(tlm);
								i--;
								j--;
							}
						}
					}
				}
                PATIENT p = null;
                // The policy check runs only when the region setting equals 7; a non-empty text
                // from the check shows the hospital label.
                if (LocalConfiguration.LpuSettings.Region == 7 && DataObject != null)
				{
					p = Medical_Examination.GetAttribute(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient)) as PATIENT;
                    if (p != null && p.OmsPolicy != null && !String.IsNullOrEmpty(ArmExtension.CheckPolicyAtHospital(p)))
                    {
                        lbAtHospital.Visible = true;
                    }
                }

				// Runs only for a doctor with the oncology module loaded when the patient has a
				// registry entry whose end date is empty, i.e. still open.
				if (Medical_Examination != null && OncologyClientModule.IsLoaded() && OncologyClientModule.IsDoctor && Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry != null && Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry.DateEnd.IsNull)
				{
					// ставим внимание, что у пациента открыта карта больного ЗНО
					bool bHasOpenMovementCards = false;
					// Each movement card without close reasons counts as open; it is compared only
					// against event links of the oncology link type.
					foreach (ONK_MOVEMENT_CARD item in Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient.OnkRegistry.OnkMovementCards)
					{
						if (item.CloseReasons.IsNull)
						{
							bool bAddMovementCard = true;
							foreach (AMBULANCE_EVENT_MOVEMENT_CARD_LINK link in Medical_Examination.AmbulanceEvent.AmbulanceEventMovementCardLinks)
							{
								ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK xlink = link as ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK;
								if (xlink != null)
								{
									if (BaseObject.Equals(xlink.OnkMovementCard, item))
									{
										bAddMovementCard = false;
										break;
									}
								}
							}
							// An open card not yet linked to this event is linked automatically
							// when AutoMovementCard is set; either way the flag is raised, so the
							// warning appears once even with several such cards.
							if (bAddMovementCard)
							{
								// автоматически добавляем в текущий случай открытую карту
								if (OncologyClientModule.AutoMovementCard)
								{
									// The new link is taken from the examination's own apartment
									// before being added to the event's link list.
									ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK link = (ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK)Medical_Examination.Apartment.GetInstance("AKUZ.ONK_MOVEMENT_CARD_AMBULANCE_EVENT_LINK", true);
									link.OnkMovementCard = item;
									Medical_Examination.AmbulanceEvent.AmbulanceEventMovementCardLinks.Add(link);
								}
								bHasOpenMovementCards = true;
							}
						}
					}
					if (bHasOpenMovementCards)
					{
						MessageBox.Show("Существует открытая маршрутная карта больного ЗНО!", "Онкологический регистр", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
			}
            if (Medical_Examination != null)
            {
                // Runs on every refresh: each top-level item whose text contains the substring has
                // its CDA and VIMIS sub-items shown by whether an EMDR document type resolves; c
                // and b start null for each such item.
                for (int i = 0; i < tabmenu.Items.Count; i++)
                {
                    if (tabmenu.Items[i].Text.Contains("Формирование"))
                    {
                        EMDR_DOC_TYPE c = null;
                        EMDR_DOC_TYPE b = null;
                        foreach (ToolStripMenuItem item in ((ToolStripMenuItem)tabmenu.Items[i]).DropDownItems)
                        {
                            if (item.Text.Contains("CDA"))
                            {
                                // With no doctor visit the CDA item keeps its current visibility
                                // and c stays null.
                                if (Medical_Examination.DoctorVisit != null)
                                {
                                    if (Medical_Examination.DoctorVisit.VisitLocation.IsNull)
                                    {
                                        // Empty visit location: the consultation type is used and
                                        // the item is shown at once, with continue skipping the c
                                        // check; if the lookup throws, visibility is left
                                        // untouched.
                                        try
                                        {
                                            c = EMDRIntegrationProcess.GetEmdrDocType(ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.CDA_CONSULTATION_DOCUMENT").Index, true);
                                            item.Visible = true;
                                            continue;
                                        }
                                        catch (Exception) { continue; }
                                    }
                                    else if (Medical_Examination.DoctorVisit.VisitLocation.Value == 5)
                                    {
                                        // Location value 5 selects the teleconsultation type; any
                                        // other value uses the consultation type. A thrown lookup
                                        // leaves c null, hiding the item.
                                        try
                                        {
                                            c = EMDRIntegrationProcess.GetEmdrDocType(ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.CDA_TELECONSULTATION").Index, true);
                                        }
                                        catch (Exception) { }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            c = EMDRIntegrationProcess.GetEmdrDocType(ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.CDA_CONSULTATION_DOCUMENT").Index, true);
                                        }
                                        catch (Exception) { }
                                    }
                                    if (c != null)
                                    {
                                        item.Visible = true;
                                    }
                                    else
                                    {
                                        item.Visible = false;
                                    }
                                }
                            }
                            else if (item.Text.Contains("ВИМИС"))
                            {
                                try
                                {
                                    // The VIMIS item is visible only when its document type
                                    // resolves; a thrown lookup is swallowed and hides it.
                                    b = EMDRIntegrationProcess.GetEmdrDocType(ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.VIMIS_CDA_CONSULTATION_DOCUMENT").Index, true);
                                }
                                catch (Exception) { }
                                if (b != null)
                                {
                                    item.Visible = true;
                                }
                                else
                                {
                                    item.Visible = false;
                                }
                            }
                        }
                        // The parent item is hidden only when neither type resolved. Example: CDA
                        // resolves and VIMIS throws, so the parent stays visible with just the CDA
                        // child shown.
                        if (c == null && b == null)
                        {
                            tabmenu.Items[i].Visible = false;
                        }
                        else
                        {
                            tabmenu.Items[i].Visible = true;
                        }
                    }
                }
            }

            // The route record is the examination's relation of link type Result; with no
            // examination the null-conditional gives null and the entry branch is tried.
            ROUTE_TO_DOCTOR_INSPECTION route_record = Medical_Examination?.GetRelationMedicalRecord<ROUTE_TO_DOCTOR_INSPECTION>((int)MedicalRecordLinkType.Result);
            if (route_record != null)
            {
                PosttextBox.Text = route_record.GetAttributeAsString(new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
                RefferaltextBox.Text = route_record.GetAttributeAsString(new PriteTra.Expression.Path(PRESCRIPTION_RECORD.siaRefferalComment));
                MkbtextBox.Text = route_record.GetAttributeAsString(new PriteTra.Expression.Path(PRESCRIPTION_RECORD.siaMkb));
                DiagnosistextBox.Text = route_record.GetAttributeAsString(new PriteTra.Expression.Path(PRESCRIPTION_RECORD.siaDiagnosis));
                if (route_record.RouteRecordFiles.Count > 0)
                {
                    docsLinkLabel.Visible = true;
                    // The count is appended to the label's original text, which is kept on the
                    // first pass so the label shows a single count.
                    docsLinkLabelBaseText = docsLinkLabelBaseText ?? docsLinkLabel.Text;
                    docsLinkLabel.Text = docsLinkLabelBaseText + " " + route_record.RouteRecordFiles.Count.ToString();
                }
                else
                {
                    docsLinkLabel.Visible = false;
                }
            }
            else if (Entry != null)
            {
                // Each path casts the entry's record to the route type with StepAs before reading
                // the post, comment, MKB and diagnosis attributes.
                PosttextBox.Text = Entry.GetAttributeAsString(new PriteTra.Expression.Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName));
                RefferaltextBox.Text = Entry.GetAttributeAsString(new PriteTra.Expression.Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.siaRefferalComment));
                MkbtextBox.Text = Entry.GetAttributeAsString(new PriteTra.Expression.Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.siaMkb));
                DiagnosistextBox.Text = Entry.GetAttributeAsString(new PriteTra.Expression.Path(ENTRY_AMBULANCE.sipAmbulanceRecord, new StepAs("AKUZ.ROUTE_TO_DOCTOR_INSPECTION"), PRESCRIPTION_RECORD.siaDiagnosis));
                // In the entry branch the docs label is shown only when the record is a route
                // record with at least one file.
                if (Entry.AmbulanceRecord is ROUTE_RECORD)
                {
                    ROUTE_RECORD route_Record = Entry.AmbulanceRecord as ROUTE_RECORD;
                    if (route_Record != null && route_Record.RouteRecordFiles.Count > 0)
                    {
                        docsLinkLabel.Visible = true;
                        docsLinkLabelBaseText = docsLinkLabelBaseText ?? docsLinkLabel.Text;
                        docsLinkLabel.Text = docsLinkLabelBaseText + " " + route_Record.RouteRecordFiles.Count.ToString();
                    }
                    else
                    {
                        docsLinkLabel.Visible = false;
                    }
                }
                else
                {
                    docsLinkLabel.Visible = false;
                }
            }
            // For motherhood events the hospital item is reused and retitled; this happens before
            // base refresh.
            if (DataObject != null && Medical_Examination.AmbulanceEvent is MOTHERHOOD_EVENT)
            {
                HospitalToolStripMenuItem.Visible = true;
                HospitalToolStripMenuItem.Text = "Паспорт беременной";
            }
            // Base refresh runs after the menus and referral fields are set.
            base.RefreshData();

			if (firstRefresh && DataObject != null)
			{
				// Non-emergency examinations without a type get the value 0, once, after base
				// refresh.
				if (!(Medical_Examination.AmbulanceEvent is EMERGENCY_EVENT) && Medical_Examination.MedicalExaminationType.IsNull)
				{
					Medical_Examination.MedicalExaminationType.Value = 0;
				}
				firstRefresh = false;
			}
			// The tree is refilled every refresh; the visits tab is reloaded only when it is
			// selected and the form is not printing.
			FillTreeNodes();
			if (!IsPrinting)
			{
				if (tabControl1.SelectedTab == tabPage2)
				{
					RefreshVisitsTab(Medical_Examination);
				}
			}
		}

		/// <summary>
		/// Возвращает необходиымые атрибуты
		/// </summary>
		/// <param name="context">Контекст</param>
		/// <returns>Путь к атрибутам</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Adds the main request attributes to the base paths so they are loaded with the
			// object.
			PathsCollection col = base.GetRequiredAttributes(context);
			col.Add(MainRequestAttributes());

			return col;
		}
		/// <summary>
		/// Действия, добавляемые при прорисовке формы
		/// </summary>
		/// <param name="e">Аргументы</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// The flag is cleared before the modal box opens, so paints that happen while it is
			// shown do not repeat the warning for a new examination in a closed case.
			if (firstpaint && !Medical_Examination.AmbulanceEvent.CloseDate.IsNull && Medical_Examination.IsNew)
			{
				firstpaint = false;
				MessageBox.Show(this, "ВНИМАНИЕ!\r\nСлучай закрыт.", "Амбулаторный осмотр врача", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Проверяет корректность данных
		/// Проверка выбора исхода при редактировании закрытого случая
		/// проверка даты повторного осмотра
		/// </summary>
		/// <returns>Если true, то данные корректны</returns>
		public override bool IsValid()
		{
			// Checks run in order: outcome for a closed case, base validation, repeat-exam dates,
			// then the death-date question; the first failure returns false.
			if (!Medical_Examination.AmbulanceEvent.CloseDate.IsNull && Medical_Examination.DoctorVisit != null && Medical_Examination.DoctorVisit.OutcomeRecord == null)
			{
				MessageBox.Show(this, "При добавлении осмотра в закрытый случай исход должен быть обязательно проставлен", "Амбулаторный осмотр врача", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			bool res = base.IsValid();
			if (res)
			{
				foreach (MEDICAL_EXAMINATION_RE item in Medical_Examination.MedicalExaminationRes)
				{
					if (!item.ExaminationDate.IsNull)
					{
						// Only the date parts are compared. Example: today the 10th, repeat exam
						// on the 11th at 00:05 is rejected, while the 10th at 23:59 passes.
						if (item.ExaminationDate.Value.Date > LocalConfiguration.GetDateTime().Date)
						{
							MessageBox.Show(this, "Дата повторного осмотра больше текущего дня!", "Амбулаторный осмотр врача", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return false;
						}
					}
				}
			}
			// The death-date question is asked only while isValid is false; passing sets it true,
			// and the OnEdited handler clears it so an edit brings the question back.
			if (res && !isValid)
			{
				if (Medical_Examination.AmbulanceEvent.AmbulanceCard.DeathInfo != null && !Medical_Examination.ExaminationDate.IsNull && Medical_Examination.ExaminationDate.Date > Medical_Examination.AmbulanceEvent.AmbulanceCard.DeathInfo.DeathDate.Value)
				{
					// Example: death on the 1st and examination on the 2nd asks Yes/No with No as
					// default; No returns false and leaves isValid false.
					if (DialogResult.Yes != MessageBox.Show(String.Format("Дата осмотра больше даты смерти ({0:dd.MM.yyyy}). Вы действительно хотите продолжить?", Medical_Examination.AmbulanceEvent.AmbulanceCard.DeathInfo.DeathDate.Value), "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
					{
						return false;
					}
				}
				isValid = true;
			}
			return res;
		}

		private void DoctorInspectCardFormNew_OnEdited(object sender, EventArgs e)
		{
			isValid = false;
		}

		/// <summary>
		/// Получает типизированный список отношений
		/// </summary>
		/// <typeparam name="T">Тип</typeparam>
		/// <param name="mrrs">Список отношений</param>
		/// <returns>Типизированный список отношений больных</returns>
		public static List<MEDICAL_RECORD_RELATIONSHIP> GetTypedRelationshipLinkList<T>(ChildList mrrs)
		{
			// Keeps relationships whose linked record is of runtime type T, in input order; a null
			// link fails the type test, and empty input gives an empty list.
			List<MEDICAL_RECORD_RELATIONSHIP> list = new List<MEDICAL_RECORD_RELATIONSHIP>();
			foreach (MEDICAL_RECORD_RELATIONSHIP item in mrrs)
			{
				if (item.MedicalRecordLink is T)
				{
					list.Add(item);
				}
			}
			return list;
		}

		/// <summary>
		/// Получить одно удаленное направление 
		/// </summary>
		/// <param name="remoteDirectionID">ID направления</param>
		/// <param name="lrd">Локальное удаленное направление</param>
		/// <returns>null, если успешно, в противном случае строка с описанием ошибки или `RDNotFound`</returns>
		internal static string GetSingleRemoteDirection(
			Guid remoteDirectionID, string performerLpuName, string lpuCode, out AKUZ.Entities.LOCAL_REMOTE_DIRECTION lrd, bool showException = true)
		{
			// Runs the named process with the direction id and the LPU code; the result is read
			// either as an error string or as the process output object.
			VCLib.Common.Process process = new VCLib.Common.Process("GetSingleRemoteDirection", remoteDirectionID);
			process.SetParameterValue("lpu_code", lpuCode);
			VCLib.Common.ProcessOutput output = process.Run();

			string error = output["error"] as string;
			// On error the message is shown only if showException is set; lrd is null, and the
			// return is "RDNotFound" when the output holds that key, otherwise the error text.
			if (error != null)
			{
				if (showException)
				{
					MessageBox.Show(error, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				lrd = null;
				if (output.Contains("RDNotFound"))
				{
					return "RDNotFound";
				}
				return error;
			}
			lrd = output[process] as LOCAL_REMOTE_DIRECTION;
			// On success the performer LPU name is written into the direction's local data and
			// null is returned.
			lrd.LocalDirections.LpuName.Value = performerLpuName;

			return null;
		}

		private MEDICAL_EXAMINATION GetCurrentSelectedMedicalExamination()
		{
			MEDICAL_EXAMINATION medicalExamination = null;

			if (IsVisited())
			{
				// Looks up the examination under Dv in the apartment; returns null when no visit
				// panel exists.
				medicalExamination = (MEDICAL_EXAMINATION)Medical_Examination.Apartment["AKUZ.MEDICAL_RECORD", Dv];
			}

			return medicalExamination;
		}

		/// <summary>
		/// Проверяет, есть ли хоть одно посещение врача
		/// </summary>
		/// <returns>Если true, то существует одна вкладка посещения врача</returns>
		private bool IsVisited()
		{
			// Any control in the visit panel counts as a visit.
			return currentVisitPanel.Controls.Count > 0;
		}

		/// <summary>
		/// Проверяет, будет ли изменен запрещенный случай, если исходом будет указан исход заболевания.
		/// </summary>
		/// <returns>Если true, то исход будет изменен в закрытом случае</returns>
		private bool IsExistOutcom()
		{
			// True only when a closing-month date exists for the card's LPU and the event's close
			// date is on or before it. Example: closing date 31 Jan, event closed 15 Jan gives
			// true; an open event gives false.
			DateTime closeMonth = DateTime.MinValue;
			DateTime? closeMonthDate = LocalConfiguration.GetLastClosingMonthDate(Medical_Examination.AmbulanceEvent.AmbulanceCard.CardLpu.LpuID.Value);
			closeMonth = closeMonthDate.HasValue ? closeMonthDate.GetValueOrDefault() : DateTime.MinValue;

			if (closeMonth != DateTime.MinValue)
			{
				if (!Medical_Examination.AmbulanceEvent.CloseDate.IsNull)
				{
					if (Medical_Examination.AmbulanceEvent.CloseDate.Value <= closeMonth)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		///  Открытие сведений из ВК-1
		/// </summary>
		/// <param name="pageurl">Страница назначения</param>
		private void openVC1(string pageurl)
		{
			// The fetch list is replaced, not extended, so only the patient and post sync ids are
			// loaded before they are read.
			Medical_Examination.FetchAttributes = new PathsCollection();
			Medical_Examination.FetchAttributes.Add(new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent
				, EVENT_BASE.sipAmbulanceCard
				, AMBULANCE_CARD.sipPatient
				, PATIENT.siaVCOneSyncID));
			Medical_Examination.FetchAttributes.Add(new PriteTra.Expression.Path(MEDICAL_RECORD.sipPost, POST.siaVCOneSyncID));
			Medical_Examination.Fetch();
			string post = Medical_Examination.Post.VCOneSyncID.Value;
			string patient = Medical_Examination.AmbulanceEvent.AmbulanceCard.Patient.VCOneSyncID.Value;
			// The two sync ids become the code and dkod query parameters, and the URL is opened
			// through the shell in a maximized window.
			System.Diagnostics.Process.Start(new ProcessStartInfo()
			{
				FileName = pageurl + "?code=" + patient + "&dkod=" + post,
				WindowStyle = ProcessWindowStyle.Maximized,
				UseShellExecute = true
			});
		}

		/// <summary>
		/// Возвращает список объектов, которые подлежат контролю за изменением
		/// </summary>
		/// <returns></returns>
		public List<string> GetEntitiesToTrack()
		{
			// Change tracking is delegated to the embedded common card control.
			return ambulanceCardCommon1.GetEntitiesToTrack();
		}

		/// <summary>
		/// Контролирует изменение объектов, чтобы при необходимости обновить отображение
		/// </summary>
		/// <param name="changedObjects">объекты, состояние которых изменилось. Если они в списке, то необходимо выполнить обновление</param>
		public void TrackChanges(KernelProcess changedObjects)
		{
			ambulanceCardCommon1.TrackChanges(changedObjects);
		}

		private void EventInfoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The mode string passed to the event form depends on the event type: emergency,
			// motherhood or anything else.
			string param = "";
			if (Medical_Examination.AmbulanceEvent is EMERGENCY_EVENT)
			{
				param = "hospital";
			}
            else if (Medical_Examination.AmbulanceEvent is MOTHERHOOD_EVENT)
            {
                param = "showAllEnent";
            }
            else
			{
				param = "doctor";
			}
			// The event form works on a clone; only an event returned by the process is merged
			// back with overwrite, after which the form is marked dirty and refreshed.
			VCLib.Common.Process process = OpenFormProcess.Create(
					Medical_Examination.AmbulanceEvent.Clone(),
					true,
					param,
					this,
					new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent));

			process.SetParameterValue("Post", Medical_Examination.Post);

			AKUZ.Entities.AMBULANCE_EVENT result = process.Run()[process] as AKUZ.Entities.AMBULANCE_EVENT;
			if (result != null)
			{
				Medical_Examination.AmbulanceEvent.MergeFrom(result, MergeOverwriteMode.Overwrite);
				SetDirty();
				RefreshData();
			}
		}
		private void ButtonZoomIN_Click(object sender, EventArgs e)
		{
			// Zoom in collapses the first split panel and hides panel1; zoom out restores both.
			splitContainer2.Panel1Collapsed = true;
			panel1.Visible = false;
		}

		private void ButtonZoomOut_Click(object sender, EventArgs e)
		{
			splitContainer2.Panel1Collapsed = false;
			panel1.Visible = true;
		}

	
		private void toolStripMenuItem2_Click(object sender, EventArgs e)
		{
			// A new visit for a medical service entry under a physical contract is refused unless
			// the service's paid attribute is true; IsCrazyClinic skips this check.
			if (entry != null)
			{
				var isp = entry as ENTRY_TO_MEDSERVICE;	
					if (isp?.EventService != null && isp.EventService.Contract is PHYSICAL_CONTRACT && !PaidServicesClientModule.IsCrazyClinic)
					{
						if (!(bool)isp.EventService.GetAttribute(EVENT_SERVICE.siaIsPaidService))
						{
							MessageBox.Show("Услуга не оплачена. Прием запрещен!");
							return;
						}
					}
			}
			AddNewVisit();
		}

		private void toolStripMenuItem3_Click(object sender, EventArgs e)
		{
			// An outcome can be added only after the primary examination date is set.
			if (Medical_Examination.ExaminationDate.IsNull)
			{
				MessageBox.Show("Укажите дату первичного осмотра");
			}
			else
			{
				AddOutcome();
			}
		}

		private void toolStripMenuItem4_Click(object sender, EventArgs e)
		{
			// The visit records list opens on a clone of the event; a returned object is merged
			// back with overwrite and the form is refreshed.
			BaseObject bo = OpenFormProcess.Run(
						Medical_Examination.AmbulanceEvent.Clone(),
						true,
						"visit_records_list",
						this,
						new PriteTra.Expression.Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent)) as BaseObject;
			if (bo != null)
			{
				Medical_Examination.AmbulanceEvent.MergeFrom(bo, MergeOverwriteMode.Overwrite);
				RefreshData();
			}
		}

		private void toolStripMenuItem5_Click(object sender, EventArgs e)
		{
			// Needs a visit panel and a doctor visit; the result is merged only when the returned
			// object reports changes (deep check), then the form is refreshed and marked dirty.
			if (IsVisited() && Medical_Examination.DoctorVisit != null)
			{

				BaseObject bo = OpenFormProcess.Run(
						Medical_Examination.DoctorVisit.Clone(),
						true,
						"OTHER_INSPECTIONS",
						this,
						new PriteTra.Expression.Path(MEDICAL_EXAMINATION.sipDoctorVisit)) as BaseObject;

				if (bo != null && bo.IsModified(true))
				{
					Medical_Examination.DoctorVisit.MergeFrom(bo, MergeOverwriteMode.Overwrite);
					RefreshData();
					SetDirty();
				}
			}
		}
	}
}
