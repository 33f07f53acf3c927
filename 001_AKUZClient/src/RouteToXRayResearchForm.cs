/*
 * Edits the diagnostic samples attached to a route-to-diagnostics object and keeps the owning
 * diagnostics form in step with them. RefreshData enables or locks the controls depending on
 * whether any samples exist and who owns the first one. The button builds one sample per entry of
 * the route's X-ray add-info list, and the Add menu builds a single sample of the chosen kind.
 * Each new sample is shown through OpenFormProcess and kept only if a sample comes back. A shared
 * XRayParams instance carries nurse, device, number, trauma type and payment type from samples
 * already edited into new ones, and after every change UpdateXRayReseachers pushes the list to the
 * owner form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using VCLib.Expressions;
using VCLib.Entities;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Extensions;
using PriteTra.Processes.UI;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Description;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public partial class RouteToXRayResearchForm : AKUZDataForm
    {
        /// <summary>
        /// When not null, this post is written to LabRoentgenologist on every new sample. When
        /// null, a sample keeps its own value, or falls back to LocalConfiguration.CurrentPost if
        /// it has none.
        /// </summary>
        public POST CurrentPost = null;
        /// <summary>
        /// DateTime.MinValue means "not set". Any other value becomes both DateTimeCreate and
        /// DateTimeSampling of each new sample.
        /// </summary>
        public DateTime CurrentDate = DateTime.MinValue;

        public RouteToXRayResearchForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Null when the form has no data object, which RefreshData checks first. Any other type
        /// that is not ROUTE_TO_DIAGNOSTICS makes the cast throw.
        /// </summary>
        private ROUTE_TO_DIAGNOSTICS RouteToDiagnostics
        {
            get { return (ROUTE_TO_DIAGNOSTICS)DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            // The list view shows the samples collection of the route, and its items can be opened
            // from the list.
            XRayResearchDbcListView.SetDataPath(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless));
            XRayResearchDbcListView.CanOpenObjects = true;
            Connect(XRayResearchDbcListView);
        }

        /// <summary>
        /// Created lazily in RefreshData, the button handler and OnEdited. OnAdded and the Add menu
        /// handler use it without a null check. RefreshData enables the Add menu only in the branch
        /// that first makes sure it exists.
        /// </summary>
        XRayParams XRAYPARAMS;

        public override void RefreshData()
        {
            #region Проверки

            if (RouteToDiagnostics == null)
            {
                // With no route there is nothing to edit, so the whole form is disabled.
                Enabled = false;
            }
            else if (RouteToDiagnostics.RouteToDiagnosticsSampless.Count == 0)
            {
                // No samples yet: only the button that creates the first batch is usable, and the
                // flag boxes and list add and delete are off.
                IsRecruitCheckBox.Enabled = false;
                IsUrgencyCheckBox.Enabled = false;
                IsQuotaCheckBox.Enabled = false;
                NewXRayResearchButton.Enabled = true;
                DeleteXRayToolStripMenuItem.Enabled = false;
                AddXRayToolStripMenuItem.Enabled = false;
                XRayResearchDbcListView.CanAddObjects = false;
                XRayResearchDbcListView.CanDeleteObjects = false;
            }
            else
            {
                // The first sample decides the permissions and flag values for the whole list.
                ROUTE_TO_DIAGNOSTICS_SAMPLES testtube = (ROUTE_TO_DIAGNOSTICS_SAMPLES)RouteToDiagnostics.RouteToDiagnosticsSampless[0];

                // Editing is locked only when all three hold: the first sample is already saved,
                // its user is not the current user, and its post is not the current post. A new
                // sample, or a match on either user or post, allows editing.
                if (!testtube.IsNew && (!BaseObject.Equals(testtube.Users, LocalConfiguration.CurrentUser)) && !BaseObject.Equals(testtube.Post, LocalConfiguration.CurrentPost))
                {
                    IsRecruitCheckBox.Enabled = false;
                    IsUrgencyCheckBox.Enabled = false;
                    IsQuotaCheckBox.Enabled = false;
                    AddXRayToolStripMenuItem.Enabled = false;
                    XRayResearchDbcListView.CanAddObjects = false;
                    XRayResearchDbcListView.CanDeleteObjects = false;
                }
                else
                {
                    // If the first sample is not an X-ray sample, nothing below runs, and the
                    // controls keep whatever state they had before.
                    X_RAY_RESEARCH_SAMPLES XRaySample = testtube as X_RAY_RESEARCH_SAMPLES;
                    if (XRaySample != null)
                    {
                        if (XRAYPARAMS == null)
                        {
                            // Seeds the shared parameters from the first sample once, so samples
                            // added later inherit its nurse, device and similar values.
                            XRAYPARAMS = new XRayParams(RouteToDiagnostics, UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key));
                            XRAYPARAMS.SetEditParams(XRaySample);
                        }

                        // Setting Checked to a value that differs from the box fires
                        // CheckedChanged. SetXRayParameters then writes that value to every X-ray
                        // sample, so the first sample's flags spread to the rest of the list.
                        IsRecruitCheckBox.Checked = XRaySample.IsRecruit.Value;
                        IsUrgencyCheckBox.Checked = XRaySample.IsUrgency.Value;
                        IsQuotaCheckBox.Checked = XRaySample.IsQuota.Value;
                        IsRecruitCheckBox.Enabled = true;
                        IsUrgencyCheckBox.Enabled = true;
                        IsQuotaCheckBox.Enabled = true;
                        DeleteXRayToolStripMenuItem.Enabled = true;
                        AddXRayToolStripMenuItem.Enabled = true;
                        XRayResearchDbcListView.CanAddObjects = true;
                        XRayResearchDbcListView.CanDeleteObjects = true;
                    }
                }

                // Once any sample exists, the batch button stays off. Only the menu can add more.
                NewXRayResearchButton.Enabled = false;
            }

            #endregion

            base.RefreshData();
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            PathsCollection paths = result.GetCollection(DataPath);
            // Research type name and ID, plus EhrRus5p7qt9v2nb, which the button handler copies
            // onto each new sample.
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntName));
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipResearchType, ENTITIES.siaEntityID));
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sipResearch, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb));
            #region XRay

            // StepAs narrows the add-info to X_RAY_ADD_INFO. The next two paths fetch the parent
            // and grandparent names of the dictionary entry, which
            // GetExamenationAreaFromExaminationOrgan and GetWithContrastFromExaminationOrgan read.
            paths.Add(new Path(PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), X_RAY_ADD_INFO.sicXRayAddParamss, X_RAY_ADD_PARAMS.sichExaminationArea));
            paths.Add(new Path(PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), X_RAY_ADD_INFO.sicXRayAddParamss, X_RAY_ADD_PARAMS.sipDiagnosticsDictionary, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName));
            paths.Add(new Path(PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), X_RAY_ADD_INFO.sicXRayAddParamss, X_RAY_ADD_PARAMS.sipDiagnosticsDictionary, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.sipParentID, DIAGNOSTICS_DICTIONARY.siaName));
            paths.Add(new Path(PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), X_RAY_ADD_INFO.sicXRayAddParamss, X_RAY_ADD_PARAMS.sipXRayPosition));
            paths.Add(new Path(PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), X_RAY_ADD_INFO.sicXRayAddParamss, X_RAY_ADD_PARAMS.sipXRayProjection));
            paths.Add(new Path(PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), X_RAY_ADD_INFO.sicXRayAddParamss, X_RAY_ADD_PARAMS.sipXRaySide));
            // XRayType selects the sample class in the button handler: 0 gives KT, 1 gives MRT,
            // and any other value gives the plain X-ray class.
            paths.Add(new Path(PRESCRIPTION_RECORD.silRouteToDiagnosticsAddInfo, new StepAs("AKUZ.X_RAY_ADD_INFO"), X_RAY_ADD_INFO.sichXRayType));

            #endregion
            // Users and Post feed the ownership check in RefreshData.
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.sipUsers));
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPost));
            // The three flags are read into the check boxes by RefreshData and written back by
            // SetXRayParameters.
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"), X_RAY_RESEARCH_SAMPLES.siaIsQuota));
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"), X_RAY_RESEARCH_SAMPLES.siaIsRecruit));
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"), X_RAY_RESEARCH_SAMPLES.siaIsUrgency));
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"), X_RAY_RESEARCH_SAMPLES.sipDiagnosticsDevice));
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"), X_RAY_RESEARCH_SAMPLES.sipNurse));
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"), X_RAY_RESEARCH_SAMPLES.sipTraumaType));
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"), ROUTE_TO_DIAGNOSTICS_SAMPLES.sipPaymentType));
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"), X_RAY_RESEARCH_SAMPLES.sipXRayPosition));
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"), X_RAY_RESEARCH_SAMPLES.sipXRayProjection));
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"), X_RAY_RESEARCH_SAMPLES.sipXRaySide));
            paths.Add(new Path(ROUTE_TO_DIAGNOSTICS.sicRouteToDiagnosticsSampless, new StepAs("AKUZ.X_RAY_RESEARCH_SAMPLES"), X_RAY_RESEARCH_SAMPLES.sipResearch));
            // Mkb and PaymentType of the record are copied onto every new sample.
            paths.Add(new Path(PRESCRIPTION_RECORD.siaMkb));
            paths.Add(new Path(PRESCRIPTION_RECORD.sipPaymentType));

            return result;
        }

        private void NewXRayResearchButton_Click(object sender, EventArgs e)
        {
            if (!IsValid()) // проверяем наличие введены ли обязательные поля
                return;

            // Evaluation short-circuits. A saved, clean route skips the dialog. Otherwise, Cancel
            // or a failed DoSave stops the handler before any sample is built.
            if ((RouteToDiagnostics.IsNew || IsDirty) && (DialogResult.Cancel == MessageBox.Show("Данные на форме будут сохранены", "Подтверждение", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) || !DoSave()))
                 return;

            NewXRayResearchButton.Enabled = false;

            X_RAY_ADD_INFO xais = (X_RAY_ADD_INFO)((ROUTE_TO_DIAGNOSTICS)RouteToDiagnostics.Clone()).RouteToDiagnosticsAddInfo;

            foreach (X_RAY_ADD_PARAMS item in xais.XRayAddParamss)
            {
                // Each entry gets its own clone of the route, and the new sample is attached to
                // that clone. The clone is merged back only if the opened form returns a sample.
                ROUTE_TO_DIAGNOSTICS rtd = (ROUTE_TO_DIAGNOSTICS)RouteToDiagnostics.Clone();
                X_RAY_RESEARCH_SAMPLES rtds = null;

                if (item.XRayAddInfo.XRayType.Value == 0)
                {
                    rtds = rtd.Apartment.GetInstance("AKUZ.KT_RESEARCH_SAMPLE", true) as  KT_RESEARCH_SAMPLE;
                }
                else
                {
                    if (item.XRayAddInfo.XRayType.Value == 1)
                    {
                        rtds = rtd.Apartment.GetInstance("AKUZ.MRT_RESEARCH_SAMPLE", true) as MRT_RESEARCH_SAMPLE;
                    }
                    else
                    {
                        rtds = rtd.Apartment.GetInstance("AKUZ.X_RAY_RESEARCH_SAMPLES", true) as X_RAY_RESEARCH_SAMPLES;
                    }
                }

                rtds.XRayPosition = item.XRayPosition;
                rtds.XRayProjection = item.XRayProjection;
                rtds.XRaySide = item.XRaySide;

                rtds.EhrRus5p7qt9v2nb = ((MEDICAL_SERVICE)rtd.Research).EhrRus5p7qt9v2nb;
                rtds.Mkb.Value = RouteToDiagnostics.Mkb.Value;
                rtds.PaymentType = RouteToDiagnostics.PaymentType;
                rtds.ExaminationOrgan = item.DiagnosticsDictionary.GetTheSame<AKUZ.Entities.DIAGNOSTICS_DICTIONARY>(rtds.Apartment);
                rtds.WithContrast.Value = this.GetWithContrastFromExaminationOrgan(item.DiagnosticsDictionary);
                rtds.ExaminationArea.Value = GetExamenationAreaFromExaminationOrgan(item.DiagnosticsDictionary, rtds.ExaminationArea.Description);

               rtds.RouteToDiagnostics = rtd;
                rtd.RouteToDiagnosticsSampless.Add(rtds);

                // The first entry seeds the shared parameters from its own new sample. Later
                // entries receive the stored values through GetParams instead. Example with three
                // entries: entry 1 sets them, and entries 2 and 3 are filled from them.
                if (XRAYPARAMS == null)
                {
                    XRAYPARAMS = new XRayParams(RouteToDiagnostics, UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key));
                    XRAYPARAMS.SetEditParams(rtds);
                }
                else
                    XRAYPARAMS.GetParams(ref rtds);

                if (CurrentPost != null)
                    rtds.LabRoentgenologist = CurrentPost;              
                else if (rtds.LabRoentgenologist == null)
                    rtds.LabRoentgenologist = LocalConfiguration.CurrentPost;

                if (CurrentDate != DateTime.MinValue)
                {
                    rtds.DateTimeCreate.Value = CurrentDate;
                    rtds.DateTimeSampling.Value = CurrentDate;
                }
               
                // The result is null when Run returns nothing or a non-X-ray object. In that case
                // the clone and its sample are dropped, and the route is left untouched.
                rtds = OpenFormProcess.Run(rtds, true, null, this,this.XRayResearchDbcListView.DataPath) as X_RAY_RESEARCH_SAMPLES;
          

                if (rtds != null)
                {
                    // Overwrite mode copies the clone's state onto the live route. The sample is
                    // then recorded as the source of future defaults and added to the live
                    // collection.
                    RouteToDiagnostics.MergeFrom((ROUTE_TO_DIAGNOSTICS)rtd, MergeOverwriteMode.Overwrite);
                    XRAYPARAMS.SetEditParams(rtds);
                    RouteToDiagnostics.RouteToDiagnosticsSampless.Add(rtds);
                    
                    
                    SetDirty();

                    // The owner form is synced before this form reloads data and refreshes.
                    this.UpdateXRayReseachers();

                    NeedMoreData();
                    RefreshData();
                }
            }

            // Runs even if every entry was cancelled. With the list still empty, RefreshData turns
            // the batch button back on.
            RefreshData();
        }
        /// <summary>
        /// Returns 1 when the grandparent's name contains "Без", otherwise 0. A missing organ,
        /// parent or grandparent, or an empty name, also gives 0 through GetValueOrDefault(true).
        /// </summary>
        private int GetWithContrastFromExaminationOrgan(DIAGNOSTICS_DICTIONARY examinationOrgan)
        {
            if ((examinationOrgan?.ParentID?.ParentID?.Name.IsEmpty).GetValueOrDefault(true)) return 0;
            return examinationOrgan.ParentID.ParentID.Name.Value.Contains("Без") ? 1 : 0;
        }

        /// <summary>
        /// Maps the parent's name to the index of the matching item, 0 to 6, in the choice list of
        /// the description passed in. Both no match and a missing or empty parent give 0, so 0 is
        /// the fallback as well as the first item.
        /// </summary>
        private int GetExamenationAreaFromExaminationOrgan(DIAGNOSTICS_DICTIONARY examinationOrgan, IAttributeDescription description)
        {
            if ((examinationOrgan?.ParentID?.Name.IsEmpty).GetValueOrDefault(true)) return 0;
            IChoiceAttributeDescription choiceDescription = description as IChoiceAttributeDescription;
            string ExaminationAreaName = examinationOrgan.ParentID.Name.Value;
            if (ExaminationAreaName.Equals(choiceDescription.GetItemString(0)))
                return 0;
            else if (ExaminationAreaName.Equals(choiceDescription.GetItemString(1)))
                return 1;
            else if (ExaminationAreaName.Equals(choiceDescription.GetItemString(2)))
                return 2;
            else if (ExaminationAreaName.Equals(choiceDescription.GetItemString(3)))
                return 3;
            else if (ExaminationAreaName.Equals(choiceDescription.GetItemString(4)))
                return 4;
            else if (ExaminationAreaName.Equals(choiceDescription.GetItemString(5)))
                return 5;
            else if (ExaminationAreaName.Equals(choiceDescription.GetItemString(6)))
                return 6;

            return 0;
        }

        /// <summary>
        /// After a sample is edited in the list, its values become the defaults for new samples and
        /// the owner form is resynced. A selection that is not an X-ray sample is ignored.
        /// </summary>
        private void XRayResearchDbcListView_OnEdited(object sender, EventArgs e)
        {
            X_RAY_RESEARCH_SAMPLES item = ((DbcListView2)sender).SelectedObject as X_RAY_RESEARCH_SAMPLES;
            if (item != null)
            {
                if (XRAYPARAMS == null)
                    XRAYPARAMS = new XRayParams(RouteToDiagnostics, UIHelper.GetComponent<EnumHolder>(this, PriteTra.Entities.BaseEnumHolder.Key));
                XRAYPARAMS.SetEditParams(item);
                UpdateXRayReseachers();
                RefreshData();
            }
        }

        /// <summary>
        /// The list view has already removed the sample, so only the owner sync and the refresh
        /// remain.
        /// </summary>
        private void XRayResearchDbcListView_OnDeleted(object sender, DbcListViewEventArgs e)
        {
            UpdateXRayReseachers();

            RefreshData();
        }

        /// <summary>
        /// Records the added sample's values as defaults for later samples.
        /// </summary>
        private void XRayResearchDbcListView_OnAdded(object sender, DbcListViewEventArgs e)
        {
            var item = ((DbcListView2)sender).SelectedObject as X_RAY_RESEARCH_SAMPLES;
            XRAYPARAMS.SetEditParams(item);

            RefreshData();
        }

        /// <summary>
        /// Each flag box applies its state to all samples, not only the first.
        /// </summary>
        private void IsRecruitCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            SetXRayParameters(new Path(X_RAY_RESEARCH_SAMPLES.siaIsRecruit),IsRecruitCheckBox.Checked);
        }

        private void IsUrgencyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            SetXRayParameters(new Path(X_RAY_RESEARCH_SAMPLES.siaIsUrgency),IsUrgencyCheckBox.Checked);
        }

        private void IsQuotaCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            SetXRayParameters(new Path(X_RAY_RESEARCH_SAMPLES.siaIsQuota),IsQuotaCheckBox.Checked);
        }

        /// <summary>
        /// Writes the flag at the given path on every X-ray sample in the route. Other sample types
        /// are skipped, and an empty collection does nothing.
        /// </summary>
        private void SetXRayParameters(Path path, bool state)
        {
            foreach (BaseObject item in RouteToDiagnostics.RouteToDiagnosticsSampless)
            {
                X_RAY_RESEARCH_SAMPLES rtds = item as X_RAY_RESEARCH_SAMPLES;
                if (rtds != null)
                {
                    rtds.SetAttribute(path, state);
                }
            }
        }

        /// <summary>
        /// The clicked item's Name picks the class to create. KT and MRT have their own classes,
        /// and the other five items all share the plain X-ray class. Any other name throws.
        /// </summary>
        private void AddXRayToolStripMenuItem1_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string xrayStr;

            switch (e.ClickedItem.Name)
            {
                case "KTToolStripMenuItem":
                    xrayStr = "AKUZ.KT_RESEARCH_SAMPLE";
                    break;
                case "MRTToolStripMenuItem":
                    xrayStr = "AKUZ.MRT_RESEARCH_SAMPLE";
                    break;
                case "XRayToolStripMenuItem":
                case "RndToolStripMenuItem":
                case "UzdToolStripMenuItem":
                case "FdToolStripMenuItem":
                case "EndoscopyToolStripMenuItem":
                    xrayStr = "AKUZ.X_RAY_RESEARCH_SAMPLES";
                    break;
                default:
                    throw new NotImplementedException("Неизвестная команда.");
            }

            X_RAY_RESEARCH_SAMPLES item = BaseObject.GetInstance(xrayStr, true) as X_RAY_RESEARCH_SAMPLES;
            // Unlike the batch path, the sample links to the live route through GetTheSame in the
            // sample's own Apartment rather than to a clone.
            item.RouteToDiagnostics = RouteToDiagnostics.GetTheSame(item.Apartment);
            item.Mkb.Value = RouteToDiagnostics.Mkb.Value;
            item.PaymentType = RouteToDiagnostics.PaymentType;
            // GetParams runs after the route's PaymentType is copied, so the stored payment type
            // overwrites it. Device, nurse, number and trauma type are overwritten too, even when
            // the stored values are null.
            XRAYPARAMS.GetParams(ref item);

            if (CurrentPost != null)
                item.LabRoentgenologist = CurrentPost;      
            else if (item.LabRoentgenologist == null)
                item.LabRoentgenologist = LocalConfiguration.CurrentPost;

            if (CurrentDate != DateTime.MinValue)
            {
                item.DateTimeCreate.Value = CurrentDate;
                item.DateTimeSampling.Value = CurrentDate;
            }
            
            item = OpenFormProcess.Run(item, true, null, this, XRayResearchDbcListView.DataPath) as X_RAY_RESEARCH_SAMPLES;
    

            // Only a returned sample is kept. A null result leaves the route and the dirty state
            // unchanged.
            if (item != null)
            {
                XRAYPARAMS.SetEditParams(item);

                RouteToDiagnostics.RouteToDiagnosticsSampless.Add(item);
                SetDirty();

                this.UpdateXRayReseachers();

                RefreshData();
            }
        }

        /// <summary>
        /// Acts only when the Owner is a BaseDataForm whose DataObject is X_RAY_DIAGNOSTICS. It
        /// then rebuilds that object's researches from this route and marks the owner refreshed and
        /// dirty. Otherwise it does nothing.
        /// </summary>
        private void UpdateXRayReseachers()
        {
            BaseDataForm Study = Owner as BaseDataForm;
            if (Study != null)
            {
                X_RAY_DIAGNOSTICS xraydia = Study.DataObject as X_RAY_DIAGNOSTICS;
                if (xraydia != null)
                {
                    DiagnosticsClientModule.UpdateXRayResearchess(RouteToDiagnostics, xraydia);

                    Study.RefreshData();
                    Study.SetDirty();
                }
        }
        }

        private void DeleteXRayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The list view deletes its selected object, and the owner form and this form are then
            // brought in line.
            XRayResearchDbcListView.DeleteObject();

            UpdateXRayReseachers();

            RefreshData();
        }

        #region Nested type: XRayParams
        /// <summary>
        /// Remembers the last known nurse, device, number, trauma type and payment type, and uses
        /// them to prefill new samples.
        /// </summary>
        private class XRayParams
        {
            private POST Nurse;
            private string RegNumber;
            private PRG_DEVICE DiagnosticsDevice;
            private DIAGNOSTICS_DICTIONARY TraumaType;
            private ROUTE_TO_DIAGNOSTICS RouteToDiagnostics;
            private ENUMS PaymentType;

            public XRayParams(ROUTE_TO_DIAGNOSTICS rtd, EnumHolder eh)
            {
                RouteToDiagnostics = rtd;
                // Payment type starts as the EnumHolder entry looked up with "PaymentType" and 1,
                // until a sample supplies its own.
                PaymentType = eh["PaymentType", 1, null];
            }

            public void SetParams(X_RAY_RESEARCH_SAMPLES xrrs)
            {
                // Each field is replaced only when the sample has a value. Example: a sample with
                // no nurse keeps the nurse remembered from an earlier sample.
                if (xrrs.DiagnosticsDevice != null) DiagnosticsDevice = xrrs.DiagnosticsDevice;
                if (xrrs.Nurse != null) Nurse = xrrs.Nurse;
                if (!xrrs.TestTubeNumber.IsNull) RegNumber = xrrs.TestTubeNumber.Value;
                if (xrrs.PaymentType != null) PaymentType = xrrs.PaymentType;
                if (xrrs.TraumaType != null) TraumaType = xrrs.TraumaType;
            }

            public void SetEditParams(X_RAY_RESEARCH_SAMPLES xrrs)
            {
                SetParams(xrrs);
            }

            /// <summary>
            /// Writes all five stored values unconditionally, so nulls that were never set clear
            /// the sample's fields.
            /// </summary>
            public void GetParams(ref X_RAY_RESEARCH_SAMPLES xrrs)
            {
                xrrs.DiagnosticsDevice = DiagnosticsDevice;
                xrrs.Nurse = Nurse;
                xrrs.TestTubeNumber.Value = RegNumber;
                xrrs.TraumaType = TraumaType;
                xrrs.PaymentType = PaymentType;
            }

            public void EditXRayParams()
            {
                // Applies the stored values to every sample of the route. The cast throws for any
                // sample that is not X_RAY_RESEARCH_SAMPLES.
                foreach (BaseObject item in RouteToDiagnostics.RouteToDiagnosticsSampless)
                {
                    X_RAY_RESEARCH_SAMPLES xrrs = (X_RAY_RESEARCH_SAMPLES)(ROUTE_TO_DIAGNOSTICS_SAMPLES)item;
                    GetParams(ref xrrs);
                }
            }
        }
        #endregion
    }
}
