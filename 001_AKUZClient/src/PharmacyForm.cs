/*
 * Displays one PHARMACY record through data-bound editors on a fixed-size form with four tab
 * pages. InitializeComponent creates and places every control. CustomInitControls then gives each
 * bound control the PHARMACY member it shows and attaches it to the form through Connect. The
 * medicine list also gets its own column paths and sort order on top of that binding. The designer
 * code sets ForceReadOnly to true and makes the minimum size equal to the initial size, 466 by
 * 441.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI;

using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
    public class PharmacyForm : AKUZDataForm
    {
        #region Properies

        /// <summary>
        /// Casts the base class's current data object to PHARMACY. A null object gives null, and an
        /// object of any other type throws InvalidCastException.
        /// </summary>
        private AKUZ.Entities.PHARMACY Pharmacy
        {
            get { return (AKUZ.Entities.PHARMACY)this.DataObjectAtPath; }
        }

        #endregion

        /// <summary>
        /// Only creates and lays out the controls. CustomInitControls dereferences the fields
        /// assigned here, so it can run only after this call.
        /// </summary>
        public PharmacyForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every bound editor is wired the same way: SetDataPath names the PHARMACY member, then
        /// Connect attaches the editor to this form. An editor placed in the designer shows no data
        /// until it gets both calls here.
        /// </summary>
        protected override void CustomInitControls()
        {            
            DateBeginAKUZDateBox3.SetDataPath(AKUZ.Entities.PHARMACY.siaDateBegin);
            this.Connect(DateBeginAKUZDateBox3);

            TypesBitCheckedListBox.SetDataPath(AKUZ.Entities.PHARMACY.sichRecipeServedTypes);
            this.Connect(TypesBitCheckedListBox);

            DateEndAKUZDateBox3.SetDataPath(AKUZ.Entities.PHARMACY.siaDateEnd);
            this.Connect(DateEndAKUZDateBox3);

            NameDbcTextBox.SetDataPath(AKUZ.Entities.PHARMACY.siaName);
            this.Connect(NameDbcTextBox);

            NameFullDbcTextBox.SetDataPath(AKUZ.Entities.PHARMACY.siaNameFull);
            this.Connect(NameFullDbcTextBox);

            OGRNDbcTextBox.SetDataPath(AKUZ.Entities.PHARMACY.siaOGRN);
            this.Connect(OGRNDbcTextBox);

            OKATODbcTextBox.SetDataPath(AKUZ.Entities.PHARMACY.siaOKATO);
            this.Connect(OKATODbcTextBox);

            RegisterDateAKUZDateBox3.SetDataPath(AKUZ.Entities.PHARMACY.siaRegisterDate);
            this.Connect(RegisterDateAKUZDateBox3);

            TerrDbcTextBox.SetDataPath(AKUZ.Entities.PHARMACY.siaTerr);
            this.Connect(TerrDbcTextBox);

            AddressTextBox.SetDataPath(AKUZ.Entities.PHARMACY.siaAddress);
            this.Connect(AddressTextBox);

            RajonLinkBox.SetDataPath(AKUZ.Entities.PHARMACY.sipRajon);
            this.Connect(RajonLinkBox);

            MedicinePresencesAkuzListView.SetDataPath(AKUZ.Entities.PHARMACY.sicMedicinePresences);
            this.Connect(MedicinePresencesAkuzListView);
            // With no small image list, the rows are drawn without icons.
            MedicinePresencesAkuzListView.SmallImageList = null;
            // The four paths fill the four designer columns in order: DAT_INF under the date
            // column and KOL under the quantity column. The third is the display name of the drug
            // form reached through DRUG_FORM_LIM, and the fourth is the price held on that
            // DRUG_FORM_LIM link. Keep this list and the column headers the same length and in the
            // same order.
            MedicinePresencesAkuzListView.Attributes = new PathsList(
                new Path(AKUZ.Entities.MEDICINE_PRESENCE.siaDAT_INF),
                new Path(AKUZ.Entities.MEDICINE_PRESENCE.siaKOL),
                new Path(
                    AKUZ.Entities.MEDICINE_PRESENCE.sipDrugFormLim,
                    AKUZ.Entities.DRUG_FORM_LIM.sipDrugForm,
                    BaseObject.SSDisplayName
                    ),
                new Path(
                    AKUZ.Entities.MEDICINE_PRESENCE.sipDrugFormLim,
                    AKUZ.Entities.DRUG_FORM_LIM.siaPrice
                    )
            );
            // Rows are compared first by the drug form display name and then by DAT_INF, each key
            // with its own flag. For example, two rows for the same drug form are ordered only by
            // DAT_INF.
            MedicinePresencesAkuzListView.ListViewItemSorter = new VCLibListViewComparer
                (
                new OrderBy
                    (
                        new Path(
                            AKUZ.Entities.MEDICINE_PRESENCE.sipDrugFormLim,
                            AKUZ.Entities.DRUG_FORM_LIM.sipDrugForm,
                            BaseObject.SSDisplayName
                        ),
                        false
                    )
                .Add
                    (
                       new Path(AKUZ.Entities.MEDICINE_PRESENCE.siaDAT_INF),
                        true
                    )
               );

            EhrMoLinkBox.SetDataPath(AKUZ.Entities.PHARMACY.sipEhrRusMdr308);
            this.Connect(EhrMoLinkBox);

            FiasTextBox.SetDataPath(AKUZ.Entities.PHARMACY.siaFiasAddress);
            this.Connect(FiasTextBox);

            FiasHomeTextBox.SetDataPath(AKUZ.Entities.PHARMACY.siaFiasHome);
            this.Connect(FiasHomeTextBox);

            LicenseNumberDbcTextBox.SetDataPath(AKUZ.Entities.PHARMACY.siaLicenseNumber);
            this.Connect(LicenseNumberDbcTextBox);

            LicenseIssueDbcTextBox.SetDataPath(AKUZ.Entities.PHARMACY.siaLicenseIssue);
            this.Connect(LicenseIssueDbcTextBox);

            LicenseDateBox.SetDataPath(AKUZ.Entities.PHARMACY.siaLicenseDate);
            this.Connect(LicenseDateBox);

            PostalCodeDbcTextBox.SetDataPath(AKUZ.Entities.PHARMACY.siaPostalCode);
            this.Connect(PostalCodeDbcTextBox);        
        }

        private void PharmacysAkuzListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {

        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from the finalizer
        /// path, and always lets the base class release its own resources.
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
        /// Layout is suspended for the form and every tab page while controls are created and
        /// placed, so positions and anchors are applied in one pass at the end. The two inherited
        /// providers are wrapped in BeginInit and EndInit for the same stretch.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameFullLabel = new System.Windows.Forms.Label();
            this.OGRNLabel = new System.Windows.Forms.Label();
            this.OKATOLabel = new System.Windows.Forms.Label();
            this.RegisterDateLabel = new System.Windows.Forms.Label();
            this.TerrLabel = new System.Windows.Forms.Label();
            this.DateBeginAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.DateEndAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameFullDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OGRNDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OKATODbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RegisterDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
            this.TerrDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.MedicinePresencesAkuzListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.TypesBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.PharmacysTabPage = new System.Windows.Forms.TabPage();
            this.PharmacysAkuzListView = new PriteTra.UI.VCLibListView();
            this.CodeColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ServiceNameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DelPharmacyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddPharmacyLinkLabel = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.AddressTextBox = new PriteTra.UI.DbcTextBox();
            this.RajonLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label7 = new System.Windows.Forms.Label();
            this.FiasHomeTextBox = new PriteTra.UI.DbcTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.FiasTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrMoLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.PostalCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LicenseTabPage = new System.Windows.Forms.TabPage();
            this.LicenseDateBox = new PriteTra.UI.VCLibDateBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.LicenseNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LicenseIssueDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.PharmacysTabPage.SuspendLayout();
            this.LicenseTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(3, 108);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(69, 13);
            this.DateBeginLabel.TabIndex = 13;
            this.DateBeginLabel.Text = "Дата ввода:";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(247, 108);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(100, 13);
            this.DateEndLabel.TabIndex = 15;
            this.DateEndLabel.Text = "Дата исключения:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(3, 5);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 9;
            this.NameLabel.Text = "Наименование:";
            // 
            // NameFullLabel
            // 
            this.NameFullLabel.AutoSize = true;
            this.NameFullLabel.Location = new System.Drawing.Point(3, 30);
            this.NameFullLabel.Name = "NameFullLabel";
            this.NameFullLabel.Size = new System.Drawing.Size(125, 13);
            this.NameFullLabel.TabIndex = 10;
            this.NameFullLabel.Text = "Полное наименование:";
            // 
            // OGRNLabel
            // 
            this.OGRNLabel.AutoSize = true;
            this.OGRNLabel.Location = new System.Drawing.Point(3, 82);
            this.OGRNLabel.Name = "OGRNLabel";
            this.OGRNLabel.Size = new System.Drawing.Size(39, 13);
            this.OGRNLabel.TabIndex = 12;
            this.OGRNLabel.Text = "ОГРН:";
            // 
            // OKATOLabel
            // 
            this.OKATOLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OKATOLabel.AutoSize = true;
            this.OKATOLabel.Location = new System.Drawing.Point(300, 82);
            this.OKATOLabel.Name = "OKATOLabel";
            this.OKATOLabel.Size = new System.Drawing.Size(47, 13);
            this.OKATOLabel.TabIndex = 14;
            this.OKATOLabel.Text = "ОКАТО:";
            // 
            // RegisterDateLabel
            // 
            this.RegisterDateLabel.AutoSize = true;
            this.RegisterDateLabel.Location = new System.Drawing.Point(3, 134);
            this.RegisterDateLabel.Name = "RegisterDateLabel";
            this.RegisterDateLabel.Size = new System.Drawing.Size(104, 13);
            this.RegisterDateLabel.TabIndex = 16;
            this.RegisterDateLabel.Text = "Дата справочника:";
            // 
            // TerrLabel
            // 
            this.TerrLabel.AutoSize = true;
            this.TerrLabel.Location = new System.Drawing.Point(3, 56);
            this.TerrLabel.Name = "TerrLabel";
            this.TerrLabel.Size = new System.Drawing.Size(70, 13);
            this.TerrLabel.TabIndex = 11;
            this.TerrLabel.Text = "Территория:";
            // 
            // DateBeginAKUZDateBox3
            // 
            this.DateBeginAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DateBeginAKUZDateBox3.Location = new System.Drawing.Point(134, 106);
            this.DateBeginAKUZDateBox3.Name = "DateBeginAKUZDateBox3";
            this.DateBeginAKUZDateBox3.Size = new System.Drawing.Size(107, 20);
            this.DateBeginAKUZDateBox3.TabIndex = 5;
            // 
            // DateEndAKUZDateBox3
            // 
            this.DateEndAKUZDateBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateEndAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndAKUZDateBox3.EditTextInShortDateFromat = true;
            this.DateEndAKUZDateBox3.Location = new System.Drawing.Point(353, 106);
            this.DateEndAKUZDateBox3.Name = "DateEndAKUZDateBox3";
            this.DateEndAKUZDateBox3.Size = new System.Drawing.Size(107, 20);
            this.DateEndAKUZDateBox3.TabIndex = 6;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(134, 3);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(326, 20);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // NameFullDbcTextBox
            // 
            this.NameFullDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameFullDbcTextBox.Location = new System.Drawing.Point(134, 28);
            this.NameFullDbcTextBox.Name = "NameFullDbcTextBox";
            this.NameFullDbcTextBox.Size = new System.Drawing.Size(326, 20);
            this.NameFullDbcTextBox.TabIndex = 1;
            // 
            // OGRNDbcTextBox
            // 
            this.OGRNDbcTextBox.Location = new System.Drawing.Point(134, 80);
            this.OGRNDbcTextBox.Name = "OGRNDbcTextBox";
            this.OGRNDbcTextBox.Size = new System.Drawing.Size(107, 20);
            this.OGRNDbcTextBox.TabIndex = 3;
            // 
            // OKATODbcTextBox
            // 
            this.OKATODbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OKATODbcTextBox.Location = new System.Drawing.Point(353, 80);
            this.OKATODbcTextBox.Name = "OKATODbcTextBox";
            this.OKATODbcTextBox.Size = new System.Drawing.Size(107, 20);
            this.OKATODbcTextBox.TabIndex = 4;
            // 
            // RegisterDateAKUZDateBox3
            // 
            this.RegisterDateAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RegisterDateAKUZDateBox3.EditTextInShortDateFromat = true;
            this.RegisterDateAKUZDateBox3.Location = new System.Drawing.Point(134, 132);
            this.RegisterDateAKUZDateBox3.Name = "RegisterDateAKUZDateBox3";
            this.RegisterDateAKUZDateBox3.Size = new System.Drawing.Size(107, 20);
            this.RegisterDateAKUZDateBox3.TabIndex = 7;
            // 
            // TerrDbcTextBox
            // 
            this.TerrDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TerrDbcTextBox.Location = new System.Drawing.Point(134, 54);
            this.TerrDbcTextBox.Name = "TerrDbcTextBox";
            this.TerrDbcTextBox.Size = new System.Drawing.Size(326, 20);
            this.TerrDbcTextBox.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.PharmacysTabPage);
            this.tabControl1.Controls.Add(this.LicenseTabPage);
            this.tabControl1.Location = new System.Drawing.Point(3, 262);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(460, 175);
            this.tabControl1.TabIndex = 13;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.MedicinePresencesAkuzListView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(452, 149);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Остатки лекарственных средств";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // MedicinePresencesAkuzListView
            // 
            this.MedicinePresencesAkuzListView.CanAddObjects = false;
            this.MedicinePresencesAkuzListView.CanDeleteObjects = false;
            this.MedicinePresencesAkuzListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.MedicinePresencesAkuzListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MedicinePresencesAkuzListView.FullRowSelect = true;
            this.MedicinePresencesAkuzListView.GridLines = true;
            this.MedicinePresencesAkuzListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.MedicinePresencesAkuzListView.HideSelection = false;
            this.MedicinePresencesAkuzListView.Location = new System.Drawing.Point(3, 3);
            this.MedicinePresencesAkuzListView.MultiSelect = false;
            this.MedicinePresencesAkuzListView.Name = "MedicinePresencesAkuzListView";
            this.MedicinePresencesAkuzListView.SelectedObject = null;
            this.MedicinePresencesAkuzListView.ShowItemToolTips = true;
            this.MedicinePresencesAkuzListView.Size = new System.Drawing.Size(446, 143);
            this.MedicinePresencesAkuzListView.StyleType = null;
            this.MedicinePresencesAkuzListView.TabIndex = 0;
            this.MedicinePresencesAkuzListView.TabStop = false;
            this.MedicinePresencesAkuzListView.UseCompatibleStateImageBehavior = false;
            this.MedicinePresencesAkuzListView.View = System.Windows.Forms.View.Details;
            this.MedicinePresencesAkuzListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Кол-во";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Форма выпуска";
            this.columnHeader3.Width = 250;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Цена";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.TypesBitCheckedListBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(452, 149);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Виды обслуживаемых рецептов";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // TypesBitCheckedListBox
            // 
            this.TypesBitCheckedListBox.CheckOnClick = true;
            this.TypesBitCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TypesBitCheckedListBox.FormattingEnabled = true;
            this.TypesBitCheckedListBox.ItemsList = null;
            this.TypesBitCheckedListBox.Location = new System.Drawing.Point(3, 3);
            this.TypesBitCheckedListBox.Name = "TypesBitCheckedListBox";
            this.TypesBitCheckedListBox.Size = new System.Drawing.Size(446, 143);
            this.TypesBitCheckedListBox.TabIndex = 3;
            // 
            // PharmacysTabPage
            // 
            this.PharmacysTabPage.Controls.Add(this.PharmacysAkuzListView);
            this.PharmacysTabPage.Controls.Add(this.DelPharmacyLinkLabel);
            this.PharmacysTabPage.Controls.Add(this.AddPharmacyLinkLabel);
            this.PharmacysTabPage.Location = new System.Drawing.Point(4, 22);
            this.PharmacysTabPage.Name = "PharmacysTabPage";
            this.PharmacysTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PharmacysTabPage.Size = new System.Drawing.Size(452, 149);
            this.PharmacysTabPage.TabIndex = 2;
            this.PharmacysTabPage.Text = "Филиалы";
            this.PharmacysTabPage.UseVisualStyleBackColor = true;
            // 
            // PharmacysAkuzListView
            // 
            this.PharmacysAkuzListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PharmacysAkuzListView.BackColor = System.Drawing.SystemColors.Window;
            this.PharmacysAkuzListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CodeColumnHeader,
            this.ServiceNameColumnHeader});
            this.PharmacysAkuzListView.FocusColor = System.Drawing.SystemColors.Info;
            this.PharmacysAkuzListView.ForeColor = System.Drawing.SystemColors.WindowText;
            this.PharmacysAkuzListView.FullRowSelect = true;
            this.PharmacysAkuzListView.GridLines = true;
            this.PharmacysAkuzListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.PharmacysAkuzListView.HideSelection = false;
            this.PharmacysAkuzListView.Location = new System.Drawing.Point(6, 24);
            this.PharmacysAkuzListView.MultiSelect = false;
            this.PharmacysAkuzListView.Name = "PharmacysAkuzListView";
            this.PharmacysAkuzListView.SelectedObject = null;
            this.PharmacysAkuzListView.ShowItemToolTips = true;
            this.PharmacysAkuzListView.Size = new System.Drawing.Size(440, 129);
            this.PharmacysAkuzListView.StyleType = null;
            this.PharmacysAkuzListView.TabIndex = 2;
            this.PharmacysAkuzListView.UseCompatibleStateImageBehavior = false;
            this.PharmacysAkuzListView.View = System.Windows.Forms.View.Details;
            this.PharmacysAkuzListView.ViewFilter = null;
            this.PharmacysAkuzListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PharmacysAkuzListView_OnAdd);
            // 
            // CodeColumnHeader
            // 
            this.CodeColumnHeader.Text = "Код";
            this.CodeColumnHeader.Width = 67;
            // 
            // ServiceNameColumnHeader
            // 
            this.ServiceNameColumnHeader.Text = "Наименование";
            this.ServiceNameColumnHeader.Width = 342;
            // 
            // DelPharmacyLinkLabel
            // 
            this.DelPharmacyLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DelPharmacyLinkLabel.AutoSize = true;
            this.DelPharmacyLinkLabel.Location = new System.Drawing.Point(396, 8);
            this.DelPharmacyLinkLabel.Name = "DelPharmacyLinkLabel";
            this.DelPharmacyLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DelPharmacyLinkLabel.TabIndex = 1;
            this.DelPharmacyLinkLabel.TabStop = true;
            this.DelPharmacyLinkLabel.Text = "Удалить";
            // 
            // AddPharmacyLinkLabel
            // 
            this.AddPharmacyLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddPharmacyLinkLabel.AutoSize = true;
            this.AddPharmacyLinkLabel.Location = new System.Drawing.Point(333, 8);
            this.AddPharmacyLinkLabel.Name = "AddPharmacyLinkLabel";
            this.AddPharmacyLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddPharmacyLinkLabel.TabIndex = 0;
            this.AddPharmacyLinkLabel.TabStop = true;
            this.AddPharmacyLinkLabel.Text = "Добавить";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Адрес:";
            // 
            // AddressTextBox
            // 
            this.AddressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressTextBox.Location = new System.Drawing.Point(134, 158);
            this.AddressTextBox.Name = "AddressTextBox";
            this.AddressTextBox.Size = new System.Drawing.Size(326, 20);
            this.AddressTextBox.TabIndex = 8;
            // 
            // RajonLinkBox
            // 
            this.RajonLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RajonLinkBox.EnteredText = "";
            this.RajonLinkBox.Location = new System.Drawing.Point(134, 184);
            this.RajonLinkBox.Name = "RajonLinkBox";
            this.RajonLinkBox.Size = new System.Drawing.Size(326, 20);
            this.RajonLinkBox.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 187);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Район";
            // 
            // FiasHomeTextBox
            // 
            this.FiasHomeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FiasHomeTextBox.Location = new System.Drawing.Point(305, 236);
            this.FiasHomeTextBox.Name = "FiasHomeTextBox";
            this.FiasHomeTextBox.Size = new System.Drawing.Size(155, 20);
            this.FiasHomeTextBox.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 239);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 43;
            this.label4.Text = "ФИАС:";
            // 
            // FiasTextBox
            // 
            this.FiasTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FiasTextBox.Location = new System.Drawing.Point(134, 236);
            this.FiasTextBox.Name = "FiasTextBox";
            this.FiasTextBox.Size = new System.Drawing.Size(165, 20);
            this.FiasTextBox.TabIndex = 11;
            // 
            // EhrMoLinkBox
            // 
            this.EhrMoLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrMoLinkBox.EnteredText = "";
            this.EhrMoLinkBox.Location = new System.Drawing.Point(134, 210);
            this.EhrMoLinkBox.Name = "EhrMoLinkBox";
            this.EhrMoLinkBox.Size = new System.Drawing.Size(326, 20);
            this.EhrMoLinkBox.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 213);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 42;
            this.label3.Text = "Реестр МО РФ";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(299, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 13);
            this.label6.TabIndex = 47;
            this.label6.Text = "Индекс:";
            // 
            // PostalCodeDbcTextBox
            // 
            this.PostalCodeDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PostalCodeDbcTextBox.Location = new System.Drawing.Point(353, 132);
            this.PostalCodeDbcTextBox.Name = "PostalCodeDbcTextBox";
            this.PostalCodeDbcTextBox.Size = new System.Drawing.Size(107, 20);
            this.PostalCodeDbcTextBox.TabIndex = 46;
            // 
            // LicenseTabPage
            // 
            this.LicenseTabPage.Controls.Add(this.LicenseDateBox);
            this.LicenseTabPage.Controls.Add(this.label9);
            this.LicenseTabPage.Controls.Add(this.label10);
            this.LicenseTabPage.Controls.Add(this.label8);
            this.LicenseTabPage.Controls.Add(this.LicenseNumberDbcTextBox);
            this.LicenseTabPage.Controls.Add(this.LicenseIssueDbcTextBox);
            this.LicenseTabPage.Location = new System.Drawing.Point(4, 22);
            this.LicenseTabPage.Name = "LicenseTabPage";
            this.LicenseTabPage.Size = new System.Drawing.Size(452, 149);
            this.LicenseTabPage.TabIndex = 3;
            this.LicenseTabPage.Text = "Лицензия";
            this.LicenseTabPage.UseVisualStyleBackColor = true;
            // 
            // LicenseDateBox
            // 
            this.LicenseDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LicenseDateBox.EditTextInShortDateFromat = true;
            this.LicenseDateBox.Location = new System.Drawing.Point(114, 96);
            this.LicenseDateBox.Name = "LicenseDateBox";
            this.LicenseDateBox.Size = new System.Drawing.Size(107, 20);
            this.LicenseDateBox.TabIndex = 25;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(240, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Наименование органа, выдавшего лицензию:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Номер лицензии:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Дата выдачи:";
            // 
            // LicenseNumberDbcTextBox
            // 
            this.LicenseNumberDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LicenseNumberDbcTextBox.Location = new System.Drawing.Point(114, 22);
            this.LicenseNumberDbcTextBox.Name = "LicenseNumberDbcTextBox";
            this.LicenseNumberDbcTextBox.Size = new System.Drawing.Size(326, 20);
            this.LicenseNumberDbcTextBox.TabIndex = 20;
            // 
            // LicenseIssueDbcTextBox
            // 
            this.LicenseIssueDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LicenseIssueDbcTextBox.Location = new System.Drawing.Point(11, 65);
            this.LicenseIssueDbcTextBox.Name = "LicenseIssueDbcTextBox";
            this.LicenseIssueDbcTextBox.Size = new System.Drawing.Size(429, 20);
            this.LicenseIssueDbcTextBox.TabIndex = 21;
            // 
            // PharmacyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.PostalCodeDbcTextBox);
            this.Controls.Add(this.FiasHomeTextBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.FiasTextBox);
            this.Controls.Add(this.EhrMoLinkBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.RajonLinkBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.AddressTextBox);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginAKUZDateBox3);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndAKUZDateBox3);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.NameFullLabel);
            this.Controls.Add(this.NameFullDbcTextBox);
            this.Controls.Add(this.OGRNLabel);
            this.Controls.Add(this.OGRNDbcTextBox);
            this.Controls.Add(this.OKATOLabel);
            this.Controls.Add(this.OKATODbcTextBox);
            this.Controls.Add(this.RegisterDateLabel);
            this.Controls.Add(this.RegisterDateAKUZDateBox3);
            this.Controls.Add(this.TerrLabel);
            this.Controls.Add(this.TerrDbcTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.ForceReadOnly = true;
            this.MinimumSize = new System.Drawing.Size(466, 441);
            this.Name = "PharmacyForm";
            this.Size = new System.Drawing.Size(466, 441);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.PharmacysTabPage.ResumeLayout(false);
            this.PharmacysTabPage.PerformLayout();
            this.LicenseTabPage.ResumeLayout(false);
            this.LicenseTabPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Control fields owned by the designer. The bound ones are also wired in
        /// CustomInitControls, so renaming one means changing both places.
        /// </summary>
        private PriteTra.UI.VCLibDateBox DateBeginAKUZDateBox3;
        private PriteTra.UI.VCLibDateBox DateEndAKUZDateBox3;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox NameFullDbcTextBox;
        private PriteTra.UI.DbcTextBox OGRNDbcTextBox;
        private PriteTra.UI.DbcTextBox OKATODbcTextBox;
        private PriteTra.UI.VCLibDateBox RegisterDateAKUZDateBox3;
        private PriteTra.UI.DbcTextBox TerrDbcTextBox;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label DateEndLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label NameFullLabel;
        private System.Windows.Forms.Label OGRNLabel;
        private System.Windows.Forms.Label OKATOLabel;
        private System.Windows.Forms.Label RegisterDateLabel;
        private System.Windows.Forms.Label TerrLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Its four column headers must line up with the Attributes paths set in
        /// CustomInitControls.
        /// </summary>
        private PriteTra.UI.VCLibListView MedicinePresencesAkuzListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.DbcBitCheckedListBox TypesBitCheckedListBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcTextBox AddressTextBox;
        private PriteTra.UI.VCLibLinkBox RajonLinkBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage PharmacysTabPage;
        private PriteTra.UI.VCLibListView PharmacysAkuzListView;
        private System.Windows.Forms.ColumnHeader CodeColumnHeader;
        private System.Windows.Forms.ColumnHeader ServiceNameColumnHeader;
        private System.Windows.Forms.LinkLabel DelPharmacyLinkLabel;
        private System.Windows.Forms.LinkLabel AddPharmacyLinkLabel;
        private PriteTra.UI.DbcTextBox FiasHomeTextBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.DbcTextBox FiasTextBox;
        private PriteTra.UI.VCLibLinkBox EhrMoLinkBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.DbcTextBox PostalCodeDbcTextBox;
        private System.Windows.Forms.TabPage LicenseTabPage;
        private PriteTra.UI.VCLibDateBox LicenseDateBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private PriteTra.UI.DbcTextBox LicenseNumberDbcTextBox;
        private PriteTra.UI.DbcTextBox LicenseIssueDbcTextBox;

        #endregion
    }
}
