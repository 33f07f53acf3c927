/*
 * Applies a care standard to a pregnancy monitoring record by building referrals and appointments
 * from the standard's routes. ApplyPregnancyStandart fetches the record with the paths it needs
 * and clones it, then does every edit on the clone. It merges the clone back into the original
 * only on the paths that end with a merge. It checks that today's examination exists, lets the
 * user pick a standard when none is given, and records the application in a new history entry. It
 * then creates one route link per selected route, and GenerateRouteToDiagnostics builds the
 * diagnostic referrals for routes of type 0.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using AKUZ.Entities;
using VCLib.Entities;
using PriteTra.Processes.GUI;
using AKUZ.Common;
using System.Windows.Forms;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using Path = PriteTra.Expression.Path;
using PriteTra.Common.Fields;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using VCLib.WinForms;
namespace AKUZ.Client
{
	public partial class ArmExtension
	{
		/// <summary>
		/// Returns the updated record only when the changes were merged and kept (the collection
		/// case, or the appointment selector confirmed); every other path returns null. When the
		/// standard and parent history are passed in, the chooser form is skipped and the new entry
		/// is nested under that parent.
		/// </summary>
		public static PREGNANT_DISPANSERISATION ApplyPregnancyStandart(PREGNANT_DISPANSERISATION pregnantDispanserisation
				, DateTime currentDate, UserControl owner, HOSPITAL_STANDART standart = null, HOSPITAL_STANDART_APPLICATION_HISTORY mainHsah = null)
		{
			var pd = pregnantDispanserisation;

			// Declares in one batch every attribute read below, so the single Fetch call loads
			// them before the clone is taken.
			pd.FetchAttributes = new PathsCollection
			{
				new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaLastMenstruationDate),
				new Path(PREGNANT_DISPANSERISATION.silWomensConsultation, WOMENS_CONSULTATION.siaEstimatedConceptionDateByUSI),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION.siaExaminationDate),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN"), MEDICAL_EXAMINATION.siaMkb),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EPISODE.siaMkb),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EPISODE.siaDateIn),
                new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaExaminationDate),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaMkb),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, MEDICAL_EXAMINATION.siaDiagnosis),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipLastMedicalExamination, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.silHospitalDestinationList),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, MEDICAL_EXAMINATION.siaMkb),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, MEDICAL_EXAMINATION.siaDiagnosis),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EXAMINATION_DATA.sipMedicalExaminationMain, AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.silHospitalDestinationList),
				new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, AMBULANCE_EVENT.sicMedicalExaminationDatas, MEDICAL_EPISODE.sipAmbulanceEvent, EVENT_BASE.silHospitalDestinationList),
			};
			pregnantDispanserisation.Fetch(false);
			// The clone is taken after the fetch so it carries the loaded data. All new children
			// go into the clone, so leaving early keeps the original free of them.
			PREGNANT_DISPANSERISATION backup = pregnantDispanserisation.Clone() as PREGNANT_DISPANSERISATION;

			var lastMedicalExmaination = GetLastMEData(backup.AmbulanceEvent, false);
			// Prefers the latest examination and falls back to the main one. The division,
			// however, is always read from the main examination's post.
			var medicalExamination = lastMedicalExmaination.LastMedicalExamination ?? lastMedicalExmaination.MedicalExaminationMain;
			var division = lastMedicalExmaination.MedicalExaminationMain.Post.Division;
			string mkb = lastMedicalExmaination.Mkb.Value;
			// The conception date estimated by ultrasound wins. The last menstruation date is used
			// only when that estimate is null, and the chosen date is stored as the diagnosis
			// date.
			DateTime weekDate = pregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.IsNull ?
				pregnantDispanserisation.WomensConsultation.LastMenstruationDate.Value : pregnantDispanserisation.WomensConsultation.EstimatedConceptionDateByUSI.Value;

			// A standard can be applied only on the day of an examination. The check compares
			// calendar dates only, so an examination at any time today passes.
			if (medicalExamination == null || medicalExamination.ExaminationDate.Date != currentDate.Date)
			{
				MessageBox.Show("Для назначения стандартов необходимо провести осмотр", "Невозможно выполнить действие", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return null;
			}
			if(mainHsah != null)
			{
				// Looks the parent history up in the clone's apartment so that the link below
				// points at the cloned copy. If no copy is found there, it keeps the object that
				// was passed in.
				mainHsah = backup.Apartment[mainHsah] as HOSPITAL_STANDART_APPLICATION_HISTORY ?? mainHsah;
			}
			if (standart == null)
			{
				// The modal chooser is filtered by the examination, today's date and the diagnosis
				// code. If the user closes it without choosing, the method returns null before
				// anything is added.
				ChooseHospitalStandartForm chooseHospitalStandartForm = new ChooseHospitalStandartForm(medicalExamination, currentDate, mkb, 0);
				OpenFormProcess.Run(chooseHospitalStandartForm, true);
				standart = chooseHospitalStandartForm.ChosenStandart;
				if (standart == null)
					return null;
			}

			// Loads the route fields for this standard and for each linked standard before the
			// routes are read.
			standart.FetchAttributes = new PathsCollection
			{
				new Path(HOSPITAL_STANDART.sicStandartLinkRoutes, STANDART_LINK_ROUTE.siaSigna),
				new Path(HOSPITAL_STANDART.sicStandartLinkRoutes, STANDART_LINK_ROUTE.siaRecipe),
				new Path(HOSPITAL_STANDART.sicStandartLinkRoutes, STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification),
				new Path(HOSPITAL_STANDART.sicStandartLinkRoutes, STANDART_LINK_ROUTE.sichRouteType),
				new Path(HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, HOSPITAL_STANDART_LINK_STANDART.siaStartAfterApplication),
				new Path(HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, HOSPITAL_STANDART_LINK_STANDART.sichStartPeriodUnit),
				new Path(HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, HOSPITAL_STANDART.siaName),
				new Path(HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, HOSPITAL_STANDART.sicStandartLinkRoutes, STANDART_LINK_ROUTE.siaSigna),
				new Path(HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, HOSPITAL_STANDART.sicStandartLinkRoutes, STANDART_LINK_ROUTE.siaRecipe),
				new Path(HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, HOSPITAL_STANDART.sicStandartLinkRoutes, STANDART_LINK_ROUTE.siaDayAfterDiagnosisIdentification),
				new Path(HOSPITAL_STANDART.sicHospitalStandartLinkStandarts, HOSPITAL_STANDART_LINK_STANDART.sipHospitalStandart, HOSPITAL_STANDART.sicStandartLinkRoutes, STANDART_LINK_ROUTE.sichRouteType),
			};
			standart.Fetch(false);

			List<STANDART_LINK_ROUTE> listStandartsToApply = new List<STANDART_LINK_ROUTE>();
			List<MEDICAL_RECORD> lstRoutedRecords = new List<MEDICAL_RECORD>();
            // The new history entry is created on the clone's event. Its application date is
            // today, which the route filter below relies on.
            var hsah = backup.AmbulanceEvent.HospitalStandartApplicationHistorys.AddNewChild() as HOSPITAL_STANDART_APPLICATION_HISTORY;
			hsah.MKBCode.Value = mkb;
			hsah.ApplicationDate.Value = currentDate;
			hsah.DateDiagnosisSet.Value = weekDate;
			hsah.HospitalStandart = standart;
            hsah.EventBase = backup.AmbulanceEvent;
            if (mainHsah != null)
			{
				hsah.HospitalStandartApplicationHistory = mainHsah;
				// The parent reference and the parent's child list are both set so that each side
				// of the nesting points at the other.
				mainHsah.StandartCollectionApplicationHistorys.AddChild(hsah);
			}
			// A standard of type 3 is only recorded and marked as a collection. No routes are
			// processed, and the merged record is returned at once.
			if (standart.StandartType.Value == 3)
			{
				hsah.IsStandartCollection.Value = true;
				MessageBox.Show("Схема была успешно применена, для создания назначений воспользуйтесь вкладкой \"Стандартные мероприятия\"", "Применение схемы", MessageBoxButtons.OK, MessageBoxIcon.Information);
                pregnantDispanserisation.MergeFrom(backup, MergeOverwriteMode.Overwrite);
                return pregnantDispanserisation;
			}
			foreach (var route in standart.StandartLinkRoutes)
			{
				// ApplicationDate was just set to currentDate, so this keeps routes whose day
				// offset is zero or more. For example, offset 0 gives today <= today and is kept,
				// while offset -2 gives today <= two days ago and is dropped.
				if (currentDate <= hsah.ApplicationDate.Value.AddDays(route.DayAfterDiagnosisIdentification.Value))
				{
					listStandartsToApply.Add(route);
				}
			}

            foreach (var route in listStandartsToApply)
            {
                // The link is added before the switch. Each selected route therefore gets a link
                // even when its record fails to build or its type matches no case.
                var hsrl = (HOSPITAL_STANDART_ROUTE_LINK)hsah.HospitalStandartRouteLinks.AddNewChild();
                hsrl.StandartLinkRoute = route;
                // The offset is added to the application date to give the target date of the
                // referral. For example, offset 14 gives a ticket date 14 days after today.
                int day = route.DayAfterDiagnosisIdentification.Value;
                int type = route.RouteType.Value;
                switch (type)
                {
                    case 0:
                        XmlSerializer serializer = new XmlSerializer(typeof(HospitalRouteToDiagnostickObjectSerialise));
                        // For type 0 the recipe is XML for the diagnostic route template. The
                        // reader prohibits DTDs and has no resolver, so no external entities are
                        // loaded.
                        using (TextReader reader = new StringReader(route.Recipe.Value))
                        using (XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                        {

                            var result = ArmExtension.GenerateRouteToDiagnostics((HospitalRouteToDiagnostickObjectSerialise)serializer.Deserialize(xmlReader),
                                hsah.ApplicationDate.Value.AddDays(day), medicalExamination, currentDate, division);
                            if (result == null)
                            {
                                MessageBox.Show($"Не удалось создать направление на исследование на {day} день");
                                // This break leaves the switch. The link stays without a record,
                                // and the failed route is not offered in the appointment selector.
                                break;
                            }
                            hsrl.AmbulanceCardRecord = result;
                            lstRoutedRecords.Add(result);
                        }
                        break;
                    case 1:
                        // For type 1 the raw recipe string is passed through without parsing here.
                        var chr = ArmExtension.GenerateRouteToDoctorInspection(route.Recipe.Value,
                                hsah.ApplicationDate.Value.AddDays(day), medicalExamination, currentDate, division);
                        if (chr == null)
                        {
                            MessageBox.Show($"Не удалось создать направление на консультацию на {day} день");
                            break;
                        }
                        hsrl.AmbulanceCardRecord = chr;
                        lstRoutedRecords.Add(chr);
                        break;
                    case 2:
                        // The result of type 2 is neither checked for null nor added to
                        // lstRoutedRecords. Appointments on their own therefore never open the
                        // selector form.
                        var result1 = ArmExtension.GenerateAppointment(route.Recipe.Value, hsah.ApplicationDate.Value.AddDays(day), medicalExamination, currentDate);

                        hsrl.AmbulanceCardRecord = result1;
                        break;
                }
            }
            // The selector opens only when the module setting is on and at least one referral was
            // built. Otherwise the clone is merged straight away.
            if (DoctorClientModule.UseBestAppointmentsForm && lstRoutedRecords.Count > 0)
            {
                var frm = new AppointmentSelectorForm(medicalExamination.MedicalRecordID.Value, medicalExamination.AmbulanceEvent, division
                    , medicalExamination.Post, currentDate, null, null, lstRoutedRecords);

                // Takes the schema component from the owner when it is a MainPattern or a
                // DataFormPattern. For any other owner it is null.
                frm.SchemaComponent = (owner as MainPattern)?.ARMMainForm?.SchemaComponent ?? (owner as DataFormPattern)?.ArmDataForm?.SchemaComponent;
                OpenFormProcess.Run(frm, true, owner: owner);
                // If the user discards the selector, the merge is skipped, so none of the new
                // history, links or referrals reach the original.
                if (!frm.DiscardData)
                {
                    pregnantDispanserisation.MergeFrom(backup, MergeOverwriteMode.Overwrite);
                    return pregnantDispanserisation;
                }
            }
            else pregnantDispanserisation.MergeFrom(backup, MergeOverwriteMode.Overwrite);
            

			// This line is reached both after a discarded selector (nothing merged) and after the
			// branch without the selector (already merged).
			return null;
		}
		/// <summary>
		/// Builds a diagnostic referral from a deserialized template. It returns null when the main
		/// service or any included research is not found, and in that case the event is left
		/// without the referral.
		/// </summary>
		public static ROUTE_TO_DIAGNOSTICS GenerateRouteToDiagnostics(HospitalRouteToDiagnostickObjectSerialise routeTemplate, DateTime day,
			MEDICAL_EXAMINATION examination, DateTime currentDate, DIVISION currentDivision)
		{
			// The referral is created in the examination's apartment, so it belongs to the same
			// object graph as the examination it is linked to.
			ROUTE_TO_DIAGNOSTICS result = ROUTE_TO_DIAGNOSTICS.GetInstance(true, examination.Apartment);
            
            // Looks up the main service by the template's ResearchID and takes at most one match.
            Query researchQuery = new Query("AKUZ.MEDICAL_SERVICE")
            {
                ReturnAttributes =
                {
                    MEDICAL_SERVICE.siaName,
                    MEDICAL_SERVICE.siaCode,
                    MEDICAL_SERVICE.sipResearchType,
                    MEDICAL_SERVICE.siaIsCommonService,
                    MEDICAL_SERVICE.silAnalysisMedicalServiceLink,
                },
                Top = 1,
                Condition = new Criteria
                {
                    new Criterion(new Path(MEDICAL_SERVICE.siaMedicalServiceID), new ConstOperand(routeTemplate.ResearchID)),
                },
            };
            
			var query=researchQuery.Run();
			// This return comes before the referral is attached, so there is nothing to undo.
			if(query.Count==0)
				return null;
			MEDICAL_SERVICE ms=(MEDICAL_SERVICE)query[0];
			// The referral is attached to the event before the included items are resolved, so a
			// null return from the loop first removes it from the event's records.
			examination.AmbulanceEvent.AmbulanceRecords.Add(result);
			// The as cast leaves Research null when the service found is not a RESEARCH.
			result.Research = ms as RESEARCH;
            result.AmbulanceEvent = examination.AmbulanceEvent;
			result.Post = examination.Post;
			result.Priority.Value = 2;
			// Route and posting dates are today. The ticket date below gets the target date
			// computed by the caller from the route's day offset.
			result.RouteDate.Value = currentDate;
			result.PostingDate.Value = currentDate;
			result.RoutingDivision = currentDivision;
			result.Mkb.Value = examination.Mkb.Value;
			result.Diagnosis.Value = examination.Diagnosis.Value;
			result.AmbulanceCard = examination.AmbulanceCard;
			result.TicketDateTime.Value = day;
			foreach (var ir in routeTemplate.IncludeItems)
			{
				// The child is added before its lookup. On failure it stays on the referral that
				// is then removed and dropped.
				var rec = (DIAGNOSTIC_RESEARCHS)(result.DiagnosticResearchs.AddNewChild());
                // Each included item is looked up by its own ResearchID in the research entity and
                // takes at most one match.
                researchQuery = new Query("AKUZ.RESEARCH")
                {
                    ReturnAttributes =
                    {
                        MEDICAL_SERVICE.siaName,
                        MEDICAL_SERVICE.siaCode,
                    },
                    Top = 1,
                    Condition = new Criteria
                    {
                        new Criterion(new Path(MEDICAL_SERVICE.siaMedicalServiceID), new ConstOperand(ir.ResearchID)),
                    },
                };
                query=researchQuery.Run();
				if(query.Count==0)
				{
					examination.AmbulanceEvent.AmbulanceRecords.Remove(result);
					return null;
				}
				rec.Research=(RESEARCH)query[0];
			}
			// Two relationship rows of the same type are created, one on each record, so the
			// referral and the examination each point at the other.
			MEDICAL_RECORD_RELATIONSHIP relation = (MEDICAL_RECORD_RELATIONSHIP)result.Relationships.AddNewChild();
			relation.MedicalRecordLink = examination;
			relation.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._1;

			MEDICAL_RECORD_RELATIONSHIP relation2 = (MEDICAL_RECORD_RELATIONSHIP)examination.Relationships.AddNewChild();
			relation2.MedicalRecordLink = result;
			relation2.RelationshipType.Value = (int)MEDICAL_RECORD_RELATIONSHIP._RelationshipType._1;
			// An empty or null template context leaves the referral's own value unchanged.
			if (!string.IsNullOrEmpty(routeTemplate.TemplateContext))
			{
				result.TemplateContext.Value = routeTemplate.TemplateContext;
			}
			return result;
		}
	}
}
