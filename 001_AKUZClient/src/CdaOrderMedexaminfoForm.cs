/*
 * Edits one CDA_ORDER_MEDEXAMINFO record through six bound controls: a reference link box, a
 * description, the issue date and time, the document number, and a unique ID with its extension.
 * InitializeComponent builds and lays out the controls. CustomInitControls then gives each control
 * an entity attribute with SetDataPath and passes it to Connect, so reading and writing of values
 * is left to the AKUZDataForm base.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using EHR.Client;
using EHR.Entities;

namespace AKUZ.Client
{
	public class CdaOrderMedexaminfoForm : AKUZDataForm
    {
    	
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Label label1;

		private VCLibLinkBox EhrRusSlm365VcLibLinkBox;

		private System.Windows.Forms.Label label6;

		private DbcTextBox DescriptionDbcTextBox;

		private System.Windows.Forms.Label DiagnosisDateLabel;
		
		private VCLibDateBox DocIssueTimeBox;

		private VCLibDateBox DocIssueDateBox;

		private DbcTextBox UniqueDocumentIDDbcTextBox;

		private System.Windows.Forms.Label label2;

		private DbcTextBox UniqueDocumentIDExtensionDbcTextBox;

		private System.Windows.Forms.Label label3;

		private DbcTextBox DocNumberDbcTextBox;

		private System.Windows.Forms.Label label4;
		
		/// <summary>
		/// Casts whatever object the form is bound to, so a different entity type there makes the
		/// cast throw InvalidCastException.
		/// </summary>
		private CDA_ORDER_MEDEXAMINFO CdaOrderMedexaminfo { get { return (CDA_ORDER_MEDEXAMINFO)DataObjectAtPath; } }
		
    	public CdaOrderMedexaminfoForm()
		{
			InitializeComponent();
		}
    	
    	protected override void CustomInitControls()
		{
			EhrRusSlm365VcLibLinkBox.SetDataPath(CDA_ORDER_MEDEXAMINFO.sipEhrRusSlm365);
			Connect(EhrRusSlm365VcLibLinkBox);
			
			DescriptionDbcTextBox.SetDataPath(CDA_ORDER_MEDEXAMINFO.siaDescription);
			Connect(DescriptionDbcTextBox);
			
		
			DocIssueDateBox.SetDataPath(CDA_ORDER_MEDEXAMINFO.siaDocIssueDate);
			Connect(DocIssueDateBox);
			// The time box is bound to the same siaDocIssueDate attribute as the date box above,
			// so one stored value is edited through two controls, with the time box showing it as
			// HH:mm.
			DocIssueTimeBox.SetDataPath(CDA_ORDER_MEDEXAMINFO.siaDocIssueDate);
			Connect(DocIssueTimeBox);
			
			DocNumberDbcTextBox.SetDataPath(CDA_ORDER_MEDEXAMINFO.siaDocNumber);
			Connect(DocNumberDbcTextBox);
			
			UniqueDocumentIDDbcTextBox.SetDataPath(CDA_ORDER_MEDEXAMINFO.siaUniqueDocumentID);
			Connect(UniqueDocumentIDDbcTextBox);
			
			UniqueDocumentIDExtensionDbcTextBox.SetDataPath(CDA_ORDER_MEDEXAMINFO.siaUniqueDocumentIDExtension);
			Connect(UniqueDocumentIDExtensionDbcTextBox);
			
			
		}
		
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// The minimum and maximum sizes are both 542 by 244, which fixes the form's size;
		/// errorProvider initialization and layout stay suspended while the controls are added.
		/// </summary>
		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.EhrRusSlm365VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label6 = new System.Windows.Forms.Label();
			this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DiagnosisDateLabel = new System.Windows.Forms.Label();
			this.DocIssueTimeBox = new PriteTra.UI.VCLibDateBox();
			this.DocIssueDateBox = new PriteTra.UI.VCLibDateBox();
			this.UniqueDocumentIDDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.UniqueDocumentIDExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label4 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(86, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Вид документа:";
			// 
			// EhrRusSlm365VcLibLinkBox
			// 
			this.EhrRusSlm365VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusSlm365VcLibLinkBox.EnteredText = "";
			this.EhrRusSlm365VcLibLinkBox.Location = new System.Drawing.Point(6, 22);
			this.EhrRusSlm365VcLibLinkBox.Name = "EhrRusSlm365VcLibLinkBox";
			this.EhrRusSlm365VcLibLinkBox.Size = new System.Drawing.Size(525, 20);
			this.EhrRusSlm365VcLibLinkBox.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(3, 45);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(60, 13);
			this.label6.TabIndex = 2;
			this.label6.Text = "Описание:";
			// 
			// DescriptionDbcTextBox
			// 
			this.DescriptionDbcTextBox.Location = new System.Drawing.Point(6, 64);
			this.DescriptionDbcTextBox.Multiline = true;
			this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
			this.DescriptionDbcTextBox.Size = new System.Drawing.Size(525, 45);
			this.DescriptionDbcTextBox.TabIndex = 3;
			// 
			// DiagnosisDateLabel
			// 
			this.DiagnosisDateLabel.AutoSize = true;
			this.DiagnosisDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.DiagnosisDateLabel.Location = new System.Drawing.Point(3, 112);
			this.DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			this.DiagnosisDateLabel.Size = new System.Drawing.Size(133, 13);
			this.DiagnosisDateLabel.TabIndex = 4;
			this.DiagnosisDateLabel.Text = "Дата выдачи документа:";
			// 
			// DocIssueTimeBox
			// 
			this.DocIssueTimeBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DocIssueTimeBox.ButtonVisible = false;
			this.DocIssueTimeBox.DateTimeFormat = "HH:mm";
			this.DocIssueTimeBox.EditTextInShortDateFromat = true;
			this.DocIssueTimeBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
			this.DocIssueTimeBox.Location = new System.Drawing.Point(472, 131);
			this.DocIssueTimeBox.Name = "DocIssueTimeBox";
			this.DocIssueTimeBox.Size = new System.Drawing.Size(59, 20);
			this.DocIssueTimeBox.TabIndex = 6;
			// 
			// DocIssueDateBox
			// 
			this.DocIssueDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DocIssueDateBox.EditTextInShortDateFromat = true;
			this.DocIssueDateBox.Location = new System.Drawing.Point(6, 131);
			this.DocIssueDateBox.Name = "DocIssueDateBox";
			this.DocIssueDateBox.Size = new System.Drawing.Size(460, 20);
			this.DocIssueDateBox.TabIndex = 5;
			// 
			// UniqueDocumentIDDbcTextBox
			// 
			this.UniqueDocumentIDDbcTextBox.Location = new System.Drawing.Point(6, 215);
			this.UniqueDocumentIDDbcTextBox.Name = "UniqueDocumentIDDbcTextBox";
			this.UniqueDocumentIDDbcTextBox.Size = new System.Drawing.Size(425, 20);
			this.UniqueDocumentIDDbcTextBox.TabIndex = 10;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(3, 196);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(248, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "Уникальный идентификатор документа в МИС:";
			// 
			// UniqueDocumentIDExtensionDbcTextBox
			// 
			this.UniqueDocumentIDExtensionDbcTextBox.Location = new System.Drawing.Point(437, 215);
			this.UniqueDocumentIDExtensionDbcTextBox.Name = "UniqueDocumentIDExtensionDbcTextBox";
			this.UniqueDocumentIDExtensionDbcTextBox.Size = new System.Drawing.Size(94, 20);
			this.UniqueDocumentIDExtensionDbcTextBox.TabIndex = 12;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(434, 196);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(73, 13);
			this.label3.TabIndex = 11;
			this.label3.Text = "Расширение:";
			// 
			// DocNumberDbcTextBox
			// 
			this.DocNumberDbcTextBox.Location = new System.Drawing.Point(6, 173);
			this.DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
			this.DocNumberDbcTextBox.Size = new System.Drawing.Size(525, 20);
			this.DocNumberDbcTextBox.TabIndex = 8;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(3, 154);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(101, 13);
			this.label4.TabIndex = 7;
			this.label4.Text = "Номер документа:";
			// 
			// CdaOrderMedexaminfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DiagnosisDateLabel);
			this.Controls.Add(this.DocIssueTimeBox);
			this.Controls.Add(this.DocIssueDateBox);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.UniqueDocumentIDExtensionDbcTextBox);
			this.Controls.Add(this.DocNumberDbcTextBox);
			this.Controls.Add(this.UniqueDocumentIDDbcTextBox);
			this.Controls.Add(this.DescriptionDbcTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.EhrRusSlm365VcLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(542, 244);
			this.MinimumSize = new System.Drawing.Size(542, 244);
			this.Name = "CdaOrderMedexaminfoForm";
			this.Size = new System.Drawing.Size(542, 244);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}	
		
		
	}
}
