/*
 * Shows and edits one CDA_LINKDOCS_PREOP_EPICRIS record. The constructor builds the designer
 * layout, and the CustomInitControls override then gives each editing control a data path from
 * that entity class and passes it to Connect. Issue and consent date-times are each edited through
 * a pair of boxes that share one path: a wide date box and a narrow box formatted as HH:mm.
 * Minimum, maximum and actual size are equal, so the form keeps a fixed size.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Common;
using VCLib.Crypto;
using VCLib.Diagnostics.Configuration;
using VCLib.Entities;
using VCLib.SDProcessing.Images;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Description of CdaLinkdocsPreopEpicrisForm.
	/// </summary>
	public class CdaLinkdocsPreopEpicrisForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRusSlm365vcLibLinkBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label RefDocLinkLabel;
		private PriteTra.UI.VCLibDateBox IssueTimeDateBox;
		private PriteTra.UI.VCLibDateBox IssueDateVCLibDateBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.DbcCheckBox ConsentDbcCheckBox;
		private PriteTra.UI.VCLibDateBox ConsentTimevcLibDateBox;
		private PriteTra.UI.VCLibDateBox ConsentDatevcLibDateBox;
		private PriteTra.UI.DbcTextBox RefMisDocDbcTextBox;
		private PriteTra.UI.DbcTextBox RefMisDocExtDbcTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		
		/// <summary>
		/// Casts the base form's DataObjectAtPath to the entity type; an object of another type
		/// throws InvalidCastException, while null passes through as null.
		/// </summary>
		private CDA_LINKDOCS_PREOP_EPICRIS CdaLinkdocsPreopEpicris{
			get{
				return(CDA_LINKDOCS_PREOP_EPICRIS)DataObjectAtPath;
			}
		}
		
		public CdaLinkdocsPreopEpicrisForm()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
			EhrRusSlm365vcLibLinkBox.SetDataPath(CDA_LINKDOCS_PREOP_EPICRIS.sipEhrRusSlm365);
			Connect(EhrRusSlm365vcLibLinkBox); 
			
			// Both issue boxes use siaIssueDateTime: this one shows the date, and IssueTimeDateBox
			// below, with DateTimeFormat HH:mm and DateTime input, edits the time of the same
			// value.
			IssueDateVCLibDateBox.SetDataPath(CDA_LINKDOCS_PREOP_EPICRIS.siaIssueDateTime);
			Connect(IssueDateVCLibDateBox);
			
			IssueTimeDateBox.SetDataPath(CDA_LINKDOCS_PREOP_EPICRIS.siaIssueDateTime);
			Connect(IssueTimeDateBox);
			
			// Same date-and-time pairing as the issue boxes, here over siaConsentDateTime.
			ConsentDatevcLibDateBox.SetDataPath(CDA_LINKDOCS_PREOP_EPICRIS.siaConsentDateTime);
			Connect(ConsentDatevcLibDateBox);

			ConsentTimevcLibDateBox.SetDataPath(CDA_LINKDOCS_PREOP_EPICRIS.siaConsentDateTime);
			Connect(ConsentTimevcLibDateBox);
			
			ConsentDbcCheckBox.SetDataPath(CDA_LINKDOCS_PREOP_EPICRIS.siaConsent);
			Connect(ConsentDbcCheckBox);

			RefMisDocDbcTextBox.SetDataPath(CDA_LINKDOCS_PREOP_EPICRIS.siaRefMisDoc);
			Connect(RefMisDocDbcTextBox);
			
			RefMisDocExtDbcTextBox.SetDataPath(CDA_LINKDOCS_PREOP_EPICRIS.siaRefMisDocExt);
			Connect(RefMisDocExtDbcTextBox);
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true and it is non-null; base.Dispose
			// runs in every case.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			EhrRusSlm365vcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			label2 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			RefDocLinkLabel = new System.Windows.Forms.Label();
			IssueTimeDateBox = new PriteTra.UI.VCLibDateBox();
			IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			groupBox1 = new System.Windows.Forms.GroupBox();
			ConsentDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			ConsentTimevcLibDateBox = new PriteTra.UI.VCLibDateBox();
			ConsentDatevcLibDateBox = new PriteTra.UI.VCLibDateBox();
			RefMisDocDbcTextBox = new PriteTra.UI.DbcTextBox();
			RefMisDocExtDbcTextBox = new PriteTra.UI.DbcTextBox();
			label4 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(presetProvider)).BeginInit();
			groupBox1.SuspendLayout();
			SuspendLayout();
			// 
			// EhrRusSlm365vcLibLinkBox
			// 
			EhrRusSlm365vcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			EhrRusSlm365vcLibLinkBox.EnteredText = "";
			EhrRusSlm365vcLibLinkBox.Location = new System.Drawing.Point(12, 26);
			EhrRusSlm365vcLibLinkBox.Name = "EhrRusSlm365vcLibLinkBox";
			EhrRusSlm365vcLibLinkBox.Size = new System.Drawing.Size(525, 20);
			EhrRusSlm365vcLibLinkBox.TabIndex = 1;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.BackColor = System.Drawing.Color.Transparent;
			label2.Location = new System.Drawing.Point(9, 9);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(86, 13);
			label2.TabIndex = 0;
			label2.Text = "Вид документа:";
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.BackColor = System.Drawing.Color.Transparent;
			label6.Location = new System.Drawing.Point(9, 50);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(133, 13);
			label6.TabIndex = 2;
			label6.Text = "Дата выдачи документа:\r\n";
			// 
			// RefDocLinkLabel
			// 
			RefDocLinkLabel.AutoSize = true;
			RefDocLinkLabel.BackColor = System.Drawing.Color.Transparent;
			RefDocLinkLabel.Location = new System.Drawing.Point(-280, 204);
			RefDocLinkLabel.Name = "RefDocLinkLabel";
			RefDocLinkLabel.Size = new System.Drawing.Size(151, 13);
			RefDocLinkLabel.TabIndex = 20;
			RefDocLinkLabel.Text = "Ссылка на документ в МИС:";
			// 
			// IssueTimeDateBox
			// 
			IssueTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			IssueTimeDateBox.ButtonVisible = false;
			IssueTimeDateBox.DateTimeFormat = "HH:mm";
			IssueTimeDateBox.EditTextInShortDateFromat = true;
			IssueTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			IssueTimeDateBox.Location = new System.Drawing.Point(462, 66);
			IssueTimeDateBox.Name = "IssueTimeDateBox";
			IssueTimeDateBox.Size = new System.Drawing.Size(75, 20);
			IssueTimeDateBox.TabIndex = 4;
			// 
			// IssueDateVCLibDateBox
			// 
			IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
			IssueDateVCLibDateBox.Location = new System.Drawing.Point(12, 66);
			IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
			IssueDateVCLibDateBox.Size = new System.Drawing.Size(444, 20);
			IssueDateVCLibDateBox.TabIndex = 3;
			// 
			// groupBox1
			// 
			groupBox1.BackColor = System.Drawing.Color.Transparent;
			groupBox1.Controls.Add(ConsentDbcCheckBox);
			groupBox1.Controls.Add(ConsentTimevcLibDateBox);
			groupBox1.Controls.Add(ConsentDatevcLibDateBox);
			groupBox1.Controls.Add(RefMisDocDbcTextBox);
			groupBox1.Controls.Add(RefMisDocExtDbcTextBox);
			groupBox1.Controls.Add(label4);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(label3);
			groupBox1.Location = new System.Drawing.Point(9, 98);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(533, 127);
			groupBox1.TabIndex = 5;
			groupBox1.TabStop = false;
			groupBox1.Text = "Получение согласия на медицинское вмешательство";
			// 
			// ConsentDbcCheckBox
			// 
			ConsentDbcCheckBox.AutoSize = true;
			ConsentDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			ConsentDbcCheckBox.Location = new System.Drawing.Point(4, 103);
			ConsentDbcCheckBox.Name = "ConsentDbcCheckBox";
			ConsentDbcCheckBox.Size = new System.Drawing.Size(124, 17);
			ConsentDbcCheckBox.TabIndex = 7;
			ConsentDbcCheckBox.Text = "Получено согласие";
			ConsentDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// ConsentTimevcLibDateBox
			// 
			ConsentTimevcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ConsentTimevcLibDateBox.ButtonVisible = false;
			ConsentTimevcLibDateBox.DateTimeFormat = "HH:mm";
			ConsentTimevcLibDateBox.EditTextInShortDateFromat = true;
			ConsentTimevcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			ConsentTimevcLibDateBox.Location = new System.Drawing.Point(455, 36);
			ConsentTimevcLibDateBox.Name = "ConsentTimevcLibDateBox";
			ConsentTimevcLibDateBox.Size = new System.Drawing.Size(72, 20);
			ConsentTimevcLibDateBox.TabIndex = 2;
			// 
			// ConsentDatevcLibDateBox
			// 
			ConsentDatevcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			ConsentDatevcLibDateBox.EditTextInShortDateFromat = true;
			ConsentDatevcLibDateBox.Location = new System.Drawing.Point(5, 36);
			ConsentDatevcLibDateBox.Name = "ConsentDatevcLibDateBox";
			ConsentDatevcLibDateBox.Size = new System.Drawing.Size(444, 20);
			ConsentDatevcLibDateBox.TabIndex = 1;
			// 
			// RefMisDocDbcTextBox
			// 
			RefMisDocDbcTextBox.Location = new System.Drawing.Point(4, 77);
			RefMisDocDbcTextBox.Name = "RefMisDocDbcTextBox";
			RefMisDocDbcTextBox.Size = new System.Drawing.Size(347, 20);
			RefMisDocDbcTextBox.TabIndex = 4;
			// 
			// RefMisDocExtDbcTextBox
			// 
			RefMisDocExtDbcTextBox.Location = new System.Drawing.Point(357, 77);
			RefMisDocExtDbcTextBox.Name = "RefMisDocExtDbcTextBox";
			RefMisDocExtDbcTextBox.Size = new System.Drawing.Size(170, 20);
			RefMisDocExtDbcTextBox.TabIndex = 6;
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.BackColor = System.Drawing.Color.Transparent;
			label4.Location = new System.Drawing.Point(354, 61);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(73, 13);
			label4.TabIndex = 5;
			label4.Text = "Расширение:\r\n";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Location = new System.Drawing.Point(2, 61);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(162, 13);
			label1.TabIndex = 3;
			label1.Text = "Ссылка на внешний документ:\r\n";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.BackColor = System.Drawing.Color.Transparent;
			label3.Location = new System.Drawing.Point(2, 20);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(126, 13);
			label3.TabIndex = 0;
			label3.Text = "Дата согласия/отказа:\r\n";
			// 
			// CdaLinkdocsPreopEpicrisForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			Controls.Add(groupBox1);
			Controls.Add(IssueTimeDateBox);
			Controls.Add(IssueDateVCLibDateBox);
			Controls.Add(RefDocLinkLabel);
			Controls.Add(label6);
			Controls.Add(label2);
			Controls.Add(EhrRusSlm365vcLibLinkBox);
			FetchMode = PriteTra.UI.FetchMode.Default;
			MaximumSize = new System.Drawing.Size(556, 239);
			MinimumSize = new System.Drawing.Size(556, 239);
			Name = "CdaLinkdocsPreopEpicrisForm";
			Size = new System.Drawing.Size(556, 239);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(presetProvider)).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
		
	}
}
