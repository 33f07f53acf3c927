/*
 * Editing panel for one CDA_ONKO_INFORMATION_USED_EQUIPMENT record with three labelled editors: an
 * inventory-number text box, an EhrRusC10004 link box and a name text box. CustomInitControls
 * binds each editor to one field path of the entity and registers it with Connect.
 * InitializeComponent, called by the constructor, must create the controls before that binding.
 * The panel is fixed at 603×76, and FetchMode and FormSaveBehaviour are both None.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client.ResourcesUtils;

namespace AKUZ.Client
{
    public class CdaOnkoInformationUsedEquipmentForm : AKUZDataForm
    {
        private IContainer components = null;
        private PriteTra.UI.DbcTextBox InventoryNumberDbcTextBox;
        /// <summary>
        /// Link box bound to the EhrRusC10004 field path; its EnteredText starts empty.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRusC10004VCLibLinkBox;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private Label InventoryNumberLabel;
        private Label EhrRusC10004Label;
        private Label NameLabel;

        /// <summary>
        /// Casts the bound object to the equipment entity, throwing InvalidCastException if another
        /// type is bound.
        /// </summary>
        private AKUZ.Entities.CDA_ONKO_INFORMATION_USED_EQUIPMENT CdaOnkoInformationUsedEquipment
        {
            get { return (AKUZ.Entities.CDA_ONKO_INFORMATION_USED_EQUIPMENT)this.DataObjectAtPath; }
        }

        public CdaOnkoInformationUsedEquipmentForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Field path first, then Connect, for each of the three editors; the controls must
            // already exist.
            this.InventoryNumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INFORMATION_USED_EQUIPMENT.siaInventoryNumber);
            this.Connect(this.InventoryNumberDbcTextBox);
            this.EhrRusC10004VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INFORMATION_USED_EQUIPMENT.sipEhrRusC10004);
            this.Connect(this.EhrRusC10004VCLibLinkBox);
            this.NameDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_INFORMATION_USED_EQUIPMENT.siaName);
            this.Connect(this.NameDbcTextBox);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the container; base.Dispose always runs
            // afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            InventoryNumberLabel = new Label();
            EhrRusC10004Label = new Label();
            NameLabel = new Label();
            InventoryNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            EhrRusC10004VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            NameDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			base.SuspendLayout();
			this.InventoryNumberLabel.AutoSize = true;
			this.InventoryNumberLabel.Location = new System.Drawing.Point(3, 6);
			this.InventoryNumberLabel.Name = "InventoryNumberLabel";
			this.InventoryNumberLabel.Size = new System.Drawing.Size(266, 13);
			this.InventoryNumberLabel.TabIndex = 0;
			this.InventoryNumberLabel.Text = "Инвентарный номер используемого оборудования";
			this.EhrRusC10004Label.AutoSize = true;
			this.EhrRusC10004Label.Location = new System.Drawing.Point(3, 31);
			this.EhrRusC10004Label.Name = "EhrRusC10004Label";
			this.EhrRusC10004Label.Size = new System.Drawing.Size(171, 13);
			this.EhrRusC10004Label.TabIndex = 2;
			this.EhrRusC10004Label.Text = "Тип аппарата или оборудования";
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(3, 56);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(238, 13);
			this.NameLabel.TabIndex = 4;
			this.NameLabel.Text = "Наименование используемого оборудования";
			this.InventoryNumberDbcTextBox.Location = new System.Drawing.Point(275, 3);
			this.InventoryNumberDbcTextBox.Name = "InventoryNumberDbcTextBox";
			this.InventoryNumberDbcTextBox.Size = new System.Drawing.Size(325, 20);
			this.InventoryNumberDbcTextBox.TabIndex = 1;
			this.EhrRusC10004VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusC10004VCLibLinkBox.EnteredText = "";
			this.EhrRusC10004VCLibLinkBox.Location = new System.Drawing.Point(275, 28);
			this.EhrRusC10004VCLibLinkBox.Name = "EhrRusC10004VCLibLinkBox";
			this.EhrRusC10004VCLibLinkBox.Size = new System.Drawing.Size(325, 20);
			this.EhrRusC10004VCLibLinkBox.TabIndex = 3;
			this.NameDbcTextBox.Location = new System.Drawing.Point(275, 53);
			this.NameDbcTextBox.Name = "NameDbcTextBox";
			this.NameDbcTextBox.Size = new System.Drawing.Size(325, 20);
			this.NameDbcTextBox.TabIndex = 5;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			base.Controls.Add(this.InventoryNumberDbcTextBox);
			base.Controls.Add(this.InventoryNumberLabel);
			base.Controls.Add(this.EhrRusC10004Label);
			base.Controls.Add(this.EhrRusC10004VCLibLinkBox);
			base.Controls.Add(this.NameLabel);
			base.Controls.Add(this.NameDbcTextBox);
			base.FetchMode = PriteTra.UI.FetchMode.None;
			base.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MaximumSize = new System.Drawing.Size(603, 76);
			this.MinimumSize = new System.Drawing.Size(603, 76);
			base.Name = "CdaOnkoInformationUsedEquipmentForm";
			base.Size = new System.Drawing.Size(603, 76);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

        #endregion
	}
}
