/*
 * Lays out a fixed-size data form for a CDA_MEDICAMENT_RENMEZO object, with two date boxes, a
 * numeric dose box and two reference link boxes, each row with a label. The constructor creates
 * the controls. The CustomInitControls override then binds each control to an entity field by data
 * path before connecting it to the form.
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
	public class CdaMedicamentRenmezoForm : AKUZDataForm
	{
      private System.ComponentModel.IContainer components;
      private PriteTra.UI.VCLibDateBox IntrodutionDateVCLibDateBox;
      private PriteTra.UI.AKUZNumBox DozeAKUZNumBox;
      private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
      private PriteTra.UI.VCLibLinkBox EhrRusDvl105VCLibLinkBox;
      private System.Windows.Forms.Label IntrodutionDateLabel;
      private System.Windows.Forms.Label DozeLabel;
      private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
      private System.Windows.Forms.Label EhrRusDvl105Label;
      private PriteTra.UI.VCLibDateBox InTimeVcLibDateBox;

      private AKUZ.Entities.CDA_MEDICAMENT_RENMEZO CdaMedicamentRenmezo
      {
          get
          {
              return (AKUZ.Entities.CDA_MEDICAMENT_RENMEZO)DataObjectAtPath;
          }
      }

      public CdaMedicamentRenmezoForm()
      {
         InitializeComponent();
      }

      protected override void CustomInitControls()
      {
          IntrodutionDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_MEDICAMENT_RENMEZO.siaIntrodutionDate);
          Connect(IntrodutionDateVCLibDateBox);
          // The time box is bound to the same date property as the date box beside it. It shows
          // that value as HH:mm with no picker button, so both controls edit one stored value.
          InTimeVcLibDateBox.SetDataPath(AKUZ.Entities.CDA_MEDICAMENT_RENMEZO.siaIntrodutionDate);
          Connect(InTimeVcLibDateBox);
          // The designer limits the dose box to values from 0 to 100.
          DozeAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_MEDICAMENT_RENMEZO.siaDoze);
          Connect(DozeAKUZNumBox);
          EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_MEDICAMENT_RENMEZO.sipEhrRusS0JLHGTLBJ);
          Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
          EhrRusDvl105VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_MEDICAMENT_RENMEZO.sipEhrRusDvl105);
          Connect(EhrRusDvl105VCLibLinkBox);
      }

      protected override void Dispose(bool disposing)
      {
          if (disposing && components != null)
          {
              components.Dispose();
          }
          base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
          this.IntrodutionDateLabel = new System.Windows.Forms.Label();
          this.DozeLabel = new System.Windows.Forms.Label();
          this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
          this.EhrRusDvl105Label = new System.Windows.Forms.Label();
          this.IntrodutionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
          this.DozeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
          this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
          this.EhrRusDvl105VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
          this.InTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
          ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
          this.SuspendLayout();
          // 
          // IntrodutionDateLabel
          // 
          this.IntrodutionDateLabel.AutoSize = true;
          this.IntrodutionDateLabel.BackColor = System.Drawing.Color.Transparent;
          this.IntrodutionDateLabel.Location = new System.Drawing.Point(12, 10);
          this.IntrodutionDateLabel.Name = "IntrodutionDateLabel";
          this.IntrodutionDateLabel.Size = new System.Drawing.Size(87, 13);
          this.IntrodutionDateLabel.TabIndex = 0;
          this.IntrodutionDateLabel.Text = "Дата введения:";
          // 
          // DozeLabel
          // 
          this.DozeLabel.AutoSize = true;
          this.DozeLabel.BackColor = System.Drawing.Color.Transparent;
          this.DozeLabel.Location = new System.Drawing.Point(12, 35);
          this.DozeLabel.Name = "DozeLabel";
          this.DozeLabel.Size = new System.Drawing.Size(37, 13);
          this.DozeLabel.TabIndex = 2;
          this.DozeLabel.Text = "Доза:";
          // 
          // EhrRusS0JLHGTLBJLabel
          // 
          this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
          this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
          this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(12, 60);
          this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
          this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
          this.EhrRusS0JLHGTLBJLabel.TabIndex = 4;
          this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
          // 
          // EhrRusDvl105Label
          // 
          this.EhrRusDvl105Label.AutoSize = true;
          this.EhrRusDvl105Label.BackColor = System.Drawing.Color.Transparent;
          this.EhrRusDvl105Label.Location = new System.Drawing.Point(12, 85);
          this.EhrRusDvl105Label.Name = "EhrRusDvl105Label";
          this.EhrRusDvl105Label.Size = new System.Drawing.Size(278, 13);
          this.EhrRusDvl105Label.TabIndex = 6;
          this.EhrRusDvl105Label.Text = "Действующие вещества лекарственных препаратов:";
          // 
          // IntrodutionDateVCLibDateBox
          // 
          this.IntrodutionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.IntrodutionDateVCLibDateBox.EditTextInShortDateFromat = true;
          this.IntrodutionDateVCLibDateBox.Location = new System.Drawing.Point(300, 10);
          this.IntrodutionDateVCLibDateBox.Name = "IntrodutionDateVCLibDateBox";
          this.IntrodutionDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
          this.IntrodutionDateVCLibDateBox.TabIndex = 0;
          // 
          // DozeAKUZNumBox
          // 
          this.DozeAKUZNumBox.Editing = false;
          this.DozeAKUZNumBox.Location = new System.Drawing.Point(300, 35);
          this.DozeAKUZNumBox.MaxValue = 100m;
          this.DozeAKUZNumBox.MinValue = 0m;
          this.DozeAKUZNumBox.Name = "DozeAKUZNumBox";
          this.DozeAKUZNumBox.Size = new System.Drawing.Size(224, 20);
          this.DozeAKUZNumBox.TabIndex = 2;
          // 
          // EhrRusS0JLHGTLBJVCLibLinkBox
          // 
          this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
          this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(300, 60);
          this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
          this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
          this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 3;
          // 
          // EhrRusDvl105VCLibLinkBox
          // 
          this.EhrRusDvl105VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.EhrRusDvl105VCLibLinkBox.EnteredText = "";
          this.EhrRusDvl105VCLibLinkBox.Location = new System.Drawing.Point(300, 85);
          this.EhrRusDvl105VCLibLinkBox.Name = "EhrRusDvl105VCLibLinkBox";
          this.EhrRusDvl105VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
          this.EhrRusDvl105VCLibLinkBox.TabIndex = 4;
          // 
          // InTimeVcLibDateBox
          // 
          this.InTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
          this.InTimeVcLibDateBox.ButtonVisible = false;
          this.InTimeVcLibDateBox.DateTimeFormat = "HH:mm";
          this.InTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
          this.InTimeVcLibDateBox.Location = new System.Drawing.Point(426, 10);
          this.InTimeVcLibDateBox.Name = "InTimeVcLibDateBox";
          this.InTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
          this.InTimeVcLibDateBox.TabIndex = 1;
          // 
          // CdaMedicamentRenmezoForm
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
          this.Controls.Add(this.InTimeVcLibDateBox);
          this.Controls.Add(this.IntrodutionDateLabel);
          this.Controls.Add(this.IntrodutionDateVCLibDateBox);
          this.Controls.Add(this.DozeLabel);
          this.Controls.Add(this.DozeAKUZNumBox);
          this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
          this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
          this.Controls.Add(this.EhrRusDvl105Label);
          this.Controls.Add(this.EhrRusDvl105VCLibLinkBox);
          this.FetchMode = PriteTra.UI.FetchMode.Default;
          this.MaximumSize = new System.Drawing.Size(528, 112);
          this.MinimumSize = new System.Drawing.Size(528, 112);
          this.Name = "CdaMedicamentRenmezoForm";
          this.Size = new System.Drawing.Size(528, 112);
          ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();
      }
	}
}
