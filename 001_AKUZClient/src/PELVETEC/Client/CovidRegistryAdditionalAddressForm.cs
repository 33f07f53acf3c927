/*
 * Provides an editor panel for one COVID_REGISTRY_ADDITIONAL_ADDRESS record. The record holds a
 * work, study or childcare place with its region, locality, street, house and next visit date.
 * InitializeComponent builds a fixed 488 by 223 layout of labels and editors. CustomInitControls
 * then ties each editor to one entity field through SetDataPath followed by Connect.
 */
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CovidRegistryAdditionalAddressForm : PELVETECDataForm
    {
        private System.ComponentModel.IContainer components = null;

        private COVID_REGISTRY_ADDITIONAL_ADDRESS CovidRegistryAdditionalAddress
        {
            // Casts whatever object the base form holds at its data path, so an object of any
            // other type raises InvalidCastException here.
            get { return (COVID_REGISTRY_ADDITIONAL_ADDRESS)DataObjectAtPath; }
        }

        public CovidRegistryAdditionalAddressForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each of the seven editors is given its entity field and is then passed to Connect, and a
        /// new editor would follow the same two steps.
        /// </summary>
        protected override void CustomInitControls()
        {
            place_nameDbcTextBox.SetDataPath(COVID_REGISTRY_ADDITIONAL_ADDRESS.siaplace_name);
            Connect(place_nameDbcTextBox);

            place_subnameDbcTextBox.SetDataPath(COVID_REGISTRY_ADDITIONAL_ADDRESS.siaplace_subname);
            Connect(place_subnameDbcTextBox);

            // Region goes through a link box rather than free text, unlike the other address
            // parts.
            regionVCLibLinkBox.SetDataPath(COVID_REGISTRY_ADDITIONAL_ADDRESS.sipregion);
            Connect(regionVCLibLinkBox);

            area_nameDbcTextBox.SetDataPath(COVID_REGISTRY_ADDITIONAL_ADDRESS.siaarea_name);
            Connect(area_nameDbcTextBox);

            street_nameDbcTextBox.SetDataPath(COVID_REGISTRY_ADDITIONAL_ADDRESS.siastreet_name);
            Connect(street_nameDbcTextBox);

            houseDbcTextBox.SetDataPath(COVID_REGISTRY_ADDITIONAL_ADDRESS.siahouse);
            Connect(houseDbcTextBox);

            next_visit_dateVCLibDateBox.SetDataPath(COVID_REGISTRY_ADDITIONAL_ADDRESS.sianext_visit_date);
            Connect(next_visit_dateVCLibDateBox);
        }

        protected override void Dispose(bool disposing)
        {
            // components starts as null, so the check skips it in that case, while base.Dispose
            // runs every time.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal MinimumSize and MaximumSize stop the panel from being resized. SuspendLayout and
        /// ResumeLayout hold back layout while the controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.place_nameLabel = new System.Windows.Forms.Label();
            this.place_subnameLabel = new System.Windows.Forms.Label();
            this.regionLabel = new System.Windows.Forms.Label();
            this.area_nameLabel = new System.Windows.Forms.Label();
            this.street_nameLabel = new System.Windows.Forms.Label();
            this.houseLabel = new System.Windows.Forms.Label();
            this.next_visit_dateLabel = new System.Windows.Forms.Label();
            this.place_nameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.place_subnameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.regionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.area_nameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.street_nameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.houseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.next_visit_dateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // place_nameLabel
            // 
            this.place_nameLabel.Location = new System.Drawing.Point(6, 7);
            this.place_nameLabel.Name = "place_nameLabel";
            this.place_nameLabel.Size = new System.Drawing.Size(199, 31);
            this.place_nameLabel.TabIndex = 2;
            this.place_nameLabel.Text = "Наименование места работы/учебы/детского учреждения:";
            // 
            // place_subnameLabel
            // 
            this.place_subnameLabel.Location = new System.Drawing.Point(6, 40);
            this.place_subnameLabel.Name = "place_subnameLabel";
            this.place_subnameLabel.Size = new System.Drawing.Size(199, 32);
            this.place_subnameLabel.TabIndex = 4;
            this.place_subnameLabel.Text = "Наименование/номер отдела/класса/группы:";
            // 
            // regionLabel
            // 
            this.regionLabel.AutoSize = true;
            this.regionLabel.Location = new System.Drawing.Point(6, 81);
            this.regionLabel.Name = "regionLabel";
            this.regionLabel.Size = new System.Drawing.Size(46, 13);
            this.regionLabel.TabIndex = 6;
            this.regionLabel.Text = "Регион:";
            // 
            // area_nameLabel
            // 
            this.area_nameLabel.AutoSize = true;
            this.area_nameLabel.Location = new System.Drawing.Point(6, 107);
            this.area_nameLabel.Name = "area_nameLabel";
            this.area_nameLabel.Size = new System.Drawing.Size(191, 13);
            this.area_nameLabel.TabIndex = 14;
            this.area_nameLabel.Text = "Наименование населенного пункта:";
            // 
            // street_nameLabel
            // 
            this.street_nameLabel.AutoSize = true;
            this.street_nameLabel.Location = new System.Drawing.Point(6, 133);
            this.street_nameLabel.Name = "street_nameLabel";
            this.street_nameLabel.Size = new System.Drawing.Size(120, 13);
            this.street_nameLabel.TabIndex = 16;
            this.street_nameLabel.Text = "Наименование улицы:";
            // 
            // houseLabel
            // 
            this.houseLabel.AutoSize = true;
            this.houseLabel.Location = new System.Drawing.Point(6, 158);
            this.houseLabel.Name = "houseLabel";
            this.houseLabel.Size = new System.Drawing.Size(33, 13);
            this.houseLabel.TabIndex = 18;
            this.houseLabel.Text = "Дом:";
            // 
            // next_visit_dateLabel
            // 
            this.next_visit_dateLabel.Location = new System.Drawing.Point(6, 184);
            this.next_visit_dateLabel.Name = "next_visit_dateLabel";
            this.next_visit_dateLabel.Size = new System.Drawing.Size(199, 31);
            this.next_visit_dateLabel.TabIndex = 20;
            this.next_visit_dateLabel.Text = "Дата последующего посещения детского учреждения, школы:";
            // 
            // place_nameDbcTextBox
            // 
            this.place_nameDbcTextBox.Location = new System.Drawing.Point(211, 18);
            this.place_nameDbcTextBox.Name = "place_nameDbcTextBox";
            this.place_nameDbcTextBox.Size = new System.Drawing.Size(268, 20);
            this.place_nameDbcTextBox.TabIndex = 3;
            // 
            // place_subnameDbcTextBox
            // 
            this.place_subnameDbcTextBox.Location = new System.Drawing.Point(211, 50);
            this.place_subnameDbcTextBox.Name = "place_subnameDbcTextBox";
            this.place_subnameDbcTextBox.Size = new System.Drawing.Size(268, 20);
            this.place_subnameDbcTextBox.TabIndex = 5;
            // 
            // regionVCLibLinkBox
            // 
            this.regionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.regionVCLibLinkBox.EnteredText = "";
            this.regionVCLibLinkBox.Location = new System.Drawing.Point(211, 76);
            this.regionVCLibLinkBox.Name = "regionVCLibLinkBox";
            this.regionVCLibLinkBox.Size = new System.Drawing.Size(268, 20);
            this.regionVCLibLinkBox.TabIndex = 7;
            // 
            // area_nameDbcTextBox
            // 
            this.area_nameDbcTextBox.Location = new System.Drawing.Point(211, 103);
            this.area_nameDbcTextBox.Name = "area_nameDbcTextBox";
            this.area_nameDbcTextBox.Size = new System.Drawing.Size(268, 20);
            this.area_nameDbcTextBox.TabIndex = 15;
            // 
            // street_nameDbcTextBox
            // 
            this.street_nameDbcTextBox.Location = new System.Drawing.Point(211, 129);
            this.street_nameDbcTextBox.Name = "street_nameDbcTextBox";
            this.street_nameDbcTextBox.Size = new System.Drawing.Size(268, 20);
            this.street_nameDbcTextBox.TabIndex = 17;
            // 
            // houseDbcTextBox
            // 
            this.houseDbcTextBox.Location = new System.Drawing.Point(211, 155);
            this.houseDbcTextBox.Name = "houseDbcTextBox";
            this.houseDbcTextBox.Size = new System.Drawing.Size(120, 20);
            this.houseDbcTextBox.TabIndex = 19;
            // 
            // next_visit_dateVCLibDateBox
            // 
            this.next_visit_dateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.next_visit_dateVCLibDateBox.EditTextInShortDateFromat = true;
            this.next_visit_dateVCLibDateBox.Location = new System.Drawing.Point(211, 195);
            this.next_visit_dateVCLibDateBox.Name = "next_visit_dateVCLibDateBox";
            this.next_visit_dateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.next_visit_dateVCLibDateBox.TabIndex = 21;
            // 
            // CovidRegistryAdditionalAddressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.place_nameLabel);
            this.Controls.Add(this.place_nameDbcTextBox);
            this.Controls.Add(this.place_subnameLabel);
            this.Controls.Add(this.place_subnameDbcTextBox);
            this.Controls.Add(this.regionLabel);
            this.Controls.Add(this.regionVCLibLinkBox);
            this.Controls.Add(this.area_nameLabel);
            this.Controls.Add(this.area_nameDbcTextBox);
            this.Controls.Add(this.street_nameLabel);
            this.Controls.Add(this.street_nameDbcTextBox);
            this.Controls.Add(this.houseLabel);
            this.Controls.Add(this.houseDbcTextBox);
            this.Controls.Add(this.next_visit_dateLabel);
            this.Controls.Add(this.next_visit_dateVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(488, 223);
            this.MinimumSize = new System.Drawing.Size(488, 223);
            this.Name = "CovidRegistryAdditionalAddressForm";
            this.Size = new System.Drawing.Size(488, 223);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// These are the editors bound in CustomInitControls; the labels below only carry captions.
        /// </summary>
        private DbcTextBox place_nameDbcTextBox;
        private DbcTextBox place_subnameDbcTextBox;
        private VCLibLinkBox regionVCLibLinkBox;
        private DbcTextBox area_nameDbcTextBox;
        private DbcTextBox street_nameDbcTextBox;
        private DbcTextBox houseDbcTextBox;
        private VCLibDateBox next_visit_dateVCLibDateBox;
        private Label place_nameLabel;
        private Label place_subnameLabel;
        private Label regionLabel;
        private Label area_nameLabel;
        private Label street_nameLabel;
        private Label houseLabel;
        private Label next_visit_dateLabel;
    }
}
