/*
 * Edits a cytology protocol record through the form's data object. CustomInitControls binds each
 * control to an attribute path, GetRequiredAttributes adds the post, division and route paths that
 * the rest of the code reads, and RefreshData fills the division text, defaults the research date
 * and sets the diagnostics button's image or disables it. Edits to the code box and the post box
 * update the diagnosis text and the division label. Printing needs an unmodified, valid record and
 * offers to save first. The fill-diagnostics button works on a clone of the route, finds or builds
 * a linked diagnostics result, opens it in a form and merges the clone back only if that form
 * returns an object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    using System.Drawing;
    using PriteTra.Expression;
    using PriteTra.Common;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using AKUZ.Entities;
    using VCLib.Processes.UI;
    using OpenFormProcess = PriteTra.Processes.UI.OpenFormProcess;
    
    /// <summary>
    /// Протокол цитологического исследования
    /// </summary>
    public partial class OnkCytologyResultForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's current data object on every access; an object of another type throws
        /// InvalidCastException here.
        /// </summary>
        private AKUZ.Entities.ONK_CYTOLOGY_RESULT OnkCytologyResult
        {
            get { return (AKUZ.Entities.ONK_CYTOLOGY_RESULT)DataObjectAtPath; }
        }

        /// <summary>
        /// Создание новой формы.
        /// </summary>
        public OnkCytologyResultForm()
        {
            // Only builds and lays out the designer controls; their attribute bindings are set in
            // CustomInitControls.
            InitializeComponent();
        }

        /// <summary>
        /// CustomInitControls.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Every control below gets the same pair of calls, SetDataPath and then Connect, so a
            // new bound control should follow the same pattern.
            VolumeAndMacroscopicDescriptionDbcTextBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaVolumeAndMacroscopicDescription);

            Connect(VolumeAndMacroscopicDescriptionDbcTextBox);
            CytoResultNumberDbcTextBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaCytoResultNumber);

            Connect(CytoResultNumberDbcTextBox);
            // Unlike the other controls, the post box binds to a MEDICAL_RECORD path, sipPost,
            // which GetRequiredAttributes also loads with its display name.
            PostVCLibLinkBox.SetDataPath(AKUZ.Entities.MEDICAL_RECORD.sipPost);

            Connect(PostVCLibLinkBox);
            CytoResultDbcTextBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaCytoResult);

            Connect(CytoResultDbcTextBox);
            InputDateVCLibDateBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaInputDate);

            Connect(InputDateVCLibDateBox);
            ResearchDateVCLibDateBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaResearchDate);

            Connect(ResearchDateVCLibDateBox);
            // The research date box and this time box share siaResearchDate and differ only in
            // designer settings such as the HH:mm format, so both edit one stored value.
            ResearchTimeVcLibDateBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaResearchDate);

            Connect(ResearchTimeVcLibDateBox);
            MKBCodeLinkBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaMkb);

            Connect(MKBCodeLinkBox);
            DiagDbcTextBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaDiagnosis);

            Connect(DiagDbcTextBox);
            MaterialProcessingStartDateVcLibDateBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaMaterialProcessingStartTime);

            Connect(MaterialProcessingStartDateVcLibDateBox);
            // Start date and start time boxes share siaMaterialProcessingStartTime, as the end
            // date and end time boxes below share siaMaterialProcessingEndTime.
            MaterialProcessingStartTimeVcLibDateBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaMaterialProcessingStartTime);

            Connect(MaterialProcessingStartTimeVcLibDateBox);
            MaterialProcessingEndDateVcLibDateBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaMaterialProcessingEndTime);

            Connect(MaterialProcessingEndDateVcLibDateBox);
            MaterialProcessingEndTimeVcLibDateBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaMaterialProcessingEndTime);

            Connect(MaterialProcessingEndTimeVcLibDateBox);
            SampleCountDbcTextBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaSampleCount);

            Connect(SampleCountDbcTextBox);
            EhrRusS0JLHGTLBJVcLibLinkBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.sipEhrRusS0JLHGTLBJ);

            Connect(EhrRusS0JLHGTLBJVcLibLinkBox);
            EhrRusTqa1n9de8gVcLibLinkBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.sipEhrRusTqa1n9de8g);

            Connect(EhrRusTqa1n9de8gVcLibLinkBox);
            EhrRusTtn3rj4bcgVcLibLinkBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.sipEhrRusTtn3rj4bcg);

            Connect(EhrRusTtn3rj4bcgVcLibLinkBox);
            EhrRus2glkfs0nqjVcLibLinkBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.sipEhrRus2glkfs0nqj);

            Connect(EhrRus2glkfs0nqjVcLibLinkBox);
            ConclusionDbcTextBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaConclusion);

            Connect(ConclusionDbcTextBox);
            ConclusionDateVcLibDateBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaConclusionDateTime);

            Connect(ConclusionDateVcLibDateBox);
            // Conclusion date and time boxes both edit siaConclusionDateTime.
            ConclusionTimeVcLibDateBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.siaConclusionDateTime);

            Connect(ConclusionTimeVcLibDateBox);
            EhrRusNbpeonsbp4VcLibLinkBox.SetDataPath(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.sipEhrRusNbpeonsbp4);

            Connect(EhrRusNbpeonsbp4VcLibLinkBox);
        }

        #region IRequiredFieldsProvider Members

        /// <summary>
        /// Возвращает набор полей, необходимый для корректного отображения объекта.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Additions go into the sub-collection for this form's DataPath, while the whole base
            // collection is returned, so the caller sees them through that sub-collection.
            PathsCollection paths = base.GetRequiredAttributes(context);
            PathsCollection myPaths = paths.GetCollection(DataPath);

            // The post's display name and its division's display name are what setDivisionText
            // reads.
            myPaths.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, PriteTra.Common.BaseObject.SSDisplayName));
            myPaths.Add(new Path(AKUZ.Entities.MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipDivision, PriteTra.Common.BaseObject.SSDisplayName));
            // These route paths feed RefreshData's relationship loop and
            // FillDiagnosticsButton_Click, which reads the relationships, their links and types,
            // and copies the ambulance event, card and research into a new diagnostics result.
            myPaths.Add(new Path(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute));
            myPaths.Add(new Path(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute, AKUZ.Entities.ADD_PARAMS_BASE.sipRouteToDiagnostics, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecordLink));
            myPaths.Add(new Path(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute, AKUZ.Entities.ADD_PARAMS_BASE.sipRouteToDiagnostics, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sipMedicalRecord));
            myPaths.Add(new Path(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute, AKUZ.Entities.ADD_PARAMS_BASE.sipRouteToDiagnostics, AKUZ.Entities.MEDICAL_RECORD.sicRelationships, AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP.sichRelationshipType));
            myPaths.Add(new Path(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute, AKUZ.Entities.ADD_PARAMS_BASE.sipRouteToDiagnostics, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceEvent));
            myPaths.Add(new Path(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute, AKUZ.Entities.ADD_PARAMS_BASE.sipRouteToDiagnostics, AKUZ.Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard));
            myPaths.Add(new Path(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute, AKUZ.Entities.ADD_PARAMS_BASE.sipRouteToDiagnostics, AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch));
            myPaths.Add(new Path(AKUZ.Entities.ONK_CYTOLOGY_RESULT_BASE.sipOnkCytologyRoute, AKUZ.Entities.ADD_PARAMS_BASE.sipRouteToDiagnostics));

            return paths;
        }

        #endregion

        #region IDataContentForm Members

        /// <summary>
        /// Обновление данных объекта, связанного с формой.
        /// </summary>
        public override void RefreshData()
        {
            // The division text is refreshed before the date defaults and the button state are
            // set.
            setDivisionText();
            // A null research date becomes the current value from LocalConfiguration.GetDateTime;
            // a date whose time is exactly midnight gets the current time of day added, so a
            // stored 00:00 with a current time of 14:30 becomes that day at 14:30.
            if (OnkCytologyResult.ResearchDate.IsNull)
                OnkCytologyResult.ResearchDate.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
            else if (OnkCytologyResult.ResearchDate.Value.TimeOfDay == TimeSpan.Zero)
                OnkCytologyResult.ResearchDate.Value = OnkCytologyResult.ResearchDate.Value + AKUZ.Entities.LocalConfiguration.GetDateTime().TimeOfDay;
            // OnkCytologyRoute must be non-null here; only its RouteToDiagnostics is checked. With
            // no relationships the loop leaves the button image as it was.
            if (OnkCytologyResult.OnkCytologyRoute.RouteToDiagnostics != null)
            {
                foreach (AKUZ.Entities.MEDICAL_RECORD_RELATIONSHIP Relationship in OnkCytologyResult.OnkCytologyRoute.RouteToDiagnostics.Relationships)
                {
                    // The first relationship linked to a DIAGNOSTICS_RESULTS sets the ok image and
                    // stops the loop; each earlier non-matching relationship sets on_16, so the
                    // final image is ok only when some link matches.
                    if (Relationship.MedicalRecordLink is AKUZ.Entities.DIAGNOSTICS_RESULTS)
                    {
                        FillDiagnosticsButton.Image = AKUZ.Client.Properties.Resources.ok;
                        break;
                    }
                    FillDiagnosticsButton.Image = AKUZ.Client.Properties.Resources.on_16;
                }
            }
            else
            {
                FillDiagnosticsButton.Enabled = false;
            }
            // The base refresh runs after the date and button state are prepared.
            base.RefreshData();
        }
        #endregion
        
        private void MKBCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            // A selection that is not an MKB, or no selection, gives null and clears Diagnosis;
            // otherwise the code's name is copied into Diagnosis.
            MKB MkbObject = MKBCodeLinkBox.DataObject as MKB;
            if (MkbObject != null)
            {
                OnkCytologyResult.Diagnosis.Value = MkbObject.Name.Value;
            }
            else
            {
                OnkCytologyResult.Diagnosis.IsNull = true;
            }
            // Both controls are refreshed so they show the values just written to the object.
            DiagDbcTextBox.RefreshData();
            MKBCodeLinkBox.RefreshData();
        }

        /// <summary>
        /// Reads the post's division through the paths loaded in GetRequiredAttributes and is
        /// called from RefreshData and after each post edit.
        /// </summary>
        private void setDivisionText()
        {
            // A protocol with no post or division set shows an empty division text.
            if (OnkCytologyResult.Post != null && OnkCytologyResult.Post.Division != null)
                DivisionLabel.Text = OnkCytologyResult.Post.Division.DisplayName;
            else
                DivisionLabel.Text = string.Empty;
        }

        /// <summary>
        /// A changed post can change its division, so the label is rebuilt.
        /// </summary>
        private void PostVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            setDivisionText();
        }

        /// <summary>
        /// An unmodified record prints only if IsValid passes. A modified one asks the user. On Yes
        /// and a successful DoSave the method calls itself, which checks IsDirty again, so the
        /// record prints only when the save leaves it unmodified.
        /// </summary>
        private void Print(string template)
        {
            if (!IsDirty)
            {
                if (IsValid())
                {
                    VCLib.Client.Utils.Print(OnkCytologyResult, template, false, true);
                }

            }
            else
            {
                if (MessageBox.Show("Перед отправкой на печать, требуется сохранить протокол цитологического исследования.\nСохранить и отправить на печать?", "Печать протокола цитологического исследования.", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    if (DoSave())
                    {
                        Print(template);
                    }
                }
            }

        }

        private void PrintRouteToOnkAnatomicalExaminationButton_Click(object sender, EventArgs e)
        {
            // The template name is passed straight to Print.
            Print("CytologyProtocolTemplate");
        }

        private void FillDiagnosticsButton_Click(object sender, EventArgs e)
        {
            // Nothing happens without a RouteToDiagnostics; RefreshData disables the button in
            // that case.
            if (OnkCytologyResult.OnkCytologyRoute.RouteToDiagnostics != null)
            {
                var routeBegin = OnkCytologyResult.OnkCytologyRoute.RouteToDiagnostics;
                // Work is done on a clone so that a cancelled diagnostics form leaves the original
                // route untouched; the clone is merged back only when OpenFormProcess.Run returns
                // an object.
                var route = (ROUTE_TO_DIAGNOSTICS)routeBegin.Clone();
                DIAGNOSTICS_RESULTS Diagnostics = null;
                // The first relationship whose link is a DIAGNOSTICS_RESULTS is reused; a later
                // one is ignored.
                foreach (MEDICAL_RECORD_RELATIONSHIP Relationship in route.Relationships)
                {
                    var DiagnosticsTemp = Relationship.MedicalRecordLink as DIAGNOSTICS_RESULTS;
                    if (DiagnosticsTemp != null)
                    {
                        Diagnostics = DiagnosticsTemp;
                        break;
                    }
                }
                if (Diagnostics == null)
                {
                    // A new result is created in the clone's apartment and filled from the route
                    // and this protocol: ambulance event, card, research, code, diagnosis and
                    // post.
                    Diagnostics = (DIAGNOSTICS_RESULTS)route.Apartment.GetInstance("AKUZ.DIAGNOSTICS_RESULTS", true);
                    Diagnostics.AmbulanceEvent = route.AmbulanceEvent;
                    Diagnostics.AmbulanceCard = route.AmbulanceCard;
                    Diagnostics.Research = route.Research;
                    Diagnostics.Mkb.Value = OnkCytologyResult.Mkb.Value;
                    Diagnostics.Diagnosis.Value = OnkCytologyResult.Diagnosis.Value;
                    Diagnostics.Post = OnkCytologyResult.Post;
                    // The division is copied only when a post is set.
                    if (OnkCytologyResult.Post != null)
                        Diagnostics.Division = OnkCytologyResult.Post.Division;
                    // The posting date takes the protocol's research date, which RefreshData has
                    // already defaulted when it was null.
                    Diagnostics.PostingDate.Value = OnkCytologyResult.ResearchDate.Value;
                    // The route and the new result are linked in both directions, each
                    // relationship with type value 2.
                    MEDICAL_RECORD_RELATIONSHIP DiagnosticsToRouteRelationship = (MEDICAL_RECORD_RELATIONSHIP)route.Relationships.AddNewChild();
                    DiagnosticsToRouteRelationship.MedicalRecordLink = Diagnostics;
                    DiagnosticsToRouteRelationship.RelationshipType.Value = 2;
                    MEDICAL_RECORD_RELATIONSHIP RouteToDiagnosticsRelationship = (MEDICAL_RECORD_RELATIONSHIP)Diagnostics.Relationships.AddNewChild();
                    RouteToDiagnosticsRelationship.MedicalRecordLink = route;
                    RouteToDiagnosticsRelationship.RelationshipType.Value = 2;
                    // Opens the result in the "diagnostics" form; a null return means nothing is
                    // merged and the protocol stays unchanged.
                    Diagnostics = (DIAGNOSTICS_RESULTS)OpenFormProcess.Run(Diagnostics, true, "diagnostics", this);
                    if (Diagnostics != null)
                    {
                        // After the merge the new result is also added to the original route's
                        // ambulance event records; SetDirty marks the protocol modified, and
                        // RefreshData switches the button image to ok now that a link exists.
                        routeBegin.MergeFrom(route);
                        routeBegin.AmbulanceEvent.AmbulanceRecords.Add(Diagnostics);
                        SetDirty();
                        RefreshData();
                    }
                }
                else
                {
                    // An existing result is only reopened; on a non-null return the clone is
                    // merged without adding the result to the ambulance event records again.
                    Diagnostics = (DIAGNOSTICS_RESULTS)OpenFormProcess.Run(Diagnostics, true, "diagnostics", this);
                    if (Diagnostics != null)
                    {
                        routeBegin.MergeFrom(route);
                        SetDirty();
                        RefreshData();
                    }
                }
            }
        }
    }
}
