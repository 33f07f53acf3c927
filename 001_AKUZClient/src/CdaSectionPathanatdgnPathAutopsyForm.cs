/*
 * Shows one pathology diagnosis section: a link box for one value, and three lists labelled main
 * disease, concomitant disease and complication of the main disease. CustomInitControls gives each
 * control its data path, gives each list one display attribute, and connects every control to the
 * form. Each list has its own double-click handler, and all three follow the same clone, edit and
 * merge sequence, differing only in the list and the item type. An empty or non-matching selection
 * returns at once, and a null result from the editor discards the edit. Otherwise the selected
 * item takes in the edit, and the form is marked dirty and refreshed.
 */
namespace AKUZ.Client
{
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.UI.DbAccess;
    using PriteTra.UI.DbcForm;
    using PriteTra.UI.EntityBoxes;
    using PriteTra.UI.Interfaces;
    using PriteTra.UI.Ribbon;
    using PriteTra.Utils.MarkupTags;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using AKUZ.Entities;
    using PriteTra.Processes.UI;

    /// <summary>
    /// Форма CdaSectionPathanatdgnPathAutopsyForm предназначена для отображения и редактирования диагноза, подтвержденного при патологоанатомическом исследовании трупа.
    /// </summary>
    public class CdaSectionPathanatdgnPathAutopsyForm : AKUZDataForm
    {
        /// <summary>
        /// This is a typed view of the bound data object. The explicit cast throws if that object
        /// is of another non-null type.
        /// </summary>
        private CDA_SECTION_PATHANATDGN_PATH_AUTOPSY CdaSectionPathanatdgnPathAutopsy
        {
            get { return (CDA_SECTION_PATHANATDGN_PATH_AUTOPSY)DataObjectAtPath; }
        }

        private IContainer components = null;

        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5VcLibLinkBox;
        private System.Windows.Forms.Label label10;
        protected PriteTra.UI.VCLibListView CdaPathanatdgnMainPathAutopsyDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        protected PriteTra.UI.VCLibListView CdaPathanatdgnConPathAutopsyvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label2;
        protected PriteTra.UI.VCLibListView CdaPathanatdgnComlPathAutopsyvcLibListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label3;

        public CdaSectionPathanatdgnPathAutopsyForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The link box gets a data path but no Attributes list, unlike the three lists below.
            this.EhrRusApke6ar2v5VcLibLinkBox.SetDataPath(CDA_SECTION_PATHANATDGN_PATH_AUTOPSY.sipEhrRusApke6ar2v5);
            this.Connect(this.EhrRusApke6ar2v5VcLibLinkBox);


            // Each list is bound to its own collection and shows one attribute per row, matching
            // its single 400-pixel column.
            this.CdaPathanatdgnMainPathAutopsyDbcListView.SetDataPath(CDA_SECTION_PATHANATDGN_PATH_AUTOPSY.sicCdaPathanatdgnMainPathAutopsys);
            this.CdaPathanatdgnMainPathAutopsyDbcListView.Attributes = new PathsList { CDA_DGN_MAIN_PATH_AUTOPSY.sipEhrRusMk291qg5ln };
            this.Connect(this.CdaPathanatdgnMainPathAutopsyDbcListView);

            this.CdaPathanatdgnConPathAutopsyvcLibListView.SetDataPath(CDA_SECTION_PATHANATDGN_PATH_AUTOPSY.sicCdaPathanatdgnConPathAutopsys);
            this.CdaPathanatdgnConPathAutopsyvcLibListView.Attributes = new PathsList { CDA_DGN_CONCOM_PATH_AUTOPSY.sipEhrRusMk291qg5ln };
            this.Connect(this.CdaPathanatdgnConPathAutopsyvcLibListView);

            this.CdaPathanatdgnComlPathAutopsyvcLibListView.SetDataPath(CDA_SECTION_PATHANATDGN_PATH_AUTOPSY.sicCdaPathanatdgnComlPathAutopsys);
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.Attributes = new PathsList { CDA_DGN_COML_PATH_AUTOPSY.sipEhrRusMk291qg5ln };
            this.Connect(this.CdaPathanatdgnComlPathAutopsyvcLibListView);
        }
        private void CdaPathanatdgnMainPathAutopsyDbcListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The as cast yields null when nothing is selected or the selection is of another
            // type, so the handler then does nothing.
            CDA_PATHANATDGN_MAIN_PATH_AUTOPSY cdaPatientRecordStatus = this.CdaPathanatdgnMainPathAutopsyDbcListView.SelectedObject as CDA_PATHANATDGN_MAIN_PATH_AUTOPSY;
            if (cdaPatientRecordStatus == null) return;
            // The editor works on the result of Clone. The selected item changes only through
            // MergeFrom, after a non-null return.
            CDA_PATHANATDGN_MAIN_PATH_AUTOPSY cda = cdaPatientRecordStatus.Clone() as CDA_PATHANATDGN_MAIN_PATH_AUTOPSY;
            cda = OpenFormProcess.Run(cda, true, null, this, null) as CDA_PATHANATDGN_MAIN_PATH_AUTOPSY;
            if (cda == null) return;
            // Merging into the selected item, then SetDirty and RefreshData, happens only on a
            // non-null editor result. A cancelled edit leaves the form unchanged and not dirty.
            cdaPatientRecordStatus.MergeFrom(cda);
            this.SetDirty();
            this.RefreshData();
        }	
        private void CdaPathanatdgnConPathAutopsyvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // This uses the same sequence as the main-disease handler, applied to the
            // concomitant-disease list and its item type.
            CDA_PATHANATDGN_CON_PATH_AUTOPSY cdaPatientRecordStatus = this.CdaPathanatdgnConPathAutopsyvcLibListView.SelectedObject as CDA_PATHANATDGN_CON_PATH_AUTOPSY;
            if (cdaPatientRecordStatus == null) return;
            CDA_PATHANATDGN_CON_PATH_AUTOPSY cda = cdaPatientRecordStatus.Clone() as CDA_PATHANATDGN_CON_PATH_AUTOPSY;
            cda = OpenFormProcess.Run(cda, true, null, this, null) as CDA_PATHANATDGN_CON_PATH_AUTOPSY;
            if (cda == null) return;
            cdaPatientRecordStatus.MergeFrom(cda);
            this.SetDirty();
            this.RefreshData();
        }
	
        private void CdaPathanatdgnComlPathAutopsyvcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // This uses the same sequence again, for the complication list and its item type.
            CDA_PATHANATDGN_COML_PATH_AUTOPSY cdaPatientRecordStatus = this.CdaPathanatdgnComlPathAutopsyvcLibListView.SelectedObject as CDA_PATHANATDGN_COML_PATH_AUTOPSY;
            if (cdaPatientRecordStatus == null) return;
            CDA_PATHANATDGN_COML_PATH_AUTOPSY cda = cdaPatientRecordStatus.Clone() as CDA_PATHANATDGN_COML_PATH_AUTOPSY;
            cda = OpenFormProcess.Run(cda, true, null, this, null) as CDA_PATHANATDGN_COML_PATH_AUTOPSY;
            if (cda == null) return;
            cdaPatientRecordStatus.MergeFrom(cda);
            this.SetDirty();
            this.RefreshData();
        }	

        /// <summary>
        /// The container is released only on explicit disposal and only when it exists.
        /// base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The three lists sit at y = 69, 168 and 267, each 77 pixels tall, with labels just above
        /// them. Because the minimum and maximum sizes both equal Size, the form is fixed at 423 by
        /// 355.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusApke6ar2v5VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CdaPathanatdgnMainPathAutopsyDbcListView = new PriteTra.UI.VCLibListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.CdaPathanatdgnConPathAutopsyvcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.CdaPathanatdgnComlPathAutopsyvcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(5, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Степень обоснованности диагноза:";
            // 
            // EhrRusApke6ar2v5VcLibLinkBox
            // 
            this.EhrRusApke6ar2v5VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusApke6ar2v5VcLibLinkBox.EnteredText = "";
            this.EhrRusApke6ar2v5VcLibLinkBox.Location = new System.Drawing.Point(8, 27);
            this.EhrRusApke6ar2v5VcLibLinkBox.Name = "EhrRusApke6ar2v5VcLibLinkBox";
            this.EhrRusApke6ar2v5VcLibLinkBox.Size = new System.Drawing.Size(406, 20);
            this.EhrRusApke6ar2v5VcLibLinkBox.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(5, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(129, 13);
            this.label10.TabIndex = 10;
            this.label10.Text = "Основное заболевание:";
            // 
            // CdaPathanatdgnMainPathAutopsyDbcListView
            // 
            this.CdaPathanatdgnMainPathAutopsyDbcListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaPathanatdgnMainPathAutopsyDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6});
            this.CdaPathanatdgnMainPathAutopsyDbcListView.FullRowSelect = true;
            this.CdaPathanatdgnMainPathAutopsyDbcListView.GridLines = true;
            this.CdaPathanatdgnMainPathAutopsyDbcListView.HeaderImages = null;
            this.CdaPathanatdgnMainPathAutopsyDbcListView.HideSelection = false;
            this.CdaPathanatdgnMainPathAutopsyDbcListView.Location = new System.Drawing.Point(8, 69);
            this.CdaPathanatdgnMainPathAutopsyDbcListView.MultiSelect = false;
            this.CdaPathanatdgnMainPathAutopsyDbcListView.Name = "CdaPathanatdgnMainPathAutopsyDbcListView";
            this.CdaPathanatdgnMainPathAutopsyDbcListView.OwnerDraw = true;
            this.CdaPathanatdgnMainPathAutopsyDbcListView.SelectedObject = null;
            this.CdaPathanatdgnMainPathAutopsyDbcListView.ShowItemToolTips = true;
            this.CdaPathanatdgnMainPathAutopsyDbcListView.Size = new System.Drawing.Size(406, 77);
            this.CdaPathanatdgnMainPathAutopsyDbcListView.StyleType = null;
            this.CdaPathanatdgnMainPathAutopsyDbcListView.TabIndex = 11;
            this.CdaPathanatdgnMainPathAutopsyDbcListView.UseCompatibleStateImageBehavior = false;
            this.CdaPathanatdgnMainPathAutopsyDbcListView.View = System.Windows.Forms.View.Details;
            this.CdaPathanatdgnMainPathAutopsyDbcListView.ViewFilter = null;
            this.CdaPathanatdgnMainPathAutopsyDbcListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaPathanatdgnMainPathAutopsyDbcListView_MouseDoubleClick);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Наименование";
            this.columnHeader6.Width = 400;
            // 
            // CdaPathanatdgnConPathAutopsyvcLibListView
            // 
            this.CdaPathanatdgnConPathAutopsyvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaPathanatdgnConPathAutopsyvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.CdaPathanatdgnConPathAutopsyvcLibListView.FullRowSelect = true;
            this.CdaPathanatdgnConPathAutopsyvcLibListView.GridLines = true;
            this.CdaPathanatdgnConPathAutopsyvcLibListView.HeaderImages = null;
            this.CdaPathanatdgnConPathAutopsyvcLibListView.HideSelection = false;
            this.CdaPathanatdgnConPathAutopsyvcLibListView.Location = new System.Drawing.Point(8, 168);
            this.CdaPathanatdgnConPathAutopsyvcLibListView.MultiSelect = false;
            this.CdaPathanatdgnConPathAutopsyvcLibListView.Name = "CdaPathanatdgnConPathAutopsyvcLibListView";
            this.CdaPathanatdgnConPathAutopsyvcLibListView.OwnerDraw = true;
            this.CdaPathanatdgnConPathAutopsyvcLibListView.SelectedObject = null;
            this.CdaPathanatdgnConPathAutopsyvcLibListView.ShowItemToolTips = true;
            this.CdaPathanatdgnConPathAutopsyvcLibListView.Size = new System.Drawing.Size(406, 77);
            this.CdaPathanatdgnConPathAutopsyvcLibListView.StyleType = null;
            this.CdaPathanatdgnConPathAutopsyvcLibListView.TabIndex = 11;
            this.CdaPathanatdgnConPathAutopsyvcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaPathanatdgnConPathAutopsyvcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaPathanatdgnConPathAutopsyvcLibListView.ViewFilter = null;
            this.CdaPathanatdgnConPathAutopsyvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaPathanatdgnConPathAutopsyvcLibListView_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 400;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(5, 151);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Сопутствующее заболевание:";
            // 
            // CdaPathanatdgnComlPathAutopsyvcLibListView
            // 
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.FullRowSelect = true;
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.GridLines = true;
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.HeaderImages = null;
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.HideSelection = false;
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.Location = new System.Drawing.Point(8, 267);
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.MultiSelect = false;
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.Name = "CdaPathanatdgnComlPathAutopsyvcLibListView";
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.OwnerDraw = true;
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.SelectedObject = null;
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.ShowItemToolTips = true;
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.Size = new System.Drawing.Size(406, 77);
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.StyleType = null;
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.TabIndex = 11;
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.UseCompatibleStateImageBehavior = false;
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.View = System.Windows.Forms.View.Details;
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.ViewFilter = null;
            this.CdaPathanatdgnComlPathAutopsyvcLibListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaPathanatdgnComlPathAutopsyvcLibListView_MouseDoubleClick);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Наименование";
            this.columnHeader2.Width = 400;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(5, 250);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(199, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Осложнение основного заболевания:";
            // 
            // CdaSectionPathanatdgnPathAutopsyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.CdaPathanatdgnComlPathAutopsyvcLibListView);
            this.Controls.Add(this.CdaPathanatdgnConPathAutopsyvcLibListView);
            this.Controls.Add(this.CdaPathanatdgnMainPathAutopsyDbcListView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusApke6ar2v5VcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(423, 355);
            this.MinimumSize = new System.Drawing.Size(423, 355);
            this.Name = "CdaSectionPathanatdgnPathAutopsyForm";
            this.Size = new System.Drawing.Size(423, 355);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
