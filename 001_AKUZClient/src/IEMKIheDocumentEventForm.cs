/*
 * Shows one IEMK_IHE_DOCUMENT_EVENT record for viewing and editing, and lets the user send its
 * document again. CustomInitControls binds each field control to an attribute of the record, and
 * RefreshData enables the resend button only for one status value. The resend handler asks for
 * confirmation, then runs a server process for the record. It merges any returned record into the
 * form's own, refreshes and shows the process message.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Common;

namespace AKUZ.Client
{
	public class IEMKIheDocumentEventForm : AKUZDataForm
	{
		private IContainer components;
		private DbcTextBox ErrorsDbcTextBox;
		private VCLibDateBox EventTimeVCLibDateBox;
		private DbcTextBox SentEntityPKDbcTextBox;
		private DbcTextBox IemkDocumentOIDPrevDbcTextBox;
		private DbcTextBox IemkDocumentExtrinsicIdDbcTextBox;
		private DbcTextBox IemkMessageIDDbcTextBox;
		private VCLibDateBox ReceiveTimeVCLibDateBox;
		private VCLibLinkBox PatientVCLibLinkBox;
		private VCLibLinkBox SentEntityTypeVCLibLinkBox;
		private DbcComboBoxTbl StatusDbcComboBoxTbl;
		private Label DataObjectLabel;
		private Label EventTimeLabel;
		private Label SentEntityPKLabel;
		private Label ResponseLabel;
		private Label IemkDocumentOIDLabel;
		private Label IemkDocumentExtrinsicIdLabel;
		private Label IemkMessageIDLabel;
		private Label ReceiveTimeLabel;
		private Label PatientLabel;
		private Label SentEntityTypeLabel;
		private Label StatusLabel;
		private GlassButton ResendControlButton;
		private DbcTextBox IemkDocumentOIDDbcTextBox;
		private Label label1;
		private GlassButton UpdateFormButton;
		private DbcFormatedTextBox ResponseTextPanel;

		public IEMKIheDocumentEventForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each field control needs both a SetDataPath and a Connect call here; a control added
		/// only in the layout below is not bound to the record.
		/// </summary>
		protected override void CustomInitControls()
		{
			ErrorsDbcTextBox.SetDataPath(IEMK_IHE_DOCUMENT_EVENT.siaErrors);
			Connect(ErrorsDbcTextBox);
			EventTimeVCLibDateBox.SetDataPath(IEMK_IHE_DOCUMENT_EVENT.siaEventTime);
			Connect(EventTimeVCLibDateBox);
			SentEntityPKDbcTextBox.SetDataPath(IEMK_IHE_DOCUMENT_EVENT.siaSentEntityPK);
			Connect(SentEntityPKDbcTextBox);
			ResponseTextPanel.SetDataPath(IEMK_IHE_DOCUMENT_EVENT.siaResponse);
			Connect(ResponseTextPanel);
			IemkDocumentOIDDbcTextBox.SetDataPath(IEMK_IHE_DOCUMENT_EVENT.siaIemkDocumentOID);
			Connect(IemkDocumentOIDDbcTextBox);
			IemkDocumentOIDPrevDbcTextBox.SetDataPath(IEMK_IHE_DOCUMENT_EVENT.siaIemkDocumentOIDPrev);
			Connect(IemkDocumentOIDPrevDbcTextBox);
			IemkDocumentExtrinsicIdDbcTextBox.SetDataPath(IEMK_IHE_DOCUMENT_EVENT.siaIemkDocumentExtrinsicId);
			Connect(IemkDocumentExtrinsicIdDbcTextBox);
			IemkMessageIDDbcTextBox.SetDataPath(IEMK_IHE_DOCUMENT_EVENT.siaIemkMessageID);
			Connect(IemkMessageIDDbcTextBox);
			ReceiveTimeVCLibDateBox.SetDataPath(IEMK_IHE_DOCUMENT_EVENT.siaReceiveTime);
			Connect(ReceiveTimeVCLibDateBox);
			PatientVCLibLinkBox.SetDataPath(IEMK_IHE_DOCUMENT_EVENT.sipPatient);
			Connect(PatientVCLibLinkBox);
			SentEntityTypeVCLibLinkBox.SetDataPath(IEMK_IHE_DOCUMENT_EVENT.sipSentEntityType);
			Connect(SentEntityTypeVCLibLinkBox);
			StatusDbcComboBoxTbl.SetDataPath(IEMK_IHE_DOCUMENT_EVENT.sichStatus);
			Connect(StatusDbcComboBoxTbl);
		}
				
		/// <summary>
		/// A direct cast, so a bound object of another type throws InvalidCastException here.
		/// </summary>
		private IEMK_IHE_DOCUMENT_EVENT IemkIheDocumentEvent
		{
			get { return (IEMK_IHE_DOCUMENT_EVENT)DataObjectAtPath; }
		}

		/// <summary>
		/// Status 4 is the only value that enables resend; any other value disables it, and this
		/// runs before the base refresh.
		/// </summary>
		public override void RefreshData()
		{
			if (IemkIheDocumentEvent.Status.Value == 4)
			{
				ResendControlButton.Enabled = true;
			}
			else
			{
				ResendControlButton.Enabled = false;
			}
			base.RefreshData();
		}

		private void ResendControlButton_Click(object sender, EventArgs e)
		{
			// Turns the numeric Status into the text its choice description gives it, so the
			// prompt names the status as the combo box shows it.
			string statusItemString = ((IChoiceAttributeDescription)IemkIheDocumentEvent.Status.Description).GetItemString(IemkIheDocumentEvent.Status.Value);
			if (MessageBox.Show("Статус документа: \"" + statusItemString + "\", отправить повторно?",
				"Повторная отправка документа", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
			{
				return;
			}
			Process storeDoctorMisEntitiesEventsProcess = new Process("SendDoctorInspectionToIemk");
			storeDoctorMisEntitiesEventsProcess.Object = IemkIheDocumentEvent;
			
			// SentEntityPK of this record is what the process receives as doctorInspectionId.
			storeDoctorMisEntitiesEventsProcess.SetParameterValue("doctorInspectionId", IemkIheDocumentEvent.SentEntityPK.Value);
			ProcessOutput output = storeDoctorMisEntitiesEventsProcess.Run();
			// If the output under the process key is not an event record, the as-cast gives null,
			// the local record is left unchanged, and the refresh and message still happen.
			IEMK_IHE_DOCUMENT_EVENT result = output[storeDoctorMisEntitiesEventsProcess] as IEMK_IHE_DOCUMENT_EVENT;
			if (result != null)
			{
				// Overwrites local values with the returned ones and marks the form dirty, so the
				// merge counts as an unsaved change.
				IemkIheDocumentEvent.MergeFrom(result, MergeOverwriteMode.Overwrite, null);
				SetDirty();
			}
			// Re-evaluates the resend button against the possibly updated Status.
			RefreshData();
			MessageBox.Show(output["resultMsg"] as string,
				"Повторная отправка документа", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void UpdateFormButton_Click(object sender, EventArgs e)
		{
			DoRefresh();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Labels pair with boxes by position, not by name: label1 sits beside
		/// IemkDocumentOIDDbcTextBox, and IemkDocumentOIDLabel beside
		/// IemkDocumentOIDPrevDbcTextBox.
		/// </summary>
		private void InitializeComponent()
		{
			DataObjectLabel = new Label();
			EventTimeLabel = new Label();
			SentEntityPKLabel = new Label();
			ResponseLabel = new Label();
			IemkDocumentOIDLabel = new Label();
			IemkDocumentExtrinsicIdLabel = new Label();
			IemkMessageIDLabel = new Label();
			ReceiveTimeLabel = new Label();
			PatientLabel = new Label();
			SentEntityTypeLabel = new Label();
			StatusLabel = new Label();
			ErrorsDbcTextBox = new DbcTextBox();
			EventTimeVCLibDateBox = new VCLibDateBox();
			SentEntityPKDbcTextBox = new DbcTextBox();
			IemkDocumentOIDPrevDbcTextBox = new DbcTextBox();
			IemkDocumentExtrinsicIdDbcTextBox = new DbcTextBox();
			IemkMessageIDDbcTextBox = new DbcTextBox();
			ReceiveTimeVCLibDateBox = new VCLibDateBox();
			PatientVCLibLinkBox = new VCLibLinkBox();
			SentEntityTypeVCLibLinkBox = new VCLibLinkBox();
			StatusDbcComboBoxTbl = new DbcComboBoxTbl();
			ResendControlButton = new GlassButton();
			IemkDocumentOIDDbcTextBox = new DbcTextBox();
			label1 = new Label();
			UpdateFormButton = new GlassButton();
			ResponseTextPanel = new DbcFormatedTextBox();
			((ISupportInitialize)errorProvider).BeginInit();
			((ISupportInitialize)presetProvider).BeginInit();
			SuspendLayout();
			// 
			// DataObjectLabel
			// 
			DataObjectLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			DataObjectLabel.AutoSize = true;
			DataObjectLabel.Location = new Point(13, 363);
			DataObjectLabel.Name = "DataObjectLabel";
			DataObjectLabel.Size = new Size(83, 13);
			DataObjectLabel.TabIndex = 0;
			DataObjectLabel.Text = "Ошибки в МИС";
			// 
			// EventTimeLabel
			// 
			EventTimeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			EventTimeLabel.AutoSize = true;
			EventTimeLabel.Location = new Point(539, 76);
			EventTimeLabel.Name = "EventTimeLabel";
			EventTimeLabel.Size = new Size(86, 13);
			EventTimeLabel.TabIndex = 4;
			EventTimeLabel.Text = "Время события";
			// 
			// SentEntityPKLabel
			// 
			SentEntityPKLabel.AutoSize = true;
			SentEntityPKLabel.Location = new Point(13, 177);
			SentEntityPKLabel.Name = "SentEntityPKLabel";
			SentEntityPKLabel.Size = new Size(207, 13);
			SentEntityPKLabel.TabIndex = 6;
			SentEntityPKLabel.Text = "ID экземпляра отправленного объекта";
			// 
			// ResponseLabel
			// 
			ResponseLabel.AutoSize = true;
			ResponseLabel.Location = new Point(13, 219);
			ResponseLabel.Name = "ResponseLabel";
			ResponseLabel.Size = new Size(191, 13);
			ResponseLabel.TabIndex = 8;
			ResponseLabel.Text = "Ответ, полученный с сервера ИЭМК";
			// 
			// IemkDocumentOIDLabel
			// 
			IemkDocumentOIDLabel.AutoSize = true;
			IemkDocumentOIDLabel.Location = new Point(13, 126);
			IemkDocumentOIDLabel.Name = "IemkDocumentOIDLabel";
			IemkDocumentOIDLabel.Size = new Size(173, 13);
			IemkDocumentOIDLabel.TabIndex = 10;
			IemkDocumentOIDLabel.Text = "Прежний ID документа на ИЭМК";
			// 
			// IemkDocumentExtrinsicIdLabel
			// 
			IemkDocumentExtrinsicIdLabel.AutoSize = true;
			IemkDocumentExtrinsicIdLabel.Location = new Point(13, 151);
			IemkDocumentExtrinsicIdLabel.Name = "IemkDocumentExtrinsicIdLabel";
			IemkDocumentExtrinsicIdLabel.Size = new Size(172, 13);
			IemkDocumentExtrinsicIdLabel.TabIndex = 12;
			IemkDocumentExtrinsicIdLabel.Text = "Внешний ID документа на ИЭМК";
			// 
			// IemkMessageIDLabel
			// 
			IemkMessageIDLabel.AutoSize = true;
			IemkMessageIDLabel.Location = new Point(13, 73);
			IemkMessageIDLabel.Name = "IemkMessageIDLabel";
			IemkMessageIDLabel.Size = new Size(132, 13);
			IemkMessageIDLabel.TabIndex = 14;
			IemkMessageIDLabel.Text = "Идентификатор запроса";
			// 
			// ReceiveTimeLabel
			// 
			ReceiveTimeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ReceiveTimeLabel.AutoSize = true;
			ReceiveTimeLabel.Location = new Point(539, 102);
			ReceiveTimeLabel.Name = "ReceiveTimeLabel";
			ReceiveTimeLabel.Size = new Size(95, 13);
			ReceiveTimeLabel.TabIndex = 16;
			ReceiveTimeLabel.Text = "Время получения";
			// 
			// PatientLabel
			// 
			PatientLabel.AutoSize = true;
			PatientLabel.Location = new Point(13, 18);
			PatientLabel.Name = "PatientLabel";
			PatientLabel.Size = new Size(50, 13);
			PatientLabel.TabIndex = 18;
			PatientLabel.Text = "Пациент";
			// 
			// SentEntityTypeLabel
			// 
			SentEntityTypeLabel.AutoSize = true;
			SentEntityTypeLabel.Location = new Point(13, 47);
			SentEntityTypeLabel.Name = "SentEntityTypeLabel";
			SentEntityTypeLabel.Size = new Size(150, 13);
			SentEntityTypeLabel.TabIndex = 20;
			SentEntityTypeLabel.Text = "Тип отправленного объекта";
			// 
			// StatusLabel
			// 
			StatusLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			StatusLabel.AutoSize = true;
			StatusLabel.Location = new Point(467, 21);
			StatusLabel.Name = "StatusLabel";
			StatusLabel.Size = new Size(41, 13);
			StatusLabel.TabIndex = 22;
			StatusLabel.Text = "Статус";
			// 
			// ErrorsDbcTextBox
			// 
			ErrorsDbcTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ErrorsDbcTextBox.Location = new Point(16, 382);
			ErrorsDbcTextBox.Multiline = true;
			ErrorsDbcTextBox.Name = "ErrorsDbcTextBox";
			ErrorsDbcTextBox.ScrollBars = ScrollBars.Vertical;
			ErrorsDbcTextBox.Size = new Size(755, 99);
			ErrorsDbcTextBox.TabIndex = 1;
			// 
			// EventTimeVCLibDateBox
			// 
			EventTimeVCLibDateBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			EventTimeVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
			EventTimeVCLibDateBox.EditTextInShortDateFromat = true;
			EventTimeVCLibDateBox.Location = new Point(651, 73);
			EventTimeVCLibDateBox.Name = "EventTimeVCLibDateBox";
			EventTimeVCLibDateBox.Size = new Size(120, 20);
			EventTimeVCLibDateBox.TabIndex = 5;
			// 
			// SentEntityPKDbcTextBox
			// 
			SentEntityPKDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			SentEntityPKDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
			SentEntityPKDbcTextBox.ForceReadOnly = true;
			SentEntityPKDbcTextBox.Location = new Point(226, 174);
			SentEntityPKDbcTextBox.Name = "SentEntityPKDbcTextBox";
			SentEntityPKDbcTextBox.Size = new Size(307, 20);
			SentEntityPKDbcTextBox.TabIndex = 7;
			// 
			// IemkDocumentOIDPrevDbcTextBox
			// 
			IemkDocumentOIDPrevDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			IemkDocumentOIDPrevDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
			IemkDocumentOIDPrevDbcTextBox.Location = new Point(226, 122);
			IemkDocumentOIDPrevDbcTextBox.Name = "IemkDocumentOIDPrevDbcTextBox";
			IemkDocumentOIDPrevDbcTextBox.Size = new Size(307, 20);
			IemkDocumentOIDPrevDbcTextBox.TabIndex = 11;
			// 
			// IemkDocumentExtrinsicIdDbcTextBox
			// 
			IemkDocumentExtrinsicIdDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			IemkDocumentExtrinsicIdDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
			IemkDocumentExtrinsicIdDbcTextBox.Location = new Point(226, 148);
			IemkDocumentExtrinsicIdDbcTextBox.Name = "IemkDocumentExtrinsicIdDbcTextBox";
			IemkDocumentExtrinsicIdDbcTextBox.Size = new Size(307, 20);
			IemkDocumentExtrinsicIdDbcTextBox.TabIndex = 13;
			// 
			// IemkMessageIDDbcTextBox
			// 
			IemkMessageIDDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			IemkMessageIDDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
			IemkMessageIDDbcTextBox.Location = new Point(226, 70);
			IemkMessageIDDbcTextBox.Name = "IemkMessageIDDbcTextBox";
			IemkMessageIDDbcTextBox.Size = new Size(307, 20);
			IemkMessageIDDbcTextBox.TabIndex = 15;
			// 
			// ReceiveTimeVCLibDateBox
			// 
			ReceiveTimeVCLibDateBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ReceiveTimeVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
			ReceiveTimeVCLibDateBox.EditTextInShortDateFromat = true;
			ReceiveTimeVCLibDateBox.Location = new Point(651, 99);
			ReceiveTimeVCLibDateBox.Name = "ReceiveTimeVCLibDateBox";
			ReceiveTimeVCLibDateBox.Size = new Size(120, 20);
			ReceiveTimeVCLibDateBox.TabIndex = 17;
			// 
			// PatientVCLibLinkBox
			// 
			PatientVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			PatientVCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			PatientVCLibLinkBox.EnteredText = "";
			PatientVCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
			PatientVCLibLinkBox.Location = new Point(69, 18);
			PatientVCLibLinkBox.Name = "PatientVCLibLinkBox";
			PatientVCLibLinkBox.Size = new Size(392, 20);
			PatientVCLibLinkBox.TabIndex = 19;
			// 
			// SentEntityTypeVCLibLinkBox
			// 
			SentEntityTypeVCLibLinkBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			SentEntityTypeVCLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			SentEntityTypeVCLibLinkBox.EnteredText = "";
			SentEntityTypeVCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
			SentEntityTypeVCLibLinkBox.Location = new Point(226, 44);
			SentEntityTypeVCLibLinkBox.Name = "SentEntityTypeVCLibLinkBox";
			SentEntityTypeVCLibLinkBox.Size = new Size(545, 20);
			SentEntityTypeVCLibLinkBox.TabIndex = 21;
			// 
			// StatusDbcComboBoxTbl
			// 
			StatusDbcComboBoxTbl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			StatusDbcComboBoxTbl.ChoiceAttributeMode = true;
			StatusDbcComboBoxTbl.DropDownStyle = ComboBoxStyle.DropDownList;
			StatusDbcComboBoxTbl.FormattingEnabled = true;
			StatusDbcComboBoxTbl.Location = new Point(514, 17);
			StatusDbcComboBoxTbl.Name = "StatusDbcComboBoxTbl";
			StatusDbcComboBoxTbl.Size = new Size(257, 21);
			StatusDbcComboBoxTbl.TabIndex = 23;
			// 
			// ResendControlButton
			// 
			ResendControlButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			ResendControlButton.BackColor = Color.Transparent;
			ResendControlButton.BackgroundImageLayout = ImageLayout.Center;
			ResendControlButton.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ResendControlButton.ForeColor = Color.Black;
			ResendControlButton.GlowColor = Color.SkyBlue;
			ResendControlButton.Location = new Point(647, 126);
			ResendControlButton.Name = "ResendControlButton";
			ResendControlButton.Size = new Size(124, 26);
			ResendControlButton.TabIndex = 42;
			ResendControlButton.Text = "Отправить повторно";
			ResendControlButton.Click += new EventHandler(ResendControlButton_Click);
			// 
			// IemkDocumentOIDDbcTextBox
			// 
			IemkDocumentOIDDbcTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			IemkDocumentOIDDbcTextBox.BorderStyle = BorderStyle.FixedSingle;
			IemkDocumentOIDDbcTextBox.Location = new Point(226, 96);
			IemkDocumentOIDDbcTextBox.Name = "IemkDocumentOIDDbcTextBox";
			IemkDocumentOIDDbcTextBox.Size = new Size(307, 20);
			IemkDocumentOIDDbcTextBox.TabIndex = 11;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(13, 100);
			label1.Name = "label1";
			label1.Size = new Size(124, 13);
			label1.TabIndex = 10;
			label1.Text = "ID документа на ИЭМК";
			// 
			// UpdateFormButton
			// 
			UpdateFormButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			UpdateFormButton.BackColor = Color.Transparent;
			UpdateFormButton.BackgroundImageLayout = ImageLayout.Center;
			UpdateFormButton.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			UpdateFormButton.ForeColor = Color.Black;
			UpdateFormButton.GlowColor = Color.SkyBlue;
			UpdateFormButton.Image = AKUZ.Client.Properties.Resources.reload2;
			UpdateFormButton.Location = new Point(609, 126);
			UpdateFormButton.Name = "UpdateFormButton";
			UpdateFormButton.Size = new Size(32, 26);
			UpdateFormButton.TabIndex = 42;
			UpdateFormButton.Click += new EventHandler(UpdateFormButton_Click);
			// 
			// ResponseTextPanel
			// 
			ResponseTextPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			ResponseTextPanel.Language = VCLib.WinForms.Controls.ColoredPrivateItems.Language.XML;
			ResponseTextPanel.Location = new Point(16, 238);
			ResponseTextPanel.Name = "ResponseTextPanel";
			ResponseTextPanel.Size = new Size(755, 121);
			ResponseTextPanel.TabIndex = 51;
			// 
			// IEMKIheDocumentEventForm
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(UpdateFormButton);
			Controls.Add(ResendControlButton);
			Controls.Add(DataObjectLabel);
			Controls.Add(ErrorsDbcTextBox);
			Controls.Add(EventTimeLabel);
			Controls.Add(EventTimeVCLibDateBox);
			Controls.Add(SentEntityPKLabel);
			Controls.Add(SentEntityPKDbcTextBox);
			Controls.Add(ResponseLabel);
			Controls.Add(label1);
			Controls.Add(IemkDocumentOIDLabel);
			Controls.Add(IemkDocumentOIDDbcTextBox);
			Controls.Add(IemkDocumentOIDPrevDbcTextBox);
			Controls.Add(IemkDocumentExtrinsicIdLabel);
			Controls.Add(IemkDocumentExtrinsicIdDbcTextBox);
			Controls.Add(IemkMessageIDLabel);
			Controls.Add(IemkMessageIDDbcTextBox);
			Controls.Add(ReceiveTimeLabel);
			Controls.Add(ReceiveTimeVCLibDateBox);
			Controls.Add(PatientLabel);
			Controls.Add(PatientVCLibLinkBox);
			Controls.Add(SentEntityTypeLabel);
			Controls.Add(SentEntityTypeVCLibLinkBox);
			Controls.Add(StatusLabel);
			Controls.Add(StatusDbcComboBoxTbl);
			Controls.Add(ResponseTextPanel);
			FetchMode = FetchMode.Default;
			Margin = new Padding(5);
			MinimumSize = new Size(786, 491);
			Name = "IEMKIheDocumentEventForm";
			Size = new Size(786, 491);
			((ISupportInitialize)errorProvider).EndInit();
			((ISupportInitialize)presetProvider).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
