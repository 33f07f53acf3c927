/*
 * A WinForms panel for one deceased-patient autopsy section record, built on AKUZDataForm. Going
 * by its label texts, it edits admission date and time, full name, department, time from onset of
 * illness to delivery, date and time of death, marital status, education, employment, the
 * attending doctor's presence at the autopsy, and the main clinical data. The constructor builds
 * the labels and editors in InitializeComponent. CustomInitControls then ties each editor to one
 * field of the CDA_SECTION_DEADPATINFO_AUTOPSY object and registers it with the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using VCLib.Diagnostics.Configuration;
using PriteTra.UI.Common;
using VCLib.Entities.Collections;
using VCLib.WinForms.Controls;
using VCLib.Common;
using VCLib.Auxiliary;
using VCLib.Entities;
using PriteTra.Common;
using AKUZ.Client.Properties;
using AKUZ.Entities;
using VCLib.Client;
using VCLib.Crypto;
using VCLib.WinForms;
using VCLib.Entities.Security;
using PriteTra.Fields;
namespace AKUZ.Client
{
	public class CdaSectionDeadpatinfoAutopsyForm : AKUZDataForm
	{
		/// <summary>
		/// Container for designer components, which Dispose releases only when it is not null.
		/// </summary>
		private IContainer components = null;

		private PriteTra.UI.VCLibDateBox DataPostuplVCLibDateBox;

		/// <summary>
		/// Although it is a date box, the designer sets HH:mm format and hides its button, so it
		/// shows only the time of admission; the time-of-death box is set up the same way.
		/// </summary>
		private PriteTra.UI.VCLibDateBox VremyaPostuplVCLibDateBox;

		private PriteTra.UI.DbcTextBox FamiliyaDbcTextBox;

		private PriteTra.UI.DbcTextBox ImyaDbcTextBox;

		private PriteTra.UI.DbcTextBox OtchestvoDbcTextBox;

		private PriteTra.UI.VCLibLinkBox DivisionVCLibLinkBox;

		private PriteTra.UI.DbcTextBox VremyaProshedshOtMomentNachalZDbcTextBox;

		private PriteTra.UI.VCLibDateBox DataSmertiVCLibDateBox;

		private PriteTra.UI.VCLibDateBox VremyaSmertiVCLibDateBox;

		private PriteTra.UI.VCLibLinkBox SemejnPolozhVCLibLinkBox;

		private PriteTra.UI.DbcTextBox ObrazKommentDbcTextBox;

		private PriteTra.UI.VCLibLinkBox ObrazovanieVCLibLinkBox;

		private PriteTra.UI.DbcTextBox ZanyatKommentDbcTextBox;

		private PriteTra.UI.VCLibLinkBox ZanyatostjVCLibLinkBox;

		private PriteTra.UI.DbcCheckBox PriznakPrisutstvLechaschVrachaDbcCheckBox;

		private PriteTra.UI.DbcTextBox OsnovnKlinichDanniDbcTextBox;

		private Label DataPostuplLabel;

		private Label VremyaPostuplLabel;

		private Label FamiliyaLabel;

		private Label ImyaLabel;

		private Label OtchestvoLabel;

		private Label DivisionLabel;

		private Label VremyaProshedshOtMomentNachalZLabel;

		private Label DataSmertiLabel;

		private Label VremyaSmertiLabel;

		private Label SemejnPolozhLabel;

		private Label ObrazKommentLabel;

		private Label ObrazovanieLabel;

		private Label ZanyatKommentLabel;

		private Label ZanyatostjLabel;

		private Label OsnovnKlinichDanniLabel;

		/// <summary>
		/// Typed view of the form's current data object. The explicit cast throws
		/// InvalidCastException if the form is bound to any other object type.
		/// </summary>
		private CDA_SECTION_DEADPATINFO_AUTOPSY CdaSectionDeadpatinfoAutopsy
		{
			get
			{
				return (CDA_SECTION_DEADPATINFO_AUTOPSY)base.DataObjectAtPath;
			}
		}

		public CdaSectionDeadpatinfoAutopsyForm()
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Needs the controls that InitializeComponent already created in the constructor; before
		/// that, the fields are null and every call here would fail.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each editor gets its field path before Connect registers it with the form. Lookup
			// boxes take the sip-prefixed fields and the other editors take sia-prefixed ones.
			DataPostuplVCLibDateBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.siaDataPostupl);
			this.Connect(DataPostuplVCLibDateBox);
			VremyaPostuplVCLibDateBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.siaVremyaPostupl);
			this.Connect(VremyaPostuplVCLibDateBox);
			FamiliyaDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.siaFamiliya);
			this.Connect(FamiliyaDbcTextBox);
			ImyaDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.siaImya);
			this.Connect(ImyaDbcTextBox);
			OtchestvoDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.siaOtchestvo);
			this.Connect(OtchestvoDbcTextBox);
			// A lookup box bound to the department field. The marital status, education and
			// employment boxes below follow the same pattern.
			DivisionVCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.sipDivision);
			this.Connect(DivisionVCLibLinkBox);
			VremyaProshedshOtMomentNachalZDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.siaVremyaProshedshOtMomentNachalZ);
			this.Connect(VremyaProshedshOtMomentNachalZDbcTextBox);
			DataSmertiVCLibDateBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.siaDataSmerti);
			this.Connect(DataSmertiVCLibDateBox);
			VremyaSmertiVCLibDateBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.siaVremyaSmerti);
			this.Connect(VremyaSmertiVCLibDateBox);
			SemejnPolozhVCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.sipSemejnPolozh);
			this.Connect(SemejnPolozhVCLibLinkBox);
			ObrazKommentDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.siaObrazKomment);
			this.Connect(ObrazKommentDbcTextBox);
			ObrazovanieVCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.sipObrazovanie);
			this.Connect(ObrazovanieVCLibLinkBox);
			ZanyatKommentDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.siaZanyatKomment);
			this.Connect(ZanyatKommentDbcTextBox);
			ZanyatostjVCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.sipZanyatostj);
			this.Connect(ZanyatostjVCLibLinkBox);
			// The only check box on the form, bound to a single flag field.
			PriznakPrisutstvLechaschVrachaDbcCheckBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.siaPriznakPrisutstvLechaschVracha);
			this.Connect(PriznakPrisutstvLechaschVrachaDbcCheckBox);
			OsnovnKlinichDanniDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO_AUTOPSY.siaOsnovnKlinichDanni);
			this.Connect(OsnovnKlinichDanniDbcTextBox);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit dispose, not during
			// finalization. Control teardown is still left to the base call.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.DataPostuplLabel = new System.Windows.Forms.Label();
			this.VremyaPostuplLabel = new System.Windows.Forms.Label();
			this.FamiliyaLabel = new System.Windows.Forms.Label();
			this.ImyaLabel = new System.Windows.Forms.Label();
			this.OtchestvoLabel = new System.Windows.Forms.Label();
			this.DivisionLabel = new System.Windows.Forms.Label();
			this.VremyaProshedshOtMomentNachalZLabel = new System.Windows.Forms.Label();
			this.DataSmertiLabel = new System.Windows.Forms.Label();
			this.VremyaSmertiLabel = new System.Windows.Forms.Label();
			this.SemejnPolozhLabel = new System.Windows.Forms.Label();
			this.ObrazKommentLabel = new System.Windows.Forms.Label();
			this.ObrazovanieLabel = new System.Windows.Forms.Label();
			this.ZanyatKommentLabel = new System.Windows.Forms.Label();
			this.ZanyatostjLabel = new System.Windows.Forms.Label();
			this.OsnovnKlinichDanniLabel = new System.Windows.Forms.Label();
			this.DataPostuplVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.VremyaPostuplVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FamiliyaDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ImyaDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.OtchestvoDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.VremyaProshedshOtMomentNachalZDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DataSmertiVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.VremyaSmertiVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.SemejnPolozhVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ObrazKommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ObrazovanieVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ZanyatKommentDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ZanyatostjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PriznakPrisutstvLechaschVrachaDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.OsnovnKlinichDanniDbcTextBox = new PriteTra.UI.DbcTextBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DataPostuplLabel
			// 
			this.DataPostuplLabel.AutoSize = true;
			this.DataPostuplLabel.BackColor = System.Drawing.Color.Transparent;
			this.DataPostuplLabel.Location = new System.Drawing.Point(12, 10);
			this.DataPostuplLabel.Name = "DataPostuplLabel";
			this.DataPostuplLabel.Size = new System.Drawing.Size(103, 13);
			this.DataPostuplLabel.TabIndex = 0;
			this.DataPostuplLabel.Text = "Дата поступления:";
			// 
			// VremyaPostuplLabel
			// 
			this.VremyaPostuplLabel.AutoSize = true;
			this.VremyaPostuplLabel.BackColor = System.Drawing.Color.Transparent;
			this.VremyaPostuplLabel.Location = new System.Drawing.Point(272, 10);
			this.VremyaPostuplLabel.Name = "VremyaPostuplLabel";
			this.VremyaPostuplLabel.Size = new System.Drawing.Size(110, 13);
			this.VremyaPostuplLabel.TabIndex = 2;
			this.VremyaPostuplLabel.Text = "Время поступления:";
			// 
			// FamiliyaLabel
			// 
			this.FamiliyaLabel.AutoSize = true;
			this.FamiliyaLabel.BackColor = System.Drawing.Color.Transparent;
			this.FamiliyaLabel.Location = new System.Drawing.Point(12, 35);
			this.FamiliyaLabel.Name = "FamiliyaLabel";
			this.FamiliyaLabel.Size = new System.Drawing.Size(59, 13);
			this.FamiliyaLabel.TabIndex = 4;
			this.FamiliyaLabel.Text = "Фамилия:";
			// 
			// ImyaLabel
			// 
			this.ImyaLabel.AutoSize = true;
			this.ImyaLabel.BackColor = System.Drawing.Color.Transparent;
			this.ImyaLabel.Location = new System.Drawing.Point(12, 60);
			this.ImyaLabel.Name = "ImyaLabel";
			this.ImyaLabel.Size = new System.Drawing.Size(32, 13);
			this.ImyaLabel.TabIndex = 6;
			this.ImyaLabel.Text = "Имя:";
			// 
			// OtchestvoLabel
			// 
			this.OtchestvoLabel.AutoSize = true;
			this.OtchestvoLabel.BackColor = System.Drawing.Color.Transparent;
			this.OtchestvoLabel.Location = new System.Drawing.Point(12, 85);
			this.OtchestvoLabel.Name = "OtchestvoLabel";
			this.OtchestvoLabel.Size = new System.Drawing.Size(57, 13);
			this.OtchestvoLabel.TabIndex = 8;
			this.OtchestvoLabel.Text = "Отчество:";
			// 
			// DivisionLabel
			// 
			this.DivisionLabel.AutoSize = true;
			this.DivisionLabel.BackColor = System.Drawing.Color.Transparent;
			this.DivisionLabel.Location = new System.Drawing.Point(12, 110);
			this.DivisionLabel.Name = "DivisionLabel";
			this.DivisionLabel.Size = new System.Drawing.Size(65, 13);
			this.DivisionLabel.TabIndex = 10;
			this.DivisionLabel.Text = "Отделение:";
			// 
			// VremyaProshedshOtMomentNachalZLabel
			// 
			this.VremyaProshedshOtMomentNachalZLabel.AutoSize = true;
			this.VremyaProshedshOtMomentNachalZLabel.BackColor = System.Drawing.Color.Transparent;
			this.VremyaProshedshOtMomentNachalZLabel.Location = new System.Drawing.Point(12, 135);
			this.VremyaProshedshOtMomentNachalZLabel.Name = "VremyaProshedshOtMomentNachalZLabel";
			this.VremyaProshedshOtMomentNachalZLabel.Size = new System.Drawing.Size(418, 13);
			this.VremyaProshedshOtMomentNachalZLabel.TabIndex = 12;
			this.VremyaProshedshOtMomentNachalZLabel.Text = "Время, прошедшее от момента начала заболевания до момента доставки в МО:";
			// 
			// DataSmertiLabel
			// 
			this.DataSmertiLabel.AutoSize = true;
			this.DataSmertiLabel.BackColor = System.Drawing.Color.Transparent;
			this.DataSmertiLabel.Location = new System.Drawing.Point(12, 181);
			this.DataSmertiLabel.Name = "DataSmertiLabel";
			this.DataSmertiLabel.Size = new System.Drawing.Size(76, 13);
			this.DataSmertiLabel.TabIndex = 14;
			this.DataSmertiLabel.Text = "Дата смерти:";
			// 
			// VremyaSmertiLabel
			// 
			this.VremyaSmertiLabel.AutoSize = true;
			this.VremyaSmertiLabel.BackColor = System.Drawing.Color.Transparent;
			this.VremyaSmertiLabel.Location = new System.Drawing.Point(254, 181);
			this.VremyaSmertiLabel.Name = "VremyaSmertiLabel";
			this.VremyaSmertiLabel.Size = new System.Drawing.Size(83, 13);
			this.VremyaSmertiLabel.TabIndex = 16;
			this.VremyaSmertiLabel.Text = "Время смерти:";
			// 
			// SemejnPolozhLabel
			// 
			this.SemejnPolozhLabel.AutoSize = true;
			this.SemejnPolozhLabel.BackColor = System.Drawing.Color.Transparent;
			this.SemejnPolozhLabel.Location = new System.Drawing.Point(12, 205);
			this.SemejnPolozhLabel.Name = "SemejnPolozhLabel";
			this.SemejnPolozhLabel.Size = new System.Drawing.Size(120, 13);
			this.SemejnPolozhLabel.TabIndex = 18;
			this.SemejnPolozhLabel.Text = "Семейное положение:";
			// 
			// ObrazKommentLabel
			// 
			this.ObrazKommentLabel.AutoSize = true;
			this.ObrazKommentLabel.BackColor = System.Drawing.Color.Transparent;
			this.ObrazKommentLabel.Location = new System.Drawing.Point(12, 230);
			this.ObrazKommentLabel.Name = "ObrazKommentLabel";
			this.ObrazKommentLabel.Size = new System.Drawing.Size(156, 13);
			this.ObrazKommentLabel.TabIndex = 20;
			this.ObrazKommentLabel.Text = "Образование - комментарий:";
			// 
			// ObrazovanieLabel
			// 
			this.ObrazovanieLabel.AutoSize = true;
			this.ObrazovanieLabel.BackColor = System.Drawing.Color.Transparent;
			this.ObrazovanieLabel.Location = new System.Drawing.Point(12, 255);
			this.ObrazovanieLabel.Name = "ObrazovanieLabel";
			this.ObrazovanieLabel.Size = new System.Drawing.Size(78, 13);
			this.ObrazovanieLabel.TabIndex = 22;
			this.ObrazovanieLabel.Text = "Образование:";
			// 
			// ZanyatKommentLabel
			// 
			this.ZanyatKommentLabel.AutoSize = true;
			this.ZanyatKommentLabel.BackColor = System.Drawing.Color.Transparent;
			this.ZanyatKommentLabel.Location = new System.Drawing.Point(12, 280);
			this.ZanyatKommentLabel.Name = "ZanyatKommentLabel";
			this.ZanyatKommentLabel.Size = new System.Drawing.Size(141, 13);
			this.ZanyatKommentLabel.TabIndex = 24;
			this.ZanyatKommentLabel.Text = "Занятость - комментарий:";
			// 
			// ZanyatostjLabel
			// 
			this.ZanyatostjLabel.AutoSize = true;
			this.ZanyatostjLabel.BackColor = System.Drawing.Color.Transparent;
			this.ZanyatostjLabel.Location = new System.Drawing.Point(12, 305);
			this.ZanyatostjLabel.Name = "ZanyatostjLabel";
			this.ZanyatostjLabel.Size = new System.Drawing.Size(63, 13);
			this.ZanyatostjLabel.TabIndex = 26;
			this.ZanyatostjLabel.Text = "Занятость:";
			// 
			// OsnovnKlinichDanniLabel
			// 
			this.OsnovnKlinichDanniLabel.AutoSize = true;
			this.OsnovnKlinichDanniLabel.BackColor = System.Drawing.Color.Transparent;
			this.OsnovnKlinichDanniLabel.Location = new System.Drawing.Point(12, 355);
			this.OsnovnKlinichDanniLabel.Name = "OsnovnKlinichDanniLabel";
			this.OsnovnKlinichDanniLabel.Size = new System.Drawing.Size(171, 13);
			this.OsnovnKlinichDanniLabel.TabIndex = 30;
			this.OsnovnKlinichDanniLabel.Text = "Основные клинические данные:";
			// 
			// DataPostuplVCLibDateBox
			// 
			this.DataPostuplVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DataPostuplVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DataPostuplVCLibDateBox.EditTextInShortDateFromat = true;
			this.DataPostuplVCLibDateBox.Location = new System.Drawing.Point(125, 9);
			this.DataPostuplVCLibDateBox.Name = "DataPostuplVCLibDateBox";
			this.DataPostuplVCLibDateBox.Size = new System.Drawing.Size(141, 20);
			this.DataPostuplVCLibDateBox.TabIndex = 1;
			// 
			// VremyaPostuplVCLibDateBox
			// 
			this.VremyaPostuplVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.VremyaPostuplVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VremyaPostuplVCLibDateBox.ButtonVisible = false;
			this.VremyaPostuplVCLibDateBox.DateTimeFormat = "HH:mm";
			this.VremyaPostuplVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.VremyaPostuplVCLibDateBox.Location = new System.Drawing.Point(388, 9);
			this.VremyaPostuplVCLibDateBox.Name = "VremyaPostuplVCLibDateBox";
			this.VremyaPostuplVCLibDateBox.Size = new System.Drawing.Size(76, 20);
			this.VremyaPostuplVCLibDateBox.TabIndex = 3;
			// 
			// FamiliyaDbcTextBox
			// 
			this.FamiliyaDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.FamiliyaDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.FamiliyaDbcTextBox.Location = new System.Drawing.Point(95, 35);
			this.FamiliyaDbcTextBox.Name = "FamiliyaDbcTextBox";
			this.FamiliyaDbcTextBox.Size = new System.Drawing.Size(369, 20);
			this.FamiliyaDbcTextBox.TabIndex = 5;
			// 
			// ImyaDbcTextBox
			// 
			this.ImyaDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ImyaDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ImyaDbcTextBox.Location = new System.Drawing.Point(95, 60);
			this.ImyaDbcTextBox.Name = "ImyaDbcTextBox";
			this.ImyaDbcTextBox.Size = new System.Drawing.Size(369, 20);
			this.ImyaDbcTextBox.TabIndex = 7;
			// 
			// OtchestvoDbcTextBox
			// 
			this.OtchestvoDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.OtchestvoDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OtchestvoDbcTextBox.Location = new System.Drawing.Point(95, 85);
			this.OtchestvoDbcTextBox.Name = "OtchestvoDbcTextBox";
			this.OtchestvoDbcTextBox.Size = new System.Drawing.Size(369, 20);
			this.OtchestvoDbcTextBox.TabIndex = 9;
			// 
			// DivisionVCLibLinkBox
			// 
			this.DivisionVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DivisionVCLibLinkBox.EnteredText = "";
			this.DivisionVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.DivisionVCLibLinkBox.Location = new System.Drawing.Point(95, 110);
			this.DivisionVCLibLinkBox.Name = "DivisionVCLibLinkBox";
			this.DivisionVCLibLinkBox.Size = new System.Drawing.Size(369, 20);
			this.DivisionVCLibLinkBox.TabIndex = 11;
			// 
			// VremyaProshedshOtMomentNachalZDbcTextBox
			// 
			this.VremyaProshedshOtMomentNachalZDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.VremyaProshedshOtMomentNachalZDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VremyaProshedshOtMomentNachalZDbcTextBox.Location = new System.Drawing.Point(15, 154);
			this.VremyaProshedshOtMomentNachalZDbcTextBox.Name = "VremyaProshedshOtMomentNachalZDbcTextBox";
			this.VremyaProshedshOtMomentNachalZDbcTextBox.Size = new System.Drawing.Size(449, 20);
			this.VremyaProshedshOtMomentNachalZDbcTextBox.TabIndex = 13;
			// 
			// DataSmertiVCLibDateBox
			// 
			this.DataSmertiVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DataSmertiVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.DataSmertiVCLibDateBox.EditTextInShortDateFromat = true;
			this.DataSmertiVCLibDateBox.Location = new System.Drawing.Point(95, 179);
			this.DataSmertiVCLibDateBox.Name = "DataSmertiVCLibDateBox";
			this.DataSmertiVCLibDateBox.Size = new System.Drawing.Size(140, 20);
			this.DataSmertiVCLibDateBox.TabIndex = 15;
			// 
			// VremyaSmertiVCLibDateBox
			// 
			this.VremyaSmertiVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.VremyaSmertiVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VremyaSmertiVCLibDateBox.ButtonVisible = false;
			this.VremyaSmertiVCLibDateBox.DateTimeFormat = "HH:mm";
			this.VremyaSmertiVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Date;
			this.VremyaSmertiVCLibDateBox.Location = new System.Drawing.Point(344, 179);
			this.VremyaSmertiVCLibDateBox.Name = "VremyaSmertiVCLibDateBox";
			this.VremyaSmertiVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.VremyaSmertiVCLibDateBox.TabIndex = 17;
			// 
			// SemejnPolozhVCLibLinkBox
			// 
			this.SemejnPolozhVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.SemejnPolozhVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.SemejnPolozhVCLibLinkBox.EnteredText = "";
			this.SemejnPolozhVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.SemejnPolozhVCLibLinkBox.Location = new System.Drawing.Point(191, 205);
			this.SemejnPolozhVCLibLinkBox.Name = "SemejnPolozhVCLibLinkBox";
			this.SemejnPolozhVCLibLinkBox.Size = new System.Drawing.Size(273, 20);
			this.SemejnPolozhVCLibLinkBox.TabIndex = 19;
			// 
			// ObrazKommentDbcTextBox
			// 
			this.ObrazKommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ObrazKommentDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ObrazKommentDbcTextBox.Location = new System.Drawing.Point(191, 230);
			this.ObrazKommentDbcTextBox.Name = "ObrazKommentDbcTextBox";
			this.ObrazKommentDbcTextBox.Size = new System.Drawing.Size(273, 20);
			this.ObrazKommentDbcTextBox.TabIndex = 21;
			// 
			// ObrazovanieVCLibLinkBox
			// 
			this.ObrazovanieVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ObrazovanieVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ObrazovanieVCLibLinkBox.EnteredText = "";
			this.ObrazovanieVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.ObrazovanieVCLibLinkBox.Location = new System.Drawing.Point(191, 255);
			this.ObrazovanieVCLibLinkBox.Name = "ObrazovanieVCLibLinkBox";
			this.ObrazovanieVCLibLinkBox.Size = new System.Drawing.Size(273, 20);
			this.ObrazovanieVCLibLinkBox.TabIndex = 23;
			// 
			// ZanyatKommentDbcTextBox
			// 
			this.ZanyatKommentDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ZanyatKommentDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ZanyatKommentDbcTextBox.Location = new System.Drawing.Point(191, 280);
			this.ZanyatKommentDbcTextBox.Name = "ZanyatKommentDbcTextBox";
			this.ZanyatKommentDbcTextBox.Size = new System.Drawing.Size(273, 20);
			this.ZanyatKommentDbcTextBox.TabIndex = 25;
			// 
			// ZanyatostjVCLibLinkBox
			// 
			this.ZanyatostjVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ZanyatostjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ZanyatostjVCLibLinkBox.EnteredText = "";
			this.ZanyatostjVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.ZanyatostjVCLibLinkBox.Location = new System.Drawing.Point(191, 305);
			this.ZanyatostjVCLibLinkBox.Name = "ZanyatostjVCLibLinkBox";
			this.ZanyatostjVCLibLinkBox.Size = new System.Drawing.Size(273, 20);
			this.ZanyatostjVCLibLinkBox.TabIndex = 27;
			// 
			// PriznakPrisutstvLechaschVrachaDbcCheckBox
			// 
			this.PriznakPrisutstvLechaschVrachaDbcCheckBox.AutoSize = true;
			this.PriznakPrisutstvLechaschVrachaDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.PriznakPrisutstvLechaschVrachaDbcCheckBox.Location = new System.Drawing.Point(15, 331);
			this.PriznakPrisutstvLechaschVrachaDbcCheckBox.Name = "PriznakPrisutstvLechaschVrachaDbcCheckBox";
			this.PriznakPrisutstvLechaschVrachaDbcCheckBox.Size = new System.Drawing.Size(429, 17);
			this.PriznakPrisutstvLechaschVrachaDbcCheckBox.TabIndex = 29;
			this.PriznakPrisutstvLechaschVrachaDbcCheckBox.Text = "Признак присутствия лечащего врача (заведующего отделением) на вскрытии";
			this.PriznakPrisutstvLechaschVrachaDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// OsnovnKlinichDanniDbcTextBox
			// 
			this.OsnovnKlinichDanniDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.OsnovnKlinichDanniDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.OsnovnKlinichDanniDbcTextBox.Location = new System.Drawing.Point(191, 354);
			this.OsnovnKlinichDanniDbcTextBox.Name = "OsnovnKlinichDanniDbcTextBox";
			this.OsnovnKlinichDanniDbcTextBox.Size = new System.Drawing.Size(273, 20);
			this.OsnovnKlinichDanniDbcTextBox.TabIndex = 31;
			// 
			// CdaSectionDeadpatinfoAutopsyForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.DataPostuplLabel);
			this.Controls.Add(this.DataPostuplVCLibDateBox);
			this.Controls.Add(this.VremyaPostuplLabel);
			this.Controls.Add(this.VremyaPostuplVCLibDateBox);
			this.Controls.Add(this.FamiliyaLabel);
			this.Controls.Add(this.FamiliyaDbcTextBox);
			this.Controls.Add(this.ImyaLabel);
			this.Controls.Add(this.ImyaDbcTextBox);
			this.Controls.Add(this.OtchestvoLabel);
			this.Controls.Add(this.OtchestvoDbcTextBox);
			this.Controls.Add(this.DivisionLabel);
			this.Controls.Add(this.DivisionVCLibLinkBox);
			this.Controls.Add(this.VremyaProshedshOtMomentNachalZLabel);
			this.Controls.Add(this.VremyaProshedshOtMomentNachalZDbcTextBox);
			this.Controls.Add(this.DataSmertiLabel);
			this.Controls.Add(this.DataSmertiVCLibDateBox);
			this.Controls.Add(this.VremyaSmertiLabel);
			this.Controls.Add(this.VremyaSmertiVCLibDateBox);
			this.Controls.Add(this.SemejnPolozhLabel);
			this.Controls.Add(this.SemejnPolozhVCLibLinkBox);
			this.Controls.Add(this.ObrazKommentLabel);
			this.Controls.Add(this.ObrazKommentDbcTextBox);
			this.Controls.Add(this.ObrazovanieLabel);
			this.Controls.Add(this.ObrazovanieVCLibLinkBox);
			this.Controls.Add(this.ZanyatKommentLabel);
			this.Controls.Add(this.ZanyatKommentDbcTextBox);
			this.Controls.Add(this.ZanyatostjLabel);
			this.Controls.Add(this.ZanyatostjVCLibLinkBox);
			this.Controls.Add(this.PriznakPrisutstvLechaschVrachaDbcCheckBox);
			this.Controls.Add(this.OsnovnKlinichDanniLabel);
			this.Controls.Add(this.OsnovnKlinichDanniDbcTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(640, 460);
			this.Name = "CdaSectionDeadpatinfoAutopsyForm";
			this.Size = new System.Drawing.Size(483, 392);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
