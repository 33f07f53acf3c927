/*
 * Lays out a fixed-size data form with one reference link box and two text boxes, each beside a
 * label, and binds them to fields of a CDA_MO_REFERRAL_RENMEZO object. The constructor builds the
 * controls through InitializeComponent. The CustomInitControls override of the AKUZDataForm base
 * then gives each control its data path and connects it to the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI.Common;
using PriteTra.UI;
using AKUZ.Entities;
using AKUZ.Common;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	public class CdaMORefRenmezoForm : AKUZDataForm
	{
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Label label1;
      private System.Windows.Forms.Label label2;
      private System.Windows.Forms.Label label3;
      private PriteTra.UI.VCLibLinkBox EhrRusMdr308VcLibLinkBox;
      private PriteTra.UI.DbcTextBox PhoneNumberDbcTextBox;
      private PriteTra.UI.DbcTextBox OtherConcatsDbcTextBox;

      /// <summary>
      /// The direct cast throws InvalidCastException if the object at the data path is not a
      /// CDA_MO_REFERRAL_RENMEZO.
      /// </summary>
      private AKUZ.Entities.CDA_MO_REFERRAL_RENMEZO CdaReferralMO
      {
          get
          {
              return (AKUZ.Entities.CDA_MO_REFERRAL_RENMEZO)DataObjectAtPath;
          }
      }

      public CdaMORefRenmezoForm()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Each SetDataPath comes before its Connect, so a control is already pointing at its own
      /// entity field when it is connected. Tab order 0 to 2 follows the same top-to-bottom
      /// sequence as these bindings.
      /// </summary>
      protected override void CustomInitControls()
      {
          EhrRusMdr308VcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_MO_REFERRAL_RENMEZO.sipEhrRusMdr308);
          Connect(EhrRusMdr308VcLibLinkBox);
          PhoneNumberDbcTextBox.SetDataPath(AKUZ.Entities.CDA_MO_REFERRAL_RENMEZO.siaPhoneNumber);
          Connect(PhoneNumberDbcTextBox);
          OtherConcatsDbcTextBox.SetDataPath(AKUZ.Entities.CDA_MO_REFERRAL_RENMEZO.siaOrgOtherContacts);
          Connect(OtherConcatsDbcTextBox);
      }

      protected override void Dispose(bool disposing)
      {
          // The component container is released only on managed disposal, and the base call runs
          // afterwards in both cases.
          if (disposing && components != null)
          {
              components.Dispose();
          }
          base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
          this.label1 = new System.Windows.Forms.Label();
          this.label2 = new System.Windows.Forms.Label();
          this.label3 = new System.Windows.Forms.Label();
          this.EhrRusMdr308VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
          this.PhoneNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
          this.OtherConcatsDbcTextBox = new PriteTra.UI.DbcTextBox();
          ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
          this.SuspendLayout();
          // 
          // label1
          // 
          this.label1.AutoSize = true;
          this.label1.BackColor = System.Drawing.Color.Transparent;
          this.label1.Location = new System.Drawing.Point(4, 3);
          this.label1.Name = "label1";
          this.label1.Size = new System.Drawing.Size(142, 13);
          this.label1.TabIndex = 0;
          this.label1.Text = "Организация исполнитель";
          // 
          // label2
          // 
          this.label2.AutoSize = true;
          this.label2.BackColor = System.Drawing.Color.Transparent;
          this.label2.Location = new System.Drawing.Point(4, 58);
          this.label2.Name = "label2";
          this.label2.Size = new System.Drawing.Size(157, 13);
          this.label2.TabIndex = 1;
          this.label2.Text = "Прочие контакты организции";
          // 
          // label3
          // 
          this.label3.AutoSize = true;
          this.label3.BackColor = System.Drawing.Color.Transparent;
          this.label3.Location = new System.Drawing.Point(4, 32);
          this.label3.Name = "label3";
          this.label3.Size = new System.Drawing.Size(120, 13);
          this.label3.TabIndex = 2;
          this.label3.Text = "Телефон организации";
          // 
          // EhrRusMdr308VcLibLinkBox
          // 
          this.EhrRusMdr308VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.EhrRusMdr308VcLibLinkBox.EnteredText = "";
          this.EhrRusMdr308VcLibLinkBox.Location = new System.Drawing.Point(178, 3);
          this.EhrRusMdr308VcLibLinkBox.Name = "EhrRusMdr308VcLibLinkBox";
          this.EhrRusMdr308VcLibLinkBox.RequiredIndicate = true;
          this.EhrRusMdr308VcLibLinkBox.Size = new System.Drawing.Size(332, 20);
          this.EhrRusMdr308VcLibLinkBox.TabIndex = 0;
          // 
          // PhoneNumberDbcTextBox
          // 
          this.PhoneNumberDbcTextBox.Location = new System.Drawing.Point(178, 29);
          this.PhoneNumberDbcTextBox.Name = "PhoneNumberDbcTextBox";
          this.PhoneNumberDbcTextBox.RequiredIndicate = true;
          this.PhoneNumberDbcTextBox.Size = new System.Drawing.Size(332, 20);
          this.PhoneNumberDbcTextBox.TabIndex = 1;
          // 
          // OtherConcatsDbcTextBox
          // 
          this.OtherConcatsDbcTextBox.Location = new System.Drawing.Point(178, 55);
          this.OtherConcatsDbcTextBox.Multiline = true;
          this.OtherConcatsDbcTextBox.Name = "OtherConcatsDbcTextBox";
          this.OtherConcatsDbcTextBox.RequiredIndicate = true;
          this.OtherConcatsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
          this.OtherConcatsDbcTextBox.Size = new System.Drawing.Size(332, 60);
          this.OtherConcatsDbcTextBox.TabIndex = 2;
          // 
          // CdaMORefRenmezoForm
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
          this.Controls.Add(this.OtherConcatsDbcTextBox);
          this.Controls.Add(this.PhoneNumberDbcTextBox);
          this.Controls.Add(this.EhrRusMdr308VcLibLinkBox);
          this.Controls.Add(this.label3);
          this.Controls.Add(this.label2);
          this.Controls.Add(this.label1);
          this.FetchMode = PriteTra.UI.FetchMode.Default;
          this.MaximumSize = new System.Drawing.Size(513, 123);
          this.MinimumSize = new System.Drawing.Size(513, 123);
          this.Name = "CdaMORefRenmezoForm";
          this.Size = new System.Drawing.Size(513, 123);
          ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();
      }
	}
}
