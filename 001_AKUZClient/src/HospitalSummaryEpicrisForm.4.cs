/*
 * Lets the user copy text from earlier examination records into the epicrisis being edited. One
 * link-click handler starts a hidden filter on the epicrisis movement. What happens next depends
 * on which link label raised the click: it adds more conditions, opens a list of examinations for
 * picking, copies the chosen fields into Epicris, marks the form dirty and refreshes the matching
 * text boxes. GetMEMain loads the movement's ambulance records with the caller's attributes and
 * returns the first main medical examination among them, or null.
 */
using PriteTra;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.WinForms;
using PriteTra.Expression;
using PriteTra.Tools;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.WinForms.Controls;
using VCLib.Entities;
using System.Windows.Forms;
using System.Text;
using PriteTra.Common.UI;
using VCLib.Entities.Enums;
using VCLib.Expressions;

namespace AKUZ.Client
{
    public partial class HospitalSummaryEpicrisForm : AKUZDataForm
    {
        /// <summary>
        /// Shared handler for the four choose links; the sender's control name decides which
        /// examination fields are offered and which epicrisis fields are filled.
        /// </summary>
        private void ChooseLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PriteTra.Common.UI.StandardListFormParameters parameters = new PriteTra.Common.UI.StandardListFormParameters();
            // The "Filter UI" context holds for the two ward-examination links; the condition and
            // recommendation links overwrite it with "Epicris".
            parameters.Context = "Filter UI";
            Criteria criteria = new Criteria();
            Criteria subCriteria;
            // A child registration matches only records of that exact movement; any other movement
            // also matches records whose movement operand is built from the "AKUZ.MOVEMENT" entity
            // name.
            if(Epicris.Movement is AKUZ.Entities.CHILD_REGISTRATION)
                criteria.Add(new Criterion(
                    new Path(AMBULANCE_CARD_RECORD.sipMovement),
                    new BaseObjectOperand(Epicris.Movement)));
            else
            {
                // The two movement conditions are grouped under Or so that a record passes when
                // either of them holds; the outer criteria still combine this group with
                // everything added later.
                subCriteria = new Criteria(ConditionType.Or);
                subCriteria.Add(new Criterion(
                        new Path(AMBULANCE_CARD_RECORD.sipMovement),
                        new BaseObjectOperand(Epicris.Movement)));
                subCriteria.Add(new Criterion(
                        new Path(AMBULANCE_CARD_RECORD.sipMovement),
                        new BaseObjectOperand("AKUZ.MOVEMENT")));
                criteria.Add(subCriteria);
            }
            // The cast throws if the handler is attached to anything but a LinkLabel; a link whose
            // name is not listed reaches default and does nothing.
            switch (((LinkLabel)sender).Name)
            {
                case "ChooseAdmissionComplaintsLinkLabel":
                    parameters.Entity = "AKUZ.DOCTOR_WARD_EXAMINATION";
                    parameters.FetchAttributes = new PathsCollection();
                    parameters.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaComplaint));
                    parameters.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaAnamnesisMorbi));
                    parameters.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaPatientAnamnesis));
                    parameters.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaEpidemiological));
                    parameters.HiddenFilterLexem = criteria;
                    parameters.MultiSelect = false;
                    // Records are further limited to the emergency event of the epicrisis
                    // movement.
                    criteria.Add(new Criterion(
                            new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                            new BaseObjectOperand(Epicris.Movement.EmergencyEvent)));
                    // Or group of two null comparisons on complaint and anamnesis morbi, each
                    // built with the true flag.
                    subCriteria = new Criteria(ConditionType.Or);
                    subCriteria.Add(new Criterion(
                            new Path(MEDICAL_EXAMINATION.siaComplaint),
                            new ConstOperand(null),
                            true));
                    subCriteria.Add(new Criterion(
                            new Path(MEDICAL_EXAMINATION.siaAnamnesisMorbi),
                            new ConstOperand(null),
                            true));
                    criteria.Add(subCriteria);
                    // Records whether at least one field was copied, so a cancelled pick or an
                    // examination with every field null leaves the form clean and unrefreshed.
                    bool ch = false;
                    // OpenListModal returns a single object; the as-cast yields null both when
                    // nothing is chosen and when the chosen object is not a ward examination.
                    AKUZ.Entities.DOCTOR_WARD_EXAMINATION de = PriteTra.Processes.UI.OpenListProcess.OpenListModal(parameters) as AKUZ.Entities.DOCTOR_WARD_EXAMINATION;
                    if (de != null)
                    {
                        // Each field is copied only when set, so null source fields keep the
                        // epicrisis text already there. For example, an examination with only a
                        // complaint replaces Laments and leaves both anamnesis fields and the
                        // epidemiological text unchanged.
                        if (!de.Complaint.IsNull)
                        {
                            Epicris.Laments.Value = de.Complaint.Value;
                            ch = true;
                        }
                        if (!de.AnamnesisMorbi.IsNull)
                        {
                            Epicris.AnamnesisMorbi.Value = de.AnamnesisMorbi.Value;
                            ch = true;
                        }
                        if (!de.PatientAnamnesis.IsNull)
                        {
                            Epicris.AnamnesisLife.Value = de.PatientAnamnesis.Value;
                            ch = true;
                        }
                        if (!de.Epidemiological.IsNull)
                        {
                            Epicris.AnamnesisEpid.Value = de.Epidemiological.Value;
                            ch = true;
                        }
                    }
                    if (!ch)
                        return;
                    // All four boxes are refreshed even if only one value changed, because the
                    // controls do not pick up the new entity values on their own.
                    SetDirty();
                    LamentsTextBox.RefreshData();
                    AnamnesisTextBox.RefreshData();
                    AnamnesisLifeTextBox.RefreshData();
                    AnamnesisEpidTextBox.RefreshData();
                    break;
                // Offers ward examinations for their objective status only, with the same event
                // and null-comparison filtering on that single attribute.
                case "ChooseAdmissionObjectiveStatusLinkLabel":
                    parameters.Entity = "AKUZ.DOCTOR_WARD_EXAMINATION";
                    parameters.FetchAttributes = new PathsCollection();
                    parameters.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaObjectiveStatus));
                    criteria.Add(new Criterion(
                            new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                            new BaseObjectOperand(Epicris.Movement.EmergencyEvent)));
                    criteria.Add(new Criterion(
                            new Path(MEDICAL_EXAMINATION.siaObjectiveStatus),
                            new ConstOperand(null),
                            true));
                    if (Epicris.Movement is AKUZ.Entities.CHILD_REGISTRATION)
                        criteria.Add(new Criterion(
                            new Path(AMBULANCE_CARD_RECORD.sipMovement),
                            new BaseObjectOperand(Epicris.Movement)));
                    else
                    {
                        subCriteria = new Criteria(ConditionType.Or);
                        subCriteria.Add(new Criterion(
                                new Path(AMBULANCE_CARD_RECORD.sipMovement),
                                new BaseObjectOperand(Epicris.Movement)));
                        subCriteria.Add(new Criterion(
                                new Path(AMBULANCE_CARD_RECORD.sipMovement),
                                new BaseObjectOperand("AKUZ.MOVEMENT")));
                        criteria.Add(subCriteria);
                    }
                    parameters.HiddenFilterLexem = criteria;
                    parameters.MultiSelect = false;
                    AKUZ.Entities.DOCTOR_WARD_EXAMINATION de1 = PriteTra.Processes.UI.OpenListProcess.OpenListModal(parameters) as AKUZ.Entities.DOCTOR_WARD_EXAMINATION;

                    // Nothing is written or marked dirty when the pick is cancelled or the chosen
                    // record has no objective status.
                    if (de1 != null && !de1.ObjectiveStatus.IsNull)
                    {
                        Epicris.ObjectiveStatus.Value = de1.ObjectiveStatus.Value;
                        SetDirty();
                        ObjectiveStatusTextBox.RefreshData();
                    }
                    break;
                // Works on all medical examinations rather than ward ones and allows several
                // picks, so the result is gathered text instead of one copied value.
                case "ChooseConditionLinkLabel":
                    parameters.Entity = "AKUZ.MEDICAL_EXAMINATION";
                    parameters.Context = "Epicris";
                    parameters.FetchAttributes = new PathsCollection();
                    parameters.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaObjectiveStatus));
                    criteria.Add(new Criterion(
                            new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                            new BaseObjectOperand(Epicris.Movement.EmergencyEvent)));
                    criteria.Add(new Criterion(
                            new Path(MEDICAL_EXAMINATION.siaObjectiveStatus),
                            new ConstOperand(null),
                            true));

                    parameters.HiddenFilterLexem = criteria;
                    parameters.MultiSelect = true;
                    // Run with multi-select returns a QueryResult of the chosen records; null
                    // means the list was closed without a result.
                    QueryResult qr = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true) as QueryResult;
                    if (qr != null)
                    {
                        StringBuilder psb = new StringBuilder();
                        // Each selected status goes on its own line in result order, and the whole
                        // text replaces PatientEndState. For example, picks with statuses "A" and
                        // "B" give "A", newline, "B", newline, with a trailing line break.
                        foreach (AKUZ.Entities.MEDICAL_EXAMINATION me in qr)
                            psb.AppendLine(me.ObjectiveStatus.Value);
                        Epicris.PatientEndState.Value = psb.ToString();
                        SetDirty();
                        PatientEndStateBox.RefreshData();
                    }
                    break;
                // Same multi-select flow as the condition link, but it collects recommendations
                // into Epicris.Recomendation.
                case "ChooseRecomendationLinkLabel":
                    parameters.Entity = "AKUZ.MEDICAL_EXAMINATION";
                    parameters.Context = "Epicris";
                    parameters.FetchAttributes = new PathsCollection();
                    parameters.FetchAttributes.Add(new Path(MEDICAL_EXAMINATION.siaRecomendations));
                    criteria.Add(new Criterion(
                            new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent),
                            new BaseObjectOperand(Epicris.Movement.EmergencyEvent)));
                    criteria.Add(new Criterion(
                            new Path(MEDICAL_EXAMINATION.siaRecomendations),
                            new ConstOperand(null),
                            true));
                    parameters.HiddenFilterLexem = criteria;
                    parameters.MultiSelect = true;
                    object res = PriteTra.Processes.UI.OpenListProcess.Run(parameters, true);
                    if (res != null)
                    {
                        QueryResult qres = res as QueryResult;
                        StringBuilder sb = new StringBuilder();
                       // Every item is cast to MEDICAL_EXAMINATION by the foreach, so the list
                       // entity must yield only that type or its subtypes.
                       foreach (AKUZ.Entities.MEDICAL_EXAMINATION me in qres) 
                           sb.AppendLine(me.Recomendations.Value);
                        Epicris.Recomendation.Value = sb.ToString();
                        RecomendationTextBox.RefreshData();
                        SetDirty();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the first main medical examination recorded on the epicrisis movement, or null
        /// when none exists; the caller's paths decide which other attributes are loaded in the
        /// same fetch.
        /// </summary>
        private AKUZ.Entities.MEDICAL_EXAMINATION_MAIN GetMEMain(PathsCollection pc)
        {
            Epicris.Movement.FetchAttributes = new PathsCollection();

            // The caller's collection becomes the movement's fetch list, so the ambulance-records
            // path added next also ends up in the pc object the caller passed in.
            Epicris.Movement.FetchAttributes = pc;
            // StepAs narrows the ambulance-records step to MEDICAL_EXAMINATION_MAIN so that its
            // attributes are loaded with the records.
            Epicris.Movement.FetchAttributes.Add(new Path(MOVEMENT.sicAmbulanceRecords, new StepAs("AKUZ.MEDICAL_EXAMINATION_MAIN")));
            Epicris.Movement.Fetch(false);

            AKUZ.Entities.MEDICAL_EXAMINATION_MAIN rmain = null;
            // Scans records in collection order and stops at the first main examination; later
            // ones are ignored, and an empty collection leaves the result null.
            foreach (AKUZ.Entities.AMBULANCE_CARD_RECORD rec in Epicris.Movement.AmbulanceRecords)
                if (rec is AKUZ.Entities.MEDICAL_EXAMINATION_MAIN)
                {
                    rmain = (AKUZ.Entities.MEDICAL_EXAMINATION_MAIN)rec;
                    break;
                }
            return rmain;
        }
    }
}
