/*
 * Sends the selected diagnostic routes of an ambulance event to laboratory systems from the
 * exchange-points grid and returns which step the form should go to next. SendRouteToDiagnostics
 * drives the flow. When the LPU region setting is 11 and any grid route needs RLIS, it first saves
 * the working clone into the original event and re-clones it. It then calls SendToRLIS, and then
 * runs a clinical-document process for each unsent LIS route. NeedToRestRlis decides whether a
 * route needs RLIS by looking for an analysis code whose code system is "rlis", and caches the
 * answer per route in needToRestRlisDic. Grid rows carry LinkInfo in their Tag, and each pass
 * re-resolves routes from cloneEvent's Apartment so they belong to the current clone.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.IO;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Web.Mail;
using System.Diagnostics;
using PriteTra.Client;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.Forms;
using PriteTra.BaseObjectBuilders;
using PriteTra.BaseObjectBuilders.Converters;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Reporting;
using PriteTra.Reporting;
using PriteTra.Client.Reporting;
using VCLib.Entities;
using PriteTra.Common.Dialogs;
using PriteTra.Common.UI;
using PriteTra.XPO;
using PriteTra.XPO.Common;
using PriteTra.XPO.Client;
using AKUZ.Entities;
using AKUZ.Common;
using AXControl;
using AKUZ.Stomat.Entities;
using PriteTra.Client.PropertyGrid;
using PriteTra.Client.PropertyGrid.Editors;
using PriteTra.Client.Converters;
using VCLib.Diagnostics.Configuration;
using PriteTra.Client.DataControls;
using Microsoft.Office.Interop.Word;
using Process = VCLib.Common.Process;
using Path = PriteTra.Expression.Path;
using MessageBox = System.Windows.Forms.MessageBox;

namespace AKUZ.Client
{
	public partial class AppointmentSelectorForm : BaseForm
	{
		/// <summary>
		/// Returns StayLIS to keep the user on the LIS step, Next to move on, or CloseProcessForm
		/// when sending failed and no RLIS save was made.
		/// </summary>
		ExitType SendRouteToDiagnostics()
		{
			BackFromLisButton.Enabled = false;
			BackFromPrintButton.Enabled = false;

			// Becomes true at the first grid route that needs RLIS; the loop stops there. A null
			// lookup result is skipped.
			bool checkRlisSavingData = false;
			if (myLPU.LpuSettings.Region == 11)
			{
				foreach (DataGridViewRow row in ExchangePointsGrid.Rows)
				{
					ExaminationTicketsChoiceForm.LinkInfo linkInfo = (ExaminationTicketsChoiceForm.LinkInfo)row.Tag;
					ROUTE_TO_DIAGNOSTICS route = (ROUTE_TO_DIAGNOSTICS)cloneEvent.Apartment[linkInfo.Route.PrimaryKeyField];
					if (route != null && NeedToRestRlis(route))
					{
						checkRlisSavingData = true;
						break;
					}
				}
			}
			if (checkRlisSavingData)
			{
				//Перномещ сохранение данных для корректной отправки в рлис
            	originalEvent.MergeFrom(cloneEvent, MergeOverwriteMode.Overwrite);
                // Saving happens before SendToRLIS runs. It goes through the ARM extension in
                // merge mode when that module is loaded, and otherwise through a direct save.
                if (HospitalARMSClientModule.IsLoaded())
                    ArmExtension.ArmSave(originalEvent, ArmExtension.ArmSaveMode.Merge);
                else
                    originalEvent.Save();

				// The clone is taken again from the saved event, so later Apartment lookups see
				// saved objects. examinationClone is re-resolved by MedicalRecordID so it points
				// into the new clone rather than the discarded one.
				cloneEvent = (AMBULANCE_EVENT)originalEvent.Clone();
				if (examinationClone != null)
				{
					examinationClone = (MEDICAL_EXAMINATION)cloneEvent.Apartment["AKUZ.MEDICAL_EXAMINATION", examinationClone.MedicalRecordID.Value];
				}
			}

			// result turns false only when a clinical-document send returns no event.
			// canSendRecipient is overwritten by SendToRLIS in region 11.
			bool result = true;
            bool canSendRecipient = true;
			List<IHE_CLINICALDOCUMENT_EVENT> clDocEvents = new List<IHE_CLINICALDOCUMENT_EVENT>();
			StringBuilder logMessages = new StringBuilder();

			// Outside region 11 this stays null, so the skip-on-RLIS-error block below never runs.
			List<ROUTE_TO_DIAGNOSTICS> errRoutes = null;
			if (myLPU.LpuSettings.Region == 11)
			{
				SendToRLIS(out errRoutes, out canSendRecipient);
			}

			foreach (DataGridViewRow row in ExchangePointsGrid.Rows)
			{
				ExaminationTicketsChoiceForm.LinkInfo linkInfo = (ExaminationTicketsChoiceForm.LinkInfo)row.Tag;
                // Re-resolving from cloneEvent is required because cloneEvent may have been
                // replaced above. The refreshed LinkInfo is written back to the row.
                ROUTE_RECORD route = (ROUTE_RECORD)cloneEvent.Apartment[linkInfo.Route.PrimaryKeyField];
                linkInfo.Route = route;
                row.Tag = linkInfo;
				// Rows already marked sent are skipped, so a repeated call only retries the unsent
				// ones.
				if (!linkInfo.SendStatus)
				{
					ROUTE_TO_DIAGNOSTICS r = route as ROUTE_TO_DIAGNOSTICS;

					//нельзя отправить рецепт
					if (!canSendRecipient && errRoutes != null && errRoutes.Count > 0)
					{
						// Example: SendToRLIS returns success false with errRoutes [A, B], where A
						// got an RLIS error and B already had an external number. Both A and B are
						// then skipped here. Each match is removed, so it is consumed only once.
						ROUTE_TO_DIAGNOSTICS currentCheckRoute = null;
						foreach (ROUTE_TO_DIAGNOSTICS er in errRoutes)
						{
							if (er.MedicalRecordID.Value.Equals(r.MedicalRecordID.Value))
							{
								currentCheckRoute = er;
								break;
							}
						}
						if (currentCheckRoute != null)
						{
							errRoutes.Remove(currentCheckRoute);
							continue;
						}
					}

					if (linkInfo.SendToLis)
					{
						// A LIS route with no exchange point that does not need RLIS stops the
						// whole pass. Rows processed earlier keep their new status.
						if (!NeedToRestRlis(r) && r.PointExchangeClinicaldocument == null)
						{
							MessageBox.Show("Не у всех выбранных направлений указана точка обмена с ЛИС");
                            return ExitType.StayLIS;
						}
						// The process is only run when an exchange point is set. An RLIS route
						// without one passes through without being sent and without a log line.
						Process prc = new Process("SendClinicalDocumentHandler", r);
						prc.SetParameterValue("sendRecipient", true);
						try
						{
							if (r.PointExchangeClinicaldocument != null)
							{
								ProcessOutput output = prc.Run();
					            IHE_CLINICALDOCUMENT_EVENT clDocEvent = output["clDocEvent"] as IHE_CLINICALDOCUMENT_EVENT;
					            clDocEvents.Add(clDocEvent);
							    // A null event counts as a failure. Column 3 shows the send
							    // status. On success, column 1's combo box is locked.
							    if (clDocEvent == null)
								{
									result = false;
									linkInfo.SendStatus = false;
									row.Cells[3].Value = "Не отправлено";
									logMessages.AppendLine("Направление на \""+r.Research.Name.Value+"\" Не отправлено в ЛИС");
								}
								else
								{
									linkInfo.SendStatus = true;
									row.Cells[3].Value = "Отправлено";
									logMessages.AppendLine("Направление на \"" + r.Research.Name.Value + "\" Успешно отправлено в ЛИС");
									(row.Cells[1] as DataGridViewComboBoxCell).ReadOnly = true;
								}
							}					    	
						}
						catch (Exception exc)
						{
							// The error is reported first. After an RLIS save, the user chooses
							// between staying (OK) and continuing (Cancel); otherwise the form
							// closes. In both cases the remaining rows are not processed.
							ExceptionHandler.Catch(new VCLib.Exceptions.ClientInformationException("Направление на \""+r.Research.Name.Value+"\" Не удалось отправить электронную копию.\r\nПожалуйста сообщите об этом администратору системы", "Отправка в ЛИС", PriteTra.Common.UI.MessageBoxIcon.Error, exc));
							if (checkRlisSavingData)
							{
								if (MessageBox.Show("При отправке в ЛИС произошла ошибка.\r\nЧтобы остаться на этапе \"Отправка в ЛИС\", нажмите Ок.\r\nЧтобы продолжить нажмите Отмена", "Продолжить", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
								{
                                    return ExitType.StayLIS;
								}

                                return ExitType.Next;
							}
							return ExitType.CloseProcessForm;
						} 
					}

				}

			}

			// Collected per-route results are shown in a single box before the exit decision is
			// made.
			if (logMessages.ToString() != string.Empty)
			{
				MessageBox.Show(logMessages.ToString());
            }

			if (result)
                return ExitType.Next;
			// The same stay-or-continue choice as in the exception path, offered only when the
			// RLIS save took place.
			if (checkRlisSavingData)
			{
				if (MessageBox.Show("При отправке в ЛИС произошла ошибка.\r\nЧтобы остаться на этапе \"Отправка в ЛИС\", нажмите \"Ок\".\r\nЧтобы продолжить нажмите \"Отмена\"", "Продолжить", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
                    return ExitType.StayLIS;
				}
                return ExitType.Next;
			}

            return ExitType.CloseProcessForm;
		}

		#region Работа с РЛИС

        /// <summary>
        /// Проверяем на необходимость отправки в РЛИС. Проверяем наличие у шаблона анализа кода rlis
        /// </summary>
        private bool NeedToRestRlis(ROUTE_TO_DIAGNOSTICS route)
        {
            // Other regions get false without touching the cache.
            if (myLPU.LpuSettings.Region != 11)
                return false;

            bool needToRest;
            //если нужное направление уже проверялось, то не проверяем повторно
            if (needToRestRlisDic.TryGetValue(route, out needToRest))
                return needToRest;

            // Loads the chain research, analysis link, analysis template, analysis codes in one
            // fetch, so the null checks below work on fetched data.
            route.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate, ANALYSIS_TEMPLATE.sicAnalysisCodess));
            route.Fetch(false);
            if (route.Research != null && route.Research.AnalysisMedicalServiceLink != null && route.Research.AnalysisMedicalServiceLink.AnalysisTemplate != null)
            {
                string rlisCode = null;
                foreach (BaseObject b in route.Research.AnalysisMedicalServiceLink.AnalysisTemplate.AnalysisCodess)
                {
                    ANALYSIS_CODES code = b as ANALYSIS_CODES;
                    if (code != null)
                    {
                        code.FetchAttributes.Add(ANALYSIS_CODES.siaCodeSystem);
                        code.FetchAttributes.Add(ANALYSIS_CODES.siaCode);
                        code.Fetch(false);
                        // The first code whose system is "rlis" ends the search. If its code value
                        // is null, rlisCode stays null and the answer is false.
                        if (code.CodeSystem.Value == "rlis")
                        {
                            rlisCode = code.Code.Value;
                            break;
                        }
                    }
                }
                if (rlisCode != null)
                {
                    // Add cannot hit an existing key here, because TryGetValue has just missed for
                    // this route.
                    needToRestRlisDic.Add(route, true);
                    return true;
                }
            }
            needToRestRlisDic.Add(route, false);
            return false;
        }

		/// <summary>
		/// Отправляет назначенные направления в РЛИС
		/// </summary>
        public void SendToRLIS(out List<ROUTE_TO_DIAGNOSTICS> errorsRoutes, out bool success)
        {
			// success goes false only on a returned error or an exception.
			success = true;
			errorsRoutes = new List<ROUTE_TO_DIAGNOSTICS>();
			StringBuilder sentStrBld = new StringBuilder();
			StringBuilder errorMessages = new StringBuilder();

            foreach (DataGridViewRow row in ExchangePointsGrid.Rows)
            {
                ExaminationTicketsChoiceForm.LinkInfo linkInfo = (ExaminationTicketsChoiceForm.LinkInfo)row.Tag;
                ROUTE_RECORD route = (ROUTE_RECORD)cloneEvent.Apartment[linkInfo.Route.PrimaryKeyField];
                linkInfo.Route = route;
                row.Tag = linkInfo;
                ROUTE_TO_DIAGNOSTICS labResearch = linkInfo.Route as ROUTE_TO_DIAGNOSTICS;
                // Fetches the external number, the exchange point id and the path to the analysis
                // template that the checks below read.
                labResearch.FetchAttributes.Add(new Path(ROUTE_RECORD.siaExternalNumber));
                labResearch.FetchAttributes.Add(new Path(ROUTE_RECORD.sipPointExchangeClinicaldocument, POINT_EXCHANGE_CLINICALDOCUMENT.siaPointExchangeClinicaldocumentID));
                labResearch.FetchAttributes.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                    ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate));
                labResearch.Fetch();

				// Only routes that have an analysis template and pass NeedToRestRlis are
				// requested.
				if (((MEDICAL_SERVICE)labResearch.Research).AnalysisMedicalServiceLink != null && ((MEDICAL_SERVICE)labResearch.Research).AnalysisMedicalServiceLink.AnalysisTemplate != null && NeedToRestRlis(labResearch))
				{
					// Routes that already have an external number are not requested again. They
					// are listed in errorsRoutes and reported as sent earlier, but success is left
					// unchanged.
					if (labResearch.ExternalNumber.IsNull)
					{
						Process prc = new Process("RequestRLISProcessName", labResearch);
                        prc.SetParameterValue("isFlag", false);
                        prc.SetParameterValue("saveNeeded", false);
                        try
                        {
                            ProcessOutput output = prc.Run();
                            // The output's "object" carries the updated route and "error" carries
                            // a message. If neither is present, nothing is recorded for the route.
                            if (output["object"] != null)
                            {
                                ROUTE_TO_DIAGNOSTICS route2 = output["object"] as ROUTE_TO_DIAGNOSTICS;
                                // The returned route overwrites labResearch, which gives it the
                                // external number shown in the success line.
                                labResearch.MergeFrom(route2, MergeOverwriteMode.Overwrite);
								sentStrBld.AppendLine("Направление на " + labResearch.Research.DisplayName + " номер внешнего направления: " + route2.ExternalNumber.Value);
                            }
                            else if (output["error"] != null)
                            {
                                errorsRoutes.Add(labResearch);
								errorMessages.AppendLine("Направление на " + labResearch.Research.DisplayName + ": " + (string)output["error"]);
                                success = false;
                            }
                        }
                        catch (Exception exc)
                        {
                            // An exception is treated like a returned error, with its full text
                            // added to the report.
                            errorsRoutes.Add(labResearch);
							errorMessages.AppendLine("Направление на " + labResearch.Research.DisplayName + ": " + exc.ToString());
                            success = false;
                        } 
					}
					else
					{
						errorsRoutes.Add(labResearch);
						errorMessages.AppendLine("Направление на " + labResearch.Research.DisplayName + " были направлены ранее внешний номер: " + ((ROUTE_RECORD)labResearch).ExternalNumber.Value + " ");
					} 
				}
            }
           
            // Successes and failures are shown together in one box, which is skipped when both are
            // empty.
            StringBuilder sb = new StringBuilder();
            if (sentStrBld.Length > 0)
            {
                sb.AppendLine("Успешно отправлены:");
                sb.AppendLine(sentStrBld.ToString());
                sb.AppendLine();
            }
            if (errorMessages.Length > 0)
            {
                sb.AppendLine("Не удалось отправить:");
                sb.AppendLine(errorMessages.ToString());
            }
            if (sb.ToString() != string.Empty)
                MessageBox.Show(sb.ToString(), "Отправка в РЛИС", MessageBoxButtons.OK);
        }

		#endregion
	}


}
