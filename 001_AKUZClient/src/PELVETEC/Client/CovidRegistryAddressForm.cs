/*
 * Provides an editor panel for one COVID_REGISTRY_ADDRESS record: address type, region, locality,
 * street, house, flat and flat type. InitializeComponent lays out a fixed 441 by 187 panel of
 * labels and editors. CustomInitControls binds each editor to its entity field with SetDataPath
 * followed by Connect.
 */
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CovidRegistryAddressForm : PELVETECDataForm
    {
        private System.ComponentModel.IContainer components = null;

        private COVID_REGISTRY_ADDRESS CovidRegistryAddress
        {
            // The cast throws InvalidCastException if the object at the data path is not a
            // COVID_REGISTRY_ADDRESS.
            get { return (COVID_REGISTRY_ADDRESS)DataObjectAtPath; }
        }

        public CovidRegistryAddressForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Editors are bound in their tab order, from address type down to flat type.
        /// </summary>
        protected override void CustomInitControls()
        {
            // The combo box uses DropDownList style with ChoiceAttributeMode set, so the address
            // type is picked from a list and cannot be typed.
            addr_typeDbcComboBoxTbl.SetDataPath(COVID_REGISTRY_ADDRESS.sichaddr_type);
            Connect(addr_typeDbcComboBoxTbl);

            regionVCLibLinkBox.SetDataPath(COVID_REGISTRY_ADDRESS.sipregion);
            Connect(regionVCLibLinkBox);

            area_nameDbcTextBox.SetDataPath(COVID_REGISTRY_ADDRESS.siaarea_name);
            Connect(area_nameDbcTextBox);

            street_nameDbcTextBox.SetDataPath(COVID_REGISTRY_ADDRESS.siastreet_name);
            Connect(street_nameDbcTextBox);

            houseDbcTextBox.SetDataPath(COVID_REGISTRY_ADDRESS.siahouse);
            Connect(houseDbcTextBox);

            flatDbcTextBox.SetDataPath(COVID_REGISTRY_ADDRESS.siaflat);
            Connect(flatDbcTextBox);

            // The flat type is a number, limited in InitializeComponent to the range 0 through
            // 100.
            flat_typePELVETECNumBox.SetDataPath(COVID_REGISTRY_ADDRESS.siaflat_type);
            Connect(flat_typePELVETECNumBox);
        }

        protected override void Dispose(bool disposing)
        {
            // components starts as null, so only the base class is disposed unless it is set.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Editor TabIndex values run 0 to 6 from top to bottom, so Tab walks the fields in screen
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            this.addr_typeLabel = new System.Windows.Forms.Label();
            this.regionLabel = new System.Windows.Forms.Label();
            this.area_nameLabel = new System.Windows.Forms.Label();
            this.street_nameLabel = new System.Windows.Forms.Label();
            this.houseLabel = new System.Windows.Forms.Label();
            this.flatLabel = new System.Windows.Forms.Label();
            this.flat_typeLabel = new System.Windows.Forms.Label();
            this.addr_typeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.regionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.area_nameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.street_nameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.houseDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.flatDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.flat_typePELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // addr_typeLabel
            // 
            this.addr_typeLabel.AutoSize = true;
            this.addr_typeLabel.Location = new System.Drawing.Point(8, 9);
            this.addr_typeLabel.Name = "addr_typeLabel";
            this.addr_typeLabel.Size = new System.Drawing.Size(68, 13);
            this.addr_typeLabel.TabIndex = 2;
            this.addr_typeLabel.Text = "Тип адреса:";
            // 
            // regionLabel
            // 
            this.regionLabel.AutoSize = true;
            this.regionLabel.Location = new System.Drawing.Point(8, 34);
            this.regionLabel.Name = "regionLabel";
            this.regionLabel.Size = new System.Drawing.Size(46, 13);
            this.regionLabel.TabIndex = 4;
            this.regionLabel.Text = "Регион:";
            // 
            // area_nameLabel
            // 
            this.area_nameLabel.AutoSize = true;
            this.area_nameLabel.Location = new System.Drawing.Point(8, 59);
            this.area_nameLabel.Name = "area_nameLabel";
            this.area_nameLabel.Size = new System.Drawing.Size(191, 13);
            this.area_nameLabel.TabIndex = 12;
            this.area_nameLabel.Text = "Наименование населенного пункта:";
            // 
            // street_nameLabel
            // 
            this.street_nameLabel.AutoSize = true;
            this.street_nameLabel.Location = new System.Drawing.Point(8, 84);
            this.street_nameLabel.Name = "street_nameLabel";
            this.street_nameLabel.Size = new System.Drawing.Size(120, 13);
            this.street_nameLabel.TabIndex = 14;
            this.street_nameLabel.Text = "Наименование улицы:";
            // 
            // houseLabel
            // 
            this.houseLabel.AutoSize = true;
            this.houseLabel.Location = new System.Drawing.Point(8, 109);
            this.houseLabel.Name = "houseLabel";
            this.houseLabel.Size = new System.Drawing.Size(33, 13);
            this.houseLabel.TabIndex = 16;
            this.houseLabel.Text = "Дом:";
            // 
            // flatLabel
            // 
            this.flatLabel.AutoSize = true;
            this.flatLabel.Location = new System.Drawing.Point(8, 134);
            this.flatLabel.Name = "flatLabel";
            this.flatLabel.Size = new System.Drawing.Size(58, 13);
            this.flatLabel.TabIndex = 18;
            this.flatLabel.Text = "Квартира:";
            // 
            // flat_typeLabel
            // 
            this.flat_typeLabel.AutoSize = true;
            this.flat_typeLabel.Location = new System.Drawing.Point(8, 159);
            this.flat_typeLabel.Name = "flat_typeLabel";
            this.flat_typeLabel.Size = new System.Drawing.Size(81, 13);
            this.flat_typeLabel.TabIndex = 20;
            this.flat_typeLabel.Text = "Тип квартиры:";
            // 
            // addr_typeDbcComboBoxTbl
            // 
            this.addr_typeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.addr_typeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.addr_typeDbcComboBoxTbl.FormattingEnabled = true;
            this.addr_typeDbcComboBoxTbl.Location = new System.Drawing.Point(209, 8);
            this.addr_typeDbcComboBoxTbl.Name = "addr_typeDbcComboBoxTbl";
            this.addr_typeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.addr_typeDbcComboBoxTbl.TabIndex = 0;
            // 
            // regionVCLibLinkBox
            // 
            this.regionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.regionVCLibLinkBox.EnteredText = "";
            this.regionVCLibLinkBox.Location = new System.Drawing.Point(209, 33);
            this.regionVCLibLinkBox.Name = "regionVCLibLinkBox";
            this.regionVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.regionVCLibLinkBox.TabIndex = 1;
            // 
            // area_nameDbcTextBox
            // 
            this.area_nameDbcTextBox.Location = new System.Drawing.Point(209, 58);
            this.area_nameDbcTextBox.Name = "area_nameDbcTextBox";
            this.area_nameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.area_nameDbcTextBox.TabIndex = 2;
            // 
            // street_nameDbcTextBox
            // 
            this.street_nameDbcTextBox.Location = new System.Drawing.Point(209, 83);
            this.street_nameDbcTextBox.Name = "street_nameDbcTextBox";
            this.street_nameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.street_nameDbcTextBox.TabIndex = 3;
            // 
            // houseDbcTextBox
            // 
            this.houseDbcTextBox.Location = new System.Drawing.Point(209, 108);
            this.houseDbcTextBox.Name = "houseDbcTextBox";
            this.houseDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.houseDbcTextBox.TabIndex = 4;
            // 
            // flatDbcTextBox
            // 
            this.flatDbcTextBox.Location = new System.Drawing.Point(209, 133);
            this.flatDbcTextBox.Name = "flatDbcTextBox";
            this.flatDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.flatDbcTextBox.TabIndex = 5;
            // 
            // flat_typePELVETECNumBox
            // 
            this.flat_typePELVETECNumBox.Editing = false;
            this.flat_typePELVETECNumBox.Location = new System.Drawing.Point(209, 158);
            this.flat_typePELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.flat_typePELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.flat_typePELVETECNumBox.Name = "flat_typePELVETECNumBox";
            this.flat_typePELVETECNumBox.Size = new System.Drawing.Size(224, 20);
            this.flat_typePELVETECNumBox.TabIndex = 6;
            // 
            // CovidRegistryAddressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.addr_typeLabel);
            this.Controls.Add(this.addr_typeDbcComboBoxTbl);
            this.Controls.Add(this.regionLabel);
            this.Controls.Add(this.regionVCLibLinkBox);
            this.Controls.Add(this.area_nameLabel);
            this.Controls.Add(this.area_nameDbcTextBox);
            this.Controls.Add(this.street_nameLabel);
            this.Controls.Add(this.street_nameDbcTextBox);
            this.Controls.Add(this.houseLabel);
            this.Controls.Add(this.houseDbcTextBox);
            this.Controls.Add(this.flatLabel);
            this.Controls.Add(this.flatDbcTextBox);
            this.Controls.Add(this.flat_typeLabel);
            this.Controls.Add(this.flat_typePELVETECNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(441, 187);
            this.MinimumSize = new System.Drawing.Size(441, 187);
            this.Name = "CovidRegistryAddressForm";
            this.Size = new System.Drawing.Size(441, 187);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DbcComboBoxTbl addr_typeDbcComboBoxTbl;
        private VCLibLinkBox regionVCLibLinkBox;
        private DbcTextBox area_nameDbcTextBox;
        private DbcTextBox street_nameDbcTextBox;
        private DbcTextBox houseDbcTextBox;
        private DbcTextBox flatDbcTextBox;
        /// <summary>
        /// MaxValue comes from decimal(new int[] {100, 0, 0, 0}), whose low word is 100 with scale
        /// 0, giving 100, and MinValue is built the same way as 0.
        /// </summary>
        private AKUZNumBox flat_typePELVETECNumBox;
        private Label addr_typeLabel;
        private Label regionLabel;
        private Label area_nameLabel;
        private Label street_nameLabel;
        private Label houseLabel;
        private Label flatLabel;
        private Label flat_typeLabel;
    }
}
