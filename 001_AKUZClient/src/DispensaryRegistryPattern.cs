/*
 * Shows a searchable grid of pregnancy dispensary-registration records whose end link is compared
 * against a null constant, and opens a chosen record in a modal form. GetData fetches the
 * condensed post info through a server process and stores it on the PolyclinicARMsClientModule
 * singleton. It then has GetPatients build and run the query, and SetInListView turns each result
 * into a grid row. The stored post info also sets the checkbox label in OnLoad and decides which
 * scope filter GetPatients uses. Selection and double-click handlers put the chosen record into
 * SelectedObject and call RefreshPattern; only closing the form or toggling the checkbox causes a
 * full reload.
 */
using VCLib.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI.Common.ObjectPresentation;
using PriteTra.Expression;
using VCLib.WinForms.Controls.NetGrid;
using VCLib.Diagnostics;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using VCLib.Client;
using PriteTra.Common.Collections;
using VCLib.WinForms.Controls;
using PriteTra.UI.Common;

using VCLib.UI.Forms.MessageBoxForms;


namespace AKUZ.Client

{
    public class DispensaryRegistryPattern : MainPattern
    {
        /// <summary>
        /// Results of the last GetPatients run, one DISPANSERISATION_INIT per grid row. It is
        /// replaced on each reload and is null before the first one, which SetInListView treats as
        /// nothing to show.
        /// </summary>
        List<PriteTra.Common.BaseObject> dispanserisationInits;
        private IContainer components;
        private SearchControl searchControl1;
        private ScallableListView scallableListView1;
        private ScallableListView DispRegistryScallableListView;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader6;
        private WinUICheckBox OnlyMyPatientsCB;
        private Panel BottomPanel;

        /// <summary>
        /// Reads the current post from the ARM attributes by a direct cast, so a stored value of
        /// another type throws InvalidCastException; GetData and GetPatients both depend on it.
        /// </summary>
        private POST CurrentPost
        {
            get
            {
                return (POST)GetArmAttribute("CurrentPost");
            }
        }
        /// <summary>
        /// For the value-type properties here, a null attribute makes the unboxing cast throw
        /// instead of yielding a default value.
        /// </summary>
        private DateTime CurrentDate
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDate");
            }
        }
        private bool IsTreatingDoctor
        {
            get
            {
                return (bool)GetArmAttribute("IsTreatingDoctor");
            }
        }
        private DateTime CurrentDateTime
        {
            get
            {
                return (DateTime)GetArmAttribute("CurrentDateTime");
            }
        }
        private DIVISION CurrentDivision
        {
            get
            {
                return (DIVISION)GetArmAttribute("CurrentDivision");
            }
        }
        private STATE CurrentState
        {
            get
            {
                return (STATE)GetArmAttribute("CurrentState");
            }
        }
        /// <summary>
        /// After the base sets its own states, this collects every upper-menu item plus each item's
        /// IncludeItems, one level deep. It then forces the put-on-registry and doctors-schedule
        /// actions on, whatever the base decided.
        /// </summary>
        public override void SetActionEnable()
        {
            base.SetActionEnable();

            var items = new List<UpperMenuActions.ActionItem>();
            foreach (var group in this.UpperMenu.Groups)
            {
                foreach (var itm in group.Value.Items)
                {
                    items.Add(itm);
                    if (itm.IncludeItems != null)
                    {
                        items.AddRange(itm.IncludeItems);
                    }
                }
            }

            foreach (var itm in items)
            {
                if (itm.Type == typeof(AKUZ.Client.PutOnDispensaryRegistryAction) ||
                   itm.Type == typeof(AKUZ.Client.DoctorsScheduleAction))
                {
                    itm.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Builds the designer controls, then replaces NetGrid with a new iGrid and hooks its
        /// double-click and selection events before ArmExtension wires its shared grid events.
        /// </summary>
        public DispensaryRegistryPattern()
        {
            InitializeComponent();

            NetGrid = new iGrid();
            this.NetGrid.Name = "PatientsInDivisionPatternView";

            NetGrid.DoubleClick += ListView_DoubleClick;
            NetGrid.SelectionChanged += ListView_SelectedIndexChanged;

            ArmExtension.SetNetGridEvents(this);
        }
        /// <summary>
        /// Order matters here. The post info must be stored on the module before GetPatientsWard
        /// runs, because GetPatients reads its CurrentStates. The base call runs last, after the
        /// rows are in place.
        /// </summary>
        public override void GetData()
        {
            VCLib.Common.Process process = new VCLib.Common.Process("GetCachedPolyclinicPostCondenseInfo");
            process.Object = CurrentPost.ResourceID.Value;
            process.SetParameterValue("CurrentDate", CurrentDate);
            process.SetParameterValue("Context", Context);
            var info = process.Run();
            PolyclinicARMsClientModule.Instance.PolyclinicPost = info["PolyclinicPostCondenseInfo"] as PolyclinicPostCondenseInfo;
            GetPatientsWard();
            base.GetData();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The label changes only when the post has current states, matching GetPatients, which
            // then filters by ambulance card state instead of by attending post.
            if (PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates.Count != 0)
            {
                OnlyMyPatientsCB.Text = "Только с моего участка";
            }
        }
        public override void RefreshPattern(bool needGetData = true, bool needLoadingCircle = true)
        {
            base.RefreshPattern(needGetData, needLoadingCircle);

            // Re-points the search control at the registry list view after every refresh,
            // including the light refresh that follows a selection change.
            searchControl1.SetSearchTypesCollection(DispRegistryScallableListView);
        }
        /// <summary>
        /// Restricts the object type to the index of the pregnancy dispensarisation description and
        /// compares the end link with a null constant. It then adds one of three scope filters.
        /// Return attributes preload card number, patient age and name, event, diagnosis, posting
        /// date, appointment dates and the end's posting date for the grid.
        /// </summary>
        QueryResult GetPatients()
        {
            Query query = new Query(DISPANSERISATION_INIT._Entity);

            Criteria ct = new Criteria();
            PriteTra.Description.IObjectDescription objDesc = BaseObject.GetObjectDescription("AKUZ.PREGNANT_DISPANSERISATION");
            ct.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand(objDesc.Index), true));
            ct.Add(new Criterion(new Path(DISPANSERISATION_INIT.silDispanserisationEnd), new ConstOperand((ConstOperand)null)));

            // Checked with states: card state In the post's CurrentStates, so two states give a
            // match on either. Checked with no states: attending post equals the current post.
            // Unchecked: the post's main LPU plus the current post's speciality.
            if (OnlyMyPatientsCB.Checked == true)
            {
                if (PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates.Count == 0)
                {
                    ct.Add(new Criterion(new Path(DISPANSERISATION_INIT.sipAttendingPost), new BaseObjectOperand(CurrentPost, null)));
                }
                else
                {
                    ct.Add(new Criterion(new Path(DISPANSERISATION_INIT.sipAmbulanceCard,
                                                AMBULANCE_CARD.sipState),
                                          new ConstOperand(PolyclinicARMsClientModule.Instance.PolyclinicPost.CurrentStates),
                                                CriterionOperator.In));
                }
            }
            else
            {
                ct.Add(new Criterion(new Path(DISPANSERISATION_INIT.sipLpuMain),
                                              new BaseObjectOperand(CurrentPost.Division.Branch.LpuMain, null)));

                var speciality = CurrentPost.Speciality;

                ct.Add(new Criterion(new Path(MEDICAL_RECORD.sipPost, AKUZ.Entities.RESOURCE.sipSpeciality),
                                              new BaseObjectOperand(speciality, null)));
            }

            query.Condition = ct;
            query.TempTableMode = true;

            query.ReturnAttributes = new PathsCollection();

            query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.sipAmbulanceCard,
                AMBULANCE_CARD.siaNumber));

            query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siaAge));
            query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.siacFIO));

            query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.sipAmbulanceEvent));
            query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.siaMkb));
            query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.siaPostingDate));

            query.ReturnAttributes.Add(
                    new Path(DISPANSERISATION_INIT.sicDispanserisationPresences,
                                DISPANSERISATION_PRESENCE.siaAppointmentDate));

            query.ReturnAttributes.Add(new Path(DISPANSERISATION_INIT.silDispanserisationEnd,
                DISPANSERISATION_INIT.siaPostingDate));

            return query.Run();
        }
        /// <summary>
        /// Runs the query and keeps the results as a list, which SetInListView then iterates to
        /// fill the grid.
        /// </summary>
        private void GetPatientsWard()
        {
            var queryResult = GetPatients();
            dispanserisationInits = queryResult.ToList();

            SetInListView();
        }
        void SetInListView()
        {
            // Grid preferences are applied before the null check, so the layout is set up even
            // when there is no data.
            ArmExtension.SetPreferenceNetGrid(this, DispRegistryScallableListView);
            
            if (dispanserisationInits == null)
            {
                return;
            }

            foreach (DISPANSERISATION_INIT obj in dispanserisationInits)
            {
                var ac = obj.AmbulanceCard;
                var item = new ListViewItem(ac.Number.Value);
                item.SubItems.Add(ac.Patient.cFIO);
                // Shows the birth date with the age in brackets; the age is read as a string from
                // the attribute the query returned.
                item.SubItems.Add(ac.Patient.Birthday.Value.ToString("dd.MM.yyy") + " (" + ac.Patient.GetAttributeAsString(PATIENT.siaAge) + ")");
                item.SubItems.Add(obj.Mkb.Value);
                
                if (obj.PostingDate.IsNull)
                {
                    item.SubItems.Add("-");
                }
                else
                {
                    item.SubItems.Add(obj.PostingDate.Value.ToString("dd.MM.yyyy"));
                }
                
                // The next visit date is not among the query's return attributes. A null from
                // GetAttribute is shown as a dash, the same as a missing posting date.
                var nextVisitDate = obj.GetAttribute(DISPANSERISATION_INIT.siaNextVisitDate);
                if (nextVisitDate == null)
                {
                    item.SubItems.Add("-");
                }
                else
                {
                    item.SubItems.Add(((DateTime)nextVisitDate).ToString("dd.MM.yyyy"));
                }


                // The row tag keeps the record so the handlers can get it back through
                // GetSelectedObject.
                item.Tag = obj;
                NetGrid.AddRowNetGrid(item);
            }

            // Rows reach the grid only after all of them are added, and saved settings are
            // restored on the filled grid.
            NetGrid.FillWithDataTable();
            ArmExtension.RestoreSettings(this, null);
            // Assigning a space first makes the second assignment a change even when the search
            // box text is unchanged, so the current search is applied to the new rows.
            NetGrid.SearchAsType.SearchText = " ";
            NetGrid.SearchAsType.SearchText = searchControl1.SearchBox.Text;
        }
        /// <summary>
        /// Anything other than a DISPANSERISATION_INIT clears SelectedObject. For a record, the
        /// ambulance card link is fetched before the info panel shows that card.
        /// RefreshPattern(false) then refreshes without rerunning GetData.
        /// </summary>
        void ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject() as PriteTra.Common.BaseObject;

            if (SelectedObject != null && SelectedObject is DISPANSERISATION_INIT obj)
            {
                SelectedObject = obj;
                obj.FetchAttributes.Add(DISPANSERISATION_INIT.sipAmbulanceCard);
                obj.Fetch();
                ARMMainForm.SetInfoPanel(obj.AmbulanceCard);
            }
            else
            {
                SelectedObject = null;
            }

            RefreshPattern(false);
        }
        /// <summary>
        /// Opens the record's form modally on the client, because SendOnServer is false. The full
        /// RefreshPattern afterwards runs whether or not a record was selected, reloading the list
        /// so changes made in the form appear.
        /// </summary>
        void ListView_DoubleClick(object sender, EventArgs e)
        {
            SelectedObject = NetGrid.GetSelectedObject();
            if (SelectedObject is DISPANSERISATION_INIT obj)
            {
                var ac = obj.AmbulanceCard;
                VCLib.Common.Process process = new VCLib.Common.Process();
                AKUZ.Client.PatientDispanserisationForm form = new PatientDispanserisationForm();
                if (form != null)
                {
                    form.Data = obj;
                    process = new VCLib.Common.Process("COMMAND_OPEN_FORM", form);
                }
                process.SetParameterValue("ForceModal", true);
                process.SendOnServer = false;
                process.Run();
            }
            RefreshPattern();
        }

        #region WinDesigner
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases owned components only when disposing is true, then lets the base class
            // clean up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.searchControl1 = new VCLib.WinForms.Controls.SearchControl();
            this.scallableListView1 = new VCLib.WinForms.Controls.ScallableListView();
            this.DispRegistryScallableListView = new VCLib.WinForms.Controls.ScallableListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.OnlyMyPatientsCB = new VCLib.WinForms.Controls.WinUICheckBox();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // searchControl1
            // 
            this.searchControl1.BackColor = System.Drawing.Color.Transparent;
            this.searchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.searchControl1.Location = new System.Drawing.Point(0, 0);
            this.searchControl1.MaximumSize = new System.Drawing.Size(2000, 27);
            this.searchControl1.MinimumSize = new System.Drawing.Size(527, 27);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Size = new System.Drawing.Size(1030, 27);
            this.searchControl1.TabIndex = 0;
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
            // DispRegistryScallableListView
            // 
            this.DispRegistryScallableListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DispRegistryScallableListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader7,
            this.columnHeader4,
            this.columnHeader6});
            this.DispRegistryScallableListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DispRegistryScallableListView.EditorMode = false;
            this.DispRegistryScallableListView.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DispRegistryScallableListView.FullRowSelect = true;
            this.DispRegistryScallableListView.GridLines = true;
            this.DispRegistryScallableListView.GroupItemByColor = false;
            this.DispRegistryScallableListView.HideSelection = false;
            this.DispRegistryScallableListView.Location = new System.Drawing.Point(0, 27);
            this.DispRegistryScallableListView.MultiSelect = false;
            this.DispRegistryScallableListView.Name = "DispRegistryScallableListView";
            this.DispRegistryScallableListView.OwnerDraw = true;
            this.DispRegistryScallableListView.ShowItemToolTips = true;
            this.DispRegistryScallableListView.Size = new System.Drawing.Size(1030, 430);
            this.DispRegistryScallableListView.TabIndex = 3;
            this.DispRegistryScallableListView.UseCompatibleStateImageBehavior = false;
            this.DispRegistryScallableListView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "АК";
            this.columnHeader1.Width = 92;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ФИО";
            this.columnHeader2.Width = 224;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Дата рождения";
            this.columnHeader3.Width = 144;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Диагноз ДУ";
            this.columnHeader7.Width = 82;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Дата постановки на ДУ";
            this.columnHeader4.Width = 87;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Дата следующей явки";
            this.columnHeader6.Width = 103;
            // 
            // OnlyMyPatientsCB
            // 
            this.OnlyMyPatientsCB.AccentColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(95)))), ((int)(((byte)(184)))));
            this.OnlyMyPatientsCB.AccentHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.OnlyMyPatientsCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OnlyMyPatientsCB.Checked = true;
            this.OnlyMyPatientsCB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.OnlyMyPatientsCB.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.OnlyMyPatientsCB.Location = new System.Drawing.Point(850, 6);
            this.OnlyMyPatientsCB.Name = "OnlyMyPatientsCB";
            this.OnlyMyPatientsCB.Size = new System.Drawing.Size(172, 24);
            this.OnlyMyPatientsCB.TabIndex = 9;
            this.OnlyMyPatientsCB.Text = "Только мои пациенты";
            this.OnlyMyPatientsCB.UseVisualStyleBackColor = true;
            this.OnlyMyPatientsCB.CheckedChanged += new System.EventHandler(this.winUICheckBox1_CheckedChanged);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.OnlyMyPatientsCB);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 457);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(1030, 33);
            this.BottomPanel.TabIndex = 10;
            // 
            // DispensaryRegistryPattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DispRegistryScallableListView);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.searchControl1);
            this.Name = "DispensaryRegistryPattern";
            this.Size = new System.Drawing.Size(1030, 490);
            this.BottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Any toggle reloads from the server, because the checkbox decides which scope filter
        /// GetPatients builds.
        /// </summary>
        private void winUICheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            RefreshPattern(true);
        }
    }
}
