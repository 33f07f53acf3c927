/*
 * Shows a fixed 553×203 form for fetus data and pregnancy outcome, and binds its input boxes to
 * fields of the data object at the form's path. The constructor calls InitializeComponent, which
 * creates and places each label and box. It puts four fetus rows at the top and three outcome rows
 * inside a group box. CustomInitControls, an override from AKUZDataForm, then gives each box a
 * path constant and passes it to Connect. The typed property casts DataObjectAtPath. Dispose
 * releases the components container before the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Представляет форму сведений о плоде и исходе беременности.
	/// </summary>

	public class CdaFetusAddInfoConsPrRenmezoForm : AKUZDataForm
	{
		/// <summary>Конструктор формы <see cref="CdaFetusAddInfoConsPrRenmezoForm"/></summary>
		public CdaFetusAddInfoConsPrRenmezoForm()
		{
			// Only creates and lays out the controls; no box is bound to data until
			// CustomInitControls runs.
			InitializeComponent();
		}

		/// <summary>
		/// Ассоциированный с данной формой экземпляр объекта класса <see cref="CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO"/>, соответствующий данным формы.
		/// <exception cref="System.InvalidCastException">Не удалось конвертировать объект, связанный с формой, к классу <see cref="CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO"/>.</exception>
		/// </summary>
		CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO CdaFetusAddInfoConsPrRenmezo => (CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO) DataObjectAtPath;

		/// <summary>
		/// Привязывает доступные на данном пользовательском элементе управления данные к полям <see cref="CdaFetusAddInfoConsPrRenmezoForm.CdaFetusAddInfoConsPrRenmezo">соответствующего объекта</see>.
		/// </summary>
		/// <seealso cref="AKUZDataForm.CustomInitControls"/>
		protected override void CustomInitControls()
		{
			// The first four fields bind to paths declared on
			// CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO, so the object at this form's path must also
			// expose those members; otherwise these boxes have nothing to bind to.
			EhrRusUhnlurvpe1VCLibLinkBox.SetDataPath(CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO.sipEhrRusUhnlurvpe1);
			this.Connect( EhrRusUhnlurvpe1VCLibLinkBox);
			EhrRusBri5j3hu44VCLibLinkBox.SetDataPath(CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO.sipEhrRusBri5j3hu44);
			this.Connect( EhrRusBri5j3hu44VCLibLinkBox);
			// The delay-degree box takes the J842M8T37N path and the Rh box takes the V224G06LJ6
			// path, so the field names and path names do not match.
			DevelopmentDelayIntrauterineDegreesVcLibLinkBox.SetDataPath(CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO.sipEhrRusJ842M8T37N);
			this.Connect(DevelopmentDelayIntrauterineDegreesVcLibLinkBox);
			FetusRHBelongingVcLibLinkBox.SetDataPath(CDA_FETUS_ADDITIONAL_INFORMATION_RENMEZO.sipEhrRusV224G06LJ6);
			this.Connect(FetusRHBelongingVcLibLinkBox);

			// The outcome fields below use paths from CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO itself and
			// sit inside the "Исход беременности" group box.
			PregnancyOutcomeDescDbcTextBox.SetDataPath(CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO.siaPregnancyOutcomeDesc);
			// The description is a plain DbcTextBox for free text, while the other outcome fields
			// use a date box and a link box.
			this.Connect( PregnancyOutcomeDescDbcTextBox);
			PregnancyOutcomeDateVCLibDateBox.SetDataPath(CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO.siaPregnancyOutcomeDate);
			this.Connect(PregnancyOutcomeDateVCLibDateBox);
			EhrRusHvp675VCLibLinkBox.SetDataPath(CDA_FETUS_ADD_INFO_CONS_PR_RENMEZO.sipEhrRusHvp675);
			this.Connect(EhrRusHvp675VCLibLinkBox);
		}

		/// <summary>
		/// Очищает все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемые ресурсы должны быть удалены; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			// Managed children are released only on an explicit dispose (disposing true); a
			// finalizer call skips straight to the base.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code of Windows Form Designer

		/// <summary>
		/// InitializeComponent does not assign this container, so Dispose releases it only when
		/// something has set it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRusUhnlurvpe1VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusBri5j3hu44VCLibLinkBox;
		private PriteTra.UI.DbcTextBox PregnancyOutcomeDescDbcTextBox;
		private PriteTra.UI.VCLibDateBox PregnancyOutcomeDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusHvp675VCLibLinkBox;
		private System.Windows.Forms.Label EhrRusUhnlurvpe1Label;
		private System.Windows.Forms.Label EhrRusBri5j3hu44Label;
		private System.Windows.Forms.Label DevelopmentDelayIntrauterineDegreesLabel;
		private System.Windows.Forms.Label FetusRHBelongingLabel;
		private System.Windows.Forms.Label PregnancyOutcomeDescLabel;
		private System.Windows.Forms.Label PregnancyOutcomeDateLabel;
		private System.Windows.Forms.Label EhrRusHvp675Label;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Added to the form directly rather than to groupBox1, so its coordinates are
		/// form-relative like the other fetus rows.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox DevelopmentDelayIntrauterineDegreesVcLibLinkBox;
		private PriteTra.UI.VCLibLinkBox FetusRHBelongingVcLibLinkBox;

		/// <summary>
		/// BeginInit on errorProvider and SuspendLayout on the group box and form are paired with
		/// EndInit and ResumeLayout at the end, so layout runs once after every control is added.
		/// MinimumSize and MaximumSize both equal Size, which fixes the form at 553×203. The
		/// outcome boxes use TabIndex 0–2 within groupBox1, so their tab order is separate from the
		/// form-level rows.
		/// </summary>
		void InitializeComponent()
		{
			this.EhrRusUhnlurvpe1Label = new System.Windows.Forms.Label();
			this.EhrRusBri5j3hu44Label = new System.Windows.Forms.Label();
			this.DevelopmentDelayIntrauterineDegreesLabel = new System.Windows.Forms.Label();
			this.FetusRHBelongingLabel = new System.Windows.Forms.Label();
			this.PregnancyOutcomeDescLabel = new System.Windows.Forms.Label();
			this.PregnancyOutcomeDateLabel = new System.Windows.Forms.Label();
			this.EhrRusHvp675Label = new System.Windows.Forms.Label();
			this.EhrRusUhnlurvpe1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusBri5j3hu44VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PregnancyOutcomeDescDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PregnancyOutcomeDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusHvp675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.DevelopmentDelayIntrauterineDegreesVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.FetusRHBelongingVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRusUhnlurvpe1Label
			// 
			this.EhrRusUhnlurvpe1Label.AutoSize = true;
			this.EhrRusUhnlurvpe1Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusUhnlurvpe1Label.Location = new System.Drawing.Point(3, 3);
			this.EhrRusUhnlurvpe1Label.Name = "EhrRusUhnlurvpe1Label";
			this.EhrRusUhnlurvpe1Label.Size = new System.Drawing.Size(101, 13);
			this.EhrRusUhnlurvpe1Label.TabIndex = 2;
			this.EhrRusUhnlurvpe1Label.Text = "Положение плода:";
			// 
			// EhrRusBri5j3hu44Label
			// 
			this.EhrRusBri5j3hu44Label.AutoSize = true;
			this.EhrRusBri5j3hu44Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusBri5j3hu44Label.Location = new System.Drawing.Point(3, 28);
			this.EhrRusBri5j3hu44Label.Name = "EhrRusBri5j3hu44Label";
			this.EhrRusBri5j3hu44Label.Size = new System.Drawing.Size(113, 13);
			this.EhrRusBri5j3hu44Label.TabIndex = 4;
			this.EhrRusBri5j3hu44Label.Text = "Предлежание плода:";
			// 
			// DevelopmentDelayIntrauterineDegreesLabel
			// 
			this.DevelopmentDelayIntrauterineDegreesLabel.AutoSize = true;
			this.DevelopmentDelayIntrauterineDegreesLabel.BackColor = System.Drawing.Color.Transparent;
			this.DevelopmentDelayIntrauterineDegreesLabel.Location = new System.Drawing.Point(3, 57);
			this.DevelopmentDelayIntrauterineDegreesLabel.Name = "DevelopmentDelayIntrauterineDegreesLabel";
			this.DevelopmentDelayIntrauterineDegreesLabel.Size = new System.Drawing.Size(314, 13);
			this.DevelopmentDelayIntrauterineDegreesLabel.TabIndex = 6;
			this.DevelopmentDelayIntrauterineDegreesLabel.Text = "Степени задержки внутриутробного развития плода (ЗВРП):";
			// 
			// FetusRHBelongingLabel
			// 
			this.FetusRHBelongingLabel.AutoSize = true;
			this.FetusRHBelongingLabel.BackColor = System.Drawing.Color.Transparent;
			this.FetusRHBelongingLabel.Location = new System.Drawing.Point(3, 84);
			this.FetusRHBelongingLabel.Name = "FetusRHBelongingLabel";
			this.FetusRHBelongingLabel.Size = new System.Drawing.Size(161, 13);
			this.FetusRHBelongingLabel.TabIndex = 8;
			this.FetusRHBelongingLabel.Text = "Резус-принадлежность плода:";
			// 
			// PregnancyOutcomeDescLabel
			// 
			this.PregnancyOutcomeDescLabel.AutoSize = true;
			this.PregnancyOutcomeDescLabel.BackColor = System.Drawing.Color.Transparent;
			this.PregnancyOutcomeDescLabel.Location = new System.Drawing.Point(6, 16);
			this.PregnancyOutcomeDescLabel.Name = "PregnancyOutcomeDescLabel";
			this.PregnancyOutcomeDescLabel.Size = new System.Drawing.Size(229, 13);
			this.PregnancyOutcomeDescLabel.TabIndex = 10;
			this.PregnancyOutcomeDescLabel.Text = "Врачебное описание исхода беременности:";
			// 
			// PregnancyOutcomeDateLabel
			// 
			this.PregnancyOutcomeDateLabel.AutoSize = true;
			this.PregnancyOutcomeDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.PregnancyOutcomeDateLabel.Location = new System.Drawing.Point(6, 41);
			this.PregnancyOutcomeDateLabel.Name = "PregnancyOutcomeDateLabel";
			this.PregnancyOutcomeDateLabel.Size = new System.Drawing.Size(150, 13);
			this.PregnancyOutcomeDateLabel.TabIndex = 12;
			this.PregnancyOutcomeDateLabel.Text = "Дата исхода беременности:";
			// 
			// EhrRusHvp675Label
			// 
			this.EhrRusHvp675Label.AutoSize = true;
			this.EhrRusHvp675Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusHvp675Label.Location = new System.Drawing.Point(6, 66);
			this.EhrRusHvp675Label.Name = "EhrRusHvp675Label";
			this.EhrRusHvp675Label.Size = new System.Drawing.Size(125, 13);
			this.EhrRusHvp675Label.TabIndex = 14;
			this.EhrRusHvp675Label.Text = "Исходы беременности:";
			// 
			// EhrRusUhnlurvpe1VCLibLinkBox
			// 
			this.EhrRusUhnlurvpe1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusUhnlurvpe1VCLibLinkBox.EnteredText = "";
			this.EhrRusUhnlurvpe1VCLibLinkBox.Location = new System.Drawing.Point(323, 3);
			this.EhrRusUhnlurvpe1VCLibLinkBox.Name = "EhrRusUhnlurvpe1VCLibLinkBox";
			this.EhrRusUhnlurvpe1VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusUhnlurvpe1VCLibLinkBox.TabIndex = 0;
			// 
			// EhrRusBri5j3hu44VCLibLinkBox
			// 
			this.EhrRusBri5j3hu44VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusBri5j3hu44VCLibLinkBox.EnteredText = "";
			this.EhrRusBri5j3hu44VCLibLinkBox.Location = new System.Drawing.Point(323, 28);
			this.EhrRusBri5j3hu44VCLibLinkBox.Name = "EhrRusBri5j3hu44VCLibLinkBox";
			this.EhrRusBri5j3hu44VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusBri5j3hu44VCLibLinkBox.TabIndex = 1;
			// 
			// PregnancyOutcomeDescDbcTextBox
			// 
			this.PregnancyOutcomeDescDbcTextBox.Location = new System.Drawing.Point(320, 16);
			this.PregnancyOutcomeDescDbcTextBox.Name = "PregnancyOutcomeDescDbcTextBox";
			this.PregnancyOutcomeDescDbcTextBox.Size = new System.Drawing.Size(218, 20);
			this.PregnancyOutcomeDescDbcTextBox.TabIndex = 0;
			// 
			// PregnancyOutcomeDateVCLibDateBox
			// 
			this.PregnancyOutcomeDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PregnancyOutcomeDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.PregnancyOutcomeDateVCLibDateBox.Location = new System.Drawing.Point(320, 41);
			this.PregnancyOutcomeDateVCLibDateBox.Name = "PregnancyOutcomeDateVCLibDateBox";
			this.PregnancyOutcomeDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.PregnancyOutcomeDateVCLibDateBox.TabIndex = 1;
			// 
			// EhrRusHvp675VCLibLinkBox
			// 
			this.EhrRusHvp675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusHvp675VCLibLinkBox.EnteredText = "";
			this.EhrRusHvp675VCLibLinkBox.Location = new System.Drawing.Point(320, 66);
			this.EhrRusHvp675VCLibLinkBox.Name = "EhrRusHvp675VCLibLinkBox";
			this.EhrRusHvp675VCLibLinkBox.Size = new System.Drawing.Size(218, 20);
			this.EhrRusHvp675VCLibLinkBox.TabIndex = 2;
			// 
			// groupBox1
			// 
			this.groupBox1.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.groupBox1.Controls.Add(this.PregnancyOutcomeDescDbcTextBox);
			this.groupBox1.Controls.Add(this.EhrRusHvp675VCLibLinkBox);
			this.groupBox1.Controls.Add(this.EhrRusHvp675Label);
			this.groupBox1.Controls.Add(this.PregnancyOutcomeDateVCLibDateBox);
			this.groupBox1.Controls.Add(this.PregnancyOutcomeDateLabel);
			this.groupBox1.Controls.Add(this.PregnancyOutcomeDescLabel);
			this.groupBox1.Location = new System.Drawing.Point(3, 104);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(544, 95);
			this.groupBox1.TabIndex = 16;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Исход беременности";
			// 
			// DevelopmentDelayIntrauterineDegreesVcLibLinkBox
			// 
			this.DevelopmentDelayIntrauterineDegreesVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DevelopmentDelayIntrauterineDegreesVcLibLinkBox.EnteredText = "";
			this.DevelopmentDelayIntrauterineDegreesVcLibLinkBox.Location = new System.Drawing.Point(323, 54);
			this.DevelopmentDelayIntrauterineDegreesVcLibLinkBox.Name = "DevelopmentDelayIntrauterineDegreesVcLibLinkBox";
			this.DevelopmentDelayIntrauterineDegreesVcLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.DevelopmentDelayIntrauterineDegreesVcLibLinkBox.TabIndex = 19;
			// 
			// FetusRHBelongingVcLibLinkBox
			// 
			this.FetusRHBelongingVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FetusRHBelongingVcLibLinkBox.EnteredText = "";
			this.FetusRHBelongingVcLibLinkBox.Location = new System.Drawing.Point(323, 80);
			this.FetusRHBelongingVcLibLinkBox.Name = "FetusRHBelongingVcLibLinkBox";
			this.FetusRHBelongingVcLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.FetusRHBelongingVcLibLinkBox.TabIndex = 20;
			// 
			// CdaFetusAddInfoConsPrRenmezoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.FetusRHBelongingVcLibLinkBox);
			this.Controls.Add(this.DevelopmentDelayIntrauterineDegreesVcLibLinkBox);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.EhrRusUhnlurvpe1Label);
			this.Controls.Add(this.EhrRusUhnlurvpe1VCLibLinkBox);
			this.Controls.Add(this.EhrRusBri5j3hu44Label);
			this.Controls.Add(this.EhrRusBri5j3hu44VCLibLinkBox);
			this.Controls.Add(this.DevelopmentDelayIntrauterineDegreesLabel);
			this.Controls.Add(this.FetusRHBelongingLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(553, 203);
			this.MinimumSize = new System.Drawing.Size(553, 203);
			this.Name = "CdaFetusAddInfoConsPrRenmezoForm";
			this.Size = new System.Drawing.Size(553, 203);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
