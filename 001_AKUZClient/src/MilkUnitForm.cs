/*
 * Builds a small data-bound panel for one milk product line and its amount. InitializeComponent
 * creates two labels, a read-only link box and a text box. CustomInitControls then binds them to
 * MILK_UNIT paths and registers them through Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Продукт молочного питания и его количество
    /// </summary>
    public class MilkUnitForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibLinkBox MilkVCLibLinkBox;
        private PriteTra.UI.DbcTextBox AmountDbcTextBox;
        private System.Windows.Forms.Label MilkLabel;
        private System.Windows.Forms.Label AmountLabel;

        /// <summary>
        /// This is an explicit cast, so an object at the data path of any other type raises
        /// InvalidCastException.
        /// </summary>
        private MILK_UNIT MilkUnit
        {
            get
            {
                return (MILK_UNIT)DataObjectAtPath;
            }
        }

        public MilkUnitForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // The product link box is set to ForceReadOnly in InitializeComponent, so typing there
            // is blocked while the amount box stays editable.
            MilkVCLibLinkBox.SetDataPath(MILK_UNIT.sipMilk);
            this.Connect(MilkVCLibLinkBox);
            AmountDbcTextBox.SetDataPath(MILK_UNIT.siaAmount);
            this.Connect(AmountDbcTextBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The link box is anchored left and right, so it stretches when the panel widens beyond
        /// its 490x53 minimum.
        /// </summary>
        private void InitializeComponent()
        {
            this.MilkLabel = new System.Windows.Forms.Label();
            this.AmountLabel = new System.Windows.Forms.Label();
            this.MilkVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AmountDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MilkLabel
            // 
            this.MilkLabel.AutoSize = true;
            this.MilkLabel.Location = new System.Drawing.Point(8, 6);
            this.MilkLabel.Name = "MilkLabel";
            this.MilkLabel.Size = new System.Drawing.Size(226, 13);
            this.MilkLabel.TabIndex = 2;
            this.MilkLabel.Text = "Справочник продуктов молочного питания:";
            // 
            // AmountLabel
            // 
            this.AmountLabel.AutoSize = true;
            this.AmountLabel.Location = new System.Drawing.Point(8, 32);
            this.AmountLabel.Name = "AmountLabel";
            this.AmountLabel.Size = new System.Drawing.Size(69, 13);
            this.AmountLabel.TabIndex = 4;
            this.AmountLabel.Text = "Количество:";
            // 
            // MilkVCLibLinkBox
            // 
            this.MilkVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MilkVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MilkVCLibLinkBox.EnteredText = "";
            this.MilkVCLibLinkBox.ForceReadOnly = true;
            this.MilkVCLibLinkBox.Location = new System.Drawing.Point(240, 3);
            this.MilkVCLibLinkBox.Name = "MilkVCLibLinkBox";
            this.MilkVCLibLinkBox.Size = new System.Drawing.Size(247, 20);
            this.MilkVCLibLinkBox.TabIndex = 3;
            // 
            // AmountDbcTextBox
            // 
            this.AmountDbcTextBox.Location = new System.Drawing.Point(240, 29);
            this.AmountDbcTextBox.Name = "AmountDbcTextBox";
            this.AmountDbcTextBox.Size = new System.Drawing.Size(87, 20);
            this.AmountDbcTextBox.TabIndex = 5;
            // 
            // MilkUnitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MilkLabel);
            this.Controls.Add(this.MilkVCLibLinkBox);
            this.Controls.Add(this.AmountLabel);
            this.Controls.Add(this.AmountDbcTextBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.FormSaveBehaviour = default(PriteTra.UI.SaveBehaviour);
            this.MinimumSize = new System.Drawing.Size(490, 53);
            this.Name = "MilkUnitForm";
            this.Size = new System.Drawing.Size(490, 53);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
