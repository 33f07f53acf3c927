/*
 * Edits a newborn record bound to the form through eight field editors and two optional child
 * records, vital parameters and scores, each handled by an Add/Open button and a Delete button.
 * Field editors are tied to properties of the bound record in CustomInitControls. Each child is
 * edited on a copy in a separate form opened by OpenFormProcess.Run, and the copy is merged back
 * only when that call returns a non-null object. Every change to a child reference is followed by
 * SetDirty and RefreshData, so the button captions and Delete states keep matching whether each
 * child exists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Entities;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Controls;

using RenmezoCda=AKUZ.Entities;
using GraphicObjects;


namespace AKUZ.Client
{
	public class CdaNewbornConsultationRenmezoForm : AKUZDataForm
	{
		private Dictionary<Button, ButtonsLink> _controls;
		private PriteTra.UI.VCLibLinkBox EhrRusNb5m9balpiVCLibLinkBox;
		private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
		private PriteTra.UI.DbcTextBox NameDbcTextBox;
		private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
		private PriteTra.UI.VCLibLinkBox EhrRusC51007VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox BirthDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusHvp675VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusFrn367VCLibLinkBox;
		private System.Windows.Forms.Label EhrRusNb5m9balpiLabel;
		private System.Windows.Forms.Label LastNameLabel;
		private System.Windows.Forms.Label NameLabel;
		private System.Windows.Forms.Label FatherNameLabel;
		private System.Windows.Forms.Label EhrRusC51007Label;
		private System.Windows.Forms.Label BirthDateLabel;
		private System.Windows.Forms.Label EhrRusHvp675Label;
		private System.Windows.Forms.Label EhrRusFrn367Label;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.GlassButton LabodeliDelete;
		private PriteTra.UI.GlassButton LabodeliAdd;
		private PriteTra.UI.GlassButton VitalDelete;
		private PriteTra.UI.GlassButton VitalAdd;
		private System.ComponentModel.IContainer components;

        #region ВХОД

        /// <summary>
        /// возвращаем основной объект приложения
        /// </summary>
        RenmezoCda.CDA_NEWBORN_RENMEZO CdaNewbornRenmezo
        {
            get
            {
                // Cast without a check: the form assumes its bound object is always a
                // CDA_NEWBORN_RENMEZO, and any other type throws here.
                return (RenmezoCda.CDA_NEWBORN_RENMEZO)this.DataObjectAtPath;
            }
        }

		#endregion ВХОД


		#region КОНСТРУКТОРЫ
		
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CdaNewbornConsultationRenmezoForm()
			:base()
		{
			// Must run first: it creates every control field that the rest of the form uses.
			InitializeComponent();

            if (_controls == null)
			{
                _controls = new Dictionary<Button, ButtonsLink>();
			}

			// Each form instance gets its own new validation context object.
			this.ValidationContext = new RenmezoCda.CdaConsultationProtocolRenmezoContext();
        }

		#endregion КОНСТРУКТОРЫ

		#region СОЗДАНИЕ

		/// <summary>
		/// For each of the eight editors, the data-path constant from CDA_NEWBORN_RENMEZO is set
		/// first, and then the control is passed to Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.EhrRusNb5m9balpiVCLibLinkBox.SetDataPath(RenmezoCda.CDA_NEWBORN_RENMEZO.sipEhrRusNb5m9balpi);
			this.Connect(this.EhrRusNb5m9balpiVCLibLinkBox);

			this.LastNameDbcTextBox.SetDataPath(RenmezoCda.CDA_NEWBORN_RENMEZO.siaLastName);
			this.Connect(this.LastNameDbcTextBox);

			this.NameDbcTextBox.SetDataPath(RenmezoCda.CDA_NEWBORN_RENMEZO.siaName);
			this.Connect(this.NameDbcTextBox);

			this.FatherNameDbcTextBox.SetDataPath(RenmezoCda.CDA_NEWBORN_RENMEZO.siaFatherName);
			this.Connect(this.FatherNameDbcTextBox);

			this.EhrRusC51007VCLibLinkBox.SetDataPath(RenmezoCda.CDA_NEWBORN_RENMEZO.sipEhrRusC51007);
			this.Connect(this.EhrRusC51007VCLibLinkBox);

			this.BirthDateVCLibDateBox.SetDataPath(RenmezoCda.CDA_NEWBORN_RENMEZO.siaBirthDate);
			this.Connect(this.BirthDateVCLibDateBox);

			this.EhrRusHvp675VCLibLinkBox.SetDataPath(RenmezoCda.CDA_NEWBORN_RENMEZO.sipEhrRusHvp675);
			this.Connect(this.EhrRusHvp675VCLibLinkBox);

			this.EhrRusFrn367VCLibLinkBox.SetDataPath(RenmezoCda.CDA_NEWBORN_RENMEZO.sipEhrRusFrn367);
			this.Connect(this.EhrRusFrn367VCLibLinkBox);

		}
		#endregion СОЗДАНИЕ

		#region ИНТЕРФЕЙС

		/// <summary>
		/// Derives the button states from the record. A non-null child shows "Открыть" (open) and
		/// enables its Delete button. A null child shows "Добавить" (add) and disables Delete. The
		/// base refresh runs after these updates.
		/// </summary>
		public override void RefreshData()
		{

            //Виатльные параметры___________________________________________________________________________
			if (this.CdaNewbornRenmezo.CdaVitalparamNewbornRenmezo != null)
				this.VitalAdd.Text = "Открыть";
			else
				this.VitalAdd.Text = "Добавить";

			this.VitalDelete.Enabled = this.CdaNewbornRenmezo.CdaVitalparamNewbornRenmezo != null;

            //Объктивизированная оценка____________________________________________________________________
			if (this.CdaNewbornRenmezo.CdaScoresLabodeliNewbornRenmezo != null)
				this.LabodeliAdd.Text = "Открыть";
			else
				this.LabodeliAdd.Text = "Добавить";

			this.LabodeliDelete.Enabled = this.CdaNewbornRenmezo.CdaScoresLabodeliNewbornRenmezo != null;

			base.RefreshData();
		}

        #endregion

        #region СОБЫТИЯ

        /// <summary>
        /// Two paths. With no vital child, a new one is built and attached to a copy of the record.
        /// With an existing child, a copy of that child is edited and written back.
        /// </summary>
        private void VitalAdd_Click(object sender, EventArgs e)
		{
			if (this.CdaNewbornRenmezo.CdaVitalparamNewbornRenmezo == null)
			{
				// The whole record is cloned, so the new child hangs off the copy and the live
				// record stays unchanged if the editor returns null.
				RenmezoCda.CDA_NEWBORN_RENMEZO _new = (RenmezoCda.CDA_NEWBORN_RENMEZO)this.CdaNewbornRenmezo.Clone();

				// The new child comes from the copy's Apartment, looked up by its type-name
				// string.
				RenmezoCda.CDA_VITALPARAM_NEWBORN_RENMEZO _vital =
                    (RenmezoCda.CDA_VITALPARAM_NEWBORN_RENMEZO)_new.Apartment.GetInstance("AKUZ.CDA_VITALPARAM_NEWBORN_RENMEZO", true);
				_new.CdaVitalparamNewbornRenmezo = _vital;

				// Only a non-null return from Run leads to a merge. A null return leaves the live
				// record and the form untouched.
				_vital = OpenFormProcess.Run(_vital, true, null, this, null) as RenmezoCda.CDA_VITALPARAM_NEWBORN_RENMEZO;

				if (_vital != null)
				{
					// Merges the copy, not the object Run returned, into the live record.
					// KeepExisting keeps the live values, so the effect is to add the child
					// reference that was attached to the copy before editing.
					this.CdaNewbornRenmezo.MergeFrom(_new, MergeOverwriteMode.KeepExisting, null);

					this.SetDirty();
					this.RefreshData();
				}
				return;
			}

			// Only the child is cloned. With Overwrite, the edited values replace those in the
			// live child, and the child object itself stays the same reference.
			RenmezoCda.CDA_VITALPARAM_NEWBORN_RENMEZO _clone = (RenmezoCda.CDA_VITALPARAM_NEWBORN_RENMEZO)this.CdaNewbornRenmezo.CdaVitalparamNewbornRenmezo.Clone();
			_clone = OpenFormProcess.Run(_clone, true, null, this, null) as RenmezoCda.CDA_VITALPARAM_NEWBORN_RENMEZO;

			if (_clone != null)
			{
				this.CdaNewbornRenmezo.CdaVitalparamNewbornRenmezo.MergeFrom(_clone, MergeOverwriteMode.Overwrite, null);

				this.SetDirty();
				this.RefreshData();
			}
		}

		/// <summary>
		/// Drops the child reference without confirmation. RefreshData then resets the caption to
		/// "Добавить" and disables this button.
		/// </summary>
		private void VitalDelete_Click(object sender, EventArgs e)
		{
			this.CdaNewbornRenmezo.CdaVitalparamNewbornRenmezo = null;

			this.SetDirty();
			this.RefreshData();
		}

		/// <summary>
		/// The same two-path flow as VitalAdd_Click, applied to the scores child; the local named
		/// _vital holds a scores object here.
		/// </summary>
		private void LabodeliAdd_Click(object sender, EventArgs e)
		{
			if (this.CdaNewbornRenmezo.CdaScoresLabodeliNewbornRenmezo == null)
			{
				RenmezoCda.CDA_NEWBORN_RENMEZO _new = (RenmezoCda.CDA_NEWBORN_RENMEZO)this.CdaNewbornRenmezo.Clone();

				RenmezoCda.CDA_SCORES_LABODELI_NEWBORN_RENMEZO _vital =
                    (RenmezoCda.CDA_SCORES_LABODELI_NEWBORN_RENMEZO)_new.Apartment.GetInstance("AKUZ.CDA_SCORES_LABODELI_NEWBORN_RENMEZO", true);
				_new.CdaScoresLabodeliNewbornRenmezo = _vital;

				_vital = OpenFormProcess.Run(_vital, true, null, this, null) as RenmezoCda.CDA_SCORES_LABODELI_NEWBORN_RENMEZO;

				if (_vital != null)
				{
					this.CdaNewbornRenmezo.MergeFrom(_new, MergeOverwriteMode.KeepExisting, null);

					this.SetDirty();
					this.RefreshData();
				}
				return;
			}

			RenmezoCda.CDA_SCORES_LABODELI_NEWBORN_RENMEZO _clone = (RenmezoCda.CDA_SCORES_LABODELI_NEWBORN_RENMEZO)this.CdaNewbornRenmezo.CdaScoresLabodeliNewbornRenmezo.Clone();
			_clone = OpenFormProcess.Run(_clone, true, null, this, null) as RenmezoCda.CDA_SCORES_LABODELI_NEWBORN_RENMEZO;

			if (_clone != null)
			{
				this.CdaNewbornRenmezo.CdaScoresLabodeliNewbornRenmezo.MergeFrom(_clone, MergeOverwriteMode.Overwrite, null);

				this.SetDirty();
				this.RefreshData();
			}
		}

		/// <summary>
		/// Clears the scores child the same way VitalDelete_Click clears the vital child.
		/// </summary>
		private void LabodeliDelete_Click(object sender, EventArgs e)
		{
			this.CdaNewbornRenmezo.CdaScoresLabodeliNewbornRenmezo = null;

			this.SetDirty();
			this.RefreshData();
		}

		#endregion СОБЫТИЯ

		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit Dispose, not during
			// finalization.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// The initial layout starts both Delete buttons disabled and both Add buttons captioned
		/// "Добавить" until RefreshData runs. Each button's Tag holds its child's type name. Equal
		/// minimum and maximum sizes fix the form at 490×272.
		/// </summary>
		private void InitializeComponent()
		{
            this.EhrRusNb5m9balpiLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.EhrRusC51007Label = new System.Windows.Forms.Label();
            this.BirthDateLabel = new System.Windows.Forms.Label();
            this.EhrRusHvp675Label = new System.Windows.Forms.Label();
            this.EhrRusFrn367Label = new System.Windows.Forms.Label();
            this.EhrRusNb5m9balpiVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRusC51007VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.BirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusHvp675VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusFrn367VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LabodeliDelete = new PriteTra.UI.GlassButton();
            this.LabodeliAdd = new PriteTra.UI.GlassButton();
            this.VitalDelete = new PriteTra.UI.GlassButton();
            this.VitalAdd = new PriteTra.UI.GlassButton();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusNb5m9balpiLabel
            // 
            this.EhrRusNb5m9balpiLabel.AutoSize = true;
            this.EhrRusNb5m9balpiLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNb5m9balpiLabel.Location = new System.Drawing.Point(3, 10);
            this.EhrRusNb5m9balpiLabel.Name = "EhrRusNb5m9balpiLabel";
            this.EhrRusNb5m9balpiLabel.Size = new System.Drawing.Size(130, 13);
            this.EhrRusNb5m9balpiLabel.TabIndex = 0;
            this.EhrRusNb5m9balpiLabel.Text = "Тип родственной связи:";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.LastNameLabel.Location = new System.Drawing.Point(3, 35);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 2;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.BackColor = System.Drawing.Color.Transparent;
            this.NameLabel.Location = new System.Drawing.Point(3, 60);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(32, 13);
            this.NameLabel.TabIndex = 4;
            this.NameLabel.Text = "Имя:";
            // 
            // FatherNameLabel
            // 
            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.FatherNameLabel.Location = new System.Drawing.Point(3, 85);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(57, 13);
            this.FatherNameLabel.TabIndex = 6;
            this.FatherNameLabel.Text = "Отчество:";
            // 
            // EhrRusC51007Label
            // 
            this.EhrRusC51007Label.AutoSize = true;
            this.EhrRusC51007Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC51007Label.Location = new System.Drawing.Point(3, 110);
            this.EhrRusC51007Label.Name = "EhrRusC51007Label";
            this.EhrRusC51007Label.Size = new System.Drawing.Size(80, 13);
            this.EhrRusC51007Label.TabIndex = 8;
            this.EhrRusC51007Label.Text = "Пол пациента:";
            // 
            // BirthDateLabel
            // 
            this.BirthDateLabel.AutoSize = true;
            this.BirthDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.BirthDateLabel.Location = new System.Drawing.Point(3, 135);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthDateLabel.TabIndex = 10;
            this.BirthDateLabel.Text = "Дата рождения:";
            // 
            // EhrRusHvp675Label
            // 
            this.EhrRusHvp675Label.AutoSize = true;
            this.EhrRusHvp675Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusHvp675Label.Location = new System.Drawing.Point(3, 160);
            this.EhrRusHvp675Label.Name = "EhrRusHvp675Label";
            this.EhrRusHvp675Label.Size = new System.Drawing.Size(117, 13);
            this.EhrRusHvp675Label.TabIndex = 12;
            this.EhrRusHvp675Label.Text = "Исход беременности:";
            // 
            // EhrRusFrn367Label
            // 
            this.EhrRusFrn367Label.AutoSize = true;
            this.EhrRusFrn367Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusFrn367Label.Location = new System.Drawing.Point(3, 185);
            this.EhrRusFrn367Label.Name = "EhrRusFrn367Label";
            this.EhrRusFrn367Label.Size = new System.Drawing.Size(165, 13);
            this.EhrRusFrn367Label.TabIndex = 14;
            this.EhrRusFrn367Label.Text = "Которым по счету был рожден:";
            // 
            // EhrRusNb5m9balpiVCLibLinkBox
            // 
            this.EhrRusNb5m9balpiVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNb5m9balpiVCLibLinkBox.EnteredText = "";
            this.EhrRusNb5m9balpiVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusNb5m9balpiVCLibLinkBox.Location = new System.Drawing.Point(240, 10);
            this.EhrRusNb5m9balpiVCLibLinkBox.Name = "EhrRusNb5m9balpiVCLibLinkBox";
            this.EhrRusNb5m9balpiVCLibLinkBox.Size = new System.Drawing.Size(247, 20);
            this.EhrRusNb5m9balpiVCLibLinkBox.TabIndex = 0;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(240, 35);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.LastNameDbcTextBox.TabIndex = 1;
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Location = new System.Drawing.Point(240, 60);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.NameDbcTextBox.TabIndex = 2;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(240, 85);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.FatherNameDbcTextBox.TabIndex = 3;
            // 
            // EhrRusC51007VCLibLinkBox
            // 
            this.EhrRusC51007VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC51007VCLibLinkBox.EnteredText = "";
            this.EhrRusC51007VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusC51007VCLibLinkBox.Location = new System.Drawing.Point(240, 110);
            this.EhrRusC51007VCLibLinkBox.Name = "EhrRusC51007VCLibLinkBox";
            this.EhrRusC51007VCLibLinkBox.Size = new System.Drawing.Size(247, 20);
            this.EhrRusC51007VCLibLinkBox.TabIndex = 4;
            // 
            // BirthDateVCLibDateBox
            // 
            this.BirthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthDateVCLibDateBox.Location = new System.Drawing.Point(240, 135);
            this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
            this.BirthDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthDateVCLibDateBox.TabIndex = 5;
            // 
            // EhrRusHvp675VCLibLinkBox
            // 
            this.EhrRusHvp675VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusHvp675VCLibLinkBox.EnteredText = "";
            this.EhrRusHvp675VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusHvp675VCLibLinkBox.Location = new System.Drawing.Point(240, 160);
            this.EhrRusHvp675VCLibLinkBox.Name = "EhrRusHvp675VCLibLinkBox";
            this.EhrRusHvp675VCLibLinkBox.Size = new System.Drawing.Size(247, 20);
            this.EhrRusHvp675VCLibLinkBox.TabIndex = 6;
            // 
            // EhrRusFrn367VCLibLinkBox
            // 
            this.EhrRusFrn367VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusFrn367VCLibLinkBox.EnteredText = "";
            this.EhrRusFrn367VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusFrn367VCLibLinkBox.Location = new System.Drawing.Point(240, 185);
            this.EhrRusFrn367VCLibLinkBox.Name = "EhrRusFrn367VCLibLinkBox";
            this.EhrRusFrn367VCLibLinkBox.Size = new System.Drawing.Size(247, 20);
            this.EhrRusFrn367VCLibLinkBox.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 216);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Витальные параметры:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(3, 245);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(221, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Объективизированная оценка состояния:";
            // 
            // LabodeliDelete
            // 
            this.LabodeliDelete.BackColor = System.Drawing.Color.Transparent;
            this.LabodeliDelete.Enabled = false;
            this.LabodeliDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.LabodeliDelete.Location = new System.Drawing.Point(323, 240);
            this.LabodeliDelete.Name = "LabodeliDelete";
            this.LabodeliDelete.Size = new System.Drawing.Size(30, 23);
            this.LabodeliDelete.TabIndex = 11;
            this.LabodeliDelete.Tag = "CDA_SCORES_LABODELI_NEWBORN_RENMEZO";
            this.LabodeliDelete.Click += new System.EventHandler(this.LabodeliDelete_Click);
            // 
            // LabodeliAdd
            // 
            this.LabodeliAdd.BackColor = System.Drawing.Color.Transparent;
            this.LabodeliAdd.ForeColor = System.Drawing.Color.Black;
            this.LabodeliAdd.Location = new System.Drawing.Point(240, 240);
            this.LabodeliAdd.Name = "LabodeliAdd";
            this.LabodeliAdd.Size = new System.Drawing.Size(77, 23);
            this.LabodeliAdd.TabIndex = 10;
            this.LabodeliAdd.Tag = "CDA_SCORES_LABODELI_NEWBORN_RENMEZO";
            this.LabodeliAdd.Text = "Добавить";
            this.LabodeliAdd.Click += new System.EventHandler(this.LabodeliAdd_Click);
            // 
            // VitalDelete
            // 
            this.VitalDelete.BackColor = System.Drawing.Color.Transparent;
            this.VitalDelete.Enabled = false;
            this.VitalDelete.Image = global::AKUZ.Client.Properties.Resources.delete1;
            this.VitalDelete.Location = new System.Drawing.Point(323, 211);
            this.VitalDelete.Name = "VitalDelete";
            this.VitalDelete.Size = new System.Drawing.Size(30, 23);
            this.VitalDelete.TabIndex = 9;
            this.VitalDelete.Tag = "CDA_VITALPARAM_NEWBORN_RENMEZO";
            this.VitalDelete.Click += new System.EventHandler(this.VitalDelete_Click);
            // 
            // VitalAdd
            // 
            this.VitalAdd.BackColor = System.Drawing.Color.Transparent;
            this.VitalAdd.ForeColor = System.Drawing.Color.Black;
            this.VitalAdd.Location = new System.Drawing.Point(240, 211);
            this.VitalAdd.Name = "VitalAdd";
            this.VitalAdd.Size = new System.Drawing.Size(77, 23);
            this.VitalAdd.TabIndex = 8;
            this.VitalAdd.Tag = "CDA_VITALPARAM_NEWBORN_RENMEZO";
            this.VitalAdd.Text = "Добавить";
            this.VitalAdd.Click += new System.EventHandler(this.VitalAdd_Click);
            // 
            // CdaNewbornConsultationRenmezoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.LabodeliDelete);
            this.Controls.Add(this.LabodeliAdd);
            this.Controls.Add(this.VitalDelete);
            this.Controls.Add(this.VitalAdd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusNb5m9balpiLabel);
            this.Controls.Add(this.EhrRusNb5m9balpiVCLibLinkBox);
            this.Controls.Add(this.LastNameLabel);
            this.Controls.Add(this.LastNameDbcTextBox);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.FatherNameLabel);
            this.Controls.Add(this.FatherNameDbcTextBox);
            this.Controls.Add(this.EhrRusC51007Label);
            this.Controls.Add(this.EhrRusC51007VCLibLinkBox);
            this.Controls.Add(this.BirthDateLabel);
            this.Controls.Add(this.BirthDateVCLibDateBox);
            this.Controls.Add(this.EhrRusHvp675Label);
            this.Controls.Add(this.EhrRusHvp675VCLibLinkBox);
            this.Controls.Add(this.EhrRusFrn367Label);
            this.Controls.Add(this.EhrRusFrn367VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 272);
            this.MinimumSize = new System.Drawing.Size(490, 272);
            this.Name = "CdaNewbornConsultationRenmezoForm";
            this.Size = new System.Drawing.Size(490, 272);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion Component Designer generated code
	}
}
