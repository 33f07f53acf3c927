/*
 * Lists events for the current post's patient cards in a WinForms pattern. GetData runs the cached
 * condensed-info process for the current post and date, stores the result on
 * PolyclinicARMsClientModule.Instance, and then GetPatientsWard queries events for the stored card
 * IDs in batches and adds one NetGrid row per result. CurrentPost and CurrentDate are read from
 * ARM attributes on every access. The selection and double-click handlers set SelectedObject from
 * NetGrid, and SetActionEnable and RefreshPattern then use it. A double-click either opens the
 * patient archive or edits a copy of the selected occasion and saves it back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Expression.ORMExt;
using PriteTra.Processes.UI;
using static AKUZ.Client.UpperMenuActions;
using VCLib.Common;
using VCLib.Diagnostics;
using VCLib.WinForms.Controls.NetGrid;

namespace AKUZ.Client
{
    public class CompletedPregnancyPattern : MainPattern
    {
        #region Атрибуты

        #region Атрибуты АРМа

        /// <summary>
        /// Текущая должность.
        /// </summary>
        private POST CurrentPost
        {
            get
            {
                // Read anew on each access, so a changed ARM attribute takes effect on the next
                // call.
                return (POST)GetArmAttribute("CurrentPost");
            }
        }

        /// <summary>
        /// Текущая дата.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                // Unboxing to DateTime throws if the attribute is null or holds another type.
                return (DateTime)GetArmAttribute("CurrentDate");
            }
        }

        #endregion

        #endregion

        #region Конструкторы

        /// <summary>
        /// Создает экземпляр класса <see cref="CompletedPregnancyPattern"/>.
        /// </summary>
        public CompletedPregnancyPattern()
        {
            InitializeComponent();

            Entities = new List<string>()
            {
                "PREGNANCY_EVENT"
            };

            // Height 0 collapses the filter strip but keeps the control, so OnLoad can still pass
            // it PresetFilters.
            customFiltersControl1.Height = 0;

            // NetGrid is built in code, not by the designer, and its events go to the same two
            // handlers that the designer list view uses.
            NetGrid = new iGrid
            {
                Name = "PatientsInDivisionPatternView",
            };
            NetGrid.DoubleClick += ListView_DoubleClick;
            NetGrid.SelectionChanged += ListView_SelectedIndexChanged;
            this.SetNetGridEvents();
        }

        #endregion

        #region Методы

        #region Getters

        public override void GetData()
        {
            var command = new Process("GetCachedPolyclinicPostCondenseInfo");
            command.Object = CurrentPost.ResourceID.Value;
            command.SetParameterValue("CurrentDate", CurrentDate);
            // Regenerate is true only when NeedRegenerate finds a recorded update for this post
            // and date.
            command.SetParameterValue("Regenerate", NeedRegenerate());
            command.SetParameterValue("Context", Context);

            // Stored on the module singleton before GetPatientsWard runs, because GetPatients
            // reads PatientsCardsID from there; a value of another type leaves null.
            PolyclinicARMsClientModule.Instance.PolyclinicPost = command.Run()["PolyclinicPostCondenseInfo"] as PolyclinicPostCondenseInfo;

            GetPatientsWard();
            base.GetData();
        }

        #endregion

        #region Reloaders

        public override void Refresh()
        {
            base.Refresh();
            RefreshPattern();
        }

        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);
            // A detached designer list view means NetGrid is the visible grid, so the search box
            // is bound to whichever control is actually shown.
            if (DistrictEventsScallableListView.Parent == null)
                searchControl1.SetSearchTypesCollection(NetGrid);
            else
                searchControl1.SetSearchTypesCollection(DistrictEventsScallableListView);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Passing false, false skips the data fetch and the loading circle on first load.
            RefreshPattern(false, false);
            customFiltersControl1.SetChipset(PresetFilters);
        }

        /// <summary>
        /// Устанавливает свойство Enabled для действий верхнего меню.
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();

            // Flattens top-level items plus their IncludeItems, one level deep only, so nested
            // sub-items are checked as well.
            var allActions = new List<ActionItem>();
            foreach (var group in UpperMenu.Groups)
            {
                foreach (var actionItem in group.Value.Items)
                {
                    allActions.Add(actionItem);
                    if (actionItem.IncludeItems != null)
                        allActions.AddRange(actionItem.IncludeItems);
                }
            }

            foreach (var actionItem in allActions)
            {
                if (actionItem.Type == typeof(ImportantOccasionNotedAction))
                {
                    var importantOccasion = SelectedObject as IMPORTANT_OCCASIONS;
                    // Only ever sets Enabled to false; nothing here sets it back to true.
                    if (importantOccasion != null && importantOccasion.WasReadedByPost(CurrentPost, true))
                        actionItem.Enabled = false;
                }
            }
        }

        private List<BaseObject> GetPatients()
        {
            List<BaseObject> result = new List<BaseObject>();
            // Card IDs are sent 1900 at a time, so each query carries a bounded list.
            int batchSize = 1900;
            for (int i = 0; i < PolyclinicARMsClientModule.Instance.PolyclinicPost.PatientsCardsID.Count; i += batchSize)
            {
                Query query = new Query("AKUZ.MOTHERHOOD_EVENT");
                Criteria criteria2 = new Criteria();
                criteria2.Add(new Criterion(new Path(MOTHERHOOD_EVENT.silChildbirthInformation), new BaseObjectOperand("AKUZ.CHILDBIRTH_INFORMATION")));
                // Shrinks the last batch to what remains. With 4000 IDs the batches are 0–1899,
                // 1900–3799 and then 3800 with size 200, after which i becomes 4000 and the loop
                // ends. An empty ID list runs no query and returns an empty list.
                batchSize = (i + batchSize) < PolyclinicARMsClientModule.Instance.PolyclinicPost.PatientsCardsID.Count ? batchSize : PolyclinicARMsClientModule.Instance.PolyclinicPost.PatientsCardsID.Count - i;
                // Matches the event's ambulance card ID against the current slice of
                // PatientsCardsID.
                criteria2.Add(new Criterion(new Path(EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.siaAmbulanceCardID), new ConstOperand(PolyclinicARMsClientModule.Instance.PolyclinicPost.PatientsCardsID.GetRange(i, batchSize)), CriterionOperator.Equal));
                query.Condition = criteria2;
                query.ReturnAttributes.Add(new Path(EVENT_BASE.siaEventDate));
                query.TempTableMode = true;
                result.AddRange(query.Run());
            }
            return result;
        }

        private void GetPatientsWard()
        {
            this.SetPreferenceNetGrid(DistrictEventsScallableListView);
            var importantOccasions = GetPatients();
            if (importantOccasions != null)
            {
                foreach (IMPORTANT_OCCASIONS importantOccasion in importantOccasions)
                {
                    ListViewItem newItem = new ListViewItem();
                    AMBULANCE_CARD ambulanceCard = importantOccasion.AmbulanceCard;
                    importantOccasion.GetBaseObject();
                    newItem.Text = importantOccasion.OccasionType.ToString();
                    newItem.SubItems.Add(importantOccasion.ActualDate.Value.ToString("dd.MM.yyyy"));
                    newItem.SubItems.Add(ambulanceCard.Number.Value);
                    newItem.SubItems.Add(ambulanceCard.Patient.FIO.Value);
                    newItem.SubItems.Add(ambulanceCard.Patient.Birthday.Value.ToString("dd.MM.yyyy"));
                    newItem.SubItems.Add(importantOccasion.Post.Value);
                    newItem.Tag = importantOccasion;
                    NetGrid.AddRowNetGrid(newItem);
                }
            }
            NetGrid.FillWithDataTable();
            this.RestoreSettings();
            // Setting a different value first makes the second assignment a change even when the
            // box text equals the previous search, so the filter is applied to the newly filled
            // rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }

        #endregion

        #region Listeners
        private void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both NetGrid and the designer list view call this handler, but the selection is
            // always read from NetGrid.
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;

            if (SelectedObject is IMPORTANT_OCCASIONS @event)
                ARMMainForm.SetInfoPanel(@event.GetBaseObject());

            // Re-evaluates the pattern for the new selection without fetching data again.
            this.RefreshPattern(false, true);
        }

        private void ListView_DoubleClick(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject() as BaseObject;
            BaseObject obj;
            if (SelectedObject is IMPORTANT_OCCASIONS)
            {
                IMPORTANT_OCCASIONS selectedEvent = (IMPORTANT_OCCASIONS)SelectedObject;
                // An occasion that has a base object opens the patient archive at that object
                // instead of an edit form.
                if (selectedEvent.GetBaseObject() != null)
                {
                    obj = selectedEvent.AmbulanceCard.Patient;

                    if (obj != null)
                    {
                        // Ensures the name parts are loaded before the archive opens.
                        obj.FetchAttributes.Add(new Path(PATIENT.siaLastName));
                        obj.FetchAttributes.Add(new Path(PATIENT.siaFirstName));
                        obj.FetchAttributes.Add(new Path(PATIENT.siaFatherName));
                        obj.Fetch(false);
                        this.OpenPatientArchive(obj as PATIENT, CurrentPost, ARMMainForm.SchemaComponent, selectedContentID: selectedEvent.GetBaseObject());
                    }
                    return;
                }
                // The form edits a clone, so a cancelled form (null result) leaves the selected
                // occasion unchanged.
                IMPORTANT_OCCASIONS clone = selectedEvent.Clone() as IMPORTANT_OCCASIONS;
                var openFormProcess = OpenFormProcess.Create(clone, true, Context, ARMMainForm);
                clone = openFormProcess.Run()[openFormProcess] as IMPORTANT_OCCASIONS;
                if (clone != null)
                {
                    // Overwrite copies the edited values onto the original before it is saved, and
                    // the following full RefreshPattern reloads the data.
                    selectedEvent.MergeFrom(clone, MergeOverwriteMode.Overwrite);

                    selectedEvent.Save();

                    this.RefreshPattern();
                }
            }
        }

        /// <summary>
        /// Uses RefreshPattern defaults, so data is fetched again and the loading circle is shown.
        /// </summary>
        private void Refreshbutton_Click(object sender, EventArgs e)
        {
            this.RefreshPattern();
        }

        /// <summary>
        /// Same full refresh as the refresh button.
        /// </summary>
        private void OnlyNewWinUICheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.RefreshPattern();
        }
        #endregion

        /// <summary>
        /// Проверяет, зарегестрированны ли обновления данных для текущей даты и ресурса
        /// и возвращает NeedRegenerate.
        /// </summary>
        private bool NeedRegenerate()
        {
            // The key has the form Context/DistrictPatientsPattern/date in dd.MM.yyyy/resource ID,
            // so updates are tracked per context, day and post resource.
            string precompileUrl = $"{Context}/DistrictPatientsPattern/{CurrentDate:dd.MM.yyyy}/{CurrentPost.ResourceID.Value}";
            DateTime?[] updates = Updater.Check(precompileUrl);
            // Only the first entry matters: a null array, an empty array or a null first element
            // all mean no regeneration.
            if (updates != null && updates.Length > 0 && updates[0] != null)
                return true;
            return false;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose, not from a finalizer,
            // and only if it exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.DistrictEventsScallableListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.customFiltersControl1 = new AKUZ.Client.CustomFiltersControl();
            this.SuspendLayout();
            // 
            // DistrictEventsScallableListView
            // 
            this.DistrictEventsScallableListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DistrictEventsScallableListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DistrictEventsScallableListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13});
            this.DistrictEventsScallableListView.EditorMode = false;
            this.DistrictEventsScallableListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DistrictEventsScallableListView.FullRowSelect = true;
            this.DistrictEventsScallableListView.GridLines = true;
            this.DistrictEventsScallableListView.GroupItemByColor = false;
            this.DistrictEventsScallableListView.HideSelection = false;
            this.DistrictEventsScallableListView.Location = new System.Drawing.Point(0, 73);
            this.DistrictEventsScallableListView.MultiSelect = false;
            this.DistrictEventsScallableListView.Name = "DistrictEventsScallableListView";
            this.DistrictEventsScallableListView.OwnerDraw = true;
            this.DistrictEventsScallableListView.ShowItemToolTips = true;
            this.DistrictEventsScallableListView.Size = new System.Drawing.Size(986, 417);
            this.DistrictEventsScallableListView.TabIndex = 2;
            this.DistrictEventsScallableListView.UseCompatibleStateImageBehavior = false;
            this.DistrictEventsScallableListView.View = System.Windows.Forms.View.Details;
            this.DistrictEventsScallableListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            this.DistrictEventsScallableListView.DoubleClick += new System.EventHandler(this.ListView_DoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "ФИО";
            this.columnHeader4.Width = 271;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Дата рождения";
            this.columnHeader9.Width = 131;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Номер АК";
            this.columnHeader10.Width = 91;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Дата родов";
            this.columnHeader11.Width = 103;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "МО родоразрешения";
            this.columnHeader12.Width = 165;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Номер телефона";
            this.columnHeader13.Width = 135;
            // 
            // scallableListView1
            // 
            this.scallableListView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.scallableListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scallableListView1.EditorMode = false;
            this.scallableListView1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.scallableListView1.FullRowSelect = true;
            this.scallableListView1.GridLines = true;
            this.scallableListView1.GroupItemByColor = false;
            this.scallableListView1.HideSelection = false;
            this.scallableListView1.Location = new System.Drawing.Point(0, 27);
            this.scallableListView1.MultiSelect = false;
            this.scallableListView1.Name = "scallableListView1";
            this.scallableListView1.OwnerDraw = true;
            this.scallableListView1.ShowItemToolTips = true;
            this.scallableListView1.Size = new System.Drawing.Size(986, 463);
            this.scallableListView1.TabIndex = 2;
            this.scallableListView1.UseCompatibleStateImageBehavior = false;
            this.scallableListView1.View = System.Windows.Forms.View.Details;
            // 
            // searchControl1
            // 
            this.searchControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.searchControl1.Location = new System.Drawing.Point(0, 40);
            this.searchControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(986, 27);
            this.searchControl1.TabIndex = 13;
            // 
            // customFiltersControl1
            // 
            this.customFiltersControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.customFiltersControl1.AutoScroll = true;
            this.customFiltersControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customFiltersControl1.Location = new System.Drawing.Point(0, 0);
            this.customFiltersControl1.Name = "customFiltersControl1";
            this.customFiltersControl1.Size = new System.Drawing.Size(985, 40);
            this.customFiltersControl1.TabIndex = 12;
            // 
            // CompletedPregnancyPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DistrictEventsScallableListView);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.customFiltersControl1);
            this.MinimumSize = new System.Drawing.Size(986, 490);
            this.Name = "CompletedPregnancyPattern";
            this.Size = new System.Drawing.Size(986, 490);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private VCLib.WinForms.Controls.ScallableListView scallableListView1;
        private VCLib.WinForms.Controls.SearchControl searchControl1;
        private CustomFiltersControl customFiltersControl1;
        /// <summary>
        /// Its Parent decides which control RefreshPattern hands to the search box, and its
        /// SelectedIndexChanged and DoubleClick events are wired to the same handlers as NetGrid's.
        /// </summary>
        private VCLib.WinForms.Controls.ScallableListView DistrictEventsScallableListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
    }
}
