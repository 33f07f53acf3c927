/*
 * Binds a form to a SCHET object and manages its lifecycle. CustomInitControls connects each
 * control to a SCHET attribute path, and GetRequiredAttributes adds the paths the form reads
 * directly from fields. RefreshData builds the filter tabs, enables controls according to whether
 * the object is formed and what its status is, and then lists the files returned by the
 * GetSchetResult process. Save uses the base save once the object is formed. Otherwise it creates
 * the object through a server process, either directly or through a queue, then reloads it by
 * primary key and announces the insert. The firstRefresh flag limits the tab setup to the first
 * refresh after construction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Processes;
using PriteTra.Client;

using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Controls.SimpleControls;

using VCLib.Client;
using VCLib.Common;
using VCLib.Common.Exceptions;
using VCLib.Extensions.BaseObject;
using PriteTra.Common.Attributes;

using System.Windows.Forms;
using VCLib.WinForms.Controls;
using System.Drawing;
using VCLib.Diagnostics;
using VCLib.Entities;

namespace AKUZ.Client
{
    public partial class Schet03Form : AKUZDataForm
    {
        #region fields

        /// <summary>
        /// Set in the constructor and cleared at the end of the first RefreshData pass. Builder
        /// tabs, the warranty program lock and the 173 form type are therefore set up once per form
        /// instance, not on each refresh.
        /// </summary>
        bool firstRefresh;

        string sEnt, szEnt, ssEnt, suEnt, szslEnt;

        /// <summary>
        /// Supplied by the caller. RefreshData checks its IsArchival flag last, so an archival
        /// object ends up locked whatever the status branch enabled.
        /// </summary>
        private readonly SchetFormsHelper _helper;
        /// <summary>
        /// AfterSave resets this to zero after each save.
        /// </summary>
        private int _idcase;
        /// <summary>
        /// While true, the formed-status branch of RefreshData keeps the recalculate button
        /// disabled. That same branch then clears the flag, so it blocks the button for one pass at
        /// most.
        /// </summary>
        private bool needRefresh;
        private int _zidcase;

        #endregion fields

        #region controls

        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private Label label1;
        private Label label15;
        private DbcNumBox CodeNumBox;
        private DbcNumBox YearNumBox;
        private VCLibDateBox DschetDateBox;
        private Label label16;
        private Label label4;
        private DbcNumBox SummavNumBox;
        private Button PrintButton;
        private CheckBox IsTakedCheckBox;
        private TabControl MainItemsTabControl;
        private TabPage FiltersTabPage;
        private DbcComboBoxTbl MonthComboBox;
        private DbcTextBox NSchetTextBox;
        private TabPage tabPage4;
        private dbcFilterEditor CustomFilterEditor;
        private Label label5;
        private TabPage WpFilterTabPage;
        private Button LoadActButton;
        private Panel panel2;
        private GroupBox groupBox1;
        private DbcTextBox CommentTextBox;
        private GroupBox groupBox2;
        private Label label7;
        private DbcNumBox MekNumBox;
        private Label label6;
        private DbcNumBox SummapNumBox;
        private Label label2;
        private TabPage FilesTabPage;
        private SmartListView FilesListView;
        private ColumnHeader FileNameColumnHeader;
        private ColumnHeader FileSizeColumnHeader;
        private ColumnHeader TimeColumnHeader;
        public TabControl WPFiltersTabControl;
        public TabControl FiltersTabControl;
        public Button makeButton;
        private VCLibLinkBox WarrantyProgramLinkBox;
        private Label label21;
        private Button ExportXmlButton;
        private Button SendButton;
        private GroupBox groupBox3;
        private VCLibListView PacksListView;
        private ColumnHeader columnHeader1;
        private LinkLabel UslsLabel;
        private LinkLabel SluchsLabel;
        private LinkLabel ZapsLabel;
        private Button PrintPackButton;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private TabPage CorrTabPage;
        private DbcListView2 CorrListView;
        private SplitContainer FilesSplitContainer;
        private GroupBox FilesGroupBox;
        private GroupBox SignedFilesGroupBox;
        private DbcListView2 SignedFilesListView;
        private Button SignFileButton;
        private Button SaveFileButton;
        private Button SendSignedButton;
        private Button SignSignedButton;
        private Button SaveSignedButton;
        private Button StopProcessButton;
        private Label label8;
        private LinkLabel StatusLinkLabel;
        private CheckBox corrCheckBox;
        private GroupBox corrGroupBox;
        private SmartListView correctListView;
        private LinkLabel DelCorrShetLinkLabel;
        private LinkLabel SetCorrShetLinkLabel;
        private ColumnHeader Code;
        private ColumnHeader Month;
        private ColumnHeader Year;
        private LinkLabel ZSluchsLabel;
        private LinkLabel CheckStatusLinkLabel;
        private Label MoFilterLabel;
        private DbcComboBoxTbl MoFilterComboBox;
        private DbcTextBox MOFilterNameDbcTextBox;
        private LinkLabel AddSchetFileLinkLabel;
        private LinkLabel AddEventFileLinkLabel;
        private VCLibDateBox DateEndDateBox;
        private VCLibDateBox DateBeginDateBox;
        private Label label9;
        private Label label3;
        private TabPage AddedFilesTabPage;
        private VCLibListView AddedFilesListView;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private Panel panel3;
        private LinkLabel ErrLabel;

        #endregion controls

        /// <summary>
        /// Controls exist once InitializeComponent returns, but they are tied to data paths only in
        /// CustomInitControls.
        /// </summary>
        public Schet03Form(string sEnt, string szslEnt, string szEnt, string ssEnt, string suEnt, SchetFormsHelper helper)
        {
            InitializeComponent();

            firstRefresh = true;

            this.sEnt = sEnt;
            this.szEnt = szEnt;
            this.ssEnt = ssEnt;
            this.suEnt = suEnt;
            this.szslEnt = szslEnt;

            _helper = helper;
        }

        /// <summary>
        /// Shortcut to the object the form edits. RefreshData, IsValid, Save and GetSchetResult all
        /// read SCHET fields through it, so it must be set before any of them runs.
        /// </summary>
        private BaseObject Schet
        {
            get { return DataObjectAtPath; }
        }

        protected override void CustomInitControls()
        {
            // Each bound control first receives its SCHET path and is then passed to Connect; keep
            // that pairing when adding a control.
            CodeNumBox.SetDataPath(SCHET.siaCODE);
            Connect(CodeNumBox);

            YearNumBox.SetDataPath(SCHET.siaYEAR);
            Connect(YearNumBox);

            MonthComboBox.SetDataPath(SCHET.sichMONTH);
            Connect(MonthComboBox);

            DateBeginDateBox.SetDataPath(SCHET.siaDateBegin);
            Connect(DateBeginDateBox);

            DateEndDateBox.SetDataPath(SCHET.siaDateEnd);
            Connect(DateEndDateBox);

            SummavNumBox.SetDataPath(SCHET.siaSUMMAV);
            Connect(SummavNumBox);

            SummapNumBox.SetDataPath(SCHET.siaSUMMAP);
            Connect(SummapNumBox);

            MekNumBox.SetDataPath(SCHET.siaSANK_MEK);
            Connect(MekNumBox);

            CommentTextBox.SetDataPath(SCHET.siaCOMENTS);
            Connect(CommentTextBox);

            DschetDateBox.SetDataPath(SCHET.siaDSCHET);
            Connect(DschetDateBox);

            NSchetTextBox.SetDataPath(SCHET.siaNSCHET);
            Connect(NSchetTextBox);

            PacksListView.SetDataPath(new Path(SCHET.sicSchetPacks));
            // One row per SCHET_PACK child, with columns for pack name, SUMMAV, SUMMAP and
            // SANK_MEK in that order.
            PacksListView.Attributes = new PathsList(SCHET_PACK.siaPackName) { SCHET_PACK.siaSUMMAV, SCHET_PACK.siaSUMMAP, SCHET_PACK.siaSANK_MEK };
            Connect(PacksListView);

            WarrantyProgramLinkBox.SetDataPath(SCHET.sipWarrantyProgram);
            // These three group attributes are the ones RefreshData later passes to FillNewTabPage
            // for each warranty program group.
            WarrantyProgramLinkBox.FetchAttributes = new PathsCollection { // сразу собираем все необходимые данные
                new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.siaCriteria),
                new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.sipEntity),
                new Path(WARRANTY_PROGRAM.sicWarrantyProgramGroups, WARRANTY_PROGRAM_GROUP.siaName)
            };
            // Only programs with ValidThrough on or after today's date can be picked, because
            // .Date drops the time part. For example, a program valid through yesterday is
            // excluded and one valid through today is offered.
            WarrantyProgramLinkBox.HiddenFilter = new Criteria {
                (WARRANTY_PROGRAM.siaValidThrough >= LocalConfiguration.GetDateTime().Date)
            };
            Connect(WarrantyProgramLinkBox);

            CorrListView.SetDataPath(new Path(SCHET.sicSchetZapCorrs));
            Connect(CorrListView);

            SignedFilesListView.SetDataPath(new Path(SCHET.sicSchetSignedFiles));

            Connect(SignedFilesListView);

            // Shows the stored MO filter name. RefreshData toggles between this box and
            // MoFilterComboBox depending on whether the object is saved and on its status.
            this.MOFilterNameDbcTextBox.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.SCHET.siaMoFilterName));
            Connect(MOFilterNameDbcTextBox);

            AddedFilesListView.SetDataPath(new Path(SCHET.sicSchetFileSluchs));
            // The second column is empty when the file has no linked SCHET_Z_SL. Otherwise it
            // reads like "IDCASE:15, " followed by the FIO of the linked case's SCHET_ZAP.
            // GetRequiredAttributes requests these same paths.
            AddedFilesListView.Attributes = new PathsList(SCHET_FILE_SLUCH.siaName) {
                new Case()
                        .If(new Criterion(SCHET_FILE_SLUCH.sipSchetZSl, null), "")
                        .Else(new Format(
                                "IDCASE:{0}, {1}",
                                SCHET_FILE_SLUCH.sipSchetZSl + SCHET_Z_SL.siaIDCASE,
                                SCHET_FILE_SLUCH.sipSchetZSl + SCHET_Z_SL.sipSchetZap + SCHET_ZAP.siaFIO))
            };
            // Rows are ordered by the SCHET_FILE_SLUCH name attribute.
            AddedFilesListView.ListViewItemSorter = new VCLibListViewComparer(new OrderBy(SCHET_FILE_SLUCH.siaName, false));
            Connect(AddedFilesListView);
        }

        /// <summary>
        /// The order of steps matters. Tabs and control states are set before base.RefreshData. The
        /// taken checkbox and the file list are filled after it. The archival lock comes last so it
        /// overrides every Enabled value set earlier.
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                // Cleared before filling so the builder tabs are not duplicated.
                FiltersTabControl.TabPages.Clear();

                if (!Schet.IsNew)
                {
                    // A saved object gets one filter tab per SCHET_BUILDER child, titled with the
                    // entity's full name and carrying its condition. A new object gets no builder
                    // tabs.
                    foreach (BaseObject mf in (ChildList)Schet.Fields[SCHET.sicSchetBuilders].Value)
                    {
                        var ent = (ENTITIES)mf.Fields[SCHET_BUILDER.sipEntities].Value;
                        FillNewTabPage(mf, ent.FullName, ent.FullName, (string)mf.Fields[SCHET_BUILDER.siaCondition].Value, FiltersTabControl);
                    }

                    // For a saved object the warranty program is locked, and the MO filter appears
                    // as its stored name instead of a selectable combo box.
                    WarrantyProgramLinkBox.ForceReadOnly = true;
                    MoFilterComboBox.Visible = false;
                    MOFilterNameDbcTextBox.Visible = true;
                }

                // Contains matches any substring, so any description name holding "173", such as
                // one holding "1730", also triggers this once.
                if (Schet.Description.Name.Contains("173"))
                    get173FormType();

                firstRefresh = false;
            }

            if (!Schet.IsNew)
            {
                getZapCount();
            }

            refreshQueueStatus();

            // Shown only for a new object whose description name contains "82", "60", "44" or
            // "116". A saved object never shows it.
            corrGroupBox.Visible = (Schet.IsNew
                && (Schet.Description.Name.Contains("82")
                    || Schet.Description.Name.Contains("60")
                    || Schet.Description.Name.Contains("44")
                    || Schet.Description.Name.Contains("116")));

            // Three states drive the controls. When not yet formed, the form is editable and,
            // among the action buttons, only Make is enabled. Status _0 makes it read-only with
            // every action off and Stop shown. Any other status makes it read-only with print,
            // export, act loading and, when SUMMAV has a value, sending.
            if (!(isFormed()))
            {
                ForceReadOnly = false;
                IsTakedCheckBox.Enabled = false;
                makeButton.Enabled = true;
                PrintButton.Enabled = false;
                ExportXmlButton.Enabled = false;
                SendButton.Enabled = false;
                LoadActButton.Enabled = false;
                StopProcessButton.Visible = false;
                MOFilterNameDbcTextBox.Visible = false;
            }
            else if ((int)Schet.Fields[SCHET.sichStatus].Value == SCHET._Status._0)
            {
                ForceReadOnly = true;
                IsTakedCheckBox.Enabled = false;
                makeButton.Enabled = false;
                PrintButton.Enabled = false;
                ExportXmlButton.Enabled = false;
                SendButton.Enabled = false;
                LoadActButton.Enabled = false;
                StopProcessButton.Visible = true;
                MoFilterComboBox.Visible = false;
                // The MO filter name and its label appear only when the value is a non-empty
                // string. A null value also hides them, and so does a non-string value, because
                // the as cast yields null.
                if(!string.IsNullOrEmpty(Schet.Fields[SCHET.siaMoFilterName].Value as string))
                {
                    MoFilterLabel.Visible = true;
                    MOFilterNameDbcTextBox.Visible = true;
                }
                else
                {
                    MoFilterLabel.Visible = false;
                    MOFilterNameDbcTextBox.Visible = false;
                }
            }
            else
            {
                ForceReadOnly = true;
                IsTakedCheckBox.Visible = true;
                // The taken flag can be toggled while it is still false, or at any time when the
                // supervisor or local admin module is loaded.
                IsTakedCheckBox.Enabled = !(bool)Schet.Fields[SCHET.siaIsTaked].Value
                    || SupervisorClientModule.IsLoaded
                    || LocalAdminClientModule.IsLoaded;
                makeButton.Text = "Пересчитать";
                // Recalculation follows the same permission as the taken flag and is also blocked
                // while needRefresh is set.
                makeButton.Enabled = !needRefresh && IsTakedCheckBox.Enabled;
                PrintButton.Enabled = true;
                ExportXmlButton.Enabled = true;
                // Sending requires SUMMAV to have a value.
                SendButton.Enabled = !Schet.Fields[SCHET.siaSUMMAV].IsNull;
                LoadActButton.Enabled = true;
                StopProcessButton.Visible = false;
                MoFilterComboBox.Visible = false;
                if (!string.IsNullOrEmpty(Schet.Fields[SCHET.siaMoFilterName].Value as string))
                {
                    MoFilterLabel.Visible = true;
                    MOFilterNameDbcTextBox.Visible = true;
                }
                else
                {
                    MoFilterLabel.Visible = false;
                    MOFilterNameDbcTextBox.Visible = false;
                }
                needRefresh = false;

                // In this branch the WP filter tabs are rebuilt on every refresh from the
                // program's groups. Each tab gets a null builder, the group name as title and the
                // group criteria.
                WPFiltersTabControl.TabPages.Clear();
                foreach (WARRANTY_PROGRAM_GROUP wpg in ((WARRANTY_PROGRAM)Schet.Fields[SCHET.sipWarrantyProgram].Value).WarrantyProgramGroups)
                    FillNewTabPage(null, wpg.Entity.FullName, wpg.Name.Value, wpg.Criteria.Value, WPFiltersTabControl);
            }

            base.RefreshData();

            // Set directly from the field after the base refresh, not through a connected data
            // path.
            IsTakedCheckBox.Checked = (bool)Schet.Fields[SCHET.siaIsTaked].Value;

            GetSchetResult();

            // Runs last so the lock overrides the buttons enabled above.
            if (_helper.IsArchival)
            {
                MakeReadOnly();
            }
        }

        /// <summary>
        /// Works only when the object is a SCHET. The list is then cleared and refilled only if
        /// JsonDateTime is set; for any other object the list is left untouched.
        /// </summary>
        private void GetSchetResult()
        {
            if (Schet is SCHET)
            {
                FilesListView.Items.Clear();

                if (!Schet.Fields[SCHET.siaJsonDateTime].IsNull)
                {
                    // Runs on Schet.GetTheSame() rather than on Schet itself. The output keyed by
                    // the process is expected to be a SchetResult or an ErrorPacket; any other
                    // value leaves the list empty.
                    var process = new Process("GetSchetResult", Schet.GetTheSame());
                    var output = process.Run();

                    var result = output[process] as AKUZ.MessageObjects.SchetResult;
                    var error = output[process] as AKUZ.MessageObjects.ErrorPacket;

                    if (result != null)
                    {
                        // Rows go in this order: XML act files, XLS act files, FLK H then L, then
                        // the signed file. Missing parts are skipped.
                        List<global::AKUZ.MessageObjects.File> files = new List<global::AKUZ.MessageObjects.File>();
                        if (result.AktXml != null)
                        {
                            foreach (var mof in result.AktXml.Files)
                                files.Add(mof);
                        }

                        if (result.AktXls != null)
                        {
                            foreach (var mof in result.AktXls.Files)
                                files.Add(mof);
                        }

                        if (result.Flk != null)
                        {
                            if (result.Flk.H != null)
                                files.Add(result.Flk.H);
                            if (result.Flk.L != null)
                                files.Add(result.Flk.L);
                        }

                        if (result.SignedFile != null)
                            files.Add(result.SignedFile);

                        foreach (var mof in files)
                        {
                            // The size column is KB with two decimals from the byte length; for
                            // example, 2560 bytes gives 2.50 with the current culture's separator.
                            // The time column shows JsonDateTime for every row, not a per-file
                            // time.
                            ListViewItem lvi = new ListViewItem(new string[] {
                            mof.Name,
                            string.Format("{0:F2} Кб", (decimal)mof.Content.Length / 1024),
                            string.Format("{0:dd.MM.yyyy HH:mm}", Schet.Fields[SCHET.siaJsonDateTime].Value)
                        });
                            // The Tag keeps the raw content bytes of the file.
                            lvi.Tag = mof.Content;

                            // Blue marks files flagged as signed or whose name ends in ".sig".
                            // EndsWith here is case-sensitive, so ".SIG" alone does not trigger
                            // it.
                            if (mof.Signed || mof.Name.EndsWith(".sig"))
                                lvi.ForeColor = Color.Blue;

                            FilesListView.Items.Add(lvi);
                        }
                    }
                    else if (error != null)
                    {
                        // An error is shown as a single error.txt row. Its size comes from the
                        // character count of the message, for example 1024 characters shows 1.00,
                        // while the Tag holds the message encoded with Encoding.Default.
                        ListViewItem lvi = new ListViewItem(new string[] {
                            "error.txt",
                            string.Format("{0:F2} Кб", (decimal)error.Error.Length / 1024),
                            string.Format("{0:dd.MM.yyyy HH:mm}", Schet.Fields[SCHET.siaJsonDateTime].Value)
                        });
                        lvi.Tag = Encoding.Default.GetBytes(error.Error);

                        FilesListView.Items.Add(lvi);
                    }
                }
            }
        }

        /// <summary>
        /// Locks editing and the make, act, send, sign, save, file-adding and correction controls.
        /// Print and export buttons keep whatever state RefreshData gave them.
        /// </summary>
        private void MakeReadOnly()
        {
            ForceReadOnly = true;
            makeButton.Enabled = false;
            LoadActButton.Enabled = false;
            CommentTextBox.Enabled = false;
            SendButton.Enabled = false;
            DelCorrShetLinkLabel.Enabled = false;
            SaveFileButton.Enabled = false;
            SignFileButton.Enabled = false;
            SaveSignedButton.Enabled = false;
            SignSignedButton.Enabled = false;
            SendSignedButton.Enabled = false;
            AddSchetFileLinkLabel.Enabled = false;
            AddEventFileLinkLabel.Enabled = false;
            CorrListView.Enabled = false;
        }

        /// <summary>
        /// Adds the paths that RefreshData, GetSchetResult and the list columns read straight from
        /// fields: file links, builders, status, JsonDateTime, IsTaked, queue number and pack
        /// names.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection msCollection1 = base.GetRequiredAttributes(context);

            msCollection1.Add(new Path(SCHET.sicSchetFileSluchs, SCHET_FILE_SLUCH.siaName));
            msCollection1.Add(new Path(SCHET.sicSchetFileSluchs, SCHET_FILE_SLUCH.sipSchetZSl, SCHET_Z_SL.siaIDCASE));
            msCollection1.Add(new Path(SCHET.sicSchetFileSluchs, SCHET_FILE_SLUCH.sipSchetZSl, SCHET_Z_SL.sipSchetZap, SCHET_ZAP.siaFIO));
            msCollection1.Add(new Path(SCHET.sipLpuMain));
            msCollection1.Add(new Path(SCHET.siaDateBegin));
            msCollection1.Add(new Path(SCHET.sipWarrantyProgram));
            msCollection1.Add(new Path(SCHET.sicSchetBuilders, SCHET_BUILDER.siaCondition));
            msCollection1.Add(new Path(SCHET.sicSchetBuilders, SCHET_BUILDER.sipEntities));

            msCollection1.Add(new Path(SCHET.siaIsTaked));
            msCollection1.Add(new Path(SCHET.siaJsonDateTime));
            msCollection1.Add(new Path(SCHET.sichStatus));
            msCollection1.Add(new Path(SCHET.siaQueueNumber));

            msCollection1.Add(new Path(SCHET.sicSchetPacks, SCHET_PACK.siaPackName));
            msCollection1.Add(new Path(SCHET.sicSchetPacks, SCHET_PACK.siaPackNamePrefix));

            return msCollection1;
        }

        public override bool IsValid()
        {
            var result = base.IsValid();

            // When the MO filter combo has any items, a filter name is required. The error is set
            // or cleared on every call, so a stale message goes away once the name is filled.
            if (MoFilterComboBox.Items.Count > 0 && Schet.Fields[SCHET.siaMoFilterName].IsNull)
            {
                result = false;
                errorProvider.SetError(MoFilterComboBox, "Обязательное при наличии фильтров МО");
            }
            else
                errorProvider.SetError(MoFilterComboBox, string.Empty);
            
            return result;
        }

        /// <summary>
        /// A formed object saves through the base form. An unformed one bypasses base.Save and is
        /// created by CreateSchetReestrProcessHandler, either directly or through the queue.
        /// </summary>
        protected override void Save()
        {
            if (isFormed())
            {
                base.Save();
            }
            else
            {
                if (corrCheckBox.Checked)
                {
                    var sb = new StringBuilder();
                    // Correction IDs are joined from each item's Tag with ';'. For example, tags
                    // 12 and 15 give "12;15", and an empty list gives an empty string.
                    foreach (ListViewItem li in correctListView.Items)
                    {
                        if (sb.Length > 0)
                            sb.Append(';');

                        sb.Append(li.Tag);
                    }
                    Schet.Fields[SCHET.siaSchetCorrIDs].Value = sb.ToString();

                    var process = new Process("CreateSchetReestrProcessHandler", Schet)
                    {
                        NeedReturn = false
                    };
                    // MakeEmpty is set only in this correction branch, and no progress indication
                    // is shown here.
                    process.SetParameterValue("MakeEmpty", true);
                    // The value under the empty key decides the outcome: a bool means the object
                    // was created, and a string is opened as a CSV file.
                    var result = process.Run()[string.Empty];

                    if (result is bool)
                    {
                        // On success the new flag and the dirty flag are cleared, the object is
                        // reloaded by primary key, and a KERNEL_INSERT for that key is sent
                        // through NotifyObjectsChangedProcess.
                        Schet.DropIsNewFlag();
                        _IsDirty = false;
                        SendFormStateChanged();

                        DataObject = BaseObject.GetInstance(Schet.DataIndex, Schet.PrimaryKey);

                        DoRefresh();
                        var primaryKey = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(Schet.Description.Name).PrimaryKey;
                        var kernelObject = new KernelObject(primaryKey) { Schet.PrimaryKey };
                        var kernelObjects = new KernelObjects {
                            { primaryKey.Owner.Name, kernelObject }
                        };
                        NotifyObjectsChangedProcess.Create(new KernelProcess {
                            { "KERNEL_INSERT", kernelObjects }
                        }).Run();
                    }
                    else if (result is string)
                    {
                        // The text is written in Encoding.Default to a GUID-named .csv and opened.
                        // The object keeps its new and dirty flags in this case.
                        ClientFile.OpenFileSimple(Guid.NewGuid().ToString() + ".csv", Encoding.Default.GetBytes((string)result), null, true, false);
                    }
                    
                }
                else
                {
                    // With the queue enabled, the object is only enqueued. No result is checked,
                    // the new flag is not dropped and no insert is announced. The refresh command
                    // is re-enabled so the user can reload and see the queue status.
                    if (SchetReestrClientModule.QueueEnabled)
                    {
                        var addProcess = new Process("AddToSchetReestrQueue", Schet);
                        addProcess.Run();
                        _IsDirty = false;
                        needRefreshCaption = true;

                        DataObject = BaseObject.GetInstance(Schet.DataIndex, Schet.PrimaryKey);

                        DoRefresh();
                        SendFormStateChanged();

                        refreshCommand.Enabled = true;
                        SendContextCmdStateChanged();

                        MessageBox.Show("Счет-реестр отправлен в очередь на формирование. Обновите форму, чтобы узнать текущий статус.", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        var process = new Process("CreateSchetReestrProcessHandler", Schet)
                        {
                            NeedReturn = false
                        };
                        // Unlike the correction branch, this one shows a progress indication and
                        // does not set MakeEmpty. The success and CSV handling below matches that
                        // branch.
                        process.SetIndicationMode(true, true, true, 2000, "Формирование основного счета-реестра...");
                        var result = process.Run()[string.Empty];

                        if (result is bool)
                        {
                            Schet.DropIsNewFlag();
                            _IsDirty = false;
                            SendFormStateChanged();

                            DataObject = BaseObject.GetInstance(Schet.DataIndex, Schet.PrimaryKey);

                            DoRefresh();
                            var primaryKey = ObjectDescriptionHelper.CurrentSet.GetObjectDescription(Schet.Description.Name).PrimaryKey;
                            var kernelObject = new KernelObject(primaryKey) { Schet.PrimaryKey };
                            var kernelObjects = new KernelObjects {
                                { primaryKey.Owner.Name, kernelObject }
                            };
                            NotifyObjectsChangedProcess.Create(new KernelProcess {
                                { "KERNEL_INSERT", kernelObjects }
                            }).Run();
                        }
                        else if (result is string)
                        {
                            ClientFile.OpenFileSimple(Guid.NewGuid().ToString() + ".csv", Encoding.Default.GetBytes((string)result), null, true, false);
                        }
                    }
                }
            }
        }

        protected override void AfterSave()
        {
            _idcase = 0;
        }
    }
}
