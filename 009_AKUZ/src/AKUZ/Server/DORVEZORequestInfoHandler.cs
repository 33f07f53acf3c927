/*
 * Handles the DORVEZORequestClinicalExaminationProfile process for a PATIENT object. It sends the
 * patient id and an over-75 flag to the central server and turns the returned answers into a new
 * survey entity placed in the process output. GetProcessKeys pairs the process name with the
 * AKUZ.PATIENT type so that Prepare is called for it. The age test runs twice, once for the
 * request flag and once to choose between the two survey types, so both tests must stay identical.
 * An error reply becomes an exception, and a reply without is_data leaves the output empty.
 */
using PriteTra.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using VCLib.Common;

namespace AKUZ.Server
{
    internal class DORVEZORequestInfoHandler : BaseHandler
    {
        /// <summary>
        /// Keeps whatever keys the base class registers and adds the one binding this process name
        /// to the AKUZ.PATIENT object type.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var res = base.GetProcessKeys();
            res.Add(new ProcessKey("DORVEZORequestClinicalExaminationProfile", "AKUZ.PATIENT"));
            return res;
        }

        /// <summary>
        /// Any other process name, or an object that is not a PATIENT, returns without output and
        /// without error.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            if (process.Name == "DORVEZORequestClinicalExaminationProfile") {
                var patient = process.Object as AKUZ.Entities.PATIENT;
                if (patient != null) {
                    VCLib.SDProcessing.DataObject req = null;
                    req = VCLib.SDProcessing.DataObject.GetNewInstance("DorvezoRequst");
                    // A patient counts as over 75 only when born on or before today's date 75
                    // years ago, so someone whose 75th birthday is today gets isOver75 = 1; the
                    // same test picks the survey type below. Birthday must have a value or this
                    // throws.
                    req.SetInt("isOver75", patient.Birthday.Value > DateTime.Today.AddYears(-75) ? 0 : 1);
                    req.SetGuid("patient_id", patient.PatientID.Value);
                    // The reply's Name carries the outcome: "error" means failure with a
                    // Description, otherwise the presence of is_data signals that answers are to
                    // be loaded.
                    var answ = Services.MsgService.CallInCentralServer("process_central_server", req, false);
                    if (answ.Name == "error") {
                        var descr = answ.GetString("Description", true);
                        throw new Exception("Произошла ошибка при запросе на центральный сервер: " + descr);
                    }
                    else if (answ.Contains("is_data")) {
                        // Same comparison as the isOver75 flag, so true here matches a flag of 0;
                        // for example, a patient born one day after the date 75 years back takes
                        // this branch.
                        if (patient.Birthday.Value > DateTime.Today.AddYears(-75)) {
                            var survey = (AKUZ.Entities.CLINICAL_EXAMINATION_SURVEYS_V2)BaseObject.GetInstance("AKUZ.CLINICAL_EXAMINATION_SURVEYS_V2", true);
                            VCLib.SDProcessing.DataObjectList quists;
                            // If the reply has no questions list, the survey is still output, but
                            // with no answers and with DateCreation left unset.
                            if (answ.TryGetList("questions", out quists)) {
                                foreach (var quist in quists) {
                                    // Each item's Name is used as the survey attribute name, and
                                    // items without an answer are skipped; is_string chooses
                                    // string, and its absence means the answer is read as an int.
                                    if (quist.Contains("answer")) {
                                        if (quist.Contains("is_string")) {
                                            survey.SetAttribute(new PriteTra.Expression.StepString(quist.Name), quist.GetString("answer"));
                                        }
                                        else {
                                            survey.SetAttribute(new PriteTra.Expression.StepString(quist.Name), quist.GetInt("answer"));
                                        }
                                    }
                                }
                                survey.DateCreation.Value = DateTime.Now;
                            }
                            // The output key is the entity name, and the return keeps control out
                            // of the over-75 branch below.
                            processOutput["CLINICAL_EXAMINATION_SURVEYS_V2"] = survey;
                            return;
                        }
                        else {
                            // Mirrors the branch above but fills CLINICAL_EXAMINATION_OVER75_V2,
                            // so any change to the answer mapping must be made in both places.
                            var survey = (AKUZ.Entities.CLINICAL_EXAMINATION_OVER75_V2)BaseObject.GetInstance("AKUZ.CLINICAL_EXAMINATION_OVER75_V2", true);
                            VCLib.SDProcessing.DataObjectList quists;
                            if (answ.TryGetList("questions", out quists)) {
                                foreach (var quist in quists) {
                                    if (quist.Contains("answer")) {
                                        if (quist.Contains("is_string")) {
                                            survey.SetAttribute(new PriteTra.Expression.StepString(quist.Name), quist.GetString("answer"));
                                        }
                                        else {
                                            survey.SetAttribute(new PriteTra.Expression.StepString(quist.Name), quist.GetInt("answer"));
                                        }
                                    }
                                }
                                survey.DateCreation.Value = DateTime.Now;
                            }
                            processOutput["CLINICAL_EXAMINATION_OVER75_V2"] = survey;
                        }
                    }
                }
            }
        }
    }
}
