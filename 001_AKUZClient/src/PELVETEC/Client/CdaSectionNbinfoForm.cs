/*
 * Edits one CDA section record through data-bound controls: CustomInitControls ties each control
 * to one attribute of the record returned by CdaSectionNbinfo. The birthplace address is picked in
 * a full-text search box or edited in a separate form opened from the link label. After either
 * path, FillLocation looks up a matching EHR_RUS_PRK438 row and stores it in the record.
 * ChangeButtonText keeps the link label's caption in step with whether an address is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities.Tables;
using PriteTra.Processes;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Sys.Security;
using AKUZ.Entities;
using PELVETEC.Common;
using PriteTra.Common.Configuration;
using VCLib.WinForms.DbFullTextSearch;
using VCLib.WinForms.Controls;
using EHR.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма записи раздела CDA.
	/// </summary>
	public class CdaSectionNbinfoForm : PELVETECDataForm
	{
		private System.ComponentModel.IContainer components;
		private DbcTextBox LastNameDbcTextBox;
		private AKUZNumBox ChildCountInFamilyPELVETECNumBox;
		private AKUZNumBox ChildCountInParturitionPELVETECNumBox;
		private AKUZNumBox BirthMassPELVETECNumBox;
		private DbcComboBoxTbl SexDbcComboBoxTbl;
		private System.Windows.Forms.Label LastNameLabel;
		private System.Windows.Forms.Label ChildCountInFamilyLabel;
		private System.Windows.Forms.Label ChildCountInParturitionLabel;
		private System.Windows.Forms.Label BirthMassLabel;
		private System.Windows.Forms.Label SexLabel;
		private AKUZNumBox heightPELVETECNumBox;
		private System.Windows.Forms.Label heightLabel;
		private GroupBox groupBox2;
		private Label label1;
		private VCLibDateBox BirthTimeDateBox;
		private VCLibDateBox BirthDateDateBox;
		private GroupBox groupBox1;
		private DbcFullTextSearchComboBox FullADDRDbcFullTextSearchComboBox;
		private Label FullADDRLabel;
		private LinkLabel UpdateKLADRAddrLinkLabel;
		private VCLibLinkBox EhrRusPrk438VcLibLinkBox;
		private Label label2;

		/// <summary>
		/// Casts the bound data object, so the form must be bound to a CDA_SECTION_NBINFO before
		/// any member below reads it.
		/// </summary>
		private CDA_SECTION_NBINFO CdaSectionNbinfo
		{
			get { return (CDA_SECTION_NBINFO)DataObjectAtPath; }
		}

		public CdaSectionNbinfoForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Each control gets its data path before Connect is called on it.
		/// </summary>
		protected override void CustomInitControls()
		{
			BirthDateDateBox.SetDataPath(CDA_SECTION_NBINFO.siaBirthDate);
			Connect(BirthDateDateBox);

            BirthTimeDateBox.SetDataPath(CDA_SECTION_NBINFO.siaBirthTime);
			// Overrides the true value set in InitializeComponent for the time box only.
			BirthTimeDateBox.EditTextInShortDateFromat = false;
			Connect(BirthTimeDateBox);
			LastNameDbcTextBox.SetDataPath(CDA_SECTION_NBINFO.siaLastName);
			Connect(LastNameDbcTextBox);

			ChildCountInFamilyPELVETECNumBox.SetDataPath(CDA_SECTION_NBINFO.siaChildCountInFamily);
			Connect(ChildCountInFamilyPELVETECNumBox);

			ChildCountInParturitionPELVETECNumBox.SetDataPath(CDA_SECTION_NBINFO.siaChildCountInParturition);
			Connect(ChildCountInParturitionPELVETECNumBox);

			BirthMassPELVETECNumBox.SetDataPath(CDA_SECTION_NBINFO.siaBirthMass);
			Connect(BirthMassPELVETECNumBox);

			SexDbcComboBoxTbl.SetDataPath(CDA_SECTION_NBINFO.sipSex);
			Connect(SexDbcComboBoxTbl);

			heightPELVETECNumBox.SetDataPath(CDA_SECTION_NBINFO.siaBirthHeight);
			Connect(heightPELVETECNumBox);

            EhrRusPrk438VcLibLinkBox.SetDataPath(CDA_SECTION_NBINFO.sipEhrRusPrk438);
			Connect(EhrRusPrk438VcLibLinkBox);

			FullADDRDbcFullTextSearchComboBox.SetDataPath(CDA_SECTION_NBINFO.sipKLADRAddr);
			// Full-text search runs against the address text column of PATIENT_ADDRESS.
			FullADDRDbcFullTextSearchComboBox.SearchColumnPath = new Path(PATIENT_ADDRESS.siaAddress);
			Connect(FullADDRDbcFullTextSearchComboBox);
		}

		public override void RefreshData()
		{
			// Updates the link caption before the base refresh reloads the controls.
			ChangeButtonText();
			base.RefreshData();
		}

		/// <summary>
		/// Requests the address text and the location code along with the record; the search box
		/// displays the text and FillLocation reads the location code.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			result.Add(new Path(new ILexem[] {CDA_SECTION_NBINFO.sipKLADRAddr, PATIENT_ADDRESS.siaAddress}));
			result.Add(new Path(new ILexem[] { CDA_SECTION_NBINFO.sipKLADRAddr, PATIENT_ADDRESS.sichLocation }));
			return result;
		}

		/// <summary>
		/// Edits a clone, so the record changes only when the address form returns a
		/// PATIENT_ADDRESS. If the record has no address yet, a new one is created in the clone's
		/// apartment. On success, the clone is merged back with overwrite, the locality is looked
		/// up, the form is marked dirty and the search box shows the new address.
		/// </summary>
		private void UpdateKLADRAddrLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			var addr = (CDA_SECTION_NBINFO)CdaSectionNbinfo.Clone();
			if (addr.KLADRAddr == null)
			{
				addr.KLADRAddr = (PATIENT_ADDRESS)addr.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);
			}
			PATIENT_ADDRESS res = OpenFormProcess.Run(addr.KLADRAddr, true, null, this, null) as PATIENT_ADDRESS;
			if (res != null)
			{
				CdaSectionNbinfo.MergeFrom(addr, MergeOverwriteMode.Overwrite, null);
				FillLocation(res.Location.Value);
				SetDirty();
				FullADDRDbcFullTextSearchComboBox.RefreshData();
                FullADDRDbcFullTextSearchComboBox.Text = res.DisplayName;
			}
		}

		

		/// <summary>
		/// Runs after the user picks an address, so that address's location code can set the
		/// locality.
		/// </summary>
		private void FullADDRDbcFullTextSearchComboBox_OnEdited(object sender, EventArgs e)
		{
			if (CdaSectionNbinfo.KLADRAddr != null)
			{
				FillLocation(CdaSectionNbinfo.KLADRAddr.Location.Value);
			}
			ChangeButtonText();
		}

		private void FullADDRDbcFullTextSearchComboBox_TextChanged(object sender, EventArgs e)
		{
			ChangeButtonText();
		}

		/// <summary>
		/// Shows "Изменить" when an address exists and "Создать" when there is none.
		/// </summary>
		private void ChangeButtonText()
		{
			UpdateKLADRAddrLinkLabel.Text = CdaSectionNbinfo.KLADRAddr != null ? "Изменить" : "Создать";
		}

		/// <summary>
		/// Fetches at most one EHR_RUS_PRK438 row whose IdEHR equals location + 1. For example,
		/// location 2 selects IdEHR 3. If no row matches, the record's current value and the link
		/// box stay unchanged.
		/// </summary>
		private void FillLocation(int location)
		{
			Query q = new Query("EHR.EHR_RUS_PRK438");
			q.Top = 1;
			Criteria c = new Criteria();
			q.ReturnAttributes.Add(EHR_RUS_PRK438.siaNameEHR);
			c.Add(new Criterion(new Path(EHR_RUS_PRK438.siaIdEHR), new ConstOperand(location + 1)));
			q.Condition = c;
			QueryResult res = q.Run();
			if (res.Count > 0)
			{
				CdaSectionNbinfo.EhrRusPrk438 = (EHR_RUS_PRK438)res[0];
				EhrRusPrk438VcLibLinkBox.RefreshData();
			}
		}

        /// <summary>
        /// Disposes designer components before the base cleanup.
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
        /// Equal minimum and maximum sizes fix the control at 658 by 218.
        /// </summary>
        private void InitializeComponent()
        {
			this.LastNameLabel = new System.Windows.Forms.Label();
			this.ChildCountInFamilyLabel = new System.Windows.Forms.Label();
			this.ChildCountInParturitionLabel = new System.Windows.Forms.Label();
			this.BirthMassLabel = new System.Windows.Forms.Label();
			this.SexLabel = new System.Windows.Forms.Label();
			this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ChildCountInFamilyPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.ChildCountInParturitionPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.BirthMassPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.heightPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
			this.heightLabel = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.BirthTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.BirthDateDateBox = new PriteTra.UI.VCLibDateBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.EhrRusPrk438VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.UpdateKLADRAddrLinkLabel = new System.Windows.Forms.LinkLabel();
			this.FullADDRDbcFullTextSearchComboBox = new PriteTra.UI.DbcFullTextSearchComboBox();
			this.FullADDRLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.LastNameLabel.Location = new System.Drawing.Point(8, 21);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(104, 13);
            this.LastNameLabel.TabIndex = 0;
            this.LastNameLabel.Text = "Фамилия ребенка:";
            // 
            // ChildCountInFamilyLabel
            // 
            this.ChildCountInFamilyLabel.AutoSize = true;
            this.ChildCountInFamilyLabel.BackColor = System.Drawing.Color.Transparent;
            this.ChildCountInFamilyLabel.Location = new System.Drawing.Point(217, 23);
            this.ChildCountInFamilyLabel.Name = "ChildCountInFamilyLabel";
            this.ChildCountInFamilyLabel.Size = new System.Drawing.Size(341, 13);
            this.ChildCountInFamilyLabel.TabIndex = 2;
            this.ChildCountInFamilyLabel.Text = "Которым по счёту ребёнок был рожден у матери из всего кол-ва:";
            // 
            // ChildCountInParturitionLabel
            // 
            this.ChildCountInParturitionLabel.AutoSize = true;
            this.ChildCountInParturitionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ChildCountInParturitionLabel.Location = new System.Drawing.Point(217, 49);
            this.ChildCountInParturitionLabel.Name = "ChildCountInParturitionLabel";
            this.ChildCountInParturitionLabel.Size = new System.Drawing.Size(291, 13);
            this.ChildCountInParturitionLabel.TabIndex = 6;
            this.ChildCountInParturitionLabel.Text = "Которым по счёту ребёнок был рожден в данных родах:";
            // 
            // BirthMassLabel
            // 
            this.BirthMassLabel.AutoSize = true;
            this.BirthMassLabel.BackColor = System.Drawing.Color.Transparent;
            this.BirthMassLabel.Location = new System.Drawing.Point(6, 23);
            this.BirthMassLabel.Name = "BirthMassLabel";
            this.BirthMassLabel.Size = new System.Drawing.Size(117, 13);
            this.BirthMassLabel.TabIndex = 0;
            this.BirthMassLabel.Text = "Масса при рождении:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.BackColor = System.Drawing.Color.Transparent;
            this.SexLabel.Location = new System.Drawing.Point(395, 21);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(75, 13);
            this.SexLabel.TabIndex = 6;
            this.SexLabel.Text = "Пол ребенка:";
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(165, 18);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(218, 20);
            this.LastNameDbcTextBox.TabIndex = 0;
            // 
            // ChildCountInFamilyPELVETECNumBox
            // 
            this.ChildCountInFamilyPELVETECNumBox.Editing = false;
            this.ChildCountInFamilyPELVETECNumBox.Location = new System.Drawing.Point(564, 20);
            this.ChildCountInFamilyPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildCountInFamilyPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildCountInFamilyPELVETECNumBox.Name = "ChildCountInFamilyPELVETECNumBox";
            this.ChildCountInFamilyPELVETECNumBox.Size = new System.Drawing.Size(72, 20);
            this.ChildCountInFamilyPELVETECNumBox.TabIndex = 2;
            // 
            // ChildCountInParturitionPELVETECNumBox
            // 
            this.ChildCountInParturitionPELVETECNumBox.Editing = false;
            this.ChildCountInParturitionPELVETECNumBox.Location = new System.Drawing.Point(564, 46);
            this.ChildCountInParturitionPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildCountInParturitionPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildCountInParturitionPELVETECNumBox.Name = "ChildCountInParturitionPELVETECNumBox";
            this.ChildCountInParturitionPELVETECNumBox.Size = new System.Drawing.Size(72, 20);
            this.ChildCountInParturitionPELVETECNumBox.TabIndex = 3;
            // 
            // BirthMassPELVETECNumBox
            // 
            this.BirthMassPELVETECNumBox.Editing = false;
            this.BirthMassPELVETECNumBox.Location = new System.Drawing.Point(129, 20);
            this.BirthMassPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BirthMassPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BirthMassPELVETECNumBox.Name = "BirthMassPELVETECNumBox";
            this.BirthMassPELVETECNumBox.Size = new System.Drawing.Size(82, 20);
            this.BirthMassPELVETECNumBox.TabIndex = 0;
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.EnumAutoFillMode = true;
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(476, 18);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(157, 21);
            this.SexDbcComboBoxTbl.TabIndex = 1;
            // 
            // heightPELVETECNumBox
            // 
            this.heightPELVETECNumBox.Editing = false;
            this.heightPELVETECNumBox.Location = new System.Drawing.Point(129, 46);
            this.heightPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.heightPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.heightPELVETECNumBox.Name = "heightPELVETECNumBox";
            this.heightPELVETECNumBox.Size = new System.Drawing.Size(82, 20);
            this.heightPELVETECNumBox.TabIndex = 1;
            // 
            // heightLabel
            // 
            this.heightLabel.AutoSize = true;
            this.heightLabel.BackColor = System.Drawing.Color.Transparent;
            this.heightLabel.Location = new System.Drawing.Point(6, 49);
            this.heightLabel.Name = "heightLabel";
            this.heightLabel.Size = new System.Drawing.Size(108, 13);
            this.heightLabel.TabIndex = 4;
            this.heightLabel.Text = "Рост при рождении:";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.BirthMassLabel);
            this.groupBox2.Controls.Add(this.heightLabel);
            this.groupBox2.Controls.Add(this.ChildCountInParturitionPELVETECNumBox);
            this.groupBox2.Controls.Add(this.ChildCountInParturitionLabel);
            this.groupBox2.Controls.Add(this.ChildCountInFamilyPELVETECNumBox);
            this.groupBox2.Controls.Add(this.ChildCountInFamilyLabel);
            this.groupBox2.Controls.Add(this.heightPELVETECNumBox);
            this.groupBox2.Controls.Add(this.BirthMassPELVETECNumBox);
            this.groupBox2.Location = new System.Drawing.Point(8, 135);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(642, 80);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Масса/рост при рождении, счет рождения";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Дата / время рождения:";
            // 
            // BirthTimeDateBox
            // 
            this.BirthTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthTimeDateBox.ButtonVisible = false;
            this.BirthTimeDateBox.DateTimeFormat = "HH:mm";
            this.BirthTimeDateBox.EditTextInShortDateFromat = true;
            this.BirthTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.BirthTimeDateBox.Location = new System.Drawing.Point(316, 44);
            this.BirthTimeDateBox.Name = "BirthTimeDateBox";
            this.BirthTimeDateBox.Size = new System.Drawing.Size(67, 20);
            this.BirthTimeDateBox.TabIndex = 3;
            // 
            // BirthDateDateBox
            // 
            this.BirthDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthDateDateBox.EditTextInShortDateFromat = true;
            this.BirthDateDateBox.Location = new System.Drawing.Point(165, 44);
            this.BirthDateDateBox.Name = "BirthDateDateBox";
            this.BirthDateDateBox.Size = new System.Drawing.Size(145, 20);
            this.BirthDateDateBox.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.EhrRusPrk438VcLibLinkBox);
            this.groupBox1.Controls.Add(this.UpdateKLADRAddrLinkLabel);
            this.groupBox1.Controls.Add(this.FullADDRDbcFullTextSearchComboBox);
            this.groupBox1.Controls.Add(this.LastNameDbcTextBox);
            this.groupBox1.Controls.Add(this.BirthTimeDateBox);
            this.groupBox1.Controls.Add(this.LastNameLabel);
            this.groupBox1.Controls.Add(this.SexDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.SexLabel);
            this.groupBox1.Controls.Add(this.BirthDateDateBox);
            this.groupBox1.Controls.Add(this.FullADDRLabel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(642, 123);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Персональные данные";
            // 
            // EhrRusPrk438VcLibLinkBox
            // 
            this.EhrRusPrk438VcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusPrk438VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPrk438VcLibLinkBox.EnteredText = "";
            this.EhrRusPrk438VcLibLinkBox.Location = new System.Drawing.Point(165, 70);
            this.EhrRusPrk438VcLibLinkBox.Name = "EhrRusPrk438VcLibLinkBox";
            this.EhrRusPrk438VcLibLinkBox.Size = new System.Drawing.Size(145, 20);
            this.EhrRusPrk438VcLibLinkBox.TabIndex = 68;
            // 
            // UpdateKLADRAddrLinkLabel
            // 
            this.UpdateKLADRAddrLinkLabel.AutoSize = true;
            this.UpdateKLADRAddrLinkLabel.Location = new System.Drawing.Point(575, 99);
            this.UpdateKLADRAddrLinkLabel.Name = "UpdateKLADRAddrLinkLabel";
            this.UpdateKLADRAddrLinkLabel.Size = new System.Drawing.Size(49, 13);
            this.UpdateKLADRAddrLinkLabel.TabIndex = 65;
            this.UpdateKLADRAddrLinkLabel.TabStop = true;
            this.UpdateKLADRAddrLinkLabel.Text = "Создать";
            this.UpdateKLADRAddrLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UpdateKLADRAddrLinkLabel_LinkClicked);
            // 
            // FullADDRDbcFullTextSearchComboBox
            // 
            this.FullADDRDbcFullTextSearchComboBox.AllowResizeDropDown = true;
            this.FullADDRDbcFullTextSearchComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FullADDRDbcFullTextSearchComboBox.Cacheable = false;
            this.FullADDRDbcFullTextSearchComboBox.ControlSize = new System.Drawing.Size(150, 150);
            this.FullADDRDbcFullTextSearchComboBox.DisplayPath = null;
            this.FullADDRDbcFullTextSearchComboBox.DropSize = new System.Drawing.Size(248, 75);
            this.FullADDRDbcFullTextSearchComboBox.FetchAttributes = null;
            this.FullADDRDbcFullTextSearchComboBox.HiddenFilter = null;
            this.FullADDRDbcFullTextSearchComboBox.IsExactSearch = true;
            this.FullADDRDbcFullTextSearchComboBox.Location = new System.Drawing.Point(165, 96);
            this.FullADDRDbcFullTextSearchComboBox.MinQueryItemCount = 10;
            this.FullADDRDbcFullTextSearchComboBox.Name = "FullADDRDbcFullTextSearchComboBox";
            this.FullADDRDbcFullTextSearchComboBox.Size = new System.Drawing.Size(393, 21);
            this.FullADDRDbcFullTextSearchComboBox.TabIndex = 5;
            this.FullADDRDbcFullTextSearchComboBox.TempTableMode = false;
            this.FullADDRDbcFullTextSearchComboBox.OnEdited += new System.EventHandler(this.FullADDRDbcFullTextSearchComboBox_OnEdited);
            this.FullADDRDbcFullTextSearchComboBox.TextChanged += new System.EventHandler(this.FullADDRDbcFullTextSearchComboBox_TextChanged);
            // 
            // FullADDRLabel
            // 
            this.FullADDRLabel.AutoSize = true;
            this.FullADDRLabel.BackColor = System.Drawing.Color.Transparent;
            this.FullADDRLabel.Location = new System.Drawing.Point(6, 96);
            this.FullADDRLabel.Name = "FullADDRLabel";
            this.FullADDRLabel.Size = new System.Drawing.Size(151, 13);
            this.FullADDRLabel.TabIndex = 15;
            this.FullADDRLabel.Text = "Место рождения новорожд.:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(6, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 13);
            this.label2.TabIndex = 69;
            this.label2.Text = "Местность рождения:";
            // 
            // CdaSectionNbinfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(658, 218);
            this.MinimumSize = new System.Drawing.Size(658, 218);
            this.Name = "CdaSectionNbinfoForm";
            this.Size = new System.Drawing.Size(658, 218);

            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
