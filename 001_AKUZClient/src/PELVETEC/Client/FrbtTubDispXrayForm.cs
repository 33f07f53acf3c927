/*
 * An edit form for an FRBT_TUB_DISP_XRAY record: the x-ray date, method and result.
 * CustomInitControls gives the date box and both link boxes a data path from the entity's field
 * descriptors and registers each with the form through Connect. The record is reached as the
 * form's DataObjectAtPath.
 */
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using PriteTra.Expression;
using AKUZ.Entities;
using AKUZ.Client.CustomControls;
using VCLib.Client;

namespace AKUZ.Client
{
    public class FrbtTubDispXrayForm : PELVETECDataForm
    {
        private System.ComponentModel.IContainer components;
        private VCLibDateBox XrayDateVCLibDateBox;
        private VCLibLinkBox MethodIdVCLibLinkBox;
        private VCLibLinkBox ResultIdVCLibLinkBox;
        private Label XrayDateLabel;
        private Label MethodIdLabel;
        private Label ResultIdLabel;
        private Label CreatorMoOidAsMdr308Label;
        private Mdr308Control mdr308Control1;

        /// <summary>
        /// Casts the bound object; if the form is bound to any other type, this getter throws
        /// InvalidCastException.
        /// </summary>
        private AKUZ.Entities.FRBT_TUB_DISP_XRAY FrbtTubDispXray
        {
            get
            {
                return (AKUZ.Entities.FRBT_TUB_DISP_XRAY)this.DataObjectAtPath;
            }
        }

        public FrbtTubDispXrayForm()
        {
            this.InitializeComponent();
        }
  
        /// <summary>
        /// Each control is given its data path before Connect registers it with the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.XrayDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_XRAY.siaXrayDate);
            this.Connect(this.XrayDateVCLibDateBox);
            this.MethodIdVCLibLinkBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_XRAY.sipMethodId);
            this.Connect(this.MethodIdVCLibLinkBox);
            this.ResultIdVCLibLinkBox.SetDataPath(AKUZ.Entities.FRBT_TUB_DISP_XRAY.sipResultId);
            this.Connect(this.ResultIdVCLibLinkBox);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum, maximum and initial size are all 623×113, which keeps the form at a fixed size.
        /// </summary>
        private void InitializeComponent()
        {
            this.XrayDateLabel = new Label();
            this.MethodIdLabel = new Label();
            this.ResultIdLabel = new Label();
            this.CreatorMoOidAsMdr308Label = new Label();
            this.XrayDateVCLibDateBox = new VCLibDateBox();
            this.MethodIdVCLibLinkBox = new VCLibLinkBox();
            this.ResultIdVCLibLinkBox = new VCLibLinkBox();
            this.mdr308Control1 = new Mdr308Control();
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).BeginInit();
            this.SuspendLayout();
            // 
            // XrayDateLabel
            // 
            this.XrayDateLabel.AutoSize = true;
            this.XrayDateLabel.Location = new Point(8, 35);
            this.XrayDateLabel.Name = "XrayDateLabel";
            this.XrayDateLabel.Size = new Size(111, 13);
            this.XrayDateLabel.TabIndex = 0;
            this.XrayDateLabel.Text = "Дата обследования:";
            // 
            // MethodIdLabel
            // 
            this.MethodIdLabel.AutoSize = true;
            this.MethodIdLabel.Location = new Point(8, 59);
            this.MethodIdLabel.Name = "MethodIdLabel";
            this.MethodIdLabel.Size = new Size(42, 13);
            this.MethodIdLabel.TabIndex = 2;
            this.MethodIdLabel.Text = "Метод:";
            // 
            // ResultIdLabel
            // 
            this.ResultIdLabel.AutoSize = true;
            this.ResultIdLabel.Location = new Point(8, 84);
            this.ResultIdLabel.Name = "ResultIdLabel";
            this.ResultIdLabel.Size = new Size(62, 13);
            this.ResultIdLabel.TabIndex = 4;
            this.ResultIdLabel.Text = "Результат:";
            // 
            // CreatorMoOidAsMdr308Label
            // 
            this.CreatorMoOidAsMdr308Label.AutoSize = true;
            this.CreatorMoOidAsMdr308Label.Location = new Point(8, 10);
            this.CreatorMoOidAsMdr308Label.Name = "CreatorMoOidAsMdr308Label";
            this.CreatorMoOidAsMdr308Label.Size = new Size(174, 13);
            this.CreatorMoOidAsMdr308Label.TabIndex = 6;
            this.CreatorMoOidAsMdr308Label.Text = "Учреждение, создавшее запись:";
            // 
            // XrayDateVCLibDateBox
            // 
            this.XrayDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            this.XrayDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.XrayDateVCLibDateBox.Location = new Point(188, 32);
            this.XrayDateVCLibDateBox.Name = "XrayDateVCLibDateBox";
            this.XrayDateVCLibDateBox.Size = new Size(120, 20);
            this.XrayDateVCLibDateBox.TabIndex = 1;
            // 
            // MethodIdVCLibLinkBox
            // 
            this.MethodIdVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.MethodIdVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.MethodIdVCLibLinkBox.EnteredText = "";
            this.MethodIdVCLibLinkBox.Location = new Point(188, 57);
            this.MethodIdVCLibLinkBox.Name = "MethodIdVCLibLinkBox";
            this.MethodIdVCLibLinkBox.Size = new Size(428, 20);
            this.MethodIdVCLibLinkBox.TabIndex = 3;
            // 
            // ResultIdVCLibLinkBox
            // 
            this.ResultIdVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ResultIdVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.ResultIdVCLibLinkBox.EnteredText = "";
            this.ResultIdVCLibLinkBox.Location = new Point(188, 82);
            this.ResultIdVCLibLinkBox.Name = "ResultIdVCLibLinkBox";
            this.ResultIdVCLibLinkBox.Size = new Size(428, 20);
            this.ResultIdVCLibLinkBox.TabIndex = 5;
            // 
            // mdr308Control1
            // 
            this.mdr308Control1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.mdr308Control1.Location = new Point(188, 7);
            this.mdr308Control1.Name = "mdr308Control1";
            this.mdr308Control1.Size = new Size(428, 20);
            this.mdr308Control1.TabIndex = 7;
            // 
            // FrbtTubDispXrayForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.mdr308Control1);
            this.Controls.Add(this.XrayDateLabel);
            this.Controls.Add(this.XrayDateVCLibDateBox);
            this.Controls.Add(this.MethodIdLabel);
            this.Controls.Add(this.MethodIdVCLibLinkBox);
            this.Controls.Add(this.ResultIdLabel);
            this.Controls.Add(this.ResultIdVCLibLinkBox);
            this.Controls.Add(this.CreatorMoOidAsMdr308Label);
            this.FetchMode = FetchMode.Default;
            this.MaximumSize = new Size(623, 113);
            this.MinimumSize = new Size(623, 113);
            this.Name = "FrbtTubDispXrayForm";
            this.Size = new Size(623, 113);
            ((System.ComponentModel.ISupportInitialize)this.errorProvider).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
