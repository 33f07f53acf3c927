/*
 * Shows a patient's movements through hospital divisions and builds discharge records
 * (MOVEMENT_RESULT) from them, on top of the FindHospitalChartForm base. CustomInitControls binds
 * two lists to collections of the current movement: surgical operations and movement results.
 * RefreshData fills LocationListView by hand from a LOCATION_PATIENT query, with gray rows for
 * interior stays under each movement row. Activating location rows, or the add command, runs
 * checkLocations to demand a contiguous, completed selection; findLocationPatients then picks the
 * earliest and latest entries, and createMovementResult fills dates, reanimation days, bed
 * structure, outcome and paid days before the record opens in a form. GetRequiredAttributes names
 * the attribute paths the base form loads for these steps, and the handlers call DoRefresh after
 * an open, add or delete returns a result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.UI.Common;
using VCLib.Common;
using AKUZ.Entities;
using PriteTra.Entities;
using PriteTra.Processes.UI;
using VCLib.Extensions;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Client
{
    public class FindPatientMovenmentsForm : FindHospitalChartForm
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose (disposing is true), not
            // from a finalizer; the base class is disposed in both cases.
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MovenmentsListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LocationListView = new PriteTra.Controls.SimpleControls.SmartListView();
            this.DateIn = new System.Windows.Forms.ColumnHeader();
            this.DateOut = new System.Windows.Forms.ColumnHeader();
            this.Division = new System.Windows.Forms.ColumnHeader();
            this.MovementType = new System.Windows.Forms.ColumnHeader();
            this.MovementTabControl = new System.Windows.Forms.TabControl();
            this.LocationTabPage = new System.Windows.Forms.TabPage();
            this.OperationTabPage = new System.Windows.Forms.TabPage();
            this.OperationListView = new PriteTra.UI.VCLibListView();
            this.DateColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.NameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CodeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.CountColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DivisionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.EndoUsingColumnHeader = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.MovementTabControl.SuspendLayout();
            this.LocationTabPage.SuspendLayout();
            this.OperationTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MovenmentsListView);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(3, 174);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(606, 162);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Карты выбывшего из стационара 66/у";
            // 
            // MovenmentsListView
            // 
            this.MovenmentsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2,
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.MovenmentsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MovenmentsListView.FocusColor = System.Drawing.SystemColors.Info;
            this.MovenmentsListView.FullRowSelect = true;
            this.MovenmentsListView.GridLines = true;
            this.MovenmentsListView.Location = new System.Drawing.Point(3, 18);
            this.MovenmentsListView.MultiSelect = false;
            this.MovenmentsListView.Name = "MovenmentsListView";
            this.MovenmentsListView.SelectedObject = null;
            this.MovenmentsListView.Size = new System.Drawing.Size(600, 141);
            this.MovenmentsListView.StyleType = null;
            this.MovenmentsListView.TabIndex = 0;
            this.MovenmentsListView.UseCompatibleStateImageBehavior = false;
            this.MovenmentsListView.View = System.Windows.Forms.View.Details;
            this.MovenmentsListView.ViewFilter = null;
            this.MovenmentsListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.MovenmentsListView_OnAdd);
            this.MovenmentsListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.MovenmentsListView_OnOpen);
            this.MovenmentsListView.OnOpened += new PriteTra.UI.DbcListViewEventHandler(this.MovenmentsListView_OnEdited);
            this.MovenmentsListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.MovenmentsListView_OnDel);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Д.п.";
            this.columnHeader2.Width = 101;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Д.в.";
            this.columnHeader1.Width = 106;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Отделение";
            this.columnHeader3.Width = 228;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "МКБ";
            this.columnHeader4.Width = 67;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "МЭС";
            this.columnHeader5.Width = 94;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.LocationListView);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox2.Location = new System.Drawing.Point(3, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(605, 162);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Перемещения пациента";
            // 
            // LocationListView
            // 
            this.LocationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DateIn,
            this.DateOut,
            this.Division,
            this.MovementType});
            this.LocationListView.FullRowSelect = true;
            this.LocationListView.GridLines = true;
            this.LocationListView.Location = new System.Drawing.Point(3, 21);
            this.LocationListView.Name = "LocationListView";
            this.LocationListView.Size = new System.Drawing.Size(596, 135);
            this.LocationListView.TabIndex = 0;
            this.LocationListView.UseCompatibleStateImageBehavior = false;
            this.LocationListView.View = System.Windows.Forms.View.Details;
            this.LocationListView.ItemActivate += new System.EventHandler(this.LocationListView_ItemActivate);
            // 
            // DateIn
            // 
            this.DateIn.Text = "Дата поступления";
            this.DateIn.Width = 101;
            // 
            // DateOut
            // 
            this.DateOut.Text = "Дата выписки";
            this.DateOut.Width = 103;
            // 
            // Division
            // 
            this.Division.Text = "Отделение";
            this.Division.Width = 259;
            // 
            // MovementType
            // 
            this.MovementType.Text = "Исход";
            this.MovementType.Width = 129;
            // 
            // MovementTabControl
            // 
            this.MovementTabControl.Controls.Add(this.LocationTabPage);
            this.MovementTabControl.Controls.Add(this.OperationTabPage);
            this.MovementTabControl.Location = new System.Drawing.Point(5, 125);
            this.MovementTabControl.MaximumSize = new System.Drawing.Size(619, 369);
            this.MovementTabControl.MinimumSize = new System.Drawing.Size(619, 369);
            this.MovementTabControl.Name = "MovementTabControl";
            this.MovementTabControl.SelectedIndex = 0;
            this.MovementTabControl.Size = new System.Drawing.Size(619, 369);
            this.MovementTabControl.TabIndex = 6;
            // 
            // LocationTabPage
            // 
            this.LocationTabPage.Controls.Add(this.groupBox1);
            this.LocationTabPage.Controls.Add(this.groupBox2);
            this.LocationTabPage.Location = new System.Drawing.Point(4, 22);
            this.LocationTabPage.Name = "LocationTabPage";
            this.LocationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.LocationTabPage.Size = new System.Drawing.Size(611, 343);
            this.LocationTabPage.TabIndex = 0;
            this.LocationTabPage.Text = "Движение";
            this.LocationTabPage.UseVisualStyleBackColor = true;
            // 
            // OperationTabPage
            // 
            this.OperationTabPage.Controls.Add(this.OperationListView);
            this.OperationTabPage.Location = new System.Drawing.Point(4, 22);
            this.OperationTabPage.Name = "OperationTabPage";
            this.OperationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.OperationTabPage.Size = new System.Drawing.Size(611, 343);
            this.OperationTabPage.TabIndex = 1;
            this.OperationTabPage.Text = "Операции";
            this.OperationTabPage.UseVisualStyleBackColor = true;
            // 
            // OperationListView
            // 
            this.OperationListView.BackColor = System.Drawing.SystemColors.Info;
            this.OperationListView.CanAddObjects = false;
            this.OperationListView.CanOpenObjects = false;
            this.OperationListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DateColumnHeader,
            this.NameColumnHeader,
            this.CodeColumnHeader,
            this.CountColumnHeader,
            this.DivisionColumnHeader,
            this.EndoUsingColumnHeader});
            this.OperationListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperationListView.FocusColor = System.Drawing.SystemColors.Info;
            this.OperationListView.FullRowSelect = true;
            this.OperationListView.GridLines = true;
            this.OperationListView.Location = new System.Drawing.Point(3, 3);
            this.OperationListView.MultiSelect = false;
            this.OperationListView.Name = "OperationListView";
            this.OperationListView.SelectedObject = null;
            this.OperationListView.Size = new System.Drawing.Size(605, 337);
            this.OperationListView.StyleType = null;
            this.OperationListView.TabIndex = 1;
            this.OperationListView.UseCompatibleStateImageBehavior = false;
            this.OperationListView.View = System.Windows.Forms.View.Details;
            this.OperationListView.ViewFilter = null;
            this.OperationListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.OperationListView_OnDel);
            // 
            // DateColumnHeader
            // 
            this.DateColumnHeader.Text = "Дата";
            this.DateColumnHeader.Width = 88;
            // 
            // NameColumnHeader
            // 
            this.NameColumnHeader.Text = "Наименование";
            this.NameColumnHeader.Width = 171;
            // 
            // CodeColumnHeader
            // 
            this.CodeColumnHeader.Text = "Код";
            this.CodeColumnHeader.Width = 77;
            // 
            // CountColumnHeader
            // 
            this.CountColumnHeader.Text = "Количество";
            this.CountColumnHeader.Width = 76;
            // 
            // DivisionColumnHeader
            // 
            this.DivisionColumnHeader.Text = "Отедение";
            this.DivisionColumnHeader.Width = 130;
            // 
            // EndoUsingColumnHeader
            // 
            this.EndoUsingColumnHeader.Text = "Эндоскопические";
            // 
            // FindPatientMovenmentsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MovementTabControl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(628, 499);
            this.MinimumSize = new System.Drawing.Size(628, 479);
            this.Name = "FindPatientMovenmentsForm";
            this.Size = new System.Drawing.Size(628, 499);
            this.Controls.SetChildIndex(this.MovementTabControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.MovementTabControl.ResumeLayout(false);
            this.LocationTabPage.ResumeLayout(false);
            this.OperationTabPage.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GroupBox groupBox2;
        /// <summary>
        /// Filled by RefreshListView rather than by data binding. Green rows carry their
        /// LOCATION_PATIENT in Tag; gray interior-stay rows have a null Tag. checkLocations and
        /// MovenmentsListView_OnOpen both depend on that difference.
        /// </summary>
        private PriteTra.Controls.SimpleControls.SmartListView LocationListView;
        private ColumnHeader DateIn;
        private ColumnHeader DateOut;
        private ColumnHeader Division;
        private ColumnHeader MovementType;
        /// <summary>
        /// Bound to MOVEMENT.sicMovementResults in CustomInitControls. RefreshData toggles
        /// ForceReadOnly depending on whether a data object is loaded.
        /// </summary>
        private PriteTra.UI.VCLibListView MovenmentsListView;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private TabControl MovementTabControl;
        private TabPage LocationTabPage;
        private TabPage OperationTabPage;
        /// <summary>
        /// Shows only surgical operations out of the movement's hospital records. The designer
        /// turns off add and open, so delete is the only handled action.
        /// </summary>
        private PriteTra.UI.VCLibListView OperationListView;
        private ColumnHeader DateColumnHeader;
        private ColumnHeader NameColumnHeader;
        private ColumnHeader CodeColumnHeader;
        private ColumnHeader CountColumnHeader;
        private ColumnHeader DivisionColumnHeader;
        private ColumnHeader EndoUsingColumnHeader;

        /// <summary>
        /// Parameterless constructor: it builds the designer controls only and attaches no context
        /// menus.
        /// </summary>
        public FindPatientMovenmentsForm()
        {
            InitializeComponent();
        }
      
        /// <summary>
        /// The context string goes to the base form first. Both lists then get their own context
        /// menus, but only the movement-result list receives the print item; the location list's
        /// menu stays empty.
        /// </summary>
        public FindPatientMovenmentsForm(string newCardFormContext) : base(newCardFormContext)
		{
			InitializeComponent();
            this.MovenmentsListView.ContextMenuStrip = new ContextMenuStrip();
            this.LocationListView.ContextMenuStrip = new ContextMenuStrip();
            // The print item acts on the last row of MovenmentsListView; see printcard_click.
            var a = new ToolStripMenuItem("Распечатать карту 066/у-02 приказ №413");
            a.Click += new EventHandler(printcard_click);
            this.MovenmentsListView.ContextMenuStrip.Items.Add(a);
		}
        /// <summary>
        /// Runs the base setup first, then configures the operation list and the movement-result
        /// list. Each list's data path, columns, sorter and filter are set before Connect is called
        /// on it.
        /// </summary>
        protected override void CustomInitControls()
        {
            base.CustomInitControls();

            PathsList pl = new PathsList();
            // Operation rows come from the movement's hospital-record collection; the column paths
            // below cast each record to SURGICAL_OPERATION through StepAs.
            OperationListView.SetDataPath(new Path(MOVEMENT.sicHospitalRecords));

            pl = new PathsList();           
            // The six paths line up with the six designer columns in order: date, name, code,
            // quantity, division name and the endoscopic flag.
            pl.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), AMBULANCE_CARD_RECORD.siaPostingDate));
            pl.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), HOSPITAL_RECORD.siaName));
            pl.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.siaCode));
            pl.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), HOSPITAL_SERVICE.siaQuantity));
            pl.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), HOSPITAL_RECORD.sipDivision, DIVISION.siaName));
            pl.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.siaEndoUsing));
            OperationListView.Attributes = pl;

            // Initial sort is on column 0, the posting date.
            OperationListView.ListViewItemSorter = new PriteTra.UI.ListViewSorter(OperationListView, 0);

            Criteria c = new Criteria();
            // The filter keeps only records whose type equals the object-description index of
            // AKUZ.SURGICAL_OPERATION. Other hospital-record types in the same collection are
            // hidden.
            c.Add(new Criterion(new Path(MEDICAL_RECORD.siaType), new ConstOperand(PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.SURGICAL_OPERATION").Index)));
            OperationListView.ViewFilter = c;
            Connect(OperationListView);

            // Movement results come from MOVEMENT.sicMovementResults. The five paths match the
            // five columns: date in, date out, division name, MKB code and MES code.
            MovenmentsListView.SetDataPath(new Path(MOVEMENT.sicMovementResults));
            pl = new PathsList();
            pl.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDatIn));
            pl.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.siaDatOut));
            pl.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), MOVEMENT_RESULT.sipDivision, DIVISION.siaName));
            pl.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), OUTCOME_OF_INSPECTION.siaMKBCode));
            pl.Add(new Path(new StepAs("AKUZ.MOVEMENT_RESULT"), OUTCOME_OF_INSPECTION.sipMes, MES.siaCode));

            MovenmentsListView.Attributes = pl;
            // Rows are ordered by DatIn and then by DatOut, with false passed as the OrderBy flag
            // for both.
            MovenmentsListView.ListViewItemSorter = new PriteTra.UI.VCLibListViewComparer(
                new OrderBy(MOVEMENT_RESULT.siaDatIn, false).Add(MOVEMENT_RESULT.siaDatOut, false));
            // The list starts read-only; RefreshData clears the flag once a data object is
            // present.
            MovenmentsListView.ForceReadOnly = true;
            Connect(MovenmentsListView);
        }

        /// <summary>
        /// After the base refresh, a loaded data object rebuilds the location rows and unlocks the
        /// movement-result list. With no object, the location rows are cleared and the list is
        /// locked again, so no stale movements remain selectable.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            if (DataObjectAtPath != null)
            {
                RefreshListView();
                MovenmentsListView.ForceReadOnly = false;
            }
            else
            {
                LocationListView.Items.Clear();
                MovenmentsListView.ForceReadOnly = true;
            }
        }

        /// <summary>
        /// Prints the record in the last row of the movement-result list in its current sort order,
        /// not the selected row. The row's Tag is cast to MOVEMENT_RESULT. With an empty list the
        /// click does nothing.
        /// </summary>
        void printcard_click(object sender, EventArgs e)
        {
            if (MovenmentsListView.Items.Count > 0)
            {
                MOVEMENT_RESULT mr = (MOVEMENT_RESULT)MovenmentsListView.Items[MovenmentsListView.Items.Count - 1].Tag;
                // MovementResultHtml is the print template name handed to Utils.Print.
                Utils.Print(mr, "MovementResultHtml");
            }
        }
        /// <summary>
        /// Extends the base attribute set with the paths this form's handlers read later. These
        /// cover the incoming and outgoing cards of each location, the interior stays, the movement
        /// results under the emergency event, the patient's birthday and the child-registration
        /// birth value. Loading them up front lets createMovementResult, RefreshDatP0s and the list
        /// handlers walk the object graph.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            // Registration division, date and time feed the date-in rule: a hospitalization into
            // the registering division on the registration date takes the registration time stamp.
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipIncomingCard,
                        MOVEMENTS_CARD.sipMedicalcardRegistration,
                        MOVEMENT.sipDivision));
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipIncomingCard,
                        MOVEMENTS_CARD.sipMedicalcardRegistration,
                        MOVEMENT.siaMovementDate));
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipIncomingCard,
                        MOVEMENTS_CARD.sipMedicalcardRegistration,
                        MOVEMENT.siaMovementTimeDate));
            // The incoming movement type is the first test of that date-in rule.
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipIncomingCard,
                        MOVEMENTS_CARD.sichMovementType));

            // The ambulance card of the registration's emergency event is used when
            // createMovementResult resolves AmbulanceCard.
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipIncomingCard,
                        MOVEMENTS_CARD.sipMedicalcardRegistration,
                        MOVEMENT.sipEmergencyEvent,
                        EVENT_BASE.sipAmbulanceCard));
            // Division type code of the incoming division, read through the ENUMS entity.
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipIncomingCard,
                        MOVEMENTS_CARD.sipMovementsDivision,
                        MOVEMENTS_DIVISION.sipDivision,
                        DIVISION.sipDivisionType,
                        VCLib.Entities.ENUMS.siaCode));
            // The incoming posting date is the source of the movement-result PostingDate.
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipIncomingCard,
                        MOVEMENTS_CARD.sipMovementsDivision,
                        MOVEMENTS_DIVISION.sipMovementsLpu,
                        MOVEMENTS_LPU.siaPostingDate));
            // Bed-structure data of the incoming card; createMovementResult falls back to it when
            // the outgoing card has no bed.
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipIncomingCard,
                        MOVEMENTS_CARD.sipStructureBed,
                        STRUCTURE_BED.siaAmbulanceBadType));
            // StepsNumber breaks ties between locations with equal DateIn in findLocationPatients
            // and in the list sort.
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipIncomingCard,
                        MOVEMENTS_CARD.siaStepsNumber));
            // BeginCureTime and OutcomeTime of the incoming card become TimeIn and TimeOut of a
            // new record.
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipIncomingCard,
                        MOVEMENTS_CARD.siaBeginCureTime));
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipIncomingCard,
                        MOVEMENTS_CARD.siaOutcomeTime));
            
            // The outgoing card supplies the preferred bed structure, the movement type used to
            // map the hospital outcome, and the cure times.
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipOutcomingCard,
                        MOVEMENTS_CARD.sipStructureBed,
                        STRUCTURE_BED.siaAmbulanceBadType));
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipOutcomingCard,
                        MOVEMENTS_CARD.sipMovementsDivision,
                        MOVEMENTS_DIVISION.sipMovementsLpu,
                        MOVEMENTS_LPU.siaPostingDate));
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipOutcomingCard,
                        MOVEMENTS_CARD.sichMovementType));
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipOutcomingCard,
                        MOVEMENTS_CARD.siaBeginCureTime));
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sipOutcomingCard,
                        MOVEMENTS_CARD.siaOutcomeTime));
            // DateIn and DateOut of each location are what checkLocations validates and
            // findLocationPatients compares.
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.siaDateOut));
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.siaDateIn));
            // Posting dates of interior incoming and outgoing cards set the reanimation-day count
            // and the DAY_IN_REANIMATION dates.
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sicLocationInteriors,
                        LOCATION_INTERIOR.sipInteriorIncoming,
                        MOVEMENTS_CARD.sipMovementsDivision,
                        MOVEMENTS_DIVISION.sipMovementsLpu,
                        MOVEMENTS_LPU.siaPostingDate));
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sicLocationInteriors,
                        LOCATION_INTERIOR.sipInteriorOutcoming,
                        MOVEMENTS_CARD.sipMovementsDivision,
                        MOVEMENTS_DIVISION.sipMovementsLpu,
                        MOVEMENTS_LPU.siaPostingDate));
            // The interior outgoing bed and movement type choose the reanimation record's bed and
            // can mark a death outcome.
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sicLocationInteriors,
                        LOCATION_INTERIOR.sipInteriorOutcoming,
                        MOVEMENTS_CARD.sipStructureBed,
                        STRUCTURE_BED.siaAmbulanceBadType));
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sicLocationInteriors,
                        LOCATION_INTERIOR.sipInteriorOutcoming,
                        MOVEMENTS_CARD.sichMovementType));
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sicLocationInteriors,
                        LOCATION_INTERIOR.sipInteriorIncoming,
                        MOVEMENTS_CARD.sipStructureBed,
                        STRUCTURE_BED.siaAmbulanceBadType));
            // The interior incoming division becomes the division of each DAY_IN_REANIMATION
            // record.
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sicLocationInteriors,
                        LOCATION_INTERIOR.sipInteriorIncoming,
                        MOVEMENTS_CARD.sipMovementsDivision,
                        MOVEMENTS_DIVISION.sipDivision));
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sicLocationInteriors,
                        LOCATION_INTERIOR.sipInteriorOutcoming,
                        MOVEMENTS_CARD.siaBeginCureTime));
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sicLocationInteriors,
                        LOCATION_INTERIOR.sipInteriorOutcoming,
                        MOVEMENTS_CARD.siaOutcomeTime));
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sicLocationInteriors,
                        LOCATION_INTERIOR.sipInteriorIncoming,
                        MOVEMENTS_CARD.siaBeginCureTime));
            pc.Add(new Path(
                        MOVEMENT.sicLocationPatients,
                        LOCATION_PATIENT.sicLocationInteriors,
                        LOCATION_INTERIOR.sipInteriorIncoming,
                        MOVEMENTS_CARD.siaOutcomeTime));
            // Existing movement results under the emergency event; MakeMovementResult scans them
            // for a duplicate and RefreshDatP0s links them.
            pc.Add(new Path(MOVEMENT.sipEmergencyEvent,
                        AMBULANCE_EVENT.sicAmbulanceRecords,
                        new StepAs("AKUZ.MOVEMENT_RESULT"),
                        MOVEMENT_RESULT.sipDivision));
            pc.Add(new Path(MOVEMENT.sipEmergencyEvent,
                        AMBULANCE_EVENT.sicAmbulanceRecords,
                        new StepAs("AKUZ.MOVEMENT_RESULT"),
                        MOVEMENT_RESULT.sipHospitalOutcome));
            pc.Add(new Path(MOVEMENT.sipEmergencyEvent,
                        AMBULANCE_EVENT.sicAmbulanceRecords,
                        new StepAs("AKUZ.MOVEMENT_RESULT"),
                        MOVEMENT_RESULT.siaDatIn));
            pc.Add(new Path(MOVEMENT.sipEmergencyEvent,
                        AMBULANCE_EVENT.sicAmbulanceRecords,
                        new StepAs("AKUZ.MOVEMENT_RESULT"),
                        MOVEMENT_RESULT.siaDatOut));
            pc.Add(new Path(MOVEMENT.sipEmergencyEvent,
                        AMBULANCE_EVENT.sicAmbulanceRecords,
                        new StepAs("AKUZ.MOVEMENT_RESULT"),
                        MOVEMENT_RESULT.sipStructureBed));
            pc.Add(new Path(MOVEMENT.sipEmergencyEvent,
                        AMBULANCE_EVENT.sicAmbulanceRecords,
                        new StepAs("AKUZ.MOVEMENT_RESULT"),
                        MOVEMENT_RESULT.sipMedicalcardRegistration));
            // The patient's birthday gives the age used to pick a reanimation bed.
            pc.Add(new Path(MOVEMENT.sipEmergencyEvent,
                        EVENT_BASE.sipAmbulanceCard,
                        AMBULANCE_CARD.sipPatient,
                        PATIENT.siaBirthday));

            // MovementDate is the reference date for that age.
            pc.Add(new Path(MOVEMENT.siaMovementDate));
            // The CHILD_REGISTRATION attribute is read through StepAs, so it applies only when the
            // movement is a child registration.
            pc.Add(new Path(new StepAs("AKUZ.CHILD_REGISTRATION"),
                        CHILD_REGISTRATION.siaDataBurn));
           
            return pc;
        }

        /// <summary>
        /// Single pass from index 1, with both results starting at 0. An entry with an earlier
        /// DateIn, or the same DateIn and a smaller incoming StepsNumber, becomes firstLP;
        /// otherwise it is compared against lastLP the same way. Example: DateIn values 10 Mar, 5
        /// Mar, 12 Mar give firstLP 1 (5 &lt; 10) and then lastLP 2 (12 &gt; 10). A one-element
        /// array returns 0 and 0; callers pass only non-empty arrays.
        /// </summary>
        private void findLocationPatients(LOCATION_PATIENT[] lpArr, out int firstLP, out int lastLP)
        {
            lastLP = 0; firstLP = 0;
            for (int i = 1; i < lpArr.Length; i++)
            {                 
                if (lpArr[i].DateIn.Value < lpArr[firstLP].DateIn.Value ||
                   (lpArr[i].DateIn.Value == lpArr[firstLP].DateIn.Value && lpArr[i].IncomingCard.StepsNumber.Value <  lpArr[firstLP].IncomingCard.StepsNumber.Value))
                {
                    firstLP = i;
                }
                else
                {
                    if (lpArr[i].DateIn.Value > lpArr[lastLP].DateIn.Value ||
                       (lpArr[i].DateIn.Value == lpArr[lastLP].DateIn.Value && lpArr[i].IncomingCard.StepsNumber.Value > lpArr[lastLP].IncomingCard.StepsNumber.Value))
                    {
                        lastLP = i;
                    }
                }
            }
        }

        /// <summary>
        /// Opens an existing discharge record that matches the selected period, division and bed.
        /// Otherwise it builds a new one, offers unattached services, and opens it in the
        /// movement-result form.
        /// </summary>
        private void MakeMovementResult(LOCATION_PATIENT[] lpArr)
        {
            int firstLP, lastLP;
            findLocationPatients(lpArr, out firstLP, out lastLP);

            MOVEMENT_RESULT mr;
            MOVEMENT_RESULT moolympicmovementresult = null;
            MOVEMENTS_CARD ic = lpArr[firstLP].IncomingCard;
            // Provisional date-in; the branch below always overwrites it.
            DateTime dtin = lpArr[firstLP].DateIn.Date;
            /// time dat_in
            if (ic.MovementType.Value == Enums.OrganizationMovementType.Hospitalization && //поступление
                BaseObject.Equals(ic.MedicalcardRegistration.Division, ic.MovementsDivision.Division) && //для card в момент регистрации
                ic.MedicalcardRegistration.MovementDate.Value == lpArr[firstLP].DateIn.Value)
            {
                // Example: first entry is a hospitalization into the registration's own division,
                // and the registration date equals DateIn. The registration time stamp is then
                // used instead of the location's DateIn.
                dtin = ic.MedicalcardRegistration.MovementTimeDate.Value;
            }
            else dtin = lpArr[firstLP].DateIn.Value;
            ///
            DateTime dtout = lpArr[lastLP].DateOut.Value;
            // Only MOVEMENT_RESULT records whose registration is this form's Event are compared.
            // EmergencyEvent is cast to AMBULANCE_EVENT here.
            foreach (BaseObject ee in ((AMBULANCE_EVENT)this.Event.EmergencyEvent).AmbulanceRecords)
            {
                MOVEMENT_RESULT mres = ee as MOVEMENT_RESULT;
                if (mres != null && BaseObject.Equals(mres.MedicalcardRegistration, this.Event))
                {
                    // An exact match needs the same in and out dates (date parts only), the same
                    // division as the first incoming card and the same bed structure. That record
                    // is reused and the scan stops.
                    if (mres.DatIn.Date == dtin.Date && mres.DatOut.Date == dtout.Date &&
                        mres.Division.EqualsTo(ic.MovementsDivision.Division) &&
                        mres.StructureBed.EqualsTo(ic.StructureBed))
                    {
                        moolympicmovementresult = mres;
                        break;
                    }
                    else
                    {
                        // Same division and bed with only one of the two dates equal asks the
                        // user. Yes clears any match and stops, so a new record is created; No
                        // keeps scanning.
                        if (mres.DatIn.Date == dtin.Date ||
                            mres.DatOut.Date == dtout.Date)
                        {
                            if (mres.Division.EqualsTo(ic.MovementsDivision.Division) &&
                                mres.StructureBed.EqualsTo(ic.StructureBed))
                                if (DialogResult.Yes == MessageBox.Show(this,
                                    "Перемещение от " + mres.DatIn.Date.ToShortDateString() + " уже имеет выписку. Продолжить?",
                                          "ВНИМАНИЕ",
                                          MessageBoxButtons.YesNo))
                                {
                                    moolympicmovementresult = null;
                                    break;
                                }
                        }
                    }
                }
            }
            if (moolympicmovementresult != null)
            {
                // The existing record is opened as a clone; the form refreshes only when the open
                // returns a MOVEMENT_RESULT.
                mr = OpenFormProcess.Run(moolympicmovementresult.Clone(), true) as MOVEMENT_RESULT;
                if (mr != null)
                    DoRefresh();          
            }
            else
            {
                // New record in its own apartment. Its division comes from the last entry's
                // incoming card and is resolved into that apartment through GetTheSame.
                mr = (MOVEMENT_RESULT)BaseObject.GetInstance("AKUZ.MOVEMENT_RESULT", true);
                mr.Division = lpArr[lastLP].IncomingCard.MovementsDivision.Division.GetTheSame<DIVISION>(mr.Apartment);
                createMovementResult(mr, lpArr, firstLP, lastLP);
                // Must follow createMovementResult: the service query filters on DatIn, DatOut and
                // MedicalcardRegistration, which createMovementResult sets, as well as on
                // Division.
                GetHospitalService(mr);
                // The last entry's outgoing movement type is passed as a string argument to the
                // form.
                mr = (OpenFormProcess.Run(mr, true, lpArr[lastLP].OutcomingCard.GetAttributeAsString(MOVEMENTS_CARD.sichMovementType)) as MOVEMENT_RESULT);
                if (mr != null)
                    DoRefresh();
            }
        }

        /// <summary>
        /// Создание выписки
        /// </summary>
        /// <param name="mres">Выписка</param>
        /// <param name="lpArr">Набор перемещений пациента</param>
        /// <param name="firstLP">Индекс первого перемещения</param>
        /// <param name="lastLP">Индекс последнего перемещения</param>
        private void createMovementResult(MOVEMENT_RESULT mres, LOCATION_PATIENT[] lpArr, int firstLP, int lastLP) 
        {
			// Registration and posting date come from the last entry's incoming card. The
			// emergency event's ambulance card and event are resolved into the record's apartment.
			mres.MedicalcardRegistration = lpArr[lastLP].IncomingCard.MedicalcardRegistration;
            mres.PostingDate.Value = lpArr[lastLP].IncomingCard.MovementsDivision.MovementsLpu.PostingDate.Value;
            mres.AmbulanceCard = ((EVENT_BASE)Event.EmergencyEvent).AmbulanceCard.GetTheSame<AMBULANCE_CARD>(mres.Apartment);
            mres.AmbulanceEvent = (AMBULANCE_EVENT)Event.EmergencyEvent.GetTheSame<EMERGENCY_EVENT>(mres.Apartment);
			// Same date-in rule as in MakeMovementResult, but only the date part is stored.
			MOVEMENTS_CARD ic = lpArr[firstLP].IncomingCard; 
			/// time dat_in
            if (ic.MovementType.Value == Enums.OrganizationMovementType.Hospitalization && //поступление
                BaseObject.Equals(ic.MedicalcardRegistration.Division, ic.MovementsDivision.Division) && //для card в момент регистрации
                ic.MedicalcardRegistration.MovementDate.Value == lpArr[firstLP].DateIn.Value)
                {
                    mres.DatIn.Value = ic.MedicalcardRegistration.MovementTimeDate.Value.Date;
                }
                else mres.DatIn.Value = lpArr[firstLP].DateIn.Value.Date;

            // DatOut is the date part of the last entry's DateOut; checkLocations guarantees it is
            // set.
            mres.DatOut.Value = lpArr[lastLP].DateOut.Value.Date;
            // TimeIn comes from the first entry's incoming BeginCureTime and TimeOut from the last
            // entry's incoming OutcomeTime. Each is set only when its source has a value.
            if (lpArr[firstLP].IncomingCard != null && !lpArr[firstLP].IncomingCard.BeginCureTime.IsNull)
                mres.TimeIn.Value = lpArr[firstLP].IncomingCard.BeginCureTime.Value;
            if (lpArr[lastLP].IncomingCard != null && !lpArr[lastLP].IncomingCard.OutcomeTime.IsNull)
                mres.TimeOut.Value = lpArr[lastLP].IncomingCard.OutcomeTime.Value;

            // Existing hospital records are split two ways. DAY_IN_REANIMATION records are
            // collected and removed after the loop, so the collection is not changed while being
            // enumerated. Every other record is detached (MovementResult set to null) on its
            // GetTheSame copy and queued for saving.
            List<BaseObject> doomed = new List<BaseObject>();
            VCLib.Common.Process p = new VCLib.Common.Process("BLANK_PROCESS");
			// The reanimation-day total is reset here and recounted below from the locations.
			mres.DayInReanimation.Value = 0;
            foreach (HOSPITAL_RECORD hr in mres.HospitalRecords)
            {
                if (hr is DAY_IN_REANIMATION)
                    doomed.Add(hr);
                else
                {
                    var hrs = hr.GetTheSame<HOSPITAL_RECORD>();
                    hrs.MovementResult = null;
                    p.Add(SaveProcess.Create(hrs));
                }
            }
            if (doomed.Count > 0)
            {
                foreach (BaseObject bo in doomed)
                    mres.HospitalRecords.Remove(bo);
            }
            // Runs every save queued on the BLANK_PROCESS in one call.
            p.Run();
			var enumholder = this.GetComponent<EnumHolder>(BaseEnumHolder.Key);
			// Sum of reanimation days over all interior stays of all selected locations.
			int dayInReanimation = 0;
            foreach (LOCATION_PATIENT lp in lpArr)
            {
                if (lp.LocationInteriors.Count > 0)
                    foreach (BaseObject bo in lp.LocationInteriors)
                    {
                        LOCATION_INTERIOR li = (LOCATION_INTERIOR)bo;
                        // Each interior stay counts at least 1 day. With a later outgoing posting
                        // date it counts the whole-day difference. Example: in 3 Jan and out 7 Jan
                        // counts 4; same-day exit or no exit counts 1.
                        int integral = 1; 
                        if (li.InteriorOutcoming != null && li.InteriorOutcoming.MovementsDivision.MovementsLpu.PostingDate.Date > li.InteriorIncoming.MovementsDivision.MovementsLpu.PostingDate.Date)
						integral = (li.InteriorOutcoming.MovementsDivision.MovementsLpu.PostingDate.Date - li.InteriorIncoming.MovementsDivision.MovementsLpu.PostingDate.Date).Days;
                        dayInReanimation += integral;                        
                        // A death on interior exit sets the outcome to DIED_IN_HOSPITAL, only for
                        // regions 1 and 3.
                        if (li.InteriorOutcoming != null && li.InteriorOutcoming.MovementType.Value == Enums.OrganizationMovementType.Dead)
                        {
                            if (LocalConfiguration.LpuSettings.Region == 1 || LocalConfiguration.LpuSettings.Region == 3)
                            {
                                mres.HospitalOutcome = enumholder["HospitalOutcome", (int)Enums.HospitalOutcome.DIED_IN_HOSPITAL, mres.Apartment];
                            }
                        }
						// One DAY_IN_REANIMATION record per interior stay, created in the record's
						// apartment and added to its hospital records.
						DAY_IN_REANIMATION dir = (DAY_IN_REANIMATION)mres.Apartment.GetInstance("AKUZ.DAY_IN_REANIMATION", true);
                        mres.HospitalRecords.Add(dir);
                        dir.Post = null;
						dir.AmbulanceEvent = mres.AmbulanceEvent;
						dir.Movement = mres.MedicalcardRegistration;
                        dir.Name.Value = "Дни в реанимации";
                        dir.Division = li.InteriorIncoming.MovementsDivision.Division;
						// The division's FetchAttributes are replaced with the bed-link code, type
						// and bed-count paths, then fetched. This lets the bed-choice loop below
						// read them.
						dir.Division.FetchAttributes = new PathsCollection();						
						dir.Division.FetchAttributes.Add(new Path(DIVISION.sicDivisionLinkStructureBeds,
							DIVISION_LINK_STRUCTURE_BED.sipStructureBed,
							STRUCTURE_BED.siaCode));
						dir.Division.FetchAttributes.Add(new Path(DIVISION.sicDivisionLinkStructureBeds,
							DIVISION_LINK_STRUCTURE_BED.sipStructureBed,
							STRUCTURE_BED.sichStructureBedType));
						dir.Division.FetchAttributes.Add(new Path(DIVISION.sicDivisionLinkStructureBeds,
							DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile,
							AMOUNT_BED.siaBedsCount));
						dir.Division.Fetch();
						// DatIn and PostingDate come from the interior incoming posting date.
						// DatOut is set only when the stay has an outgoing card.
						dir.DatIn.Value = li.InteriorIncoming.MovementsDivision.MovementsLpu.PostingDate.Value;
						dir.PostingDate.Value = dir.DatIn.Value;
						if (li.InteriorOutcoming != null)
							dir.DatOut.Value = li.InteriorOutcoming.MovementsDivision.MovementsLpu.PostingDate.Value;
						// Age in whole years at MovementDate. A child registration parses its
						// birth attribute as text and leaves age at 0 if parsing fails; otherwise
						// the patient's birthday is used.
						MOVEMENT move = mres.MedicalcardRegistration;
						DateTime birthday;
						int age = 0;
						if (move is CHILD_REGISTRATION)
						{
							if (DateTime.TryParse(move.GetAttributeAsString(new Path(CHILD_REGISTRATION.siaDataBurn)), out birthday))
								age = VCLib.SDProcessing.U.GetDateTimeDiff(VCLib.SDProcessing.DatePartEnum.Year, birthday, move.MovementDate.Date);
						}
						else
						{
							age = VCLib.SDProcessing.U.GetDateTimeDiff(VCLib.SDProcessing.DatePartEnum.Year, move.EmergencyEvent.AmbulanceCard.Patient.Birthday.Date, move.MovementDate.Date);
						}
						// The interior outgoing card's bed wins when present. Otherwise a bed is
						// inferred from the division's bed links.
						if (li.InteriorOutcoming != null && li.InteriorOutcoming.StructureBed != null)
						{
							dir.StructureBed = li.InteriorOutcoming.StructureBed;
						}
						else
						{
							
							// Counts links with a nonzero bed count, skipping ORIT beds for ages
							// 18 and over and INTENSIVE_CARE beds for ages under 15. The bed is
							// set only when exactly one candidate remains. Example: adult patient,
							// links ORIT(5) and another(3) gives count 1, so the second bed is
							// chosen; two candidates leave the bed unset.
							int count = 0;
							STRUCTURE_BED sb = null;
							foreach (DIVISION_LINK_STRUCTURE_BED dlsb in dir.Division.DivisionLinkStructureBeds)
							{
								AMOUNT_BED count_bed = (AMOUNT_BED)dlsb.GetAttribute(new Path(DIVISION_LINK_STRUCTURE_BED.sipBedsInprofile));
								int cnt = 0;
								if (count_bed != null)
									cnt = count_bed.BedsCount.Value;
								if (cnt != 0)
								{
									if ((age >= 18 && dlsb.StructureBed.StructureBedType.Value == Enums.StructureBedType.ORIT)
										|| (age < 15 && dlsb.StructureBed.StructureBedType.Value == Enums.StructureBedType.INTENSIVE_CARE))
									{
									}
									else
									{
										++count;
										sb = dlsb.StructureBed;
									}
								}
							}
							if (count == 1)
							{
								dir.StructureBed = sb;
							}
						}
					}
            }
			// The recounted total replaces the zero set earlier.
			mres.DayInReanimation.Value = dayInReanimation;
			
			// The record's bed comes from the last outgoing card, falling back to the last
			// incoming card; with neither, it is left unchanged.
			if (lpArr[lastLP].OutcomingCard.StructureBed != null)
				mres.StructureBed = lpArr[lastLP].OutcomingCard.StructureBed.GetTheSame<STRUCTURE_BED>(mres.Apartment);
			else if (lpArr[lastLP].IncomingCard.StructureBed != null)
				mres.StructureBed = lpArr[lastLP].IncomingCard.StructureBed.GetTheSame<STRUCTURE_BED>(mres.Apartment);
			// In regions 1 and 3, the outcome is derived from the last outgoing movement type only
			// when it is empty or not one of the four mapped codes. OutToGOSP maps to OUT_TO_GOSP,
			// HospitalToHospital to HOSPITAL_TO, Dead to DIED_IN_HOSPITAL and DeadNoNeedToCheck to
			// DIED_IN_HOSPITAL_CONFORM; other types leave it.
			if (LocalConfiguration.LpuSettings.Region == 1 || LocalConfiguration.LpuSettings.Region == 3)
			{
			if ((mres.HospitalOutcome == null) || 
				((mres.HospitalOutcome.Code.Value != (int)Enums.HospitalOutcome.OUT_TO_GOSP) &&
				(mres.HospitalOutcome.Code.Value != (int)Enums.HospitalOutcome.HOSPITAL_TO) &&
				(mres.HospitalOutcome.Code.Value != (int)Enums.HospitalOutcome.DIED_IN_HOSPITAL) &&
				(mres.HospitalOutcome.Code.Value != (int)Enums.HospitalOutcome.DIED_IN_HOSPITAL_CONFORM)))
			{
				if (lpArr[lastLP].OutcomingCard.MovementType.Value == Enums.OrganizationMovementType.OutToGOSP)
				{
					mres.HospitalOutcome = enumholder["HospitalOutcome", (int)Enums.HospitalOutcome.OUT_TO_GOSP, mres.Apartment];
				}
				else if (lpArr[lastLP].OutcomingCard.MovementType.Value == Enums.OrganizationMovementType.HospitalToHospital)
				{
					mres.HospitalOutcome = enumholder["HospitalOutcome", (int)Enums.HospitalOutcome.HOSPITAL_TO, mres.Apartment];
				}
				else if (lpArr[lastLP].OutcomingCard.MovementType.Value == Enums.OrganizationMovementType.Dead)
				{
					mres.HospitalOutcome = enumholder["HospitalOutcome", (int)Enums.HospitalOutcome.DIED_IN_HOSPITAL, mres.Apartment];
				}
				else if (lpArr[lastLP].OutcomingCard.MovementType.Value == Enums.OrganizationMovementType.DeadNoNeedToCheck)
				{
					mres.HospitalOutcome = enumholder["HospitalOutcome", (int)Enums.HospitalOutcome.DIED_IN_HOSPITAL_CONFORM, mres.Apartment];
				}
			}
			}
			// Length of stay in days, with a same-day stay counted as 1.
			int dtcompare = 0;
			if (mres.DatOut.Date == mres.DatIn.Date) dtcompare = 1;
			else dtcompare = (mres.DatOut.Date - mres.DatIn.Date).Days;
			// Paid days are set only when a MES is attached. Reaching 80% of the MES period pays
			// the full period; otherwise the actual days are paid; reanimation days are subtracted
			// in both cases. Example: period 10, stay 8 gives 800/10 = 80, so 10 - reanimation.
			// Stay 7 gives 70, so 7 - reanimation. A zero period skips the division.
			if (mres.Mes != null)
            {
				if (mres.Mes.Period.Value != 0)
				{
					if ((dtcompare * 100 / mres.Mes.Period.Value) >= 80)
						mres.Oplday.Value = mres.Mes.Period.Value - mres.DayInReanimation.Value;
					else
						mres.Oplday.Value = dtcompare - mres.DayInReanimation.Value;
				}
				else
					mres.Oplday.Value = dtcompare - mres.DayInReanimation.Value;
			}
            // Relinks Dat_P0 across the event's movement results after this record is filled.
            RefreshDatP0s();
        }

        /// <summary>
        /// Regions 1 and 3 only. Every pair of different movement results in the event is compared.
        /// When the other record has the same division, an OPERATIONAL outcome and a DatOut equal
        /// to this record's DatIn, its DatIn is copied into this record's Dat_P0. With several
        /// matches, the last one scanned wins.
        /// </summary>
        private void RefreshDatP0s()
        {
            if (LocalConfiguration.LpuSettings.Region == 1 || LocalConfiguration.LpuSettings.Region == 3)
            {
                foreach (AMBULANCE_CARD_RECORD acr in ((AMBULANCE_EVENT)this.Event.EmergencyEvent).AmbulanceRecords)
                {
                    MOVEMENT_RESULT mr = acr as MOVEMENT_RESULT;
                    if (mr != null)
                    {
                        foreach (AMBULANCE_CARD_RECORD acroom in ((AMBULANCE_EVENT)this.Event.EmergencyEvent).AmbulanceRecords)
                        {
                            MOVEMENT_RESULT mroom = acroom as MOVEMENT_RESULT;
                            if (mroom != null && !mroom.EqualsTo(mr) &&
                                mroom.Division.EqualsTo(mr.Division) &&
                                mroom.HospitalOutcome.EqualsTo(((EnumHolder)this.GetComponent<EnumHolder>(BaseEnumHolder.Key))["HospitalOutcome", (int)Enums.HospitalOutcome.OPERATIONAL]) &&
                                DateTime.Equals(mroom.DatOut.Value, mr.DatIn.Value))
                            {
                                mr.Dat_P0.Value = mroom.DatIn.Value;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Activating rows in the location list builds a discharge from the current selection, once
        /// checkLocations accepts it.
        /// </summary>
        private void LocationListView_ItemActivate(object sender, EventArgs e)
        {
            LOCATION_PATIENT[] lpArr = checkLocations();
            if (lpArr != null && lpArr.Length > 0)            
                MakeMovementResult(lpArr);                
        }

        /// <summary>
        /// Returns null after telling the user why, in three cases: nothing is selected, the
        /// selection skips a movement row, or a selected movement is unfinished. Otherwise it
        /// returns the selected LOCATION_PATIENT objects in selection order.
        /// </summary>
        private LOCATION_PATIENT[] checkLocations()
        {
            if (LocationListView.SelectedItems.Count == 0)
            {
                MessageBox.Show("Создать выписку можно из перемещений, если их выделить.",
                     "Создание выписки", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }           

            int count = 0;
            int firstLP = LocationListView.SelectedItems[0].Index;
            int lastLP = LocationListView.SelectedItems[LocationListView.SelectedItems.Count - 1].Index;
            // Walks from the first to the last selected index. Only unselected rows with a Tag
            // break contiguity, so gray interior rows may be skipped. Example: rows 0, 1 and 3
            // selected with row 2 a green movement row gives the error.
            for (int i = firstLP; i < lastLP; ++i)
            {
                if (!LocationListView.Items[i].Selected && LocationListView.Items[i].Tag != null)
                {
                    MessageBox.Show("Создать выписку из нескольких перемещений можно, если они идут подряд.",
                     "Создание выписки", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return null;
                }
            }
            // The array size is the number of selected rows with a Tag; gray rows are not counted.
            for (int i = 0; i < LocationListView.SelectedItems.Count; ++i)
            {
                if (LocationListView.SelectedItems[i].Tag != null)
                {
                    ++count;
                }
            }
            LOCATION_PATIENT[] lpArr = new LOCATION_PATIENT[count];
            int index = 0;
            for (int i = 0; i < LocationListView.SelectedItems.Count; ++i)
            {
                if (LocationListView.SelectedItems[i].Tag is LOCATION_PATIENT)
                {
                    lpArr[index] = (LOCATION_PATIENT)LocationListView.SelectedItems[i].Tag;
                    // Each movement needs DateIn, DateOut and an outgoing card, because
                    // createMovementResult reads all three.
                    if (lpArr[index].DateIn.IsNull || lpArr[index].DateOut.IsNull || lpArr[index].OutcomingCard == null)
                    {
                        MessageBox.Show("Не законченный случай перемещения", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return null;
                    }
                    ++index;
                }
            }
            return lpArr;
        }

        /// <summary>
        /// Handled is set before any check. A deletion happens only when a record is selected and
        /// the user confirms; it removes the GetTheSame copy and then refreshes.
        /// </summary>
        private void MovenmentsListView_OnDel(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            e.Handled = true;
            if (MovenmentsListView.SelectedObject != null)
            if (MessageBox.Show("Вы действительно хотите удалить выписку?",
                "Внимание",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                DeleteProcess.Run(((MOVEMENT_RESULT)MovenmentsListView.SelectedObject).GetTheSame<MOVEMENT_RESULT>());
                DoRefresh();
            }
        }

        /// <summary>
        /// After the list's edit completes, the selected record is saved only if IsModified(true)
        /// reports changes.
        /// </summary>
        private void MovenmentsListView_OnEdited(object sender, EventArgs e)
        {
            if (MovenmentsListView.SelectedObject.IsModified(true))
                SaveProcess.Run(MovenmentsListView.SelectedObject);
        }

        private void MovenmentsListView_OnOpen(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            // The record is opened as a clone.
            MOVEMENT_RESULT mr = (MOVEMENT_RESULT)MovenmentsListView.SelectedObject.Clone();
            string movement_type = "";
            // Looks for the movement row whose DateIn equals the record's DatIn and whose DateOut
            // equals its DatOut, and passes that row's outgoing movement type to the form. Gray
            // rows are skipped by the null check. With no match, an empty string is passed.
            foreach (ListViewItem lvi in LocationListView.Items)
            {
                LOCATION_PATIENT lp = (LOCATION_PATIENT)lvi.Tag;
                if (lp != null && lp.DateIn.Value == mr.DatIn.Value && !lp.DateOut.IsNull && !mr.DatIn.IsNull && lp.DateOut.Value == mr.DatOut.Value)
                {
                    movement_type = lp.OutcomingCard.GetAttributeAsString(MOVEMENTS_CARD.sichMovementType);
                    break;
                }
            }
            mr = OpenFormProcess.Run(mr, true, movement_type) as MOVEMENT_RESULT;
            if (mr != null)
                DoRefresh();
        }

        /// <summary>
        /// Queries every LOCATION_PATIENT of the current movement, with the attributes that display
        /// and discharge building need. Results are sorted by DateIn and then StepsNumber, the same
        /// order findLocationPatients uses. The list is then rebuilt from scratch.
        /// </summary>
        private void RefreshListView()
        {
            var q = new Query("AKUZ.LOCATION_PATIENT");
            // The movement id is converted to a Guid through its string form to build the object
            // operand.
            q.Condition = new Criterion(new Path(LOCATION_PATIENT.sipPatient), new BaseObjectOperand("AKUZ.MOVEMENT", new Guid(Event.MovementID.Value.ToString()), null));
            var rp = new PathsCollection();
            rp.Add(new Path(LOCATION_PATIENT.sipIncomingCard,
                    MOVEMENTS_CARD.sipMedicalcardRegistration,
                    MOVEMENT.siaMovementTimeDate));
            rp.Add(new Path(LOCATION_PATIENT.sipIncomingCard,
                    MOVEMENTS_CARD.sipMedicalcardRegistration,
                    MOVEMENT.sipDivision));
            rp.Add(new Path(LOCATION_PATIENT.sipIncomingCard,
                    MOVEMENTS_CARD.sichMovementType));
            rp.Add(new Path(LOCATION_PATIENT.sipIncomingCard,
                    MOVEMENTS_CARD.siaBeginCureTime));
            rp.Add(new Path(LOCATION_PATIENT.sipIncomingCard,
                    MOVEMENTS_CARD.siaOutcomeTime));
            rp.Add(new Path(LOCATION_PATIENT.siaDateIn));
            rp.Add(new Path(LOCATION_PATIENT.siaDateOut));
            rp.Add(new Path(LOCATION_PATIENT.sipIncomingCard,
                    MOVEMENTS_CARD.sipMedicalcardRegistration));
            rp.Add(new Path(LOCATION_PATIENT.sipIncomingCard,
                    MOVEMENTS_CARD.sipMedicalcardRegistration,
                    new StepAs("AKUZ.MOVEMENT"),
                    MOVEMENT.sipEmergencyEvent,
                    EVENT_BASE.sipAmbulanceCard,
                    AMBULANCE_CARD.sipPatient,
                    PATIENT.siaBirthday));
            rp.Add(new Path(LOCATION_PATIENT.sipIncomingCard,
                    MOVEMENTS_CARD.sipMedicalcardRegistration,
                    new StepAs("AKUZ.MOVEMENT"),
                    MOVEMENT.siaMovementDate));
            rp.Add(new Path(LOCATION_PATIENT.sipIncomingCard,
                    MOVEMENTS_CARD.sipMedicalcardRegistration,
                    new StepAs("AKUZ.CHILD_REGISTRATION"),
                    CHILD_REGISTRATION.siaDataBurn));
            
            rp.Add(new Path(LOCATION_PATIENT.sipIncomingCard,
                    MOVEMENTS_CARD.sipMovementsDivision,
                    MOVEMENTS_DIVISION.sipDivision,
                    DIVISION.siaName));
            rp.Add(new Path(LOCATION_PATIENT.sipIncomingCard,
                    MOVEMENTS_CARD.sipMovementsDivision,
                    MOVEMENTS_DIVISION.sipDivision,
                    DIVISION.sipDivisionType));
            rp.Add(new Path(LOCATION_PATIENT.sipIncomingCard,
                    MOVEMENTS_CARD.sipMovementsDivision,
                    MOVEMENTS_DIVISION.sipMovementsLpu,
                    MOVEMENTS_LPU.siaPostingDate));
            rp.Add(new Path(LOCATION_PATIENT.sipOutcomingCard,
                    MOVEMENTS_CARD.sipMovementsDivision,
                    MOVEMENTS_DIVISION.sipDivision,
                    DIVISION.siaName));
            rp.Add(new Path(LOCATION_PATIENT.sipOutcomingCard,
                    MOVEMENTS_CARD.sichMovementType));
            rp.Add(new Path(LOCATION_PATIENT.sipOutcomingCard,
                    MOVEMENTS_CARD.siaBeginCureTime));
            rp.Add(new Path(LOCATION_PATIENT.sipOutcomingCard,
                    MOVEMENTS_CARD.siaOutcomeTime));            
            rp.Add(new Path(LOCATION_PATIENT.sicLocationInteriors,
                    LOCATION_INTERIOR.sipInteriorIncoming,
                    MOVEMENTS_CARD.sipMovementsDivision,
                    MOVEMENTS_DIVISION.sipMovementsLpu,
                    MOVEMENTS_LPU.siaPostingDate));
            rp.Add(new Path(LOCATION_PATIENT.sicLocationInteriors,
                    LOCATION_INTERIOR.sipInteriorOutcoming,
                    MOVEMENTS_CARD.sipMovementsDivision,
                    MOVEMENTS_DIVISION.sipMovementsLpu,
                    MOVEMENTS_LPU.siaPostingDate));
            rp.Add(new Path(LOCATION_PATIENT.sicLocationInteriors,
                    LOCATION_INTERIOR.sipInteriorIncoming,
                    MOVEMENTS_CARD.sipMovementsDivision,
                    MOVEMENTS_DIVISION.sipDivision,
                    DIVISION.siaName));
            rp.Add(new Path(LOCATION_PATIENT.sicLocationInteriors,
                    LOCATION_INTERIOR.sipInteriorOutcoming,
                    MOVEMENTS_CARD.sichMovementType));
            rp.Add(new Path(LOCATION_PATIENT.sicLocationInteriors,
                    LOCATION_INTERIOR.sipInteriorOutcoming,
                    MOVEMENTS_CARD.sipStructureBed));
            rp.Add(new Path(LOCATION_PATIENT.sipIncomingCard,
                   MOVEMENTS_CARD.siaStepsNumber));
            rp.Add(new Path(LOCATION_PATIENT.sipIncomingCard,
                   MOVEMENTS_CARD.sipStructureBed));
            rp.Add(new Path(LOCATION_PATIENT.sipOutcomingCard,
                   MOVEMENTS_CARD.sipStructureBed));
            q.ReturnAttributes = rp;
            var qr = q.Run();
            LexemList ll = new LexemList();
            ll.Add(new Path(LOCATION_PATIENT.siaDateIn));
		   ll.Add(new Path(LOCATION_PATIENT.sipIncomingCard,MOVEMENTS_CARD.siaStepsNumber));
            qr.Sort(ll);
            LocationListView.Items.Clear();
            
            foreach (LOCATION_PATIENT lp in qr)
            {
                // Four visible columns: date in, date out, division and outcome. A fifth subitem
                // holds LocationPatientID beyond the designer columns.
                string[] p = { lp.DateIn.Date.ToString("dd.MM.yyyy"), 
                             "", 
                             lp.IncomingCard.MovementsDivision.Division.Name.Value.ToString(), 
                             "",
                             lp.LocationPatientID.ToString() };
                // Date out and outcome are filled only for completed movements, so open movements
                // show blanks.
                if (!lp.DateOut.IsNull)
                {
                    p[1] = lp.DateOut.Date.ToString("dd.MM.yyyy");
                    p[3] = lp.OutcomingCard.MovementType.ToString();
                }
                ListViewItem lvi = new ListViewItem(p);
                lvi.Tag = lp;
                // Green rows are movement rows and carry the LOCATION_PATIENT in Tag.
                lvi.ForeColor = System.Drawing.Color.Green;
                LocationListView.Items.Add(lvi);
				// Each interior stay follows its movement as a gray row with no Tag and "0" in
				// place of an id, which keeps it out of discharge building.
				foreach (BaseObject bo in lp.LocationInteriors)
				{
					LOCATION_INTERIOR li = (LOCATION_INTERIOR)bo;
							string[] p1 = {li.InteriorIncoming.MovementsDivision.MovementsLpu.PostingDate.Date.ToString("dd.MM.yyyy"), 
											   "", 
											   li.InteriorIncoming.MovementsDivision.Division.Name.Value.ToString(), 
											   "",
                                               "0" };
					
							// The interior out date and movement type appear only when the stay
							// has an outgoing card with a posting date.
							if (li.InteriorOutcoming!= null&&!li.InteriorOutcoming.MovementsDivision.MovementsLpu.PostingDate.IsNull)
							{
								p1[1] = li.InteriorOutcoming.MovementsDivision.MovementsLpu.PostingDate.Date.ToString("dd.MM.yyyy");
								p1[3] = li.InteriorOutcoming.MovementType.ToString();
							}
					ListViewItem lvi1 = new ListViewItem(p1);
                    lvi1.ForeColor = System.Drawing.Color.Gray;
					LocationListView.Items.Add(lvi1);
				}
            }
        }

        /// <summary>
        /// Same pattern as the movement-result delete: Handled is set first, and the GetTheSame
        /// copy of the selected operation is deleted only after confirmation.
        /// </summary>
        private void OperationListView_OnDel(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            e.Handled = true;
            if (OperationListView.SelectedObject != null)
                if (MessageBox.Show("Вы действительно хотите удалить операцию?",
                    "Внимание",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DeleteProcess.Run(((SURGICAL_OPERATION)OperationListView.SelectedObject).GetTheSame<SURGICAL_OPERATION>());
                    DoRefresh();
                }
        }

        /// <summary>
        /// Chooses the division first, then builds a discharge from the selected movements with
        /// that division instead of the last entry's. This path has no duplicate check and no
        /// service prompt. The record opens in AmbulanceServicesContext with this form and the
        /// movement-results path.
        /// </summary>
        private void MovenmentsListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            EnumHolder eh = this.GetComponent<EnumHolder>(BaseEnumHolder.Key);
            Criteria c = new Criteria();
            // Division type must be one of four special types, combined with Or.
            Criteria c1 = new Criteria(ConditionType.Or);
            c1.Add(new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(((BaseEnumHolder)eh)[
                    Enums.EnumName.DivisionType, (int)Enums.DivisionTypeSpecial.ReanimationAndIntenseTherapyDepartment])));
            c1.Add(new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(((BaseEnumHolder)eh)[
                    Enums.EnumName.DivisionType, (int)Enums.DivisionTypeSpecial.InfectiousDepartment])));
            c1.Add(new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(((BaseEnumHolder)eh)[
                    Enums.EnumName.DivisionType, (int)Enums.DivisionTypeSpecial.CardiologicalDepartment])));
            c1.Add(new Criterion(DIVISION.sipDivisionType, new BaseObjectOperand(((BaseEnumHolder)eh)[
                    Enums.EnumName.DivisionType, (int)Enums.DivisionTypeSpecial.Aed])));
			c.Add(c1);
			// The division must belong to the local main facility and have a bed link whose
			// structure bed has AmbulanceBadType set to true.
			c.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain))); 
			CriterionChildExists cce = new CriterionChildExists();
			cce.Path = new Path(DIVISION.sicDivisionLinkStructureBeds);
			cce.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
			cce.Condition = new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed,
					STRUCTURE_BED.siaAmbulanceBadType), new ConstOperand(true));
			c.Add(cce);
			var q = new QueryValue();
			q.EntityName = "AKUZ.DIVISION";
			q.Condition = c;
			q.Value = DIVISION.siaDivisionID;
            var v = q.Run();
			// No match does nothing. One match is used directly; several open a single-choice list
			// limited by the same filter.
			if (v.Count > 0)
			{
				DIVISION d = null;
				if (v.Count == 1)
				{
					// v[0, 0] is the DivisionID requested through q.Value.
					d = (DIVISION)BaseObject.GetInstance("AKUZ.DIVISION", v[0, 0]);                    
				}
				else
				{
					var res = (QueryResult)OpenListProcess.Run(new StandardListFormParameters("AKUZ.DIVISION", "Filter UI")
					{
						HiddenFilterLexem = c,
						MultiSelect = false
					}, true);
					if (res != null && res.Count > 0)
					{
						d = (DIVISION)res[0];
					}
				}
                if (d != null)
                {
                    // Location validation runs only after a division has been chosen, so a bad
                    // selection is reported after the division step.
                    LOCATION_PATIENT[] lpArr = checkLocations();
                    if (lpArr != null && lpArr.Length > 0)
                    {
                        int firstLP, lastLP;
                        findLocationPatients(lpArr, out firstLP, out lastLP);
                        MOVEMENT_RESULT mr = (MOVEMENT_RESULT)BaseObject.GetInstance("AKUZ.MOVEMENT_RESULT", true);
                        mr.Division = d;
                        createMovementResult(mr, lpArr, firstLP, lastLP);
                        mr = OpenFormProcess.Run(mr, true,
                            "AmbulanceServicesContext", this, new Path(MOVEMENT.sicMovementResults)) as MOVEMENT_RESULT;
                        if (mr != null)
                            DoRefresh();
                    }
                }
			}			
        }

        /// <summary>
        /// Finds hospital records to offer for attachment to a new discharge. Records must match on
        /// registration and division, have a posting date within DatIn to DatOut inclusive, and
        /// carry one of four record-type ids. They are also compared on MovementResult against a
        /// MOVEMENT_RESULT operand with no id.
        /// </summary>
        private void GetHospitalService(MOVEMENT_RESULT mr)
        {
            Criteria c = new Criteria();
            c.Add(new Criterion(new Path(HOSPITAL_RECORD.sipMovementResult), new BaseObjectOperand("AKUZ.MOVEMENT_RESULT", null, null)));
            c.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.sipMovement), new BaseObjectOperand(mr.MedicalcardRegistration)));
            c.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(mr.DatIn.Value), CriterionOperator.GreaterOrEqual));
            c.Add(new Criterion(new Path(AMBULANCE_CARD_RECORD.siaPostingDate), new ConstOperand(mr.DatOut.Value), CriterionOperator.LessOrEqual));
            c.Add(new Criterion(new Path(HOSPITAL_RECORD.sipDivision), new BaseObjectOperand(mr.Division)));
            Criteria cc = new Criteria(ConditionType.Or);
            cc.Add(new Criterion(new Path(MEDICAL_RECORD.sipRecordType), new BaseObjectOperand("VCLib.ENTITIES", 1101, null)));
            cc.Add(new Criterion(new Path(MEDICAL_RECORD.sipRecordType), new BaseObjectOperand("VCLib.ENTITIES", 1112, null)));
            cc.Add(new Criterion(new Path(MEDICAL_RECORD.sipRecordType), new BaseObjectOperand("VCLib.ENTITIES", 1012, null)));
            cc.Add(new Criterion(new Path(MEDICAL_RECORD.sipRecordType), new BaseObjectOperand("VCLib.ENTITIES", 1210, null)));
            c.Add(cc);
            Query q = new Query("AKUZ.HOSPITAL_RECORD", c);
            // Return attributes include service and surgical fields, so the listing and the
            // attached records have data without extra fetches.
            q.ReturnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            q.ReturnAttributes.Add(new Path(HOSPITAL_RECORD.siaName));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaName));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.sipResearch, MEDICAL_SERVICE.siaCode));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"), HOSPITAL_SERVICE.siaQuantity));
            q.ReturnAttributes.Add(new Path(HOSPITAL_RECORD.sipMovementResult, OUTCOME_OF_INSPECTION.silOnkTreatmentCase, ONK_TREATMENT_CASE.sicOnkoServices));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.HOSPITAL_SERVICE"),HOSPITAL_SERVICE.silOnkoService));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.siaCode));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), HOSPITAL_SERVICE.siaQuantity));
            q.ReturnAttributes.Add(new Path(new StepAs("AKUZ.SURGICAL_OPERATION"), SURGICAL_OPERATION.siaEndoUsing));
            QueryResult qr = q.Run();
            if (qr.Count > 0)
            {          
                // Lists each found record's posting date with either its name or, for a service
                // with a research, the research name and code.
                string message1 = "Обнаружены следующие услуги оказанные в этом отделении.Присоединить к выписке?\r\n";
                foreach (HOSPITAL_RECORD hr in qr)
                {
                    message1 += hr.PostingDate.Date.ToShortDateString();
                    if (!(hr is HOSPITAL_SERVICE) || hr is HOSPITAL_SERVICE && ((HOSPITAL_SERVICE)hr).Research == null)
                    {
                        message1 += "." + hr.Name.Value + "\r\n";
                    }
                    else
                    {
                        var hs = (HOSPITAL_SERVICE)hr;
                        message1 += "." + hs.Research.Name.Value + " (" + hs.Research.Code.Value.ToString() + ")\r\n";
                    }
                }
                // No returns without attaching anything. Yes adds every found record to the
                // discharge's hospital records.
                if (MessageBox.Show(this,
                      message1,
                      "ВНИМАНИЕ",
                      MessageBoxButtons.YesNo) == DialogResult.No)
                    return;
                foreach (HOSPITAL_RECORD hr in qr)
                {
                    mr.HospitalRecords.Add(hr);                    
                }
            }
        }

    }
}
