/*
 * Edits a MEDICAMENT_PRODUCER: its name, a read-only code, INN, address, a main country and a list
 * of further countries. The list is held as MEDICAMENT_PRODUCER_COUNTRY_LINK children.
 * CustomInitControls binds each control to its attribute or collection path. GetRequiredAttributes
 * adds the country paths that the add handler reads. When the list view raises OnAdd,
 * CountrysListView_OnAdd opens a multi-select country picker that hides countries already used. It
 * then creates one link per picked country, marks the form dirty and refreshes the list.
 */
#region

using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Service;

using PriteTra.Common.Service;
using PriteTra.Data;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;

#endregion

namespace PHARM.Client
{
	/// <summary>
	/// Summary description for MedicamentProducerForm.
	/// </summary>
    public class MedicamentProducerForm : PHARMDataForm
	{
        private PriteTra.UI.DbcTextBox InnDbcTextBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox AddressDbcTextBox;
        private System.Windows.Forms.Label InnLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label AddressLabel;
        private System.Windows.Forms.Label CountryLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibListView CountrysListView;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private PriteTra.UI.VCLibLinkBox CountryLinkBox;
        private System.Windows.Forms.Label CodeLabel;
        private PriteTra.UI.DbcNumBox CodeNumBox;

		private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Casts DataObjectAtPath to MEDICAMENT_PRODUCER; the add handler reads the producer's
        /// Country and its link collection through this property.
        /// </summary>
        private PHARM.Entities.MEDICAMENT_PRODUCER MedicamentProducer
        {
            get
            {
                return (PHARM.Entities.MEDICAMENT_PRODUCER)this.DataObjectAtPath;
            }
        }

		public MedicamentProducerForm()
		{
			InitializeComponent();            
		}

        /// <summary>
        /// Вызывается при инициализации формы для связывания контролов с данными, доступными программе
        /// </summary>
        protected override void CustomInitControls()
        {

            this.InnDbcTextBox.SetDataPath(PHARM.Entities.MEDICAMENT_PRODUCER.siaInn);
            this.Connect(this.InnDbcTextBox);

            this.NameDbcTextBox.SetDataPath(PHARM.Entities.MEDICAMENT_PRODUCER.siaName);
            this.Connect(this.NameDbcTextBox);

            this.AddressDbcTextBox.SetDataPath(PHARM.Entities.MEDICAMENT_PRODUCER.siaAddress);
            this.Connect(this.AddressDbcTextBox);

            this.CountryLinkBox.SetDataPath(PHARM.Entities.MEDICAMENT_PRODUCER.sipCountry);
            this.Connect(this.CountryLinkBox);

            this.CodeNumBox.SetDataPath(PHARM.Entities.MEDICAMENT_PRODUCER.siaCode);
            this.Connect(this.CodeNumBox);

            // Rows of the list are the link objects, not countries, so the single column reaches
            // the name through the path link, then Country, then Name.
            this.CountrysListView.SetDataPath(new Path(PHARM.Entities.MEDICAMENT_PRODUCER.sicMedicamentProducerCountryLinks));
            PriteTra.Expression.PathsList Country_paths = new PriteTra.Expression.PathsList();
            Country_paths.Add(new PriteTra.Expression.Path(PHARM.Entities.MEDICAMENT_PRODUCER_COUNTRY_LINK.sipCountry, PHARM.Entities.COUNTRY.siaName));
			this.CountrysListView.Attributes = Country_paths;
            this.Connect(this.CountrysListView);
            
        }

        public override void RefreshData()
        {
            base.RefreshData();

        }

        /// <summary>
        /// Extends the base set with each link's Country and the producer's own Country, both of
        /// which CountrysListView_OnAdd reads when it builds its exclusion list.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);

            res.Add(new Path(PHARM.Entities.MEDICAMENT_PRODUCER.sicMedicamentProducerCountryLinks, PHARM.Entities.MEDICAMENT_PRODUCER_COUNTRY_LINK.sipCountry));
            res.Add(new Path(PHARM.Entities.MEDICAMENT_PRODUCER.sipCountry));

            return res;

        }

      

        /// <summary>
        /// Sets e.Handled first and then runs its own add flow. A picker is configured for
        /// PHARM.COUNTRY with multi-select, fetching name and code.
        /// </summary>
        private void CountrysListView_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            e.Handled = true;
            StandardListFormParameters search_params = new StandardListFormParameters();
            search_params.MultiSelect = true;
            search_params.Entity = "PHARM.COUNTRY";

            search_params.AutoSelectNewObject = true;
            search_params.Caption = "Выберите страну";
            search_params.FetchAttributes = new PathsCollection();
            search_params.FetchAttributes.Add(new Path(PHARM.Entities.COUNTRY.siaName));
            search_params.FetchAttributes.Add(new Path(PHARM.Entities.COUNTRY.siaCode));

            PriteTra.Expression.Criteria _criteria = new PriteTra.Expression.Criteria();
            // Gathers the IDs of the main country and of every linked country. For example, main
            // country A with links to B and C gives [A, B, C]. Each link's Country must be set
            // here, since its CountryID is read without a check.
            List<System.Guid> ExcludeCountrys = new List<System.Guid>();
            if (this.MedicamentProducer.Country != null)
            {
                ExcludeCountrys.Add(this.MedicamentProducer.Country.CountryID.Value);
            }
            if (this.MedicamentProducer.MedicamentProducerCountryLinks.Count > 0)
            {

                foreach (PriteTra.Common.BaseObject _countryLink in this.MedicamentProducer.MedicamentProducerCountryLinks)
                {
                    PHARM.Entities.MEDICAMENT_PRODUCER_COUNTRY_LINK _currentCountryLink = (PHARM.Entities.MEDICAMENT_PRODUCER_COUNTRY_LINK)_countryLink;
                    ExcludeCountrys.Add(_currentCountryLink.Country.CountryID.Value);
                }
            }
            // With no IDs, no criterion is added and the hidden filter stays an empty Criteria;
            // otherwise one In criterion on CountryID covers all collected IDs.
            if (ExcludeCountrys.Count > 0)
            {
                _criteria.Add(new PriteTra.Expression.Criterion(new Path(PHARM.Entities.COUNTRY.siaCountryID), new PriteTra.Expression.ConstOperand(ExcludeCountrys.ToArray()), CriterionOperator.In, true));
            }
            search_params.HiddenFilterLexem = _criteria;

            // The result is handled in three ways: null (nothing is added), a single COUNTRY, or
            // otherwise a collection of countries.
            object _selected_object = OpenListProcess.Run(search_params, true);
            if (_selected_object != null)
            {
                if (_selected_object is PHARM.Entities.COUNTRY)
                {
                    PHARM.Entities.COUNTRY _currentCountry = (PHARM.Entities.COUNTRY)_selected_object;
                    // AddNewChild creates the link inside the producer's collection; both ends of
                    // the link are then set explicitly.
                    PHARM.Entities.MEDICAMENT_PRODUCER_COUNTRY_LINK NewCountryLink = (PHARM.Entities.MEDICAMENT_PRODUCER_COUNTRY_LINK)this.MedicamentProducer.MedicamentProducerCountryLinks.AddNewChild();
                    NewCountryLink.MedicamentProducer = this.MedicamentProducer;
                    NewCountryLink.Country = _currentCountry;


                }
                else
                {
                    // Any result that is not a COUNTRY is cast to QueryResult, and each element to
                    // COUNTRY; a value of another type would throw InvalidCastException.
                    foreach (PriteTra.Common.BaseObject _country in (PriteTra.Common.QueryResult)_selected_object)
                    {
                        PHARM.Entities.COUNTRY _currentCountry = (PHARM.Entities.COUNTRY)_country;
                        PHARM.Entities.MEDICAMENT_PRODUCER_COUNTRY_LINK NewCountryLink = (PHARM.Entities.MEDICAMENT_PRODUCER_COUNTRY_LINK)this.MedicamentProducer.MedicamentProducerCountryLinks.AddNewChild();
                        NewCountryLink.MedicamentProducer = this.MedicamentProducer;
                        NewCountryLink.Country = _currentCountry;


                    }
                }
                // Runs only when something was picked. SetDirty records the unsaved change, and
                // RefreshData redraws the list so the new link rows appear.
                this.SetDirty();
                this.CountrysListView.RefreshData();
            }

         }

 	
		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// CodeNumBox is read-only with range 0 to 100; the decimal built from int[] {100, 0, 0, 0}
		/// equals 100. The form is fixed at 458 by 336. OnAdd on CountrysListView is the only event
		/// wired here.
		/// </summary>
		private void InitializeComponent()
		{
            this.InnLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.CountryLabel = new System.Windows.Forms.Label();
            this.InnDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AddressDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CountrysListView = new PriteTra.UI.VCLibListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.CountryLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.CodeNumBox = new PriteTra.UI.DbcNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // InnLabel
            // 
            this.InnLabel.AutoSize = true;
            this.InnLabel.Location = new System.Drawing.Point(12, 63);
            this.InnLabel.Name = "InnLabel";
            this.InnLabel.Size = new System.Drawing.Size(34, 13);
            this.InnLabel.TabIndex = 2;
            this.InnLabel.Text = "ИНН:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(12, 11);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(86, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование:";
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.Location = new System.Drawing.Point(12, 89);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(41, 13);
            this.AddressLabel.TabIndex = 4;
            this.AddressLabel.Text = "Адрес:";
            // 
            // CountryLabel
            // 
            this.CountryLabel.AutoSize = true;
            this.CountryLabel.Location = new System.Drawing.Point(12, 114);
            this.CountryLabel.Name = "CountryLabel";
            this.CountryLabel.Size = new System.Drawing.Size(46, 13);
            this.CountryLabel.TabIndex = 6;
            this.CountryLabel.Text = "Страна:";
            // 
            // InnDbcTextBox
            // 
            this.InnDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InnDbcTextBox.Location = new System.Drawing.Point(104, 60);
            this.InnDbcTextBox.Name = "InnDbcTextBox";
            this.InnDbcTextBox.Size = new System.Drawing.Size(343, 20);
            this.InnDbcTextBox.TabIndex = 1;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(104, 8);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(343, 20);
            this.NameDbcTextBox.TabIndex = 0;
            // 
            // AddressDbcTextBox
            // 
            this.AddressDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AddressDbcTextBox.Location = new System.Drawing.Point(104, 86);
            this.AddressDbcTextBox.Name = "AddressDbcTextBox";
            this.AddressDbcTextBox.Size = new System.Drawing.Size(343, 20);
            this.AddressDbcTextBox.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.CountrysListView);
            this.groupBox1.Location = new System.Drawing.Point(3, 138);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(452, 195);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Страны";
            // 
            // CountrysListView
            // 
            this.CountrysListView.BackColor = System.Drawing.SystemColors.Info;
            this.CountrysListView.CanOpenObjects = false;
            this.CountrysListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.CountrysListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CountrysListView.FocusColor = System.Drawing.SystemColors.Info;
            this.CountrysListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.CountrysListView.FullRowSelect = true;
            this.CountrysListView.GridLines = true;
            this.CountrysListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.CountrysListView.HideSelection = false;
            this.CountrysListView.Location = new System.Drawing.Point(3, 16);
            this.CountrysListView.MultiSelect = false;
            this.CountrysListView.Name = "CountrysListView";
            this.CountrysListView.SelectedObject = null;
            this.CountrysListView.ShowItemToolTips = true;
            this.CountrysListView.Size = new System.Drawing.Size(446, 176);
            this.CountrysListView.StyleType = null;
            this.CountrysListView.TabIndex = 0;
            this.CountrysListView.UseCompatibleStateImageBehavior = false;
            this.CountrysListView.View = System.Windows.Forms.View.Details;
            this.CountrysListView.ViewFilter = null;
            this.CountrysListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CountrysListView_OnAdd);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Cтрана";
            this.columnHeader2.Width = 175;
            // 
            // CountryLinkBox
            // 
            this.CountryLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CountryLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CountryLinkBox.EnteredText = "";
            this.CountryLinkBox.Location = new System.Drawing.Point(104, 112);
            this.CountryLinkBox.Name = "CountryLinkBox";
            this.CountryLinkBox.Size = new System.Drawing.Size(343, 20);
            this.CountryLinkBox.TabIndex = 3;
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(12, 37);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(29, 13);
            this.CodeLabel.TabIndex = 124;
            this.CodeLabel.Text = "Код:";
            // 
            // CodeNumBox
            // 
            this.CodeNumBox.ForceReadOnly = true;
            this.CodeNumBox.Location = new System.Drawing.Point(104, 34);
            this.CodeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CodeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CodeNumBox.Name = "CodeNumBox";
            this.CodeNumBox.Size = new System.Drawing.Size(135, 20);
            this.CodeNumBox.TabIndex = 123;
            // 
            // MedicamentProducerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.CodeNumBox);
            this.Controls.Add(this.CountryLinkBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.InnLabel);
            this.Controls.Add(this.InnDbcTextBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.AddressLabel);
            this.Controls.Add(this.AddressDbcTextBox);
            this.Controls.Add(this.CountryLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(458, 336);
            this.MinimumSize = new System.Drawing.Size(458, 336);
            this.Name = "MedicamentProducerForm";
            this.Size = new System.Drawing.Size(458, 336);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
