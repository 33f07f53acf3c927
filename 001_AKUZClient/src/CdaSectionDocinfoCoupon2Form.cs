/*
 * Binds a CDA_SECTION_DOCINFO_COUPON2 object to an editing panel with four areas: route and care
 * organisation, identity document, address, and person. CustomInitControls ties each control to
 * one attribute path of the bound object. The address is chosen in a full-text search combo or
 * created and edited through a link label. Either way ChangeButtonText rebuilds the address text,
 * region link and postal code from the chosen PATIENT_ADDRESS. The link label reads "Изменить"
 * (change) when an address is set and "Создать" (create) when it is not.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using PriteTra;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Fixed-size data form; the object it edits comes from the base form's DataObjectAtPath.
	/// </summary>
	public class CdaSectionDocinfoCoupon2Form : AKUZDataForm
	{
        #region Properties

        /// <summary>
        /// Typed view of the bound object; the cast throws if the form is bound to another entity
        /// type.
        /// </summary>
        private CDA_SECTION_DOCINFO_COUPON2 CdaSectionDocinfoCoupon2
        {
            get { return (CDA_SECTION_DOCINFO_COUPON2)DataObjectAtPath; }
        }

        #endregion
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Controls for the identity document group.
        /// </summary>
        private DbcTextBox RouteOfRouteDbcTextBox;
        private VCLibLinkBox EhrRusNn5meatu5tVCLibLinkBox;
        private DbcTextBox DocSeriesDbcTextBox;
        private DbcTextBox DocNumberDbcTextBox;
        private DbcTextBox IssuerDbcTextBox;
        private DbcTextBox IssuerCodeDbcTextBox;
        private VCLibDateBox IssueDateVCLibDateBox;

        /// <summary>
        /// Address fields derived from the chosen address; ChangeButtonText overwrites them.
        /// </summary>
        private DbcTextBox AddressTextDbcTextBox;
        private VCLibLinkBox EhrRusJ5PHS5F9RAVCLibLinkBox;
        private DbcTextBox PostalCodeDbcTextBox;

        /// <summary>
        /// Person fields plus the care organisation link.
        /// </summary>
        private DbcTextBox SurnameDbcTextBox;
        private DbcTextBox NameDbcTextBox;
        private DbcTextBox FathernameDbcTextBox;
        private VCLibDateBox BirthdayDateVCLibDateBox;
        private VCLibLinkBox LpuMainVCLibLinkBox;
        private System.Windows.Forms.Label RouteOfRouteLabel;
        private System.Windows.Forms.Label EhrRusNn5meatu5tLabel;
        private System.Windows.Forms.Label DocSeriesLabel;
        private System.Windows.Forms.Label DocNumberLabel;
        private System.Windows.Forms.Label IssuerLabel;
        private System.Windows.Forms.Label IssuerCodeLabel;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Label AddressTextLabel;
        private System.Windows.Forms.Label EhrRusJ5PHS5F9RALabel;
        private System.Windows.Forms.Label PostalCodeLabel;
        private System.Windows.Forms.Label FullADDRLabel;
        private DbcFullTextSearchComboBox FiasAddrFullTextSearchComboBox;
        private System.Windows.Forms.Label SurnameLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label FathernameLabel;
        private System.Windows.Forms.Label BirthdayDateLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Bound to sipEhrRusC51007; its caption on the form is "Пол:".
        /// </summary>
        private VCLibLinkBox SexVcLibLinkBox;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Opens the address editor; its text shows whether an address already exists.
        /// </summary>
        private LinkLabel UpdateAddressLinkLabel;
        public CdaSectionDocinfoCoupon2Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its attribute path and is then passed to Connect. The path is set
        /// first so the control knows which attribute it edits when it is connected.
        /// </summary>
        protected override void CustomInitControls()
        {
            RouteOfRouteDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.siaRouteOfRoute);
            Connect(RouteOfRouteDbcTextBox);
            EhrRusNn5meatu5tVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.sipEhrRusNn5meatu5t);
            Connect(EhrRusNn5meatu5tVCLibLinkBox);
            DocSeriesDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.siaDocSeries);
            Connect(DocSeriesDbcTextBox);
            DocNumberDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.siaDocNumber);
            Connect(DocNumberDbcTextBox);
            IssuerDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.siaIssuer);
            Connect(IssuerDbcTextBox);
            IssuerCodeDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.siaIssuerCode);
            Connect(IssuerCodeDbcTextBox);
            IssueDateVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.siaIssueDate);
            Connect(IssueDateVCLibDateBox);
            AddressTextDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.siaAddressText);
            Connect(AddressTextDbcTextBox);
            EhrRusJ5PHS5F9RAVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.sipEhrRusJ5PHS5F9RA);
            Connect(EhrRusJ5PHS5F9RAVCLibLinkBox);
            PostalCodeDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.siaPostalCode);
            Connect(PostalCodeDbcTextBox);
            FiasAddrFullTextSearchComboBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.sipKLADRAddr);
            // Searches PATIENT_ADDRESS rows by their address attribute, while the selected row is
            // stored in sipKLADRAddr.
            FiasAddrFullTextSearchComboBox.SearchColumnPath = new Path(PATIENT_ADDRESS.siaAddress);
            Connect(FiasAddrFullTextSearchComboBox);
            SurnameDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.siaSurname);
            Connect(SurnameDbcTextBox);
            NameDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.siaName);
            Connect(NameDbcTextBox);
            FathernameDbcTextBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.siaFathername);
            Connect(FathernameDbcTextBox);
            BirthdayDateVCLibDateBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.siaBirthdayDate);
            Connect(BirthdayDateVCLibDateBox);
            LpuMainVCLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);
            SexVcLibLinkBox.SetDataPath(CDA_SECTION_DOCINFO_COUPON2.sipEhrRusC51007);
            Connect(SexVcLibLinkBox);
        }

        /// <summary>
        /// The link caption is set before the base refresh so it matches the object being shown.
        /// </summary>
        public override void RefreshData()
        {
            UpdateAddressLinkLabel.Text = CdaSectionDocinfoCoupon2.KLADRAddr != null ? "Изменить" : "Создать";
            base.RefreshData();
        }

        /// <summary>
        /// After a pick in the combo, the derived address fields are rebuilt from the new address.
        /// </summary>
        private void FiasAddrFullTextSearchComboBox_OnEdited(object sender, EventArgs e)
        {
            ChangeButtonText();
        }

        /// <summary>
        /// Edits a clone, so cancelling the address form leaves the bound object unchanged by this
        /// handler.
        /// </summary>
        private void UpdateAddressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var editedCoupon2 = (CDA_SECTION_DOCINFO_COUPON2)CdaSectionDocinfoCoupon2.Clone();

            if (editedCoupon2.KLADRAddr == null)
            {
                // When no address exists yet, a new PATIENT_ADDRESS is created in the clone's
                // apartment and attached to the clone.
                editedCoupon2.KLADRAddr = (PATIENT_ADDRESS)editedCoupon2.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);
            }

            // Only a PATIENT_ADDRESS result counts; any other result becomes null after the as
            // cast.
            var result = OpenFormProcess.Run(editedCoupon2.KLADRAddr, true, null, this) as PATIENT_ADDRESS;

            if (result != null)
            {
                // Merges before ChangeButtonText so it reads the new address. SetDirty marks the
                // form as changed, and the combo is refreshed and then given the address display
                // name.
                CdaSectionDocinfoCoupon2.MergeFrom(editedCoupon2);
                ChangeButtonText();
                SetDirty();
                FiasAddrFullTextSearchComboBox.RefreshData();
                FiasAddrFullTextSearchComboBox.Text = result.DisplayName;
            }
        }


        /// <summary>
        /// Despite its name, this rewrites AddressText, EhrRusJ5PHS5F9RA and PostalCode from
        /// KLADRAddr and also updates the link caption.
        /// </summary>
        private void ChangeButtonText()
        {
            // Clears first, so if KLADRAddr is null the three fields end up empty rather than
            // keeping values from an earlier address.
            CdaSectionDocinfoCoupon2.AddressText.IsNull = true;
            CdaSectionDocinfoCoupon2.EhrRusJ5PHS5F9RA = null;
            CdaSectionDocinfoCoupon2.PostalCode.IsNull = true;
            AddressTextDbcTextBox.RefreshData();
            EhrRusJ5PHS5F9RAVCLibLinkBox.RefreshData();
            PostalCodeDbcTextBox.RefreshData();
            var patientAddress = CdaSectionDocinfoCoupon2.KLADRAddr;
            if (patientAddress != null)
            {
                if (patientAddress != null)
                {
                    // Asks the fetch for the city's region link display name and the address
                    // string, which the reads below use.
                    patientAddress.FetchAttributes = new PathsCollection(
                        new Path(
                            PATIENT_ADDRESS.sipCity,
                            CITY.sipRegion,
                            REGION.sipEhrRusJ5PHS5F9RA,
                            BaseObject.SSDisplayName
                            )
                        );
                    patientAddress.FetchAttributes.Add(PATIENT_ADDRESS.siaAddress);
                    patientAddress.Fetch();
                    
                    // In this branch an address is set, so the caption becomes "Изменить".
                    UpdateAddressLinkLabel.Text = CdaSectionDocinfoCoupon2.KLADRAddr != null ? "Изменить" : "Создать";

                    CdaSectionDocinfoCoupon2.AddressText.Value = patientAddress.GetAttributeAsString(PATIENT_ADDRESS.siaAddress);
                    // The null-conditional chain gives null when the city or its region is
                    // missing.
                    CdaSectionDocinfoCoupon2.EhrRusJ5PHS5F9RA = patientAddress.City?.Region?.EhrRusJ5PHS5F9RA;
                    // An empty ZIP code is stored as null rather than as an empty value.
                    CdaSectionDocinfoCoupon2.PostalCode.Value = !patientAddress.ZIPCode.IsEmpty ? patientAddress.ZIPCode.Value : null;

                    AddressTextDbcTextBox.RefreshData();
                    EhrRusJ5PHS5F9RAVCLibLinkBox.RefreshData();
                    PostalCodeDbcTextBox.RefreshData();
                }
               
            }
        }

        /// <summary>
        /// Reflects the bound KLADRAddr, not the typed text, so typing alone does not change the
        /// caption.
        /// </summary>
        private void FiasAddrFullTextSearchComboBox_TextChanged(object sender, EventArgs e)
        {
            UpdateAddressLinkLabel.Text = CdaSectionDocinfoCoupon2.KLADRAddr != null ? "Изменить" : "Создать";
        }

		/// <summary>
		/// Disposes the designer component container, then lets the base form release its own
		/// resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Clean up any resources being used.	
			if ( disposing && components != null )
				components.Dispose();
			
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.RouteOfRouteLabel = new System.Windows.Forms.Label();
            this.EhrRusNn5meatu5tLabel = new System.Windows.Forms.Label();
            this.DocSeriesLabel = new System.Windows.Forms.Label();
            this.DocNumberLabel = new System.Windows.Forms.Label();
            this.IssuerLabel = new System.Windows.Forms.Label();
            this.IssuerCodeLabel = new System.Windows.Forms.Label();
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.AddressTextLabel = new System.Windows.Forms.Label();
            this.EhrRusJ5PHS5F9RALabel = new System.Windows.Forms.Label();
            this.PostalCodeLabel = new System.Windows.Forms.Label();
            this.FullADDRLabel = new System.Windows.Forms.Label();
            this.SurnameLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.FathernameLabel = new System.Windows.Forms.Label();
            this.BirthdayDateLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.RouteOfRouteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusNn5meatu5tVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DocSeriesDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssuerDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssuerCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AddressTextDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusJ5PHS5F9RAVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostalCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SurnameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FathernameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthdayDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FiasAddrFullTextSearchComboBox = new PriteTra.UI.DbcFullTextSearchComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.SexVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.UpdateAddressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // RouteOfRouteLabel
            // 
            this.RouteOfRouteLabel.AutoSize = true;
            this.RouteOfRouteLabel.BackColor = System.Drawing.Color.Transparent;
            this.RouteOfRouteLabel.Location = new System.Drawing.Point(9, 9);
            this.RouteOfRouteLabel.Name = "RouteOfRouteLabel";
            this.RouteOfRouteLabel.Size = new System.Drawing.Size(118, 13);
            this.RouteOfRouteLabel.TabIndex = 4;
            this.RouteOfRouteLabel.Text = "Маршрут следования:";
            // 
            // EhrRusNn5meatu5tLabel
            // 
            this.EhrRusNn5meatu5tLabel.AutoSize = true;
            this.EhrRusNn5meatu5tLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNn5meatu5tLabel.Location = new System.Drawing.Point(6, 25);
            this.EhrRusNn5meatu5tLabel.Name = "EhrRusNn5meatu5tLabel";
            this.EhrRusNn5meatu5tLabel.Size = new System.Drawing.Size(211, 13);
            this.EhrRusNn5meatu5tLabel.TabIndex = 6;
            this.EhrRusNn5meatu5tLabel.Text = "Документы, удостоверяющие личность:";
            // 
            // DocSeriesLabel
            // 
            this.DocSeriesLabel.AutoSize = true;
            this.DocSeriesLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocSeriesLabel.Location = new System.Drawing.Point(6, 50);
            this.DocSeriesLabel.Name = "DocSeriesLabel";
            this.DocSeriesLabel.Size = new System.Drawing.Size(98, 13);
            this.DocSeriesLabel.TabIndex = 8;
            this.DocSeriesLabel.Text = "Серия документа:";
            // 
            // DocNumberLabel
            // 
            this.DocNumberLabel.AutoSize = true;
            this.DocNumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.DocNumberLabel.Location = new System.Drawing.Point(6, 75);
            this.DocNumberLabel.Name = "DocNumberLabel";
            this.DocNumberLabel.Size = new System.Drawing.Size(101, 13);
            this.DocNumberLabel.TabIndex = 10;
            this.DocNumberLabel.Text = "Номер документа:";
            // 
            // IssuerLabel
            // 
            this.IssuerLabel.AutoSize = true;
            this.IssuerLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssuerLabel.Location = new System.Drawing.Point(6, 100);
            this.IssuerLabel.Name = "IssuerLabel";
            this.IssuerLabel.Size = new System.Drawing.Size(66, 13);
            this.IssuerLabel.TabIndex = 12;
            this.IssuerLabel.Text = "Кем выдан:";
            // 
            // IssuerCodeLabel
            // 
            this.IssuerCodeLabel.AutoSize = true;
            this.IssuerCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssuerCodeLabel.Location = new System.Drawing.Point(6, 125);
            this.IssuerCodeLabel.Name = "IssuerCodeLabel";
            this.IssuerCodeLabel.Size = new System.Drawing.Size(171, 13);
            this.IssuerCodeLabel.TabIndex = 14;
            this.IssuerCodeLabel.Text = "Кем выдан, код подразделения:";
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.IssueDateLabel.Location = new System.Drawing.Point(6, 150);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(76, 13);
            this.IssueDateLabel.TabIndex = 16;
            this.IssueDateLabel.Text = "Дата выдачи:";
            // 
            // AddressTextLabel
            // 
            this.AddressTextLabel.AutoSize = true;
            this.AddressTextLabel.BackColor = System.Drawing.Color.Transparent;
            this.AddressTextLabel.Location = new System.Drawing.Point(6, 50);
            this.AddressTextLabel.Name = "AddressTextLabel";
            this.AddressTextLabel.Size = new System.Drawing.Size(86, 13);
            this.AddressTextLabel.TabIndex = 18;
            this.AddressTextLabel.Text = "Адрес текстом:";
            // 
            // EhrRusJ5PHS5F9RALabel
            // 
            this.EhrRusJ5PHS5F9RALabel.AutoSize = true;
            this.EhrRusJ5PHS5F9RALabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusJ5PHS5F9RALabel.Location = new System.Drawing.Point(6, 75);
            this.EhrRusJ5PHS5F9RALabel.Name = "EhrRusJ5PHS5F9RALabel";
            this.EhrRusJ5PHS5F9RALabel.Size = new System.Drawing.Size(186, 13);
            this.EhrRusJ5PHS5F9RALabel.TabIndex = 20;
            this.EhrRusJ5PHS5F9RALabel.Text = "Субъекты Российской Федерации:";
            // 
            // PostalCodeLabel
            // 
            this.PostalCodeLabel.AutoSize = true;
            this.PostalCodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostalCodeLabel.Location = new System.Drawing.Point(6, 100);
            this.PostalCodeLabel.Name = "PostalCodeLabel";
            this.PostalCodeLabel.Size = new System.Drawing.Size(99, 13);
            this.PostalCodeLabel.TabIndex = 22;
            this.PostalCodeLabel.Text = "Почтовый индекс:";
            // 
            // FullADDRLabel
            // 
            this.FullADDRLabel.AutoSize = true;
            this.FullADDRLabel.BackColor = System.Drawing.Color.Transparent;
            this.FullADDRLabel.Location = new System.Drawing.Point(6, 26);
            this.FullADDRLabel.Name = "FullADDRLabel";
            this.FullADDRLabel.Size = new System.Drawing.Size(123, 13);
            this.FullADDRLabel.TabIndex = 24;
            this.FullADDRLabel.Text = "Адрес по справочнику:";
            // 
            // SurnameLabel
            // 
            this.SurnameLabel.AutoSize = true;
            this.SurnameLabel.BackColor = System.Drawing.Color.Transparent;
            this.SurnameLabel.Location = new System.Drawing.Point(6, 25);
            this.SurnameLabel.Name = "SurnameLabel";
            this.SurnameLabel.Size = new System.Drawing.Size(59, 13);
            this.SurnameLabel.TabIndex = 26;
            this.SurnameLabel.Text = "Фамилия:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameLabel.Location = new System.Drawing.Point(6, 50);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(32, 13);
            this.NameLabel.TabIndex = 28;
            this.NameLabel.Text = "Имя:";
            // 
            // FathernameLabel
            // 
            this.FathernameLabel.AutoSize = true;
            this.FathernameLabel.BackColor = System.Drawing.Color.Transparent;
            this.FathernameLabel.Location = new System.Drawing.Point(6, 75);
            this.FathernameLabel.Name = "FathernameLabel";
            this.FathernameLabel.Size = new System.Drawing.Size(57, 13);
            this.FathernameLabel.TabIndex = 30;
            this.FathernameLabel.Text = "Отчество:";
            // 
            // BirthdayDateLabel
            // 
            this.BirthdayDateLabel.AutoSize = true;
            this.BirthdayDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.BirthdayDateLabel.Location = new System.Drawing.Point(6, 100);
            this.BirthdayDateLabel.Name = "BirthdayDateLabel";
            this.BirthdayDateLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthdayDateLabel.TabIndex = 32;
            this.BirthdayDateLabel.Text = "Дата рождения:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.BackColor = System.Drawing.Color.Transparent;
            this.LpuMainLabel.Location = new System.Drawing.Point(9, 35);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(150, 13);
            this.LpuMainLabel.TabIndex = 34;
            this.LpuMainLabel.Text = "МО, оказывающая помощь:";
            // 
            // RouteOfRouteDbcTextBox
            // 
            this.RouteOfRouteDbcTextBox.Location = new System.Drawing.Point(237, 9);
            this.RouteOfRouteDbcTextBox.Name = "RouteOfRouteDbcTextBox";
            this.RouteOfRouteDbcTextBox.Size = new System.Drawing.Size(307, 20);
            this.RouteOfRouteDbcTextBox.TabIndex = 0;
            // 
            // EhrRusNn5meatu5tVCLibLinkBox
            // 
            this.EhrRusNn5meatu5tVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNn5meatu5tVCLibLinkBox.EnteredText = "";
            this.EhrRusNn5meatu5tVCLibLinkBox.Location = new System.Drawing.Point(234, 25);
            this.EhrRusNn5meatu5tVCLibLinkBox.Name = "EhrRusNn5meatu5tVCLibLinkBox";
            this.EhrRusNn5meatu5tVCLibLinkBox.Size = new System.Drawing.Size(301, 20);
            this.EhrRusNn5meatu5tVCLibLinkBox.TabIndex = 0;
            // 
            // DocSeriesDbcTextBox
            // 
            this.DocSeriesDbcTextBox.Location = new System.Drawing.Point(234, 50);
            this.DocSeriesDbcTextBox.Name = "DocSeriesDbcTextBox";
            this.DocSeriesDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.DocSeriesDbcTextBox.TabIndex = 1;
            // 
            // DocNumberDbcTextBox
            // 
            this.DocNumberDbcTextBox.Location = new System.Drawing.Point(234, 75);
            this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
            this.DocNumberDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.DocNumberDbcTextBox.TabIndex = 2;
            // 
            // IssuerDbcTextBox
            // 
            this.IssuerDbcTextBox.Location = new System.Drawing.Point(234, 100);
            this.IssuerDbcTextBox.Name = "IssuerDbcTextBox";
            this.IssuerDbcTextBox.Size = new System.Drawing.Size(301, 20);
            this.IssuerDbcTextBox.TabIndex = 3;
            // 
            // IssuerCodeDbcTextBox
            // 
            this.IssuerCodeDbcTextBox.Location = new System.Drawing.Point(234, 125);
            this.IssuerCodeDbcTextBox.Name = "IssuerCodeDbcTextBox";
            this.IssuerCodeDbcTextBox.Size = new System.Drawing.Size(301, 20);
            this.IssuerCodeDbcTextBox.TabIndex = 4;
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(234, 150);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IssueDateVCLibDateBox.TabIndex = 5;
            // 
            // AddressTextDbcTextBox
            // 
            this.AddressTextDbcTextBox.Location = new System.Drawing.Point(234, 50);
            this.AddressTextDbcTextBox.Name = "AddressTextDbcTextBox";
            this.AddressTextDbcTextBox.Size = new System.Drawing.Size(301, 20);
            this.AddressTextDbcTextBox.TabIndex = 1;
            // 
            // EhrRusJ5PHS5F9RAVCLibLinkBox
            // 
            this.EhrRusJ5PHS5F9RAVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusJ5PHS5F9RAVCLibLinkBox.EnteredText = "";
            this.EhrRusJ5PHS5F9RAVCLibLinkBox.Location = new System.Drawing.Point(234, 75);
            this.EhrRusJ5PHS5F9RAVCLibLinkBox.Name = "EhrRusJ5PHS5F9RAVCLibLinkBox";
            this.EhrRusJ5PHS5F9RAVCLibLinkBox.Size = new System.Drawing.Size(301, 20);
            this.EhrRusJ5PHS5F9RAVCLibLinkBox.TabIndex = 2;
            // 
            // PostalCodeDbcTextBox
            // 
            this.PostalCodeDbcTextBox.Location = new System.Drawing.Point(234, 100);
            this.PostalCodeDbcTextBox.Name = "PostalCodeDbcTextBox";
            this.PostalCodeDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.PostalCodeDbcTextBox.TabIndex = 3;
            // 
            // SurnameDbcTextBox
            // 
            this.SurnameDbcTextBox.Location = new System.Drawing.Point(234, 18);
            this.SurnameDbcTextBox.Name = "SurnameDbcTextBox";
            this.SurnameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.SurnameDbcTextBox.TabIndex = 0;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(234, 44);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // FathernameDbcTextBox
            // 
            this.FathernameDbcTextBox.Location = new System.Drawing.Point(234, 69);
            this.FathernameDbcTextBox.Name = "FathernameDbcTextBox";
            this.FathernameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FathernameDbcTextBox.TabIndex = 2;
            // 
            // BirthdayDateVCLibDateBox
            // 
            this.BirthdayDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthdayDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthdayDateVCLibDateBox.Location = new System.Drawing.Point(234, 94);
            this.BirthdayDateVCLibDateBox.Name = "BirthdayDateVCLibDateBox";
            this.BirthdayDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthdayDateVCLibDateBox.TabIndex = 3;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(237, 35);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(307, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 1;
            // 
            // FiasAddrFullTextSearchComboBox
            // 
            this.FiasAddrFullTextSearchComboBox.AllowResizeDropDown = true;
            this.FiasAddrFullTextSearchComboBox.Cacheable = false;
            this.FiasAddrFullTextSearchComboBox.ControlSize = new System.Drawing.Size(150, 150);
            this.FiasAddrFullTextSearchComboBox.DisplayPath = null;
            this.FiasAddrFullTextSearchComboBox.DropSize = new System.Drawing.Size(248, 75);
            this.FiasAddrFullTextSearchComboBox.FetchAttributes = null;
            this.FiasAddrFullTextSearchComboBox.HiddenFilter = null;
            this.FiasAddrFullTextSearchComboBox.IsExactSearch = true;
            this.FiasAddrFullTextSearchComboBox.Location = new System.Drawing.Point(234, 23);
            this.FiasAddrFullTextSearchComboBox.MinQueryItemCount = 10;
            this.FiasAddrFullTextSearchComboBox.Name = "FiasAddrFullTextSearchComboBox";
            this.FiasAddrFullTextSearchComboBox.Size = new System.Drawing.Size(233, 21);
            this.FiasAddrFullTextSearchComboBox.TabIndex = 0;
            this.FiasAddrFullTextSearchComboBox.TempTableMode = false;
            this.FiasAddrFullTextSearchComboBox.OnEdited += new System.EventHandler(this.FiasAddrFullTextSearchComboBox_OnEdited);
            this.FiasAddrFullTextSearchComboBox.TextChanged += new System.EventHandler(this.FiasAddrFullTextSearchComboBox_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(3, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(552, 487);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Сопровождающий";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.SexVcLibLinkBox);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.BirthdayDateVCLibDateBox);
            this.groupBox4.Controls.Add(this.SurnameLabel);
            this.groupBox4.Controls.Add(this.SurnameDbcTextBox);
            this.groupBox4.Controls.Add(this.BirthdayDateLabel);
            this.groupBox4.Controls.Add(this.NameLabel);
            this.groupBox4.Controls.Add(this.FathernameDbcTextBox);
            this.groupBox4.Controls.Add(this.NameDbcTextBox);
            this.groupBox4.Controls.Add(this.FathernameLabel);
            this.groupBox4.Location = new System.Drawing.Point(6, 333);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(541, 148);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Человек";
            // 
            // SexVcLibLinkBox
            // 
            this.SexVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SexVcLibLinkBox.EnteredText = "";
            this.SexVcLibLinkBox.Location = new System.Drawing.Point(234, 120);
            this.SexVcLibLinkBox.Name = "SexVcLibLinkBox";
            this.SexVcLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.SexVcLibLinkBox.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 33;
            this.label1.Text = "Пол:";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.UpdateAddressLinkLabel);
            this.groupBox3.Controls.Add(this.FiasAddrFullTextSearchComboBox);
            this.groupBox3.Controls.Add(this.FullADDRLabel);
            this.groupBox3.Controls.Add(this.AddressTextDbcTextBox);
            this.groupBox3.Controls.Add(this.AddressTextLabel);
            this.groupBox3.Controls.Add(this.EhrRusJ5PHS5F9RALabel);
            this.groupBox3.Controls.Add(this.EhrRusJ5PHS5F9RAVCLibLinkBox);
            this.groupBox3.Controls.Add(this.PostalCodeLabel);
            this.groupBox3.Controls.Add(this.PostalCodeDbcTextBox);
            this.groupBox3.Location = new System.Drawing.Point(6, 200);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(541, 127);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Адрес";
            // 
            // UpdateAddressLinkLabel
            // 
            this.UpdateAddressLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UpdateAddressLinkLabel.AutoSize = true;
            this.UpdateAddressLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.UpdateAddressLinkLabel.Location = new System.Drawing.Point(473, 26);
            this.UpdateAddressLinkLabel.Name = "UpdateAddressLinkLabel";
            this.UpdateAddressLinkLabel.Size = new System.Drawing.Size(49, 13);
            this.UpdateAddressLinkLabel.TabIndex = 70;
            this.UpdateAddressLinkLabel.TabStop = true;
            this.UpdateAddressLinkLabel.Text = "Создать";
            this.UpdateAddressLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UpdateAddressLinkLabel_LinkClicked);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.EhrRusNn5meatu5tLabel);
            this.groupBox2.Controls.Add(this.IssueDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.IssueDateLabel);
            this.groupBox2.Controls.Add(this.IssuerCodeDbcTextBox);
            this.groupBox2.Controls.Add(this.EhrRusNn5meatu5tVCLibLinkBox);
            this.groupBox2.Controls.Add(this.IssuerCodeLabel);
            this.groupBox2.Controls.Add(this.IssuerDbcTextBox);
            this.groupBox2.Controls.Add(this.DocSeriesLabel);
            this.groupBox2.Controls.Add(this.IssuerLabel);
            this.groupBox2.Controls.Add(this.DocNumberDbcTextBox);
            this.groupBox2.Controls.Add(this.DocSeriesDbcTextBox);
            this.groupBox2.Controls.Add(this.DocNumberLabel);
            this.groupBox2.Location = new System.Drawing.Point(6, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(541, 175);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Документ";
            // 
            // CdaSectionDocinfoCoupon2Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.RouteOfRouteLabel);
            this.Controls.Add(this.RouteOfRouteDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(560, 555);
            this.MinimumSize = new System.Drawing.Size(560, 555);
            this.Name = "CdaSectionDocinfoCoupon2Form";
            this.Size = new System.Drawing.Size(560, 555);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
