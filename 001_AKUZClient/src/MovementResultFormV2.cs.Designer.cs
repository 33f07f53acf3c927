using AKUZ.Entities;
using GraphicObjects;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common.FillComboBox;
using VCLib.Expressions;
using VCLib.Reporting;
using VCLib.WinForms.Controls;

namespace AKUZ.Client {
	public partial class MovementResultFormV2 : AKUZDataForm {
		private void InitializeComponentPart5()
		{
			this.collapsePanel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsePanel6.InternalPanel.AllowDrop = true;
			this.collapsePanel6.InternalPanel.Controls.Add(this.WaiversListView);
			this.collapsePanel6.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.collapsePanel6.InternalPanel.Location = new System.Drawing.Point(0, 22);
			this.collapsePanel6.InternalPanel.Name = "InternalPanel";
			this.collapsePanel6.InternalPanel.Size = new System.Drawing.Size(641, 91);
			this.collapsePanel6.InternalPanel.TabIndex = 1;
			this.collapsePanel6.Location = new System.Drawing.Point(0, 1726);
			this.collapsePanel6.Name = "collapsePanel6";
			this.collapsePanel6.OpenedHeight = 0;
			this.collapsePanel6.Size = new System.Drawing.Size(641, 116);
			this.collapsePanel6.TabIndex = 5;
			// 
			// collapsePanel5
			// 
			this.collapsePanel5.BottomBorderVisible = true;
			this.collapsePanel5.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.YesNo;
			this.collapsePanel5.CollapsedWhenChecked = false;
			this.collapsePanel5.CollapsePanelCaption = "Направление на госпитализацию";
			this.collapsePanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsePanel5.InternalPanel.AllowDrop = true;
			this.collapsePanel5.InternalPanel.Controls.Add(this.HospitalizationListView);
			this.collapsePanel5.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.collapsePanel5.InternalPanel.Location = new System.Drawing.Point(0, 22);
			this.collapsePanel5.InternalPanel.Name = "InternalPanel";
			this.collapsePanel5.InternalPanel.Size = new System.Drawing.Size(641, 103);
			this.collapsePanel5.InternalPanel.TabIndex = 1;
			this.collapsePanel5.Location = new System.Drawing.Point(0, 1598);
			this.collapsePanel5.Name = "collapsePanel5";
			this.collapsePanel5.OpenedHeight = 0;
			this.collapsePanel5.Size = new System.Drawing.Size(641, 128);
			this.collapsePanel5.TabIndex = 4;
			// 
			// collapsePanel4
			// 
			this.collapsePanel4.BottomBorderVisible = true;
			this.collapsePanel4.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.YesNo;
			this.collapsePanel4.CollapsedWhenChecked = false;
			this.collapsePanel4.CollapsePanelCaption = "Выписанные больничные листы";
			this.collapsePanel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsePanel4.InternalPanel.AllowDrop = true;
			this.collapsePanel4.InternalPanel.Controls.Add(this.MedicalCertificatesListView);
			this.collapsePanel4.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.collapsePanel4.InternalPanel.Location = new System.Drawing.Point(0, 22);
			this.collapsePanel4.InternalPanel.Name = "InternalPanel";
			this.collapsePanel4.InternalPanel.Size = new System.Drawing.Size(641, 96);
			this.collapsePanel4.InternalPanel.TabIndex = 1;
			this.collapsePanel4.Location = new System.Drawing.Point(0, 1477);
			this.collapsePanel4.Name = "collapsePanel4";
			this.collapsePanel4.OpenedHeight = 0;
			this.collapsePanel4.Size = new System.Drawing.Size(641, 121);
			this.collapsePanel4.TabIndex = 3;
			// 
			// collapsePanel3
			// 
			this.collapsePanel3.BottomBorderVisible = true;
			this.collapsePanel3.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.YesNo;
			this.collapsePanel3.CollapsedWhenChecked = false;
			this.collapsePanel3.CollapsePanelCaption = "Нахождение в реанимации";
			this.collapsePanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsePanel3.InternalPanel.AllowDrop = true;
			this.collapsePanel3.InternalPanel.Controls.Add(this.InternalMovementListView);
			this.collapsePanel3.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.collapsePanel3.InternalPanel.Location = new System.Drawing.Point(0, 22);
			this.collapsePanel3.InternalPanel.Name = "InternalPanel";
			this.collapsePanel3.InternalPanel.Size = new System.Drawing.Size(641, 115);
			this.collapsePanel3.InternalPanel.TabIndex = 1;
			this.collapsePanel3.Location = new System.Drawing.Point(0, 1337);
			this.collapsePanel3.Name = "collapsePanel3";
			this.collapsePanel3.OpenedHeight = 0;
			this.collapsePanel3.Size = new System.Drawing.Size(641, 140);
			this.collapsePanel3.TabIndex = 2;
			// 
			// collapsePanel2
			// 
			this.collapsePanel2.BottomBorderVisible = true;
			this.collapsePanel2.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.YesNo;
			this.collapsePanel2.CollapsedWhenChecked = false;
			this.collapsePanel2.CollapsePanelCaption = "Операции/Услуги";
			this.collapsePanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsePanel2.InternalPanel.AllowDrop = true;
			this.collapsePanel2.InternalPanel.Controls.Add(this.panel3);
			this.collapsePanel2.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.collapsePanel2.InternalPanel.Location = new System.Drawing.Point(0, 22);
			this.collapsePanel2.InternalPanel.Name = "InternalPanel";
			this.collapsePanel2.InternalPanel.Size = new System.Drawing.Size(641, 646);
			this.collapsePanel2.InternalPanel.TabIndex = 1;
			this.collapsePanel2.Location = new System.Drawing.Point(0, 666);
			this.collapsePanel2.Name = "collapsePanel2";
			this.collapsePanel2.OpenedHeight = 0;
			this.collapsePanel2.PanelState = VCLib.Client.DbcCollapsePanel.CollapsePanelState.Opened;
			this.collapsePanel2.Size = new System.Drawing.Size(641, 671);
			this.collapsePanel2.TabIndex = 1;
			// 
			// collapsePanel1
			// 
			this.collapsePanel1.AutoScroll = true;
			this.collapsePanel1.BottomBorderVisible = true;
			this.collapsePanel1.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.YesNo;
			this.collapsePanel1.CollapsedWhenChecked = false;
			this.collapsePanel1.CollapsePanelCaption = "Основные данные";
			this.collapsePanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsePanel1.InternalPanel.AllowDrop = true;
			this.collapsePanel1.InternalPanel.Controls.Add(this.panel2);
			this.collapsePanel1.InternalPanel.Controls.Add(this.KSG_VMP_TabControl);
			this.collapsePanel1.InternalPanel.Controls.Add(this.gradientTab1);
			this.collapsePanel1.InternalPanel.Controls.Add(this.panel1);
			this.collapsePanel1.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.collapsePanel1.InternalPanel.Location = new System.Drawing.Point(0, 22);
			this.collapsePanel1.InternalPanel.Name = "InternalPanel";
			this.collapsePanel1.InternalPanel.Size = new System.Drawing.Size(641, 585);
			this.collapsePanel1.InternalPanel.TabIndex = 1;
			this.collapsePanel1.Location = new System.Drawing.Point(0, 56);
			this.collapsePanel1.Name = "collapsePanel1";
			this.collapsePanel1.OpenedHeight = 0;
			this.collapsePanel1.PanelState = VCLib.Client.DbcCollapsePanel.CollapsePanelState.Opened;
			this.collapsePanel1.Size = new System.Drawing.Size(641, 610);
			this.collapsePanel1.TabIndex = 0;
			// 
			// collapsePanel19
			// 
			this.collapsePanel19.BottomBorderVisible = true;
			this.collapsePanel19.CheckBoxControlType = VCLib.WinForms.Controls.WinUICheckBox.WinUICheckBoxType.YesNo;
			this.collapsePanel19.CollapsedWhenChecked = false;
			this.collapsePanel19.CollapsePanelCaption = "Сведения об оплате случая нахождения больного в отделении";
			this.collapsePanel19.Dock = System.Windows.Forms.DockStyle.Top;
			this.collapsePanel19.InternalPanel.AllowDrop = true;
			this.collapsePanel19.InternalPanel.Controls.Add(this.label96);
			this.collapsePanel19.InternalPanel.Controls.Add(this.ReestrNumberTextBox);
			this.collapsePanel19.InternalPanel.Controls.Add(this.label26);
			this.collapsePanel19.InternalPanel.Controls.Add(this.ReestrSummTextBox);
			this.collapsePanel19.InternalPanel.Controls.Add(this.label25);
			this.collapsePanel19.InternalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.collapsePanel19.InternalPanel.Location = new System.Drawing.Point(0, 22);
			this.collapsePanel19.InternalPanel.Name = "InternalPanel";
			this.collapsePanel19.InternalPanel.Size = new System.Drawing.Size(641, 31);
			this.collapsePanel19.InternalPanel.TabIndex = 1;
			this.collapsePanel19.Location = new System.Drawing.Point(0, 0);
			this.collapsePanel19.Name = "collapsePanel19";
			this.collapsePanel19.OpenedHeight = 0;
			this.collapsePanel19.Size = new System.Drawing.Size(641, 56);
			this.collapsePanel19.TabIndex = 18;
			// 
			// label96
			// 
			this.label96.AutoSize = true;
			this.label96.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
			this.label96.ForeColor = System.Drawing.Color.Red;
			this.label96.Location = new System.Drawing.Point(3, 7);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(142, 20);
			this.label96.TabIndex = 5;
			this.label96.Text = "Принят TФОМС";
			this.label96.Visible = false;
			// 
			// MovementResultFormV2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel7);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(658, 700);
			this.MinimumSize = new System.Drawing.Size(658, 700);
			this.Name = "MovementResultFormV2";
			this.Size = new System.Drawing.Size(658, 700);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.gradientTab1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.PosthumousGroupBox.ResumeLayout(false);
			this.PosthumousGroupBox.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.BillGroupBox.ResumeLayout(false);
			this.KSG_VMP_TabControl.ResumeLayout(false);
			this.KSGPage.ResumeLayout(false);
			this.KSGPage.PerformLayout();
			this.VMPPage.ResumeLayout(false);
			this.VMPPage.PerformLayout();
			this.ReanimationKSGPage.ResumeLayout(false);
			this.ReanimationKSGPage.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.collapsePanel18.InternalPanel.ResumeLayout(false);
			this.collapsePanel18.InternalPanel.PerformLayout();
			this.collapsePanel18.ResumeLayout(false);
			this.collapsePanel17.InternalPanel.ResumeLayout(false);
			this.collapsePanel17.InternalPanel.PerformLayout();
			this.collapsePanel17.ResumeLayout(false);
			this.collapsePanel16.InternalPanel.ResumeLayout(false);
			this.collapsePanel16.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.collapsePanel15.InternalPanel.ResumeLayout(false);
			this.collapsePanel15.InternalPanel.PerformLayout();
			this.collapsePanel15.ResumeLayout(false);
			this.collapsePanel14.InternalPanel.ResumeLayout(false);
			this.collapsePanel14.InternalPanel.PerformLayout();
			this.collapsePanel14.ResumeLayout(false);
			this.collapsePanel13.InternalPanel.ResumeLayout(false);
			this.collapsePanel13.ResumeLayout(false);
			this.collapsePanel12.InternalPanel.ResumeLayout(false);
			this.collapsePanel12.InternalPanel.PerformLayout();
			this.collapsePanel12.ResumeLayout(false);
			this.collapsePanel11.InternalPanel.ResumeLayout(false);
			this.collapsePanel11.InternalPanel.PerformLayout();
			this.collapsePanel11.ResumeLayout(false);
			this.collapsePanel10.InternalPanel.ResumeLayout(false);
			this.collapsePanel10.InternalPanel.PerformLayout();
			this.collapsePanel10.ResumeLayout(false);
			this.collapsePanel9.InternalPanel.ResumeLayout(false);
			this.collapsePanel9.InternalPanel.PerformLayout();
			this.collapsePanel9.ResumeLayout(false);
			this.collapsePanel8.InternalPanel.ResumeLayout(false);
			this.collapsePanel8.InternalPanel.PerformLayout();
			this.collapsePanel8.ResumeLayout(false);
			this.collapsePanel7.ResumeLayout(false);
			this.collapsePanel6.InternalPanel.ResumeLayout(false);
			this.collapsePanel6.ResumeLayout(false);
			this.collapsePanel5.InternalPanel.ResumeLayout(false);
			this.collapsePanel5.ResumeLayout(false);
			this.collapsePanel4.InternalPanel.ResumeLayout(false);
			this.collapsePanel4.ResumeLayout(false);
			this.collapsePanel3.InternalPanel.ResumeLayout(false);
			this.collapsePanel3.ResumeLayout(false);
			this.collapsePanel2.InternalPanel.ResumeLayout(false);
			this.collapsePanel2.ResumeLayout(false);
			this.collapsePanel1.InternalPanel.ResumeLayout(false);
			this.collapsePanel1.ResumeLayout(false);
			this.collapsePanel19.InternalPanel.ResumeLayout(false);
			this.collapsePanel19.InternalPanel.PerformLayout();
			this.collapsePanel19.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
