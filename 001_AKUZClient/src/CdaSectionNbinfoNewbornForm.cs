/*
 * Edits the newborn's required data. These are the birth order, birth date and time, sex link, and
 * the last, first and father's names, all on a fixed 465×143 panel. Each input control is bound to
 * one attribute of the section object in CustomInitControls and registered through Connect. The
 * date box and the time box are kept in step by two OnEdited handlers wired in
 * InitializeComponent. Editing the date pushes the time into the time box, and editing the time
 * updates the stored date and time through the helpers of CDAGreenBaseForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.UI;
using AKUZ.Client.Properties;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Client
{
    /// <summary>
    /// Обязательные поля
    /// </summary>
    public class CdaSectionNbinfoNewbornForm : AKUZDataForm
    {
		#region Поля, входящие в форму
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null.
		/// </summary>
		private IContainer components;
		private PriteTra.UI.AKUZNumBox PositionInBirthAKUZNumBox;
		private PriteTra.UI.DbcTextBox LastnameDbcTextBox;
		private PriteTra.UI.DbcTextBox FirstnameDbcTextBox;
		private PriteTra.UI.DbcTextBox FathernameDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC51007VCLibLinkBox;
		private System.Windows.Forms.Label BirthDateLabel;
		private System.Windows.Forms.Label PositionInBirthLabel;
		private System.Windows.Forms.Label LastnameLabel;
		private System.Windows.Forms.Label FirstnameLabel;
		private System.Windows.Forms.Label FathernameLabel;
		private System.Windows.Forms.Label EhrRusC51007Label;
		/// <summary>
		/// Bound to BirthTime. The designer gives it an HH:mm display, a hidden button and DateTime
		/// input.
		/// </summary>
		private PriteTra.UI.VCLibDateBox BirthTimeDateBox;
		/// <summary>
		/// Bound to BirthDate. Editing it triggers the sync of the time box.
		/// </summary>
		private PriteTra.UI.VCLibDateBox BirthDateStartVCLibDateBox;
		#endregion Поля, входящие в форму

		#region Информационные объекты
        /// <summary>
        /// Обязательные поля
        /// </summary>
		private CDA_SECTION_NBINFO_NEWBORN CdaSectionNbinfoNewborn
        {
            // A hard cast: null passes through, but an object of another type throws
            // InvalidCastException.
            get { return ((CDA_SECTION_NBINFO_NEWBORN)DataObjectAtPath); }
        }
		#endregion Информационные объекты

		/// <summary>
		/// Инициализация формы
		/// </summary>
		public CdaSectionNbinfoNewbornForm()
        {
			InitializeComponent();
        }

		/// <summary>
		/// Дополнительные шаги для инициализации платформенных элементов управления
		/// </summary>
		protected override void CustomInitControls()
		{
			BirthDateStartVCLibDateBox.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_NBINFO_NEWBORN.siaBirthDate));
			Connect(BirthDateStartVCLibDateBox);
			BirthTimeDateBox.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_NBINFO_NEWBORN.siaBirthTime));
			// This overrides the designer's true value, so the time box is not edited in
			// short-date format; the date box keeps true.
			this.BirthTimeDateBox.EditTextInShortDateFromat = false;
			Connect(BirthTimeDateBox);
			// The designer limits this number box to the range 0 to 100.
			PositionInBirthAKUZNumBox.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_NBINFO_NEWBORN.siaPositionInBirth));
			Connect(PositionInBirthAKUZNumBox);
			LastnameDbcTextBox.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_NBINFO_NEWBORN.siaLastname));
			Connect(LastnameDbcTextBox);
			FirstnameDbcTextBox.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_NBINFO_NEWBORN.siaFirstname));
			Connect(FirstnameDbcTextBox);
			FathernameDbcTextBox.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_NBINFO_NEWBORN.siaFathername));
			Connect(FathernameDbcTextBox);
			EhrRusC51007VCLibLinkBox.SetDataPath(new PriteTra.Expression.Path(CDA_SECTION_NBINFO_NEWBORN.sipEhrRusC51007));
			Connect(EhrRusC51007VCLibLinkBox);
		}

		/// <summary>
		/// Picks a helper by whether BirthDate holds a value. A null date goes to
		/// UpdateTimeOnControl, and a set date goes to UpdateTimeOnControlWithoutCurrentDate. Both
		/// get the section's BirthDate and BirthTime.
		/// </summary>
		private void BirthTimeDateBox_OnEdited(object sender, EventArgs e)
		{
			if (CdaSectionNbinfoNewborn.BirthDate.IsNull)
				CDAGreenBaseForm.UpdateTimeOnControl(CdaSectionNbinfoNewborn.BirthDate, CdaSectionNbinfoNewborn.BirthTime);
			else
				CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(CdaSectionNbinfoNewborn.BirthDate, CdaSectionNbinfoNewborn.BirthTime);
		}

		/// <summary>
		/// Runs after the date box is edited and passes the stored date, the stored time and the
		/// time box itself to SetTimeToControl.
		/// </summary>
		private void BirthDateStartVCLibDateBox_OnEdited(object sender, EventArgs e)
		{
			CDAGreenBaseForm.SetTimeToControl(CdaSectionNbinfoNewborn.BirthDate, CdaSectionNbinfoNewborn.BirthTime, BirthTimeDateBox);
		}

		/// <summary>
		/// Очистка занятых ресурсов
		/// </summary>
		/// <param name="disposing">истина, если управляемые ресурсы должны быть удалены; иначе ложь.</param>
		protected override void Dispose(bool disposing)
        {
			// Because components is never created here, only the base dispose does any work.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
        }

		#region initializeComponent

		/// <summary>
		/// Инициализация формы
		/// </summary>
		private void InitializeComponent()
		{
			this.BirthDateLabel = new System.Windows.Forms.Label();
			this.PositionInBirthLabel = new System.Windows.Forms.Label();
			this.LastnameLabel = new System.Windows.Forms.Label();
			this.FirstnameLabel = new System.Windows.Forms.Label();
			this.FathernameLabel = new System.Windows.Forms.Label();
			this.EhrRusC51007Label = new System.Windows.Forms.Label();
			this.PositionInBirthAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.LastnameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FirstnameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FathernameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.EhrRusC51007VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.BirthTimeDateBox = new PriteTra.UI.VCLibDateBox();
			this.BirthDateStartVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// BirthDateLabel
			// 
			this.BirthDateLabel.AutoSize = true;
			this.BirthDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.BirthDateLabel.Location = new System.Drawing.Point(174, 10);
			this.BirthDateLabel.Name = "BirthDateLabel";
			this.BirthDateLabel.Size = new System.Drawing.Size(89, 13);
			this.BirthDateLabel.TabIndex = 0;
			this.BirthDateLabel.Text = "Дата рождения:";
			// 
			// PositionInBirthLabel
			// 
			this.PositionInBirthLabel.AutoSize = true;
			this.PositionInBirthLabel.BackColor = System.Drawing.Color.Transparent;
			this.PositionInBirthLabel.Location = new System.Drawing.Point(12, 10);
			this.PositionInBirthLabel.Name = "PositionInBirthLabel";
			this.PositionInBirthLabel.Size = new System.Drawing.Size(101, 13);
			this.PositionInBirthLabel.TabIndex = 4;
			this.PositionInBirthLabel.Text = "Которым по счету:";
			// 
			// LastnameLabel
			// 
			this.LastnameLabel.AutoSize = true;
			this.LastnameLabel.BackColor = System.Drawing.Color.Transparent;
			this.LastnameLabel.Location = new System.Drawing.Point(10, 65);
			this.LastnameLabel.Name = "LastnameLabel";
			this.LastnameLabel.Size = new System.Drawing.Size(59, 13);
			this.LastnameLabel.TabIndex = 6;
			this.LastnameLabel.Text = "Фамилия:";
			// 
			// FirstnameLabel
			// 
			this.FirstnameLabel.AutoSize = true;
			this.FirstnameLabel.BackColor = System.Drawing.Color.Transparent;
			this.FirstnameLabel.Location = new System.Drawing.Point(12, 88);
			this.FirstnameLabel.Name = "FirstnameLabel";
			this.FirstnameLabel.Size = new System.Drawing.Size(32, 13);
			this.FirstnameLabel.TabIndex = 8;
			this.FirstnameLabel.Text = "Имя:";
			// 
			// FathernameLabel
			// 
			this.FathernameLabel.AutoSize = true;
			this.FathernameLabel.BackColor = System.Drawing.Color.Transparent;
			this.FathernameLabel.Location = new System.Drawing.Point(12, 114);
			this.FathernameLabel.Name = "FathernameLabel";
			this.FathernameLabel.Size = new System.Drawing.Size(57, 13);
			this.FathernameLabel.TabIndex = 10;
			this.FathernameLabel.Text = "Отчество:";
			// 
			// EhrRusC51007Label
			// 
			this.EhrRusC51007Label.AutoSize = true;
			this.EhrRusC51007Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusC51007Label.Location = new System.Drawing.Point(12, 36);
			this.EhrRusC51007Label.Name = "EhrRusC51007Label";
			this.EhrRusC51007Label.Size = new System.Drawing.Size(30, 13);
			this.EhrRusC51007Label.TabIndex = 12;
			this.EhrRusC51007Label.Text = "Пол:";
			// 
			// PositionInBirthAKUZNumBox
			// 
			this.PositionInBirthAKUZNumBox.Editing = false;
			this.PositionInBirthAKUZNumBox.Location = new System.Drawing.Point(124, 7);
			this.PositionInBirthAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.PositionInBirthAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.PositionInBirthAKUZNumBox.Name = "PositionInBirthAKUZNumBox";
			this.PositionInBirthAKUZNumBox.Size = new System.Drawing.Size(44, 20);
			this.PositionInBirthAKUZNumBox.TabIndex = 0;
			// 
			// LastnameDbcTextBox
			// 
			this.LastnameDbcTextBox.Location = new System.Drawing.Point(75, 59);
			this.LastnameDbcTextBox.Name = "LastnameDbcTextBox";
			this.LastnameDbcTextBox.Size = new System.Drawing.Size(380, 20);
			this.LastnameDbcTextBox.TabIndex = 4;
			// 
			// FirstnameDbcTextBox
			// 
			this.FirstnameDbcTextBox.Location = new System.Drawing.Point(75, 85);
			this.FirstnameDbcTextBox.Name = "FirstnameDbcTextBox";
			this.FirstnameDbcTextBox.Size = new System.Drawing.Size(380, 20);
			this.FirstnameDbcTextBox.TabIndex = 5;
			// 
			// FathernameDbcTextBox
			// 
			this.FathernameDbcTextBox.Location = new System.Drawing.Point(75, 111);
			this.FathernameDbcTextBox.Name = "FathernameDbcTextBox";
			this.FathernameDbcTextBox.Size = new System.Drawing.Size(380, 20);
			this.FathernameDbcTextBox.TabIndex = 6;
			// 
			// EhrRusC51007VCLibLinkBox
			// 
			this.EhrRusC51007VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusC51007VCLibLinkBox.EnteredText = "";
			this.EhrRusC51007VCLibLinkBox.Location = new System.Drawing.Point(75, 33);
			this.EhrRusC51007VCLibLinkBox.Name = "EhrRusC51007VCLibLinkBox";
			this.EhrRusC51007VCLibLinkBox.Size = new System.Drawing.Size(380, 20);
			this.EhrRusC51007VCLibLinkBox.TabIndex = 3;
			// 
			// BirthTimeDateBox
			// 
			this.BirthTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.BirthTimeDateBox.ButtonVisible = false;
			this.BirthTimeDateBox.DateTimeFormat = "HH:mm";
			this.BirthTimeDateBox.EditTextInShortDateFromat = true;
			this.BirthTimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.DateTime;
			this.BirthTimeDateBox.Location = new System.Drawing.Point(389, 7);
			this.BirthTimeDateBox.Name = "BirthTimeDateBox";
			this.BirthTimeDateBox.Size = new System.Drawing.Size(66, 20);
			this.BirthTimeDateBox.TabIndex = 2;
			this.BirthTimeDateBox.OnEdited += new System.EventHandler(this.BirthTimeDateBox_OnEdited);
			// 
			// BirthDateStartVCLibDateBox
			// 
			this.BirthDateStartVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.BirthDateStartVCLibDateBox.EditTextInShortDateFromat = true;
			this.BirthDateStartVCLibDateBox.Location = new System.Drawing.Point(269, 7);
			this.BirthDateStartVCLibDateBox.Name = "BirthDateStartVCLibDateBox";
			this.BirthDateStartVCLibDateBox.Size = new System.Drawing.Size(113, 20);
			this.BirthDateStartVCLibDateBox.TabIndex = 1;
			this.BirthDateStartVCLibDateBox.OnEdited += new System.EventHandler(this.BirthDateStartVCLibDateBox_OnEdited);
			// 
			// CdaSectionNbinfoNewbornForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.BirthDateStartVCLibDateBox);
			this.Controls.Add(this.BirthTimeDateBox);
			this.Controls.Add(this.BirthDateLabel);
			this.Controls.Add(this.PositionInBirthLabel);
			this.Controls.Add(this.PositionInBirthAKUZNumBox);
			this.Controls.Add(this.LastnameLabel);
			this.Controls.Add(this.LastnameDbcTextBox);
			this.Controls.Add(this.FirstnameLabel);
			this.Controls.Add(this.FirstnameDbcTextBox);
			this.Controls.Add(this.FathernameLabel);
			this.Controls.Add(this.FathernameDbcTextBox);
			this.Controls.Add(this.EhrRusC51007Label);
			this.Controls.Add(this.EhrRusC51007VCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(465, 143);
			this.MinimumSize = new System.Drawing.Size(465, 143);
			this.Name = "CdaSectionNbinfoNewbornForm";
			this.Size = new System.Drawing.Size(465, 143);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion initializeComponent
	}
}
