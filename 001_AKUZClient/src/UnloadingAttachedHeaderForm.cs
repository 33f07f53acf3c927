/*
 * Edits one unloading attached header, whose insurer, month, year and date drive building a
 * patient file, and runs the server processes around that file. RefreshData moves the form from
 * its setup state to its file state once FILENAME holds a value. The build button saves pending
 * edits, runs the build and merges the result back. After that, the export, act-load and
 * patient-list actions work on the same header, keyed by its ID or by the object itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Common;

using AKUZ.MessageObjects;

namespace AKUZ.Client
{
	public class UnloadingAttachedHeaderForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private Label YearDispLabel;
		private DbcNumBox YearNumBox;
		private Button AktButton;
		private Button CreateXMLSMOButton;
		private Button MakeProgramButton;
		private VCLibDateBox DATALibDateBox;
		private DbcComboBoxTbl MONTHdbcComboBoxTbl;
		private Label label3;
		private GroupBox groupBox2;
		private Label label1;
		private VCLibLinkBox InsurerLinkBox;
		private Label label7;
		private DbcTextBox FILENAMEdbcTextBox;
		private LinkLabel UslsLabel;
		/// <summary>
		/// Casts the form's current data object, so the form must be opened on an
		/// UNLOADING_ATTACHED_HEADER or every access throws InvalidCastException.
		/// </summary>
		private AKUZ.Entities.UNLOADING_ATTACHED_HEADER UnloadingAttachedHeader
		{
			get
			{
				return (AKUZ.Entities.UNLOADING_ATTACHED_HEADER)this.DataObjectAtPath;
			}
		}
		public UnloadingAttachedHeaderForm()
			: base()
		{
			InitializeComponent();
		}
		protected override void CustomInitControls()
		{
			DATALibDateBox.SetDataPath(AKUZ.Entities.UNLOADING_ATTACHED_HEADER.siaDATA);
			this.Connect(DATALibDateBox);
			YearNumBox.SetDataPath(AKUZ.Entities.UNLOADING_ATTACHED_HEADER.siaYEAR);
			this.Connect(YearNumBox);
			MONTHdbcComboBoxTbl.SetDataPath(AKUZ.Entities.UNLOADING_ATTACHED_HEADER.sichMONTH);
			this.Connect(MONTHdbcComboBoxTbl);
			FILENAMEdbcTextBox.SetDataPath(AKUZ.Entities.UNLOADING_ATTACHED_HEADER.siaFILENAME);
			this.Connect(FILENAMEdbcTextBox);
			InsurerLinkBox.SetDataPath(AKUZ.Entities.UNLOADING_ATTACHED_HEADER.sipInsuranceCompany);
			this.Connect(InsurerLinkBox);
	    }
	    /// <summary>
	    /// FILENAME switches the state. A set name locks the parameter group and enables the list
	    /// link and the export and load buttons, which start disabled in the designer. A null name
	    /// only disables the link.
	    /// </summary>
	    public override void RefreshData()
        {
            if (!UnloadingAttachedHeader.FILENAME.IsNull)
            {
                groupBox2.Enabled = false;
                UslsLabel.Enabled = true;
                CreateXMLSMOButton.Enabled = true;
                AktButton.Enabled = true;
            }
            else
            {
                UslsLabel.Enabled = false;
            }
            base.RefreshData();
        }
		private void AktButton_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog opfle = new OpenFileDialog())
			{
				opfle.Filter = "Акт обработки (*.zip)|*.zip";
				// The else pairs with the inner if, so cancelling the dialog does nothing and only
				// a mismatched name shows the message. A name passes when it does not start with
				// MM and contains the stored name without its first character: stored AB12 gives
				// B12, so XB12.zip passes.
				if (opfle.ShowDialog(this) == DialogResult.OK)
					if (!opfle.SafeFileName.StartsWith("MM") && opfle.SafeFileName.Contains(UnloadingAttachedHeader.FILENAME.Value.Substring(1)))
					{
						Process process = new Process("ProcessingActProcessName", UnloadingAttachedHeader.UnloadingAttachedHeaderID.Value);
						FileZip fzf = new FileZip();
						fzf.Name = opfle.SafeFileName;
						fzf.SetContent(System.IO.File.ReadAllBytes(opfle.FileName));
						process.SetParameterValue("NameFileActXML", fzf);
						process.SetIndicationMode(false, false, true);
						process.Run();
						// After the act is processed, the first character becomes E, so AB12 is
						// saved as EB12, and a later act must still contain B12.
						UnloadingAttachedHeader.FILENAME.Value = "E" + UnloadingAttachedHeader.FILENAME.Value.Substring(1);
						this.DoSave();
					}
					else
						MessageBox.Show("Имя файл отличается от имени реестра", "Сообщение сервера", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
		private void CreateXMLSMOButton_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog fbd = new FolderBrowserDialog())
			{
				fbd.Description = "Сохранение пакета СМО " + UnloadingAttachedHeader.InsuranceCompany.Name.Value;
				if (fbd.ShowDialog(this) == DialogResult.OK)
				{
					Process process = new Process("UnloadingPatientsCreateXMLProcessName", UnloadingAttachedHeader.UnloadingAttachedHeaderID.Value);
					// The output is indexed by the process object itself to get the packed file.
					// That file is written under its own name into the chosen folder, replacing
					// any file already there with that name.
					FileZip fzf = (FileZip)process.Run()[process];
					System.IO.File.WriteAllBytes(System.IO.Path.Combine(fbd.SelectedPath, fzf.Name), fzf.GetContent());
					MessageBox.Show(String.Format("XML-файл по {0} с выгрузкой пациентов сформирован. ", UnloadingAttachedHeader.InsuranceCompany.Name.Value), "Сообщение сервера", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		private void MakeProgramButton_Click(object sender, EventArgs e)
		{
			// The build runs only on saved data: an invalid form stops here, and unsaved edits
			// must be saved first, with Cancel or a failed save ending the click.
			if (!this.IsValid())
				return;
			if (this.IsDirty)
			{
				if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\rСохранить данные?",
					"Сохранение", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
					return;

				if (!this.DoSave())
					return;
			}
			// The insurer's SmoCod is fetched through the company and insurer links before
			// cloning. The clone handed to the process therefore carries it, and the form's own
			// object is not passed in.
			UnloadingAttachedHeader.FetchAttributes = new PathsCollection();
			UnloadingAttachedHeader.FetchAttributes.Add(new Path(AKUZ.Entities.UNLOADING_ATTACHED_HEADER.sipInsuranceCompany, 
				AKUZ.Entities.INSURANCE_COMPANY.sipInsurer, 
				AKUZ.Entities.INSURER.siaSmoCod));
			UnloadingAttachedHeader.Fetch(false);
			AKUZ.Entities.UNLOADING_ATTACHED_HEADER obj = (AKUZ.Entities.UNLOADING_ATTACHED_HEADER)UnloadingAttachedHeader.Clone();

			Process process = new Process("CreateListAttachedProcessName", obj);
			process.SetIndicationMode(true, true, true, 100, "Файл сведений о прикреплении");
			ProcessOutput output = process.Run();
			// An access result is merged over the form's object, and RefreshData then moves the
			// form into its file state. Otherwise a warning is shown in preference to an error,
			// and with neither nothing happens.
			if (output["access"]!=null)
			{
				AKUZ.Entities.UNLOADING_ATTACHED_HEADER objOut = output["access"] as AKUZ.Entities.UNLOADING_ATTACHED_HEADER;
				if(objOut!=null)
				{
                    this.UnloadingAttachedHeader.MergeFrom(objOut, MergeOverwriteMode.Overwrite);
					this.RefreshData();
				}
			}
			else if (output["warrning"] != null || output["error"] != null)
                MessageBox.Show(output["warrning"]?.ToString() ?? output["error"]?.ToString(), "Ответ сервера", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		private void UslsLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				StandardListFormParameters parameters = new StandardListFormParameters();
				parameters.Entity = "AKUZ.UNLOADING_ATTACHED_DATA";
				parameters.MultiSelect = true;
				parameters.Context = "correction";
				parameters.StyleType = "COLOR_TYPE";
				parameters.Caption = "Сформированный список пациентов";
				// The hidden filter limits the list to data rows whose header is this one, and any
				// failure while opening the list goes to ExceptionHandler.
				parameters.HiddenFilterLexem = new PriteTra.Expression.Criterion(
					new PriteTra.Expression.Path(AKUZ.Entities.UNLOADING_ATTACHED_DATA.sipUnloadingAttachedHeader),
					new PriteTra.Expression.BaseObjectOperand(this.UnloadingAttachedHeader));
				PriteTra.Processes.UI.OpenListProcess.Run(parameters);
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}		
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.YearDispLabel = new System.Windows.Forms.Label();
			this.YearNumBox = new PriteTra.UI.DbcNumBox();
			this.AktButton = new System.Windows.Forms.Button();
			this.CreateXMLSMOButton = new System.Windows.Forms.Button();
			this.MakeProgramButton = new System.Windows.Forms.Button();
			this.DATALibDateBox = new PriteTra.UI.VCLibDateBox();
			this.MONTHdbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.InsurerLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.FILENAMEdbcTextBox = new PriteTra.UI.DbcTextBox();
			this.UslsLabel = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// YearDispLabel
			// 
			this.YearDispLabel.AutoSize = true;
			this.YearDispLabel.Location = new System.Drawing.Point(286, 50);
			this.YearDispLabel.Name = "YearDispLabel";
			this.YearDispLabel.Size = new System.Drawing.Size(28, 13);
			this.YearDispLabel.TabIndex = 0;
			this.YearDispLabel.Text = "Год:";
			// 
			// YearNumBox
			// 
			this.YearNumBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.YearNumBox.Location = new System.Drawing.Point(320, 47);
			this.YearNumBox.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.YearNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.YearNumBox.Name = "YearNumBox";
			this.YearNumBox.Size = new System.Drawing.Size(85, 20);
			this.YearNumBox.TabIndex = 1;
			this.YearNumBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // AktButton
            // 
            this.AktButton.Enabled = false;
            this.AktButton.Location = new System.Drawing.Point(421, 114);
            this.AktButton.Name = "AktButton";
            this.AktButton.Size = new System.Drawing.Size(128, 23);
            this.AktButton.TabIndex = 7;
            this.AktButton.Text = "Загрузить файл";
            this.AktButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.AktButton.UseVisualStyleBackColor = true;
            this.AktButton.Click += new System.EventHandler(this.AktButton_Click);
            // 
            // CreateXMLSMOButton
            // 
            this.CreateXMLSMOButton.BackColor = System.Drawing.SystemColors.Highlight;
            this.CreateXMLSMOButton.Enabled = false;
            this.CreateXMLSMOButton.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.CreateXMLSMOButton.Location = new System.Drawing.Point(421, 85);
            this.CreateXMLSMOButton.Name = "CreateXMLSMOButton";
            this.CreateXMLSMOButton.Size = new System.Drawing.Size(128, 23);
            this.CreateXMLSMOButton.TabIndex = 10;
            this.CreateXMLSMOButton.Text = "Выгрузить файл";
            this.CreateXMLSMOButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.CreateXMLSMOButton.UseVisualStyleBackColor = false;
            this.CreateXMLSMOButton.Click += new System.EventHandler(this.CreateXMLSMOButton_Click);
            // 
            // MakeProgramButton
            // 
            this.MakeProgramButton.Location = new System.Drawing.Point(411, 44);
            this.MakeProgramButton.Name = "MakeProgramButton";
            this.MakeProgramButton.Size = new System.Drawing.Size(128, 23);
            this.MakeProgramButton.TabIndex = 3;
            this.MakeProgramButton.Text = "Сформировать";
            this.MakeProgramButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.MakeProgramButton.UseVisualStyleBackColor = true;
            this.MakeProgramButton.Click += new System.EventHandler(this.MakeProgramButton_Click);
			// 
			// DATALibDateBox
			// 
			this.DATALibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DATALibDateBox.EditTextInShortDateFromat = true;
			this.DATALibDateBox.ForceReadOnly = true;
			this.DATALibDateBox.Location = new System.Drawing.Point(411, 19);
			this.DATALibDateBox.Name = "DATALibDateBox";
			this.DATALibDateBox.Size = new System.Drawing.Size(128, 20);
			this.DATALibDateBox.TabIndex = 12;
			// 
			// MONTHdbcComboBoxTbl
			// 
			this.MONTHdbcComboBoxTbl.ChoiceAttributeMode = true;
			this.MONTHdbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.MONTHdbcComboBoxTbl.FormattingEnabled = true;
			this.MONTHdbcComboBoxTbl.Location = new System.Drawing.Point(142, 46);
			this.MONTHdbcComboBoxTbl.Name = "MONTHdbcComboBoxTbl";
			this.MONTHdbcComboBoxTbl.Size = new System.Drawing.Size(100, 21);
			this.MONTHdbcComboBoxTbl.TabIndex = 61;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(93, 52);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(43, 13);
			this.label3.TabIndex = 14;
			this.label3.Text = "Месяц:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.InsurerLinkBox);
			this.groupBox2.Controls.Add(this.DATALibDateBox);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.MONTHdbcComboBoxTbl);
			this.groupBox2.Controls.Add(this.YearNumBox);
			this.groupBox2.Controls.Add(this.YearDispLabel);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.MakeProgramButton);
			this.groupBox2.Location = new System.Drawing.Point(10, 9);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(547, 73);
			this.groupBox2.TabIndex = 63;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Параметры формирования";
			// 
			// InsurerLinkBox
			// 
			this.InsurerLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.InsurerLinkBox.EnteredText = "";
			this.InsurerLinkBox.Location = new System.Drawing.Point(142, 19);
			this.InsurerLinkBox.Name = "InsurerLinkBox";
			this.InsurerLinkBox.Size = new System.Drawing.Size(263, 20);
			this.InsurerLinkBox.TabIndex = 63;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(8, 16);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(128, 26);
			this.label7.TabIndex = 62;
			this.label7.Text = "Страховая организация\r\n(По ФОМС)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 95);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(67, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Имя файла:";
			// 
			// FILENAMEdbcTextBox
			// 
			this.FILENAMEdbcTextBox.ForceReadOnly = true;
			this.FILENAMEdbcTextBox.Location = new System.Drawing.Point(90, 89);
			this.FILENAMEdbcTextBox.Name = "FILENAMEdbcTextBox";
			this.FILENAMEdbcTextBox.Size = new System.Drawing.Size(162, 20);
			this.FILENAMEdbcTextBox.TabIndex = 64;
			// 
			// UslsLabel
			// 
			this.UslsLabel.AutoSize = true;
			this.UslsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.UslsLabel.LinkColor = System.Drawing.Color.Black;
			this.UslsLabel.Location = new System.Drawing.Point(271, 90);
			this.UslsLabel.Name = "UslsLabel";
			this.UslsLabel.Size = new System.Drawing.Size(144, 16);
			this.UslsLabel.TabIndex = 65;
			this.UslsLabel.TabStop = true;
			this.UslsLabel.Text = "Список пациентов-->";
			this.UslsLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UslsLabel_LinkClicked);
			// 
			// UnloadingAttachedHeaderForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.UslsLabel);
			this.Controls.Add(this.FILENAMEdbcTextBox);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CreateXMLSMOButton);
			this.Controls.Add(this.AktButton);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MinimumSize = new System.Drawing.Size(567, 379);
			this.Name = "UnloadingAttachedHeaderForm";
			this.Size = new System.Drawing.Size(567, 379);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
