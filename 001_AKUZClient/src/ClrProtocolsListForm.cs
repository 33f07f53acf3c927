/*
 * Shows the CLR_PROTOCOL records of one MOVEMENTS_DIVISION_CARD in a list view, and lets the user
 * add or edit them in a separate editor form. CustomInitControls points the list at the card's
 * ambulance records, keeps only CLR_PROTOCOL objects, and maps five attribute paths to the
 * columns. Adding, from the Insert key or the list's OnAdd event, builds a protocol and diagnosis
 * inside a clone of the card, then merges the clone back only when the editor returns the
 * protocol. Editing by double-click works the same way on a clone of the selected protocol, which
 * the selection handler stores in selectedObject.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Processes.UI;
using VCLib.Common;
using VCLib.Reporting;

namespace AKUZ.Client
{
    public class ClrProtocolsListForm : AKUZDataForm
    {
        #region Конструкторы

        /// <summary>
        /// currentPost stays null and currentDate stays default(DateTime), so protocols added
        /// through this form get a null Post and diagnosis dates of 0001-01-01.
        /// </summary>
        public ClrProtocolsListForm()
        {
            this.currentPost = null;
            this.currentDate = new DateTime();
            this.InitializeComponent();
        }

        /// <summary>
        /// The post and date given here are stamped onto every protocol and diagnosis this form
        /// creates.
        /// </summary>
        public ClrProtocolsListForm(POST currentPost, DateTime currentDate)
        {
            this.currentPost = currentPost;
            this.currentDate = currentDate;
            this.InitializeComponent();
        }

        #endregion Конструкторы

        #region Data

        public bool DiscardData = false;

        /// <summary>
        /// Holds a value only while exactly one list item is selected and its Tag is a BaseObject;
        /// otherwise it is null and double-click does nothing.
        /// </summary>
        private BaseObject selectedObject;

        /// <summary>
        /// A direct cast, so an object at the form's data path that is not a
        /// MOVEMENTS_DIVISION_CARD throws InvalidCastException on first use.
        /// </summary>
        private MOVEMENTS_DIVISION_CARD card {
            get {
                return (MOVEMENTS_DIVISION_CARD)this.DataObjectAtPath;
            }
        }
        private POST currentPost;
        private DateTime currentDate;
        #endregion data

        #region Init

        protected override void CustomInitControls() {
            // The list reads the card's Movement, then its EmergencyEvent, then that event's
            // AmbulanceRecords collection.
            this.ClrProtocolsListView.SetDataPath(new Path(new ILexem[] {
								MOVEMENTS_DIVISION_CARD.sipMovement, MOVEMENT.sipEmergencyEvent, AMBULANCE_EVENT.sicAmbulanceRecords}));
            // Each path starts with a StepAs to CLR_PROTOCOL. The order (begin, end, effect,
            // diagnosis MKB, post display name) matches the designer's column order.
            PathsList attributes = new PathsList();
            attributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.CLR_PROTOCOL"), CLR_PROTOCOL.siaDateTimeBegin}));
            attributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.CLR_PROTOCOL"), CLR_PROTOCOL.siaDateTimeEnd }));
            attributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.CLR_PROTOCOL"), CLR_PROTOCOL.sichCLREffect}));
            attributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.CLR_PROTOCOL"), CLR_PROTOCOL.sipDiagnosis, DIAGNOSIS.siaMkb }));
            attributes.Add(new Path(new ILexem[] { new StepAs("AKUZ.CLR_PROTOCOL"), MEDICAL_RECORD.sipPost, BaseObject.SSDisplayName }));
            this.ClrProtocolsListView.Attributes = attributes;
            // Only records whose object type id equals AKUZ.CLR_PROTOCOL are listed, so other
            // record types in the same collection stay hidden.
            Criteria viewFilter = new Criteria();
            viewFilter.Add(new Criterion(new Path(BaseObject.SSObjectTypeID), new ConstOperand("AKUZ.CLR_PROTOCOL"), CriterionOperator.Equal));
            this.ClrProtocolsListView.ViewFilter = viewFilter;
            this.ClrProtocolsListView.SetAddButton(this.addProtocol);
            this.ClrProtocolsListView.SetDelButton(this.delProtocol);
            this.Connect(this.ClrProtocolsListView);
        }
        #endregion

        #region handlers 
        

        /// <summary>
        /// Insert while the list has focus repeats the OnAdd steps. Returning true stops the key
        /// from being processed further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if (this.ClrProtocolsListView.Focused && keyData == Keys.Insert) {
                // All new objects go into a clone, so a cancelled editor leaves the bound card
                // unchanged.
                MOVEMENTS_DIVISION_CARD cloneCard = (MOVEMENTS_DIVISION_CARD)this.card.Clone();
                // The protocol is created in the clone's Apartment so that it belongs to the
                // cloned object graph.
                CLR_PROTOCOL newProtocol = (CLR_PROTOCOL)cloneCard.Apartment.GetInstance("AKUZ.CLR_PROTOCOL", true);
                newProtocol.AmbulanceCard = cloneCard.Movement.EmergencyEvent.AmbulanceCard;
                newProtocol.AmbulanceEvent = (AMBULANCE_EVENT)cloneCard.Movement.EmergencyEvent;
                newProtocol.Movement = cloneCard.Movement;
                newProtocol.Post = this.currentPost;
                    // The diagnosis shares the protocol's ambulance card and post. Its
                    // registration and posting dates are both set to currentDate.
                    DIAGNOSIS diagnos = (DIAGNOSIS)cloneCard.Apartment.GetInstance("AKUZ.DIAGNOSIS", true);
                    diagnos.AmbulanceCard = newProtocol.AmbulanceCard;
                    diagnos.Post = this.currentPost;
                    diagnos.RegistrationDate.Value = this.currentDate;
                    diagnos.PostingDate.Value = this.currentDate;
                    newProtocol.Diagnosis = diagnos;
                //осмотров может быть несколько, для всех - одна и та же карта
                ((AMBULANCE_EVENT)cloneCard.Movement.EmergencyEvent).AmbulanceRecords.AddChild(newProtocol);
                VCLib.Common.Process openFormLocal = OpenFormProcess.Create(newProtocol, true, this.Context, this, null);
                // Run returns results keyed by the process itself. A null or non-CLR_PROTOCOL
                // result counts as cancel and nothing is merged.
                newProtocol = openFormLocal.Run()[openFormLocal] as CLR_PROTOCOL;

                if (newProtocol != null) {
                    // Overwrite merge copies the clone, now holding the new protocol and
                    // diagnosis, into the bound card.
                    this.card.MergeFrom(cloneCard, MergeOverwriteMode.Overwrite, null);
                    this.card.Movement = this.card.Movement;
                    this.card.Movement.EmergencyEvent = this.card.Movement.EmergencyEvent;
                    // Marks the form as modified, then reloads the list so the new row appears.
                    this.SetDirty();
                    this.RefreshData();
                }
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

      /// <summary>
      /// Edits a clone of the selected protocol. The changes reach the original only if the editor
      /// returns a non-null result.
      /// </summary>
      private void ClrProtocolsListView_DoubleClick(object sender, EventArgs e) {
            if (this.selectedObject != null) {
                CLR_PROTOCOL protocolClone = this.selectedObject.Clone() as CLR_PROTOCOL;
                VCLib.Common.Process openFormProcessTemp = OpenFormProcess.Create(protocolClone, true, this.Context, this, null);
                if (openFormProcessTemp.Run()[openFormProcessTemp] != null) {
                    this.selectedObject.MergeFrom(protocolClone, MergeOverwriteMode.Overwrite, null);
                    this.SetDirty();
                    this.RefreshData();
                }
            }
        }

        /// <summary>
        /// Same steps as the Insert branch of ProcessCmdKey; e is never used to cancel the add.
        /// </summary>
        private void ClrProtocolsListView_OnAdd(object sender, DbcListViewCancelEventArgs e) {
            MOVEMENTS_DIVISION_CARD cloneCard = (MOVEMENTS_DIVISION_CARD)this.card.Clone();
            CLR_PROTOCOL newProtocol = (CLR_PROTOCOL)cloneCard.Apartment.GetInstance("AKUZ.CLR_PROTOCOL", true);
            newProtocol.AmbulanceCard = cloneCard.Movement.EmergencyEvent.AmbulanceCard;
            newProtocol.AmbulanceEvent = (AMBULANCE_EVENT)cloneCard.Movement.EmergencyEvent;
            newProtocol.Movement = cloneCard.Movement;
            newProtocol.Post = this.currentPost;
                DIAGNOSIS diagnos = (DIAGNOSIS)cloneCard.Apartment.GetInstance("AKUZ.DIAGNOSIS", true);
                diagnos.AmbulanceCard = newProtocol.AmbulanceCard;
                diagnos.Post = this.currentPost;
                diagnos.RegistrationDate.Value = this.currentDate;
                diagnos.PostingDate.Value = this.currentDate;
                newProtocol.Diagnosis = diagnos;
            //осмотров может быть несколько, для всех - одна и та же карта
            ((AMBULANCE_EVENT)cloneCard.Movement.EmergencyEvent).AmbulanceRecords.AddChild(newProtocol);
            // The editor runs on newProtocol while it sits in the clone's records, so the editor
            // sees it attached to its movement and event.
            VCLib.Common.Process openFormLocal = OpenFormProcess.Create(newProtocol, true, this.Context, this, null);
            newProtocol = openFormLocal.Run()[openFormLocal] as CLR_PROTOCOL;

            if (newProtocol != null) {
                this.card.MergeFrom(cloneCard, MergeOverwriteMode.Overwrite, null);
                this.card.Movement = this.card.Movement;
                this.card.Movement.EmergencyEvent = this.card.Movement.EmergencyEvent;
                this.SetDirty();
                this.RefreshData();
            }
        }

        private void AllListView_SelectedIndexChanged(object sender, EventArgs e) {
            // Cleared first, so a multi-item selection, an empty selection or a non-BaseObject tag
            // leaves it null.
            this.selectedObject = null;
            ListView listView = (System.Windows.Forms.ListView)sender;
            if (listView.SelectedItems.Count == 1 && listView.SelectedItems[0].Tag is BaseObject) {
                this.selectedObject = listView.SelectedItems[0].Tag as BaseObject;
            }
        }
        #endregion handlers 

        #region WFD

        /// <summary>
        /// Очистка любых используемых ресурсов.
        /// </summary>
        /// <param name="disposing">истина, если управляемый ресурс должен быть удален; иначе ложь.</param>
        protected override void Dispose(bool disposing) {
            // components is disposed only when called from Dispose() and when it exists.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private IContainer components;

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ClrProtocolsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.delProtocol = new System.Windows.Forms.LinkLabel();
            this.addProtocol = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.ClrProtocolsListView);
            this.groupBox3.Controls.Add(this.delProtocol);
            this.groupBox3.Controls.Add(this.addProtocol);
            this.groupBox3.Location = new System.Drawing.Point(0, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(647, 301);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Протоколы сердечно-легочной реанимации";
            // 
            // ClrProtocolsListView
            // 
            this.ClrProtocolsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader5});
            this.ClrProtocolsListView.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.ClrProtocolsListView.FullRowSelect = true;
            this.ClrProtocolsListView.GridLines = true;
            this.ClrProtocolsListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ClrProtocolsListView.HideSelection = false;
            this.ClrProtocolsListView.Location = new System.Drawing.Point(3, 16);
            this.ClrProtocolsListView.MultiSelect = false;
            this.ClrProtocolsListView.Name = "ClrProtocolsListView";
            this.ClrProtocolsListView.SelectedObject = null;
            this.ClrProtocolsListView.ShowItemToolTips = true;
            this.ClrProtocolsListView.Size = new System.Drawing.Size(641, 282);
            this.ClrProtocolsListView.StyleType = null;
            this.ClrProtocolsListView.TabIndex = 0;
            this.ClrProtocolsListView.UseCompatibleStateImageBehavior = false;
            this.ClrProtocolsListView.View = System.Windows.Forms.View.Details;
            this.ClrProtocolsListView.ViewFilter = null;
            this.ClrProtocolsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ClrProtocolsListView_OnAdd);
            this.ClrProtocolsListView.SelectedIndexChanged += new System.EventHandler(this.AllListView_SelectedIndexChanged);
            this.ClrProtocolsListView.DoubleClick += new System.EventHandler(this.ClrProtocolsListView_DoubleClick);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Начало";
            this.columnHeader3.Width = 102;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Окончание";
            this.columnHeader4.Width = 102;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Исход";
            this.columnHeader1.Width = 156;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Диагноз";
            this.columnHeader2.Width = 138;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Проводивший врач";
            this.columnHeader5.Width = 133;
            // 
            // delProtocol
            // 
            this.delProtocol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.delProtocol.AutoSize = true;
            this.delProtocol.Location = new System.Drawing.Point(566, 0);
            this.delProtocol.Name = "delProtocol";
            this.delProtocol.Size = new System.Drawing.Size(75, 13);
            this.delProtocol.TabIndex = 4;
            this.delProtocol.TabStop = true;
            this.delProtocol.Text = "Удалить (Del)";
            // 
            // addProtocol
            // 
            this.addProtocol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addProtocol.AutoSize = true;
            this.addProtocol.Location = new System.Drawing.Point(480, 0);
            this.addProtocol.Name = "addProtocol";
            this.addProtocol.Size = new System.Drawing.Size(80, 13);
            this.addProtocol.TabIndex = 3;
            this.addProtocol.TabStop = true;
            this.addProtocol.Text = "Добавить (Ins)";
            // 
            // ClrProtocolsListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(650, 304);
            this.MinimumSize = new System.Drawing.Size(650, 304);
            this.Name = "ClrProtocolsListForm";
            this.Size = new System.Drawing.Size(650, 304);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Its columns are added in the order columnHeader3, 4, 1, 2, 5 (begin, end, outcome,
        /// diagnosis, doctor), the same order as the attribute paths in CustomInitControls.
        /// </summary>
        private PriteTra.UI.VCLibListView ClrProtocolsListView;
        /// <summary>
        /// Passed to SetDelButton in CustomInitControls. Its text shows the Del key as a shortcut.
        /// </summary>
        private System.Windows.Forms.LinkLabel delProtocol;
        /// <summary>
        /// Passed to SetAddButton in CustomInitControls. Its text shows the Ins key, which
        /// ProcessCmdKey handles.
        /// </summary>
        private System.Windows.Forms.LinkLabel addProtocol;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        #endregion WFD
    }
}
