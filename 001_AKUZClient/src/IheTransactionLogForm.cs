/*
 * Shows one IHE transaction log record in a read-only form: its status, the linked PIX event, the
 * request and response times, and the request, response and exception texts on separate tabs. The
 * designer code builds every data control with ForceReadOnly set. CustomInitControls then binds
 * each control to an IHE_TRANSACTION_LOG field path and registers it with Connect.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Client;
using AKUZ.Entities;
using PriteTra;
using VCLib.Common;
using VCLib.Expressions;
using PriteTra.UI;
using PriteTra.UI.Common;

#endregion

namespace AKUZ.Client
{
	public class IheTransactionLogForm : AKUZDataForm
	{
		private IContainer components = null;
		private VCLibLinkBox IemkIhePixEventVCLibLinkBox;
		private VCLibDateBox RequestDateTimeVCLibDateBox;
		private VCLibDateBox ResponceDateTimeVCLibDateBox;
		private DbcComboBoxTbl StatusDbcComboBoxTbl;
		private Label IemkIhePixEventLabel;
		private Label RequestDateTimeLabel;
        private Label StatusLabel;
        private TabControl DataTabControl;
        private TabPage tabPage2;
        private DbcTextBox ResponceMessageDbcTextBox;
        private TabPage tabPage1;
        private DbcTextBox RequestMessageDbcTextBox;
        private TabPage tabPage3;
        private DbcTextBox ExceptionDbcTextBox;

		/// <summary>
		/// Casts the form's current data object, so reading it while that object is of another type
		/// throws InvalidCastException.
		/// </summary>
		private IHE_TRANSACTION_LOG IheTransactionLog
		{
            get { return (IHE_TRANSACTION_LOG)DataObjectAtPath; }
		}

		public IheTransactionLogForm()
		{
			InitializeComponent();
		}

		protected override void CustomInitControls()
		{ 
		    // Each control gets its field path first and is then passed to Connect, and the same
		    // pair repeats for every bound control below.
		    IemkIhePixEventVCLibLinkBox.SetDataPath(IHE_TRANSACTION_LOG.sipIemkIhePixEvent);
			Connect(IemkIhePixEventVCLibLinkBox);
			
			RequestDateTimeVCLibDateBox.SetDataPath(IHE_TRANSACTION_LOG.siaRequestDateTime);
			Connect(RequestDateTimeVCLibDateBox);
			
			ResponceDateTimeVCLibDateBox.SetDataPath(IHE_TRANSACTION_LOG.siaResponceDateTime);
			Connect(ResponceDateTimeVCLibDateBox);
			
			RequestMessageDbcTextBox.SetDataPath(IHE_TRANSACTION_LOG.siaRequestMessage);
			Connect(RequestMessageDbcTextBox);
			
			ResponceMessageDbcTextBox.SetDataPath(IHE_TRANSACTION_LOG.siaResponceMessage);
			Connect(ResponceMessageDbcTextBox);
			
			ExceptionDbcTextBox.SetDataPath(IHE_TRANSACTION_LOG.siaException);
			Connect(ExceptionDbcTextBox);

            StatusDbcComboBoxTbl.SetDataPath(IHE_TRANSACTION_LOG.sichStatus);
            Connect(StatusDbcComboBoxTbl);

		}

		protected override void Dispose(bool disposing)  
		{           
			if( disposing && (components != null) )
			{                
				components.Dispose();  
			}            
			base.Dispose( disposing );        
		}

		/// <summary>
		/// The tab pages are added in the order exception, response, request, so the exception tab
		/// comes first and SelectedIndex 0 opens on it. Each message box accepts up to 2,000,000
		/// characters.
		/// </summary>
		private void InitializeComponent()
		{
            this.IemkIhePixEventLabel = new System.Windows.Forms.Label();
            this.RequestDateTimeLabel = new System.Windows.Forms.Label();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.IemkIhePixEventVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RequestDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ResponceDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.StatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.DataTabControl = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ExceptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ResponceMessageDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.RequestMessageDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.DataTabControl.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // IemkIhePixEventLabel
            // 
            this.IemkIhePixEventLabel.Location = new System.Drawing.Point(9, 29);
            this.IemkIhePixEventLabel.Name = "IemkIhePixEventLabel";
            this.IemkIhePixEventLabel.Size = new System.Drawing.Size(132, 30);
            this.IemkIhePixEventLabel.TabIndex = 0;
            this.IemkIhePixEventLabel.Text = "Уведомление о событии PIX профиля:";
            // 
            // RequestDateTimeLabel
            // 
            this.RequestDateTimeLabel.AutoSize = true;
            this.RequestDateTimeLabel.Location = new System.Drawing.Point(9, 61);
            this.RequestDateTimeLabel.Name = "RequestDateTimeLabel";
            this.RequestDateTimeLabel.Size = new System.Drawing.Size(124, 13);
            this.RequestDateTimeLabel.TabIndex = 2;
            this.RequestDateTimeLabel.Text = "Время запроса/ответа";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(12, 6);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(44, 13);
            this.StatusLabel.TabIndex = 12;
            this.StatusLabel.Text = "Статус:";
            // 
            // IemkIhePixEventVCLibLinkBox
            // 
            this.IemkIhePixEventVCLibLinkBox.EnteredText = "";
            this.IemkIhePixEventVCLibLinkBox.ForceReadOnly = true;
            this.IemkIhePixEventVCLibLinkBox.Location = new System.Drawing.Point(147, 35);
            this.IemkIhePixEventVCLibLinkBox.Name = "IemkIhePixEventVCLibLinkBox";
            this.IemkIhePixEventVCLibLinkBox.Size = new System.Drawing.Size(317, 20);
            this.IemkIhePixEventVCLibLinkBox.TabIndex = 1;
            // 
            // RequestDateTimeVCLibDateBox
            // 
            this.RequestDateTimeVCLibDateBox.DataObject = null;
            this.RequestDateTimeVCLibDateBox.DateTimeFormat = "d.MM.yyyy HH:mm:ss";
            this.RequestDateTimeVCLibDateBox.Editing = true;
            this.RequestDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.RequestDateTimeVCLibDateBox.ForceReadOnly = true;
            this.RequestDateTimeVCLibDateBox.Location = new System.Drawing.Point(147, 61);
            this.RequestDateTimeVCLibDateBox.Name = "RequestDateTimeVCLibDateBox";
            this.RequestDateTimeVCLibDateBox.ParentControl = null;
            this.RequestDateTimeVCLibDateBox.Size = new System.Drawing.Size(155, 20);
            this.RequestDateTimeVCLibDateBox.TabIndex = 3;
            // 
            // ResponceDateTimeVCLibDateBox
            // 
            this.ResponceDateTimeVCLibDateBox.DataObject = null;
            this.ResponceDateTimeVCLibDateBox.DateTimeFormat = "d.MM.yyyy HH:mm:ss";
            this.ResponceDateTimeVCLibDateBox.Editing = true;
            this.ResponceDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.ResponceDateTimeVCLibDateBox.ForceReadOnly = true;
            this.ResponceDateTimeVCLibDateBox.Location = new System.Drawing.Point(308, 61);
            this.ResponceDateTimeVCLibDateBox.Name = "ResponceDateTimeVCLibDateBox";
            this.ResponceDateTimeVCLibDateBox.ParentControl = null;
            this.ResponceDateTimeVCLibDateBox.Size = new System.Drawing.Size(156, 20);
            this.ResponceDateTimeVCLibDateBox.TabIndex = 5;
            // 
            // StatusDbcComboBoxTbl
            // 
            this.StatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StatusDbcComboBoxTbl.Editing = false;
            this.StatusDbcComboBoxTbl.ForceReadOnly = true;
            this.StatusDbcComboBoxTbl.FormattingEnabled = true;
            this.StatusDbcComboBoxTbl.Location = new System.Drawing.Point(147, 6);
            this.StatusDbcComboBoxTbl.Name = "StatusDbcComboBoxTbl";
            this.StatusDbcComboBoxTbl.ParentControl = null;
            this.StatusDbcComboBoxTbl.Size = new System.Drawing.Size(317, 21);
            this.StatusDbcComboBoxTbl.TabIndex = 13;
            // 
            // DataTabControl
            // 
            this.DataTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataTabControl.Controls.Add(this.tabPage3);
            this.DataTabControl.Controls.Add(this.tabPage2);
            this.DataTabControl.Controls.Add(this.tabPage1);
            this.DataTabControl.Location = new System.Drawing.Point(12, 87);
            this.DataTabControl.Name = "DataTabControl";
            this.DataTabControl.SelectedIndex = 0;
            this.DataTabControl.Size = new System.Drawing.Size(452, 403);
            this.DataTabControl.TabIndex = 14;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ExceptionDbcTextBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(444, 377);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Исключение";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ExceptionDbcTextBox
            // 
            this.ExceptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ExceptionDbcTextBox.ForceReadOnly = true;
            this.ExceptionDbcTextBox.Location = new System.Drawing.Point(5, 6);
            this.ExceptionDbcTextBox.MaxLength = 2000000;
            this.ExceptionDbcTextBox.Multiline = true;
            this.ExceptionDbcTextBox.Name = "ExceptionDbcTextBox";
            this.ExceptionDbcTextBox.ParentControl = null;
            this.ExceptionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ExceptionDbcTextBox.Size = new System.Drawing.Size(435, 365);
            this.ExceptionDbcTextBox.TabIndex = 2;
            this.ExceptionDbcTextBox.WordWrap = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ResponceMessageDbcTextBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(444, 367);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Ответ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ResponceMessageDbcTextBox
            // 
            this.ResponceMessageDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ResponceMessageDbcTextBox.ForceReadOnly = true;
            this.ResponceMessageDbcTextBox.Location = new System.Drawing.Point(3, 6);
            this.ResponceMessageDbcTextBox.MaxLength = 2000000;
            this.ResponceMessageDbcTextBox.Multiline = true;
            this.ResponceMessageDbcTextBox.Name = "ResponceMessageDbcTextBox";
            this.ResponceMessageDbcTextBox.ParentControl = null;
            this.ResponceMessageDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ResponceMessageDbcTextBox.Size = new System.Drawing.Size(435, 355);
            this.ResponceMessageDbcTextBox.TabIndex = 1;
            this.ResponceMessageDbcTextBox.WordWrap = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.RequestMessageDbcTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(444, 367);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Запрос";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // RequestMessageDbcTextBox
            // 
            this.RequestMessageDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RequestMessageDbcTextBox.ForceReadOnly = true;
            this.RequestMessageDbcTextBox.Location = new System.Drawing.Point(3, 6);
            this.RequestMessageDbcTextBox.MaxLength = 2000000;
            this.RequestMessageDbcTextBox.Multiline = true;
            this.RequestMessageDbcTextBox.Name = "RequestMessageDbcTextBox";
            this.RequestMessageDbcTextBox.ParentControl = null;
            this.RequestMessageDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.RequestMessageDbcTextBox.Size = new System.Drawing.Size(435, 355);
            this.RequestMessageDbcTextBox.TabIndex = 1;
            this.RequestMessageDbcTextBox.WordWrap = false;
            // 
            // IheTransactionLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataTabControl);
            this.Controls.Add(this.IemkIhePixEventLabel);
            this.Controls.Add(this.IemkIhePixEventVCLibLinkBox);
            this.Controls.Add(this.RequestDateTimeLabel);
            this.Controls.Add(this.RequestDateTimeVCLibDateBox);
            this.Controls.Add(this.ResponceDateTimeVCLibDateBox);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.StatusDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "IheTransactionLogForm";
            this.Size = new System.Drawing.Size(472, 493);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.DataTabControl.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}              
	}
}
