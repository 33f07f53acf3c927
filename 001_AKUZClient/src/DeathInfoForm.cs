/*
 * A user control edits a DEATH_INFO record by binding each input control to one attribute path of
 * the object returned by DataObjectAtPath. When a code is chosen in MkbCodeLinkBox, its name is
 * copied into the diagnosis field. The same choice decides whether the external-cause box can be
 * edited: only codes starting with S or T, in either case, unlock it. RefreshData applies that
 * rule again on every reload, and the edit handler also clears the stored external cause whenever
 * the box becomes locked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using VCLib.Entities;
using PriteTra.Expression;
using VCLib.Interop;

namespace AKUZ.Client
{
	/// <summary>
	/// Данные о случае смерти
	/// </summary>
	public class DeathInfoForm : AKUZDataForm
	{
		private IContainer components;
		private PriteTra.UI.VCLibDateBox DeathDateAKUZDateBox3;
		private PriteTra.UI.VCLibDateBox DocDateAKUZDateBox3;
		private PriteTra.UI.DbcTextBox DocNumberDbcTextBox;
		private PriteTra.UI.DbcComboBoxTbl DocTypeDbcComboBoxTbl;
		private PriteTra.UI.DbcTextBox FIODbcTextBox;
		private PriteTra.UI.PostLinkBox PostAKUZLinkBox;
		private PriteTra.UI.VCLibDateBox RegDateAKUZDateBox3;
		private PriteTra.UI.DbcComboBoxTbl RegTypeDbcComboBoxTbl;
		private PriteTra.UI.VCLibLinkBox UsersAKUZLinkBox;
		private System.Windows.Forms.Label CreateDateLabel;
		private System.Windows.Forms.Label DeathDateLabel;
		private System.Windows.Forms.Label DocDateLabel;
		private System.Windows.Forms.Label DocNumberLabel;
		private System.Windows.Forms.Label DocTypeLabel;
		private System.Windows.Forms.Label FIOLabel;
		private System.Windows.Forms.Label PostLabel;
		private System.Windows.Forms.Label RegDateLabel;
		private System.Windows.Forms.Label RegTypeLabel;
		private System.Windows.Forms.Label UsersLabel;
		private System.Windows.Forms.GroupBox DocGroupBox;
		private System.Windows.Forms.GroupBox RegGroupBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private PriteTra.UI.DbcTextBox CreateDateDbcTextBox;
		private System.Windows.Forms.Label CommentLabel;
		private PriteTra.UI.DbcTextBox CommentTextBox;
		private PriteTra.UI.MKBCodeLinkBox MkbCodeLinkBox;
		private PriteTra.UI.DbcTextBox DiagnosisTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label MkbExternalLabel;
		private EHR.Client.MKB3CodeLinkBox ExternalMKB3CodeLinkBox;

        ///<summary>
        ///Хранимый объект -  данные о случае смерти
        ///</summary>
        private DEATH_INFO DeathInfo
		{
			get
			{
				// A direct cast, so a null held object comes back as null, which RefreshData
				// checks for. Any other non-DEATH_INFO object throws InvalidCastException.
				return (DEATH_INFO) this.DataObjectAtPath;
			}
		}

		public DeathInfoForm() : base()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Every field follows the same order: set its attribute path, then pass the control to
        /// Connect.
        /// </summary>
        protected override void CustomInitControls()
		{
			this.CreateDateDbcTextBox.SetDataPath((Step) DEATH_INFO.siaCreateDate);
			this.Connect(this.CreateDateDbcTextBox);
			
			this.DeathDateAKUZDateBox3.SetDataPath((Step) DEATH_INFO.siaDeathDate);
			this.Connect(this.DeathDateAKUZDateBox3);
			
			this.DocDateAKUZDateBox3.SetDataPath((Step) DEATH_INFO.siaDocDate);
			this.Connect(this.DocDateAKUZDateBox3);
			
			this.DocNumberDbcTextBox.SetDataPath((Step) DEATH_INFO.siaDocNumber);
			this.Connect(this.DocNumberDbcTextBox);
			
			this.DocTypeDbcComboBoxTbl.SetDataPath((Step) DEATH_INFO.sichDocType);
			this.Connect(this.DocTypeDbcComboBoxTbl);
			
			this.FIODbcTextBox.SetDataPath((Step) DEATH_INFO.siaFIO);
			this.Connect(this.FIODbcTextBox);
			
			this.PostAKUZLinkBox.SetDataPath((Step) DEATH_INFO.sipPost);
			this.Connect(this.PostAKUZLinkBox);
			
			this.RegDateAKUZDateBox3.SetDataPath((Step) DEATH_INFO.siaRegDate);
			this.Connect(this.RegDateAKUZDateBox3);
			
			this.RegTypeDbcComboBoxTbl.SetDataPath((Step) DEATH_INFO.sichRegType);
			this.Connect(this.RegTypeDbcComboBoxTbl);
			
			this.UsersAKUZLinkBox.SetDataPath((Step) DEATH_INFO.sipUsers);
			this.Connect(this.UsersAKUZLinkBox);
			
			this.CommentTextBox.SetDataPath((Step) DEATH_INFO.siaComment);
			this.Connect(this.CommentTextBox);

			this.MkbCodeLinkBox.SetDataPath((Step)DEATH_INFO.siaMkb);
			// Fetching the Name attribute with the linked code gives MkbCodeLinkBox_OnEdited a
			// name to copy into the diagnosis.
			this.MkbCodeLinkBox.FetchAttributes = new PathsCollection((Step)MKB.siaName);
			this.Connect(this.MkbCodeLinkBox);

            this.DiagnosisTextBox.SetDataPath((Step) DEATH_INFO.siaDiagnosis);
            this.Connect(this.DiagnosisTextBox);

            this.ExternalMKB3CodeLinkBox.SetDataPath((Step) DEATH_INFO.sipEhrRusPn8k8vmpd5);
            this.Connect(this.ExternalMKB3CodeLinkBox);
		}

		public override void RefreshData()
		{
            var deathInfo = this.DeathInfo;
		    // A missing record or an empty code both become an empty string, which the length test
		    // below treats as locked.
		    string mkb = deathInfo != null && !deathInfo.Mkb.IsEmpty ? deathInfo.Mkb.Value : string.Empty;
			// Example: "S06.9" or "t71" leave the box editable; "I21.9" or "" make it read-only.
			// The flag is set before base.RefreshData runs.
			this.ExternalMKB3CodeLinkBox.ForceReadOnly = mkb.Length <= 0 || (!mkb.StartsWith("S", true, System.Globalization.CultureInfo.InvariantCulture) && !mkb.StartsWith("T", true, System.Globalization.CultureInfo.InvariantCulture));

			base.RefreshData();
		}

		private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
		{
			// The box holds null when the code has been cleared, and the else branch handles that
			// case.
			var mkb = this.MkbCodeLinkBox.DataObject as MKB;
			if (mkb != null)
			{
				this.DeathInfo.Diagnosis.Value = mkb.Name.Value;
				this.DiagnosisTextBox.RefreshData();
			}
			else
			{
				// Marking the diagnosis null, instead of storing an empty string, empties the
				// field when no code is chosen.
				this.DeathInfo.Diagnosis.IsNull = true;
				this.DiagnosisTextBox.RefreshData();
			}

			// Applies the same S/T rule as RefreshData, but tests the chosen object's MCBCode
			// rather than the stored Mkb value.
			this.ExternalMKB3CodeLinkBox.ForceReadOnly = (mkb == null || mkb.MCBCode.Value.Length <= 0 || (!mkb.MCBCode.Value.StartsWith("S", true, System.Globalization.CultureInfo.InvariantCulture) && !mkb.MCBCode.Value.StartsWith("T", true, System.Globalization.CultureInfo.InvariantCulture)));

			if (this.ExternalMKB3CodeLinkBox.ForceReadOnly)
			{
                // Clearing both the stored reference and the visible text stops a locked box from
                // keeping an external cause left over from an earlier code.
                this.DeathInfo.EhrRusPn8k8vmpd5 = null;
                this.ExternalMKB3CodeLinkBox.EnteredText = "";
			}

			// Re-reads DeathInfo.Mkb, works out the read-only flag again, and refreshes all bound
			// controls.
			this.RefreshData();
		}

        ///<summary>
        ///Освобождает все используемые ресурсы.
        ///</summary>
        ///<param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
		{
			// components is never assigned in this class, so this check leaves disposal to the
			// base class.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout stays suspended until every control is placed, and the inherited errorProvider
		/// and presetProvider are wrapped in BeginInit/EndInit. The OnEdited handler is attached
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			CreateDateLabel = new System.Windows.Forms.Label();
			DeathDateLabel = new System.Windows.Forms.Label();
			DocDateLabel = new System.Windows.Forms.Label();
			DocNumberLabel = new System.Windows.Forms.Label();
			DocTypeLabel = new System.Windows.Forms.Label();
			FIOLabel = new System.Windows.Forms.Label();
			PostLabel = new System.Windows.Forms.Label();
			RegDateLabel = new System.Windows.Forms.Label();
			RegTypeLabel = new System.Windows.Forms.Label();
			UsersLabel = new System.Windows.Forms.Label();
			DeathDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
			DocDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
			DocNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			DocTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			FIODbcTextBox = new PriteTra.UI.DbcTextBox();
			PostAKUZLinkBox = new PriteTra.UI.PostLinkBox();
			RegDateAKUZDateBox3 = new PriteTra.UI.VCLibDateBox();
			RegTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			UsersAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			DocGroupBox = new System.Windows.Forms.GroupBox();
			RegGroupBox = new System.Windows.Forms.GroupBox();
			CommentLabel = new System.Windows.Forms.Label();
			CommentTextBox = new PriteTra.UI.DbcTextBox();
			groupBox1 = new System.Windows.Forms.GroupBox();
			CreateDateDbcTextBox = new PriteTra.UI.DbcTextBox();
			MkbCodeLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
			label1 = new System.Windows.Forms.Label();
			MkbExternalLabel = new System.Windows.Forms.Label();
			ExternalMKB3CodeLinkBox = new EHR.Client.MKB3CodeLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			DocGroupBox.SuspendLayout();
			RegGroupBox.SuspendLayout();
			groupBox1.SuspendLayout();
			SuspendLayout();
			// 
			// CreateDateLabel
			// 
			CreateDateLabel.AutoSize = true;
			CreateDateLabel.Location = new System.Drawing.Point(6, 45);
			CreateDateLabel.Name = "CreateDateLabel";
			CreateDateLabel.Size = new System.Drawing.Size(80, 13);
			CreateDateLabel.TabIndex = 2;
			CreateDateLabel.Text = "Дата и время:";
			// 
			// DeathDateLabel
			// 
			DeathDateLabel.AutoSize = true;
			DeathDateLabel.Location = new System.Drawing.Point(13, 10);
			DeathDateLabel.Name = "DeathDateLabel";
			DeathDateLabel.Size = new System.Drawing.Size(76, 13);
			DeathDateLabel.TabIndex = 4;
			DeathDateLabel.Text = "Дата смерти:";
			// 
			// DocDateLabel
			// 
			DocDateLabel.AutoSize = true;
			DocDateLabel.Location = new System.Drawing.Point(299, 36);
			DocDateLabel.Name = "DocDateLabel";
			DocDateLabel.Size = new System.Drawing.Size(36, 13);
			DocDateLabel.TabIndex = 6;
			DocDateLabel.Text = "Дата:";
			// 
			// DocNumberLabel
			// 
			DocNumberLabel.AutoSize = true;
			DocNumberLabel.Location = new System.Drawing.Point(6, 36);
			DocNumberLabel.Name = "DocNumberLabel";
			DocNumberLabel.Size = new System.Drawing.Size(44, 13);
			DocNumberLabel.TabIndex = 8;
			DocNumberLabel.Text = "Номер:";
			// 
			// DocTypeLabel
			// 
			DocTypeLabel.AutoSize = true;
			DocTypeLabel.Location = new System.Drawing.Point(6, 63);
			DocTypeLabel.Name = "DocTypeLabel";
			DocTypeLabel.Size = new System.Drawing.Size(29, 13);
			DocTypeLabel.TabIndex = 10;
			DocTypeLabel.Text = "Тип:";
			// 
			// FIOLabel
			// 
			FIOLabel.AutoSize = true;
			FIOLabel.Location = new System.Drawing.Point(6, 24);
			FIOLabel.Name = "FIOLabel";
			FIOLabel.Size = new System.Drawing.Size(98, 13);
			FIOLabel.TabIndex = 12;
			FIOLabel.Text = "ФИО сотрудника:";
			// 
			// PostLabel
			// 
			PostLabel.AutoSize = true;
			PostLabel.Location = new System.Drawing.Point(6, 107);
			PostLabel.Name = "PostLabel";
			PostLabel.Size = new System.Drawing.Size(34, 13);
			PostLabel.TabIndex = 14;
			PostLabel.Text = "Врач:";
			// 
			// RegDateLabel
			// 
			RegDateLabel.AutoSize = true;
			RegDateLabel.Location = new System.Drawing.Point(6, 51);
			RegDateLabel.Name = "RegDateLabel";
			RegDateLabel.Size = new System.Drawing.Size(103, 13);
			RegDateLabel.TabIndex = 16;
			RegDateLabel.Text = "Дата регистрации:";
			// 
			// RegTypeLabel
			// 
			RegTypeLabel.Location = new System.Drawing.Point(6, 73);
			RegTypeLabel.Name = "RegTypeLabel";
			RegTypeLabel.Size = new System.Drawing.Size(76, 34);
			RegTypeLabel.TabIndex = 18;
			RegTypeLabel.Text = "Источник информации:";
			// 
			// UsersLabel
			// 
			UsersLabel.AutoSize = true;
			UsersLabel.Location = new System.Drawing.Point(6, 19);
			UsersLabel.Name = "UsersLabel";
			UsersLabel.Size = new System.Drawing.Size(83, 13);
			UsersLabel.TabIndex = 20;
			UsersLabel.Text = "Пользователь:";
			// 
			// DeathDateAKUZDateBox3
			// 
			DeathDateAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			DeathDateAKUZDateBox3.EditTextInShortDateFromat = true;
			DeathDateAKUZDateBox3.Location = new System.Drawing.Point(126, 7);
			DeathDateAKUZDateBox3.Name = "DeathDateAKUZDateBox3";
			DeathDateAKUZDateBox3.Size = new System.Drawing.Size(120, 20);
			DeathDateAKUZDateBox3.TabIndex = 1;
			// 
			// DocDateAKUZDateBox3
			// 
			DocDateAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			DocDateAKUZDateBox3.EditTextInShortDateFromat = true;
			DocDateAKUZDateBox3.Location = new System.Drawing.Point(353, 33);
			DocDateAKUZDateBox3.Name = "DocDateAKUZDateBox3";
			DocDateAKUZDateBox3.Size = new System.Drawing.Size(120, 20);
			DocDateAKUZDateBox3.TabIndex = 1;
			// 
			// DocNumberDbcTextBox
			// 
			DocNumberDbcTextBox.Location = new System.Drawing.Point(119, 33);
			DocNumberDbcTextBox.Name = "DocNumberDbcTextBox";
			DocNumberDbcTextBox.Size = new System.Drawing.Size(141, 20);
			DocNumberDbcTextBox.TabIndex = 0;
			// 
			// DocTypeDbcComboBoxTbl
			// 
			DocTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			DocTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			DocTypeDbcComboBoxTbl.FormattingEnabled = true;
			DocTypeDbcComboBoxTbl.Location = new System.Drawing.Point(119, 60);
			DocTypeDbcComboBoxTbl.Name = "DocTypeDbcComboBoxTbl";
			DocTypeDbcComboBoxTbl.Size = new System.Drawing.Size(354, 21);
			DocTypeDbcComboBoxTbl.TabIndex = 2;
			// 
			// FIODbcTextBox
			// 
			FIODbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			FIODbcTextBox.Location = new System.Drawing.Point(119, 22);
			FIODbcTextBox.Name = "FIODbcTextBox";
			FIODbcTextBox.Size = new System.Drawing.Size(354, 20);
			FIODbcTextBox.TabIndex = 0;
			// 
			// PostAKUZLinkBox
			// 
			PostAKUZLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			PostAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			PostAKUZLinkBox.EnteredText = "";
			PostAKUZLinkBox.Location = new System.Drawing.Point(119, 107);
			PostAKUZLinkBox.Name = "PostAKUZLinkBox";
			PostAKUZLinkBox.Size = new System.Drawing.Size(354, 20);
			PostAKUZLinkBox.TabIndex = 3;
			// 
			// RegDateAKUZDateBox3
			// 
			RegDateAKUZDateBox3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			RegDateAKUZDateBox3.EditTextInShortDateFromat = true;
			RegDateAKUZDateBox3.Location = new System.Drawing.Point(119, 50);
			RegDateAKUZDateBox3.Name = "RegDateAKUZDateBox3";
			RegDateAKUZDateBox3.Size = new System.Drawing.Size(120, 20);
			RegDateAKUZDateBox3.TabIndex = 1;
			// 
			// RegTypeDbcComboBoxTbl
			// 
			RegTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			RegTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			RegTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			RegTypeDbcComboBoxTbl.FormattingEnabled = true;
			RegTypeDbcComboBoxTbl.Location = new System.Drawing.Point(119, 78);
			RegTypeDbcComboBoxTbl.Name = "RegTypeDbcComboBoxTbl";
			RegTypeDbcComboBoxTbl.Size = new System.Drawing.Size(354, 21);
			RegTypeDbcComboBoxTbl.TabIndex = 2;
			// 
			// UsersAKUZLinkBox
			// 
			UsersAKUZLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			UsersAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			UsersAKUZLinkBox.EnteredText = "";
			UsersAKUZLinkBox.ForceReadOnly = true;
			UsersAKUZLinkBox.Location = new System.Drawing.Point(119, 19);
			UsersAKUZLinkBox.Name = "UsersAKUZLinkBox";
			UsersAKUZLinkBox.Size = new System.Drawing.Size(354, 20);
			UsersAKUZLinkBox.TabIndex = 0;
			UsersAKUZLinkBox.TabStop = false;
			// 
			// DocGroupBox
			// 
			DocGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			DocGroupBox.Controls.Add(DocNumberDbcTextBox);
			DocGroupBox.Controls.Add(DocNumberLabel);
			DocGroupBox.Controls.Add(DocDateAKUZDateBox3);
			DocGroupBox.Controls.Add(DocDateLabel);
			DocGroupBox.Controls.Add(DocTypeDbcComboBoxTbl);
			DocGroupBox.Controls.Add(DocTypeLabel);
			DocGroupBox.Location = new System.Drawing.Point(5, 33);
			DocGroupBox.Name = "DocGroupBox";
			DocGroupBox.Size = new System.Drawing.Size(480, 93);
			DocGroupBox.TabIndex = 2;
			DocGroupBox.TabStop = false;
			DocGroupBox.Text = "Документ, подтверждающий факт смерти";
			// 
			// RegGroupBox
			// 
			RegGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			RegGroupBox.Controls.Add(CommentLabel);
			RegGroupBox.Controls.Add(CommentTextBox);
			RegGroupBox.Controls.Add(FIOLabel);
			RegGroupBox.Controls.Add(FIODbcTextBox);
			RegGroupBox.Controls.Add(RegDateLabel);
			RegGroupBox.Controls.Add(RegDateAKUZDateBox3);
			RegGroupBox.Controls.Add(RegTypeLabel);
			RegGroupBox.Controls.Add(RegTypeDbcComboBoxTbl);
			RegGroupBox.Controls.Add(PostLabel);
			RegGroupBox.Controls.Add(PostAKUZLinkBox);
			RegGroupBox.Location = new System.Drawing.Point(5, 132);
			RegGroupBox.Name = "RegGroupBox";
			RegGroupBox.Size = new System.Drawing.Size(480, 179);
			RegGroupBox.TabIndex = 3;
			RegGroupBox.TabStop = false;
			RegGroupBox.Text = "Данные о регистрации смерти";
			// 
			// CommentLabel
			// 
			CommentLabel.AutoSize = true;
			CommentLabel.Location = new System.Drawing.Point(6, 135);
			CommentLabel.Name = "CommentLabel";
			CommentLabel.Size = new System.Drawing.Size(73, 13);
			CommentLabel.TabIndex = 19;
			CommentLabel.Text = "Примечание:";
			// 
			// CommentTextBox
			// 
			CommentTextBox.Location = new System.Drawing.Point(119, 135);
			CommentTextBox.Multiline = true;
			CommentTextBox.Name = "CommentTextBox";
			CommentTextBox.Size = new System.Drawing.Size(354, 33);
			CommentTextBox.TabIndex = 4;
			// 
			// groupBox1
			// 
			groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			groupBox1.Controls.Add(CreateDateDbcTextBox);
			groupBox1.Controls.Add(UsersAKUZLinkBox);
			groupBox1.Controls.Add(UsersLabel);
			groupBox1.Controls.Add(CreateDateLabel);
			groupBox1.Location = new System.Drawing.Point(5, 317);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(480, 75);
			groupBox1.TabIndex = 4;
			groupBox1.TabStop = false;
			groupBox1.Text = "Информация о создании";
			// 
			// CreateDateDbcTextBox
			// 
			CreateDateDbcTextBox.ForceReadOnly = true;
			CreateDateDbcTextBox.Location = new System.Drawing.Point(119, 45);
			CreateDateDbcTextBox.Name = "CreateDateDbcTextBox";
			CreateDateDbcTextBox.Size = new System.Drawing.Size(141, 20);
			CreateDateDbcTextBox.TabIndex = 21;
			// 
			// MkbCodeLinkBox
			// 
			MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			MkbCodeLinkBox.EnteredText = "";
			MkbCodeLinkBox.Location = new System.Drawing.Point(124, 398);
			MkbCodeLinkBox.Name = "MkbCodeLinkBox";
			MkbCodeLinkBox.Size = new System.Drawing.Size(141, 20);
			MkbCodeLinkBox.TabIndex = 11;
			MkbCodeLinkBox.OnEdited += new System.EventHandler(MkbCodeLinkBox_OnEdited);
			// 
			// DiagnosisTextBox
			// 
			DiagnosisTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			DiagnosisTextBox.Location = new System.Drawing.Point(271, 398);
			DiagnosisTextBox.Multiline = true;
			DiagnosisTextBox.Name = "DiagnosisTextBox";
			DiagnosisTextBox.Size = new System.Drawing.Size(207, 46);
			DiagnosisTextBox.TabIndex = 12;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(13, 401);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(80, 13);
			label1.TabIndex = 13;
			label1.Text = "Диагноз МКБ:";
			// 
			// MkbExternalLabel
			// 
			MkbExternalLabel.AutoSize = true;
			MkbExternalLabel.Location = new System.Drawing.Point(15, 427);
			MkbExternalLabel.Name = "MkbExternalLabel";
			MkbExternalLabel.Size = new System.Drawing.Size(99, 13);
			MkbExternalLabel.TabIndex = 14;
			MkbExternalLabel.Text = "Внешняя причина:";
			// 
			// ExternalMKB3CodeLinkBox
			// 
			ExternalMKB3CodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			ExternalMKB3CodeLinkBox.EnteredText = "";
			ExternalMKB3CodeLinkBox.Location = new System.Drawing.Point(124, 424);
			ExternalMKB3CodeLinkBox.Name = "ExternalMKB3CodeLinkBox";
			ExternalMKB3CodeLinkBox.Size = new System.Drawing.Size(141, 20);
			ExternalMKB3CodeLinkBox.TabIndex = 15;
			// 
			// DeathInfoForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(ExternalMKB3CodeLinkBox);
			Controls.Add(MkbExternalLabel);
			Controls.Add(label1);
			Controls.Add(MkbCodeLinkBox);
			Controls.Add(DiagnosisTextBox);
			Controls.Add(groupBox1);
			Controls.Add(RegGroupBox);
			Controls.Add(DocGroupBox);
			Controls.Add(DeathDateLabel);
			Controls.Add(DeathDateAKUZDateBox3);
			FetchMode = PriteTra.UI.FetchMode.Default;
			MinimumSize = new System.Drawing.Size(492, 444);
			Name = "DeathInfoForm";
			Size = new System.Drawing.Size(492, 455);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			DocGroupBox.ResumeLayout(false);
			DocGroupBox.PerformLayout();
			RegGroupBox.ResumeLayout(false);
			RegGroupBox.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
