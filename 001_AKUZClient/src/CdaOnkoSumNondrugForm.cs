/*
 * Builds a fixed-size data form that edits a CDA_ONKO_SUM_NONDRUG object through two date boxes, a
 * text box and a link box. InitializeComponent creates and places the controls when the form is
 * constructed. CustomInitControls then binds each control by giving it a member of
 * CDA_ONKO_SUM_NONDRUG as its data path and passing it to Connect.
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
    #region <форма сведений о немедикаментозном лечении>

    public class CdaOnkoSumNondrugForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the object the base form holds at its data path. A null stays null, but an object
        /// of another type makes the cast throw InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_ONKO_SUM_NONDRUG CdaOnkoSumNondrug { get { return (AKUZ.Entities.CDA_ONKO_SUM_NONDRUG)DataObjectAtPath; } }
        
        public CdaOnkoSumNondrugForm()
        {
            this.InitializeComponent();
        }


        protected override void CustomInitControls()
        {                                
            // Every control gets its data path before Connect is called on it, and all four fields
            // keep that order.
            this.DateBeginVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SUM_NONDRUG.siaDateBegin);            
            this.Connect(this.DateBeginVCLibDateBox);
            
            this.DateEndVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SUM_NONDRUG.siaDateEnd);            
            this.Connect(this.DateEndVCLibDateBox);           

            this.SignatureDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SUM_NONDRUG.siaSignature);
            this.Connect(this.SignatureDbcTextBox);
            
            this.EhrRus5p7qt9v2nbVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SUM_NONDRUG.sipEhrRus5p7qt9v2nb);
            this.Connect(this.EhrRus5p7qt9v2nbVCLibLinkBox);
        }


        /// <summary>
        /// Labels sit at x=3 and inputs at x=171, in rows 25 pixels apart (y 3, 28, 53, 78). Inputs
        /// take the odd tab indexes 1, 3, 5 and 7, so Tab moves down the rows in order. Minimum,
        /// maximum and current size are all 490×101, which fixes the form's size.
        /// </summary>
        private void InitializeComponent()
        {
            this.DateBeginLabel = new System.Windows.Forms.Label();
            this.DateEndLabel = new System.Windows.Forms.Label();
            this.SignatureLabel = new System.Windows.Forms.Label();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SignatureDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus5p7qt9v2nbVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DateBeginLabel
            // 
            this.DateBeginLabel.AutoSize = true;
            this.DateBeginLabel.Location = new System.Drawing.Point(3, 6);
            this.DateBeginLabel.Name = "DateBeginLabel";
            this.DateBeginLabel.Size = new System.Drawing.Size(115, 13);
            this.DateBeginLabel.TabIndex = 0;
            this.DateBeginLabel.Text = "Дата начала лечения";
            // 
            // DateEndLabel
            // 
            this.DateEndLabel.AutoSize = true;
            this.DateEndLabel.Location = new System.Drawing.Point(3, 31);
            this.DateEndLabel.Name = "DateEndLabel";
            this.DateEndLabel.Size = new System.Drawing.Size(133, 13);
            this.DateEndLabel.TabIndex = 2;
            this.DateEndLabel.Text = "Дата окончания лечения";
            // 
            // SignatureLabel
            // 
            this.SignatureLabel.AutoSize = true;
            this.SignatureLabel.Location = new System.Drawing.Point(3, 56);
            this.SignatureLabel.Name = "SignatureLabel";
            this.SignatureLabel.Size = new System.Drawing.Size(59, 13);
            this.SignatureLabel.TabIndex = 4;
            this.SignatureLabel.Text = "Сигнатура";
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(3, 81);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(112, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 6;
            this.EhrRus5p7qt9v2nbLabel.Text = "Медицинская услуга";
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(171, 3);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateBeginVCLibDateBox.TabIndex = 1;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(171, 28);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndVCLibDateBox.TabIndex = 3;
            // 
            // SignatureDbcTextBox
            // 
            this.SignatureDbcTextBox.Location = new System.Drawing.Point(171, 53);
            this.SignatureDbcTextBox.Name = "SignatureDbcTextBox";
            this.SignatureDbcTextBox.Size = new System.Drawing.Size(316, 20);
            this.SignatureDbcTextBox.TabIndex = 5;
            // 
            // EhrRus5p7qt9v2nbVCLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus5p7qt9v2nbVCLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Location = new System.Drawing.Point(171, 78);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Name = "EhrRus5p7qt9v2nbVCLibLinkBox";
            this.EhrRus5p7qt9v2nbVCLibLinkBox.Size = new System.Drawing.Size(316, 20);
            this.EhrRus5p7qt9v2nbVCLibLinkBox.TabIndex = 7;
            // 
            // CdaOnkoSumNondrugForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.Controls.Add(this.SignatureLabel);
            this.Controls.Add(this.SignatureDbcTextBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 101);
            this.MinimumSize = new System.Drawing.Size(490, 101);
            this.Name = "CdaOnkoSumNondrugForm";
            this.Size = new System.Drawing.Size(490, 101);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true, that is, on an explicit
            // Dispose rather than during finalization. The base call runs in both cases.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        

        private IContainer components;

        private PriteTra.UI.VCLibDateBox DateBeginVCLibDateBox;
        private PriteTra.UI.VCLibDateBox DateEndVCLibDateBox;
        private PriteTra.UI.DbcTextBox SignatureDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVCLibLinkBox;

        private Label DateBeginLabel;
        private Label DateEndLabel;
        private Label SignatureLabel;
        private Label EhrRus5p7qt9v2nbLabel;
    }
    #endregion
}
