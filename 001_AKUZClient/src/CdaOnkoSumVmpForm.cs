/*
 * Builds a fixed-size data form for a CDA_ONKO_SUM_VMP object with one link box and two date
 * boxes. InitializeComponent creates and places the controls. CustomInitControls then binds each
 * control to its member of CDA_ONKO_SUM_VMP by setting its data path and calling Connect.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Design;
using PriteTra.Registry;
using PriteTra.Expression;

using VCLib.WinForms;
using VCLib.WinForms.Controls;

using AKUZ.Entities;


namespace AKUZ.Client
{
    #region <форма сведений о высокотехнологичной медицинской помощи>

    public class CdaOnkoSumVmpForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the bound object, which throws InvalidCastException for a different type and
        /// yields null for null.
        /// </summary>
        private AKUZ.Entities.CDA_ONKO_SUM_VMP CdaOnkoSumVmp { get { return (AKUZ.Entities.CDA_ONKO_SUM_VMP)DataObjectAtPath; } }
        
        public CdaOnkoSumVmpForm()
        {
            this.InitializeComponent();
        }


        protected override void CustomInitControls()
        {            
            this.EhrRusOo4khhdi90VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SUM_VMP.sipEhrRusOo4khhdi90);
            this.Connect(this.EhrRusOo4khhdi90VCLibLinkBox);
            
            this.VMPBeginDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SUM_VMP.siaVMPBeginDateTime);            
            this.Connect(this.VMPBeginDateTimeVCLibDateBox);
            
            this.VMPEndDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SUM_VMP.siaVMPEndDateTime);
            this.Connect(this.VMPEndDateTimeVCLibDateBox);           
        }



        /// <summary>
        /// Inputs sit at x=268 in rows 25 pixels apart and take tab indexes 0 to 2, ahead of the
        /// labels' 4, 6 and 8. Minimum, maximum and current size are all 513×79, so the form cannot
        /// be resized. Both date boxes edit text in short date format.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusOo4khhdi90Label = new System.Windows.Forms.Label();
            this.VMPBeginDateTimeLabel = new System.Windows.Forms.Label();
            this.VMPEndDateTimeLabel = new System.Windows.Forms.Label();
            this.EhrRusOo4khhdi90VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.VMPBeginDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.VMPEndDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusOo4khhdi90Label
            // 
            this.EhrRusOo4khhdi90Label.AutoSize = true;
            this.EhrRusOo4khhdi90Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusOo4khhdi90Label.Location = new System.Drawing.Point(3, 3);
            this.EhrRusOo4khhdi90Label.Name = "EhrRusOo4khhdi90Label";
            this.EhrRusOo4khhdi90Label.Size = new System.Drawing.Size(259, 13);
            this.EhrRusOo4khhdi90Label.TabIndex = 4;
            this.EhrRusOo4khhdi90Label.Text = "Вид высокотехнологичной медицинской помощи:";
            // 
            // VMPBeginDateTimeLabel
            // 
            this.VMPBeginDateTimeLabel.AutoSize = true;
            this.VMPBeginDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.VMPBeginDateTimeLabel.Location = new System.Drawing.Point(3, 28);
            this.VMPBeginDateTimeLabel.Name = "VMPBeginDateTimeLabel";
            this.VMPBeginDateTimeLabel.Size = new System.Drawing.Size(101, 13);
            this.VMPBeginDateTimeLabel.TabIndex = 6;
            this.VMPBeginDateTimeLabel.Text = "Дата начала ВМП:";
            // 
            // VMPEndDateTimeLabel
            // 
            this.VMPEndDateTimeLabel.AutoSize = true;
            this.VMPEndDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.VMPEndDateTimeLabel.Location = new System.Drawing.Point(3, 53);
            this.VMPEndDateTimeLabel.Name = "VMPEndDateTimeLabel";
            this.VMPEndDateTimeLabel.Size = new System.Drawing.Size(119, 13);
            this.VMPEndDateTimeLabel.TabIndex = 8;
            this.VMPEndDateTimeLabel.Text = "Дата окончания ВМП:";
            // 
            // EhrRusOo4khhdi90VCLibLinkBox
            // 
            this.EhrRusOo4khhdi90VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusOo4khhdi90VCLibLinkBox.EnteredText = "";
            this.EhrRusOo4khhdi90VCLibLinkBox.Location = new System.Drawing.Point(268, 3);
            this.EhrRusOo4khhdi90VCLibLinkBox.Name = "EhrRusOo4khhdi90VCLibLinkBox";
            this.EhrRusOo4khhdi90VCLibLinkBox.Size = new System.Drawing.Size(242, 20);
            this.EhrRusOo4khhdi90VCLibLinkBox.TabIndex = 0;
            // 
            // VMPBeginDateTimeVCLibDateBox
            // 
            this.VMPBeginDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VMPBeginDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.VMPBeginDateTimeVCLibDateBox.Location = new System.Drawing.Point(268, 28);
            this.VMPBeginDateTimeVCLibDateBox.Name = "VMPBeginDateTimeVCLibDateBox";
            this.VMPBeginDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.VMPBeginDateTimeVCLibDateBox.TabIndex = 1;
            // 
            // VMPEndDateTimeVCLibDateBox
            // 
            this.VMPEndDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VMPEndDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.VMPEndDateTimeVCLibDateBox.Location = new System.Drawing.Point(268, 53);
            this.VMPEndDateTimeVCLibDateBox.Name = "VMPEndDateTimeVCLibDateBox";
            this.VMPEndDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.VMPEndDateTimeVCLibDateBox.TabIndex = 2;
            // 
            // CdaOnkoSumVmpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.EhrRusOo4khhdi90Label);
            this.Controls.Add(this.EhrRusOo4khhdi90VCLibLinkBox);
            this.Controls.Add(this.VMPBeginDateTimeLabel);
            this.Controls.Add(this.VMPBeginDateTimeVCLibDateBox);
            this.Controls.Add(this.VMPEndDateTimeLabel);
            this.Controls.Add(this.VMPEndDateTimeVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(513, 79);
            this.MinimumSize = new System.Drawing.Size(513, 79);
            this.Name = "CdaOnkoSumVmpForm";
            this.Size = new System.Drawing.Size(513, 79);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        
        protected override void Dispose(bool disposing)
        {
            // Disposes the container only when disposing is true, then always calls the base
            // method.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        

        private IContainer components;

        private PriteTra.UI.VCLibLinkBox EhrRusOo4khhdi90VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox VMPBeginDateTimeVCLibDateBox;
        private PriteTra.UI.VCLibDateBox VMPEndDateTimeVCLibDateBox;

        private Label EhrRusOo4khhdi90Label;
        private Label VMPBeginDateTimeLabel;
        private Label VMPEndDateTimeLabel;

    }
    #endregion
}
