/*
 * Edits one CDA_HOSP_STATEADM record through a fixed-size WinForms data form with two tabs and a
 * pair of diagnosis buttons underneath. CustomInitControls binds each text box, link box, check
 * box and date box to one property step of the record, so the inherited data-form machinery moves
 * values between the controls and the object. Both buttons go through OnObjectEdition, which adds
 * or opens the attached HOSP_STATEADM_DGN diagnosis, or clears it after a confirmation. Every such
 * action ends in RefreshData, which also relabels the add button to match whether a diagnosis is
 * present.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
	/// <summary>
	/// Connect, DataObjectAtPath, errorProvider and presetProvider are not declared here, so they
	/// come from AKUZDataForm.
	/// </summary>
	public class CdaHospStateadmForm : AKUZDataForm
	{
		private IContainer components;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private Label label3;
		private Label label2;
		private DbcTextBox ObjectiveStatusDbcTextBox;
		private DbcTextBox ComplaintsDbcTextBox;
		private Label label6;
		private Label label1;
		private VCLibLinkBox EhrRus56K0JEA0JCVcLibLinkBox;
		private VCLibLinkBox EhrRusC42010VcLibLinkBox;
		private TabPage tabPage3;
		private VCLibLinkBox EhrRusBo2nf8pt7nNeurologyVcLibLinkBox;
		private Label label9;
		private DbcTextBox CranialNervesDbcTextBox;
		private Label label14;
		private DbcTextBox IntracerebralHematomaLocationDbcTextBox;
		private Label label24;
		private DbcTextBox VertebralSyndromeDbcTextBox;
		private Label label23;
		private DbcTextBox PelvicFunctionsDbcTextBox;
		private Label label22;
		private DbcTextBox AutonomicNervousSystemDbcTextBox;
		private Label label21;
		private DbcTextBox ExtrapyramidalSystemDbcTextBox;
		private Label label20;
		private DbcTextBox CoordinationSystemDbcTextBox;
		private Label label19;
		private DbcTextBox PropulsionSystemDbcTextBox;
		private Label label18;
		private DbcTextBox PolyneuriticLesionDbcTextBox;
		private Label label17;
		private DbcTextBox SpinalLesionDbcTextBox;
		private Label label16;
		private DbcTextBox SensitivityDbcTextBox;
		private Label label15;
		private DbcTextBox SpeechDbcTextBox;
		private Label label13;
		private DbcTextBox MeningealSyndromeDbcTextBox;
		private Label label12;
		private DbcTextBox HigherCorticalActivityDbcTextBox;
		private Label label11;
		private DbcTextBox CerebralSymptomsDbcTextBox;
		private Label label10;
		private GroupBox groupBox1;
		private VCLibLinkBox EhrRusHmntmack08VcLibLinkBox;
		private VCLibLinkBox EhrRusBo2nf8pt7nOnkoVcLibLinkBox;
		private VCLibLinkBox EhrRusS34V9KPD7GVcLibLinkBox;
		private VCLibLinkBox EhrRusGrpl9dnvg8VcLibLinkBox;
		private Label label4;
		private Label label5;
		private Label label7;
		private Label label8;
		private GroupBox groupBox2;
		private VCLibLinkBox EhrRus94FEOPJI3FVcLibLinkBox;
		private VCLibLinkBox EhrRusBo2nf8pt7nCardiologyVcLibLinkBox;
		private Label label25;
		private Label label28;
		private DbcCheckBox IsEffectThrombolysisPositiveDbcCheckBox;
		private Label DiagnosisDateLabel;
		private VCLibDateBox SeizureReliefTimeDateBox;
		private VCLibDateBox SeizureReliefDateVCLibDateBox;
		private GlassButton DeleteEDU;
		private GlassButton AddEDU;
		private Label label26;

		/// <summary>
		/// Re-evaluated on every access, so it always follows the base form's current object; the
		/// cast throws if that object is of another type.
		/// </summary>
		private AKUZ.Entities.CDA_HOSP_STATEADM CdaHospStateadm => (AKUZ.Entities.CDA_HOSP_STATEADM)DataObjectAtPath;

		/// <summary>
		/// Only builds the controls; the data bindings are set separately in CustomInitControls.
		/// </summary>
		public CdaHospStateadmForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control is given its entity step with SetDataPath and is then passed to Connect; a
		/// control added to the form without this pair stays unbound.
		/// </summary>
		protected override void CustomInitControls()
		{
			((DbcLinkBox2)EhrRusC42010VcLibLinkBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.sipEhrRusC42010);
			Connect((IDataControl)EhrRusC42010VcLibLinkBox);
			((DbcTextBox)ComplaintsDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaComplaints);
			Connect((IDataControl)ComplaintsDbcTextBox);
			((DbcTextBox)ObjectiveStatusDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaObjectiveStatus);
			Connect((IDataControl)ObjectiveStatusDbcTextBox);
			((DbcLinkBox2)EhrRus56K0JEA0JCVcLibLinkBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.sipEhrRus56K0JEA0JC);
			Connect((IDataControl)EhrRus56K0JEA0JCVcLibLinkBox);
			((DbcLinkBox2)EhrRusBo2nf8pt7nOnkoVcLibLinkBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.sipEhrRusBo2nf8pt7nOnko);
			Connect((IDataControl)EhrRusBo2nf8pt7nOnkoVcLibLinkBox);
			((DbcLinkBox2)EhrRusS34V9KPD7GVcLibLinkBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.sipEhrRusS34V9KPD7G);
			Connect((IDataControl)EhrRusS34V9KPD7GVcLibLinkBox);
			((DbcLinkBox2)EhrRusGrpl9dnvg8VcLibLinkBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.sipEhrRusGrpl9dnvg8);
			Connect((IDataControl)EhrRusGrpl9dnvg8VcLibLinkBox);
			((DbcLinkBox2)EhrRusHmntmack08VcLibLinkBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.sipEhrRusHmntmack08);
			Connect((IDataControl)EhrRusHmntmack08VcLibLinkBox);
			((DbcLinkBox2)EhrRusBo2nf8pt7nNeurologyVcLibLinkBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.sipEhrRusBo2nf8pt7nNeurology);
			Connect((IDataControl)EhrRusBo2nf8pt7nNeurologyVcLibLinkBox);
			((DbcTextBox)CerebralSymptomsDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaCerebralSymptoms);
			Connect((IDataControl)CerebralSymptomsDbcTextBox);
			((DbcTextBox)HigherCorticalActivityDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaHigherCorticalActivity);
			Connect((IDataControl)HigherCorticalActivityDbcTextBox);
			((DbcTextBox)MeningealSyndromeDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaMeningealSyndrome);
			Connect((IDataControl)MeningealSyndromeDbcTextBox);
			((DbcTextBox)SpeechDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaSpeech);
			Connect((IDataControl)SpeechDbcTextBox);
			((DbcTextBox)CranialNervesDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaCranialNerves);
			Connect((IDataControl)CranialNervesDbcTextBox);
			((DbcTextBox)SensitivityDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaSensitivity);
			Connect((IDataControl)SensitivityDbcTextBox);
			((DbcTextBox)SpinalLesionDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaSpinalLesion);
			Connect((IDataControl)SpinalLesionDbcTextBox);
			((DbcTextBox)PolyneuriticLesionDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaPolyneuriticLesion);
			Connect((IDataControl)PolyneuriticLesionDbcTextBox);
			((DbcTextBox)PropulsionSystemDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaPropulsionSystem);
			Connect((IDataControl)PropulsionSystemDbcTextBox);
			((DbcTextBox)CoordinationSystemDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaCoordinationSystem);
			Connect((IDataControl)CoordinationSystemDbcTextBox);
			((DbcTextBox)ExtrapyramidalSystemDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaExtrapyramidalSystem);
			Connect((IDataControl)ExtrapyramidalSystemDbcTextBox);
			((DbcTextBox)AutonomicNervousSystemDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaAutonomicNervousSystem);
			Connect((IDataControl)AutonomicNervousSystemDbcTextBox);
			((DbcTextBox)PelvicFunctionsDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaPelvicFunctions);
			Connect((IDataControl)PelvicFunctionsDbcTextBox);
			((DbcTextBox)VertebralSyndromeDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaVertebralSyndrome);
			Connect((IDataControl)VertebralSyndromeDbcTextBox);
			((DbcTextBox)IntracerebralHematomaLocationDbcTextBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaIntracerebralHematomaLocation);
			Connect((IDataControl)IntracerebralHematomaLocationDbcTextBox);
			((DbcLinkBox2)EhrRusBo2nf8pt7nCardiologyVcLibLinkBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.sipEhrRusBo2nf8pt7nCardiology);
			Connect((IDataControl)EhrRusBo2nf8pt7nCardiologyVcLibLinkBox);
			((DbcCheckBox)IsEffectThrombolysisPositiveDbcCheckBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaIsEffectThrombolysisPositive);
			Connect((IDataControl)IsEffectThrombolysisPositiveDbcCheckBox);
			((VCLibDateBox)SeizureReliefDateVCLibDateBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaSeizureReliefDate);
			Connect((IDataControl)SeizureReliefDateVCLibDateBox);
			((VCLibDateBox)SeizureReliefTimeDateBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.siaSeizureReliefDate);
			Connect((IDataControl)SeizureReliefTimeDateBox);
			((DbcLinkBox2)EhrRus94FEOPJI3FVcLibLinkBox).SetDataPath((Step)AKUZ.Entities.CDA_HOSP_STATEADM.sipEhrRus94FEOPJI3F);
			Connect((IDataControl)EhrRus94FEOPJI3FVcLibLinkBox);
		}

		/// <summary>
		/// Runs the base refresh first, so the diagnosis check in SetAddButtonText reads the record
		/// as it stands after the refresh.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();
			SetAddButtonText();
		}

		/// <summary>
		/// Shared Click handler for AddEDU and DeleteEDU; the branch is chosen by whether the
		/// button's Name contains "Add", so renaming either button changes its behaviour.
		/// </summary>
		protected void OnObjectEdition(object sender, EventArgs e)
		{
			GlassButton button = sender as GlassButton;
			if (button != null)
			{
				if (button.Name.Contains("Add"))
				{
					// Works on a clone so that cancelling the diagnosis form leaves the bound
					// record untouched; a diagnosis created here lives only on the clone until the
					// merge.
					AKUZ.Entities.CDA_HOSP_STATEADM stateadmCopy = ((BaseObject)CdaHospStateadm).Clone() as AKUZ.Entities.CDA_HOSP_STATEADM;
					AKUZ.Entities.HOSP_STATEADM_DGN diagnosis = stateadmCopy.HospStateadmDgn;
					if (diagnosis == null)
					{
						// A missing diagnosis is created in the same Apartment as the record, so
						// opening the form always has an object to edit.
						diagnosis = AKUZ.Entities.HOSP_STATEADM_DGN.GetInstance(true, ((BaseObject)CdaHospStateadm).Apartment);
						stateadmCopy.HospStateadmDgn = diagnosis;
					}
					// The returned object only signals success: a null result skips the merge, and
					// the merge below copies from the clone rather than from this value.
					diagnosis = OpenFormProcess.Run(diagnosis, true, (string)null, (object)this, (Path)null) as AKUZ.Entities.HOSP_STATEADM_DGN;
					if (diagnosis != null)
					{
						((BaseObject)CdaHospStateadm).MergeFrom((BaseObject)stateadmCopy, MergeOverwriteMode.Overwrite, (PathsCollection)null);
					}
				}
				else if (CdaHospStateadm.HospStateadmDgn != null)
				{
					// The delete branch runs only when a diagnosis exists; clicking the delete
					// button with none attached does nothing but refresh.
					string formName = "диагноз";
					// Only OK clears the reference; Cancel or closing the box keeps the diagnosis.
					if (MessageBox.Show("Удалить " + formName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
					{
						CdaHospStateadm.HospStateadmDgn = null;
					}
				}
			}
			// Runs on every path, including a cancelled edit or a click from a sender that is not
			// a GlassButton, so the controls and the button label are always redrawn.
			RefreshData();
		}

        /// <summary>
        /// With a diagnosis the button reads "Открыть" (open), otherwise "Добавить" (add), the same
        /// text the designer gives it.
        /// </summary>
        private void SetAddButtonText()
        {
            if (CdaHospStateadm.HospStateadmDgn != null)
            {
                AddEDU.Text = "Открыть";
                return;
            }
            AddEDU.Text = "Добавить";
        }

		/// <summary>
		/// Disposes the designer container only when called from Dispose(), not from a finalizer,
		/// then lets the base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The tab control is 600 pixels high, so the diagnosis label and buttons at y 609 to 614
		/// sit on the form below it, inside the fixed 800 by 640 size set by the minimum and
		/// maximum sizes. The cardiology group reaches y 688 and the neurology fields reach y 1194,
		/// both past the 574-pixel page height, so the pages use AutoScroll with a 20-pixel bottom
		/// margin. Both buttons' Click events are wired to OnObjectEdition here.
		/// </summary>
		private void InitializeComponent()
		{
			tabControl1 = new TabControl();
			tabPage1 = new TabPage();
			DeleteEDU = new GlassButton();
			AddEDU = new GlassButton();
			label26 = new Label();
			groupBox2 = new GroupBox();
			DiagnosisDateLabel = new Label();
			SeizureReliefTimeDateBox = new VCLibDateBox();
			SeizureReliefDateVCLibDateBox = new VCLibDateBox();
			IsEffectThrombolysisPositiveDbcCheckBox = new DbcCheckBox();
			EhrRus94FEOPJI3FVcLibLinkBox = new VCLibLinkBox();
			EhrRusBo2nf8pt7nCardiologyVcLibLinkBox = new VCLibLinkBox();
			label25 = new Label();
			label28 = new Label();
			groupBox1 = new GroupBox();
			EhrRusHmntmack08VcLibLinkBox = new VCLibLinkBox();
			EhrRusBo2nf8pt7nOnkoVcLibLinkBox = new VCLibLinkBox();
			EhrRusS34V9KPD7GVcLibLinkBox = new VCLibLinkBox();
			EhrRusGrpl9dnvg8VcLibLinkBox = new VCLibLinkBox();
			label4 = new Label();
			label5 = new Label();
			label7 = new Label();
			label8 = new Label();
			label3 = new Label();
			label2 = new Label();
			ObjectiveStatusDbcTextBox = new DbcTextBox();
			ComplaintsDbcTextBox = new DbcTextBox();
			label6 = new Label();
			label1 = new Label();
			EhrRus56K0JEA0JCVcLibLinkBox = new VCLibLinkBox();
			EhrRusC42010VcLibLinkBox = new VCLibLinkBox();
			tabPage3 = new TabPage();
			EhrRusBo2nf8pt7nNeurologyVcLibLinkBox = new VCLibLinkBox();
			label9 = new Label();
			CranialNervesDbcTextBox = new DbcTextBox();
			label14 = new Label();
			IntracerebralHematomaLocationDbcTextBox = new DbcTextBox();
			label24 = new Label();
			VertebralSyndromeDbcTextBox = new DbcTextBox();
			label23 = new Label();
			PelvicFunctionsDbcTextBox = new DbcTextBox();
			label22 = new Label();
			AutonomicNervousSystemDbcTextBox = new DbcTextBox();
			label21 = new Label();
			ExtrapyramidalSystemDbcTextBox = new DbcTextBox();
			label20 = new Label();
			CoordinationSystemDbcTextBox = new DbcTextBox();
			label19 = new Label();
			PropulsionSystemDbcTextBox = new DbcTextBox();
			label18 = new Label();
			PolyneuriticLesionDbcTextBox = new DbcTextBox();
			label17 = new Label();
			SpinalLesionDbcTextBox = new DbcTextBox();
			label16 = new Label();
			SensitivityDbcTextBox = new DbcTextBox();
			label15 = new Label();
			SpeechDbcTextBox = new DbcTextBox();
			label13 = new Label();
			MeningealSyndromeDbcTextBox = new DbcTextBox();
			label12 = new Label();
			HigherCorticalActivityDbcTextBox = new DbcTextBox();
			label11 = new Label();
			CerebralSymptomsDbcTextBox = new DbcTextBox();
			label10 = new Label();
			((ISupportInitialize)errorProvider).BeginInit();
			((ISupportInitialize)presetProvider).BeginInit();
			tabControl1.SuspendLayout();
			tabPage1.SuspendLayout();
			groupBox2.SuspendLayout();
			groupBox1.SuspendLayout();
			tabPage3.SuspendLayout();
			SuspendLayout();
			// 
			// tabControl1
			// 
			tabControl1.Controls.Add(tabPage1);
			tabControl1.Controls.Add(tabPage3);
			tabControl1.Location = new Point(3, 3);
			tabControl1.Name = "tabControl1";
			tabControl1.SelectedIndex = 0;
			tabControl1.Size = new Size(800, 600);
			tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			tabPage1.AutoScroll = true;
			tabPage1.AutoScrollMargin = new Size(0, 20);
			tabPage1.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			tabPage1.BackgroundImageLayout = ImageLayout.Stretch;
			tabPage1.Controls.Add(groupBox2);
			tabPage1.Controls.Add(groupBox1);
			tabPage1.Controls.Add(label3);
			tabPage1.Controls.Add(label2);
			tabPage1.Controls.Add(ObjectiveStatusDbcTextBox);
			tabPage1.Controls.Add(ComplaintsDbcTextBox);
			tabPage1.Controls.Add(label6);
			tabPage1.Controls.Add(label1);
			tabPage1.Controls.Add(EhrRus56K0JEA0JCVcLibLinkBox);
			tabPage1.Controls.Add(EhrRusC42010VcLibLinkBox);
			tabPage1.Location = new Point(4, 22);
			tabPage1.Name = "tabPage1";
			tabPage1.Padding = new Padding(3);
			tabPage1.Size = new Size(792, 574);
			tabPage1.TabIndex = 0;
			tabPage1.Text = "Секция";
			tabPage1.UseVisualStyleBackColor = true;
			// 
			// DeleteEDU
			// 
			DeleteEDU.BackColor = Color.White;
			DeleteEDU.CornerRadius = 1;
			DeleteEDU.Image = AKUZ.Client.Properties.Resources.delete1;
			DeleteEDU.Location = new Point(423, 609);
			DeleteEDU.Name = "DeleteEDU";
			DeleteEDU.Size = new Size(30, 23);
			DeleteEDU.TabIndex = 12;
			DeleteEDU.Click += new EventHandler(OnObjectEdition);
			// 
			// AddEDU
			// 
			AddEDU.BackColor = Color.White;
			AddEDU.CornerRadius = 1;
			AddEDU.Font = new Font("Segoe UI", 8.25f);
			AddEDU.ForeColor = Color.FromArgb(85, 85, 85);
			AddEDU.GlowColor = Color.FromArgb(201, 201, 201);
			AddEDU.Location = new Point(310, 609);
			AddEDU.Name = "AddEDU";
			AddEDU.Size = new Size(107, 23);
			AddEDU.TabIndex = 11;
			AddEDU.Tag = "";
			AddEDU.Text = "Добавить";
			AddEDU.Click += new EventHandler(OnObjectEdition);
			// 
			// label26
			// 
			label26.AutoSize = true;
			label26.BackColor = Color.Transparent;
			label26.Location = new Point(4, 614);
			label26.Name = "label26";
			label26.Size = new Size(300, 13);
			label26.TabIndex = 10;
			label26.Text = "ДИАГНОЗЫ (Установленные диагнозы при поступлении)";
			// 
			// groupBox2
			// 
			groupBox2.BackColor = Color.Transparent;
			groupBox2.Controls.Add(DiagnosisDateLabel);
			groupBox2.Controls.Add(SeizureReliefTimeDateBox);
			groupBox2.Controls.Add(SeizureReliefDateVCLibDateBox);
			groupBox2.Controls.Add(IsEffectThrombolysisPositiveDbcCheckBox);
			groupBox2.Controls.Add(EhrRus94FEOPJI3FVcLibLinkBox);
			groupBox2.Controls.Add(EhrRusBo2nf8pt7nCardiologyVcLibLinkBox);
			groupBox2.Controls.Add(label25);
			groupBox2.Controls.Add(label28);
			groupBox2.Location = new Point(6, 518);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new Size(763, 170);
			groupBox2.TabIndex = 9;
			groupBox2.TabStop = false;
			groupBox2.Text = "Состояние при поступлении по профилю кардиология";
			// 
			// DiagnosisDateLabel
			// 
			DiagnosisDateLabel.AutoSize = true;
			DiagnosisDateLabel.BackColor = Color.Transparent;
			DiagnosisDateLabel.Location = new Point(3, 84);
			DiagnosisDateLabel.Name = "DiagnosisDateLabel";
			DiagnosisDateLabel.Size = new Size(197, 13);
			DiagnosisDateLabel.TabIndex = 3;
			DiagnosisDateLabel.Text = "Дата и время купирования приступа:";
			// 
			// SeizureReliefTimeDateBox
			// 
			SeizureReliefTimeDateBox.BorderStyle = BorderStyle.FixedSingle;
			SeizureReliefTimeDateBox.ButtonVisible = false;
			SeizureReliefTimeDateBox.DateTimeFormat = "HH:mm";
			SeizureReliefTimeDateBox.EditTextInShortDateFromat = true;
			SeizureReliefTimeDateBox.InputDateFormat = VCLibDateBox.InputFormat.Time;
			SeizureReliefTimeDateBox.Location = new Point(384, 103);
			SeizureReliefTimeDateBox.Name = "SeizureReliefTimeDateBox";
			SeizureReliefTimeDateBox.Size = new Size(59, 20);
			SeizureReliefTimeDateBox.TabIndex = 5;
			// 
			// SeizureReliefDateVCLibDateBox
			// 
			SeizureReliefDateVCLibDateBox.BorderStyle = BorderStyle.FixedSingle;
			SeizureReliefDateVCLibDateBox.EditTextInShortDateFromat = true;
			SeizureReliefDateVCLibDateBox.Location = new Point(6, 103);
			SeizureReliefDateVCLibDateBox.Name = "SeizureReliefDateVCLibDateBox";
			SeizureReliefDateVCLibDateBox.Size = new Size(372, 20);
			SeizureReliefDateVCLibDateBox.TabIndex = 4;
			// 
			// IsEffectThrombolysisPositiveDbcCheckBox
			// 
			IsEffectThrombolysisPositiveDbcCheckBox.AutoSize = true;
			IsEffectThrombolysisPositiveDbcCheckBox.BackColor = Color.Transparent;
			IsEffectThrombolysisPositiveDbcCheckBox.Location = new Point(6, 64);
			IsEffectThrombolysisPositiveDbcCheckBox.Name = "IsEffectThrombolysisPositiveDbcCheckBox";
			IsEffectThrombolysisPositiveDbcCheckBox.Size = new Size(429, 17);
			IsEffectThrombolysisPositiveDbcCheckBox.TabIndex = 2;
			IsEffectThrombolysisPositiveDbcCheckBox.Text = "Положительная эффективность процедуры тромболизиса выполненной БСМП";
			IsEffectThrombolysisPositiveDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// EhrRus94FEOPJI3FVcLibLinkBox
			// 
			EhrRus94FEOPJI3FVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			EhrRus94FEOPJI3FVcLibLinkBox.EnteredText = "";
			EhrRus94FEOPJI3FVcLibLinkBox.Location = new Point(6, 145);
			EhrRus94FEOPJI3FVcLibLinkBox.Name = "EhrRus94FEOPJI3FVcLibLinkBox";
			EhrRus94FEOPJI3FVcLibLinkBox.Size = new Size(751, 20);
			EhrRus94FEOPJI3FVcLibLinkBox.TabIndex = 7;
			// 
			// EhrRusBo2nf8pt7nCardiologyVcLibLinkBox
			// 
			EhrRusBo2nf8pt7nCardiologyVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			EhrRusBo2nf8pt7nCardiologyVcLibLinkBox.EnteredText = "";
			EhrRusBo2nf8pt7nCardiologyVcLibLinkBox.Location = new Point(6, 38);
			EhrRusBo2nf8pt7nCardiologyVcLibLinkBox.Name = "EhrRusBo2nf8pt7nCardiologyVcLibLinkBox";
			EhrRusBo2nf8pt7nCardiologyVcLibLinkBox.Size = new Size(751, 20);
			EhrRusBo2nf8pt7nCardiologyVcLibLinkBox.TabIndex = 1;
			// 
			// label25
			// 
			label25.AutoSize = true;
			label25.BackColor = Color.Transparent;
			label25.Location = new Point(3, 19);
			label25.Name = "label25";
			label25.Size = new Size(171, 13);
			label25.TabIndex = 0;
			label25.Text = "Профиль медицинской помощи:";
			// 
			// label28
			// 
			label28.AutoSize = true;
			label28.BackColor = Color.Transparent;
			label28.Location = new Point(3, 126);
			label28.Name = "label28";
			label28.Size = new Size(194, 13);
			label28.TabIndex = 6;
			label28.Text = "Способы купирования приступа ФП:";
			// 
			// groupBox1
			// 
			groupBox1.BackColor = Color.Transparent;
			groupBox1.Controls.Add(EhrRusHmntmack08VcLibLinkBox);
			groupBox1.Controls.Add(EhrRusBo2nf8pt7nOnkoVcLibLinkBox);
			groupBox1.Controls.Add(EhrRusS34V9KPD7GVcLibLinkBox);
			groupBox1.Controls.Add(EhrRusGrpl9dnvg8VcLibLinkBox);
			groupBox1.Controls.Add(label4);
			groupBox1.Controls.Add(label5);
			groupBox1.Controls.Add(label7);
			groupBox1.Controls.Add(label8);
			groupBox1.Location = new Point(6, 320);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(763, 192);
			groupBox1.TabIndex = 8;
			groupBox1.TabStop = false;
			groupBox1.Text = "Состояние при поступлении по профилю онкология (детская онкология)";
			// 
			// EhrRusHmntmack08VcLibLinkBox
			// 
			EhrRusHmntmack08VcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			EhrRusHmntmack08VcLibLinkBox.EnteredText = "";
			EhrRusHmntmack08VcLibLinkBox.Location = new Point(6, 164);
			EhrRusHmntmack08VcLibLinkBox.Name = "EhrRusHmntmack08VcLibLinkBox";
			EhrRusHmntmack08VcLibLinkBox.Size = new Size(751, 20);
			EhrRusHmntmack08VcLibLinkBox.TabIndex = 7;
			// 
			// EhrRusBo2nf8pt7nOnkoVcLibLinkBox
			// 
			EhrRusBo2nf8pt7nOnkoVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			EhrRusBo2nf8pt7nOnkoVcLibLinkBox.EnteredText = "";
			EhrRusBo2nf8pt7nOnkoVcLibLinkBox.Location = new Point(6, 38);
			EhrRusBo2nf8pt7nOnkoVcLibLinkBox.Name = "EhrRusBo2nf8pt7nOnkoVcLibLinkBox";
			EhrRusBo2nf8pt7nOnkoVcLibLinkBox.Size = new Size(751, 20);
			EhrRusBo2nf8pt7nOnkoVcLibLinkBox.TabIndex = 1;
			// 
			// EhrRusS34V9KPD7GVcLibLinkBox
			// 
			EhrRusS34V9KPD7GVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			EhrRusS34V9KPD7GVcLibLinkBox.EnteredText = "";
			EhrRusS34V9KPD7GVcLibLinkBox.Location = new Point(6, 80);
			EhrRusS34V9KPD7GVcLibLinkBox.Name = "EhrRusS34V9KPD7GVcLibLinkBox";
			EhrRusS34V9KPD7GVcLibLinkBox.Size = new Size(751, 20);
			EhrRusS34V9KPD7GVcLibLinkBox.TabIndex = 3;
			// 
			// EhrRusGrpl9dnvg8VcLibLinkBox
			// 
			EhrRusGrpl9dnvg8VcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			EhrRusGrpl9dnvg8VcLibLinkBox.EnteredText = "";
			EhrRusGrpl9dnvg8VcLibLinkBox.Location = new Point(6, 122);
			EhrRusGrpl9dnvg8VcLibLinkBox.Name = "EhrRusGrpl9dnvg8VcLibLinkBox";
			EhrRusGrpl9dnvg8VcLibLinkBox.Size = new Size(751, 20);
			EhrRusGrpl9dnvg8VcLibLinkBox.TabIndex = 5;
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.BackColor = Color.Transparent;
			label4.Location = new Point(3, 19);
			label4.Name = "label4";
			label4.Size = new Size(171, 13);
			label4.TabIndex = 0;
			label4.Text = "Профиль медицинской помощи:";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.BackColor = Color.Transparent;
			label5.Location = new Point(3, 61);
			label5.Name = "label5";
			label5.Size = new Size(265, 13);
			label5.TabIndex = 2;
			label5.Text = "Общее состояние пациента - индекс Карновского:";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.BackColor = Color.Transparent;
			label7.Location = new Point(3, 103);
			label7.Name = "label7";
			label7.Size = new Size(225, 13);
			label7.TabIndex = 4;
			label7.Text = "Общее состояние пациента - шкала ECOG:";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.BackColor = Color.Transparent;
			label8.Location = new Point(3, 145);
			label8.Name = "label8";
			label8.Size = new Size(248, 13);
			label8.TabIndex = 6;
			label8.Text = "Общее состояние пациента - индекс Ланского:";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.BackColor = Color.Transparent;
			label3.Location = new Point(3, 121);
			label3.Name = "label3";
			label3.Size = new Size(116, 13);
			label3.TabIndex = 4;
			label3.Text = "Объективный статус:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.BackColor = Color.Transparent;
			label2.Location = new Point(3, 45);
			label2.Name = "label2";
			label2.Size = new Size(103, 13);
			label2.TabIndex = 2;
			label2.Text = "Жалобы пациента:";
			// 
			// ObjectiveStatusDbcTextBox
			// 
			ObjectiveStatusDbcTextBox.Location = new Point(6, 140);
			ObjectiveStatusDbcTextBox.Multiline = true;
			ObjectiveStatusDbcTextBox.Name = "ObjectiveStatusDbcTextBox";
			ObjectiveStatusDbcTextBox.Size = new Size(763, 132);
			ObjectiveStatusDbcTextBox.TabIndex = 5;
			// 
			// ComplaintsDbcTextBox
			// 
			ComplaintsDbcTextBox.Location = new Point(6, 64);
			ComplaintsDbcTextBox.Multiline = true;
			ComplaintsDbcTextBox.Name = "ComplaintsDbcTextBox";
			ComplaintsDbcTextBox.Size = new Size(763, 54);
			ComplaintsDbcTextBox.TabIndex = 3;
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.BackColor = Color.Transparent;
			label6.Location = new Point(3, 275);
			label6.Name = "label6";
			label6.Size = new Size(99, 13);
			label6.TabIndex = 6;
			label6.Text = "Оценка сознания:";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = Color.Transparent;
			label1.Location = new Point(3, 3);
			label1.Name = "label1";
			label1.Size = new Size(152, 13);
			label1.TabIndex = 0;
			label1.Text = "Состояние при поступлении:";
			// 
			// EhrRus56K0JEA0JCVcLibLinkBox
			// 
			EhrRus56K0JEA0JCVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			EhrRus56K0JEA0JCVcLibLinkBox.EnteredText = "";
			EhrRus56K0JEA0JCVcLibLinkBox.Location = new Point(6, 294);
			EhrRus56K0JEA0JCVcLibLinkBox.Name = "EhrRus56K0JEA0JCVcLibLinkBox";
			EhrRus56K0JEA0JCVcLibLinkBox.Size = new Size(763, 20);
			EhrRus56K0JEA0JCVcLibLinkBox.TabIndex = 7;
			// 
			// EhrRusC42010VcLibLinkBox
			// 
			EhrRusC42010VcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			EhrRusC42010VcLibLinkBox.EnteredText = "";
			EhrRusC42010VcLibLinkBox.Location = new Point(6, 22);
			EhrRusC42010VcLibLinkBox.Name = "EhrRusC42010VcLibLinkBox";
			EhrRusC42010VcLibLinkBox.Size = new Size(763, 20);
			EhrRusC42010VcLibLinkBox.TabIndex = 1;
			// 
			// tabPage3
			// 
			tabPage3.AutoScroll = true;
			tabPage3.AutoScrollMargin = new Size(0, 20);
			tabPage3.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			tabPage3.BackgroundImageLayout = ImageLayout.Stretch;
			tabPage3.Controls.Add(EhrRusBo2nf8pt7nNeurologyVcLibLinkBox);
			tabPage3.Controls.Add(label9);
			tabPage3.Controls.Add(CranialNervesDbcTextBox);
			tabPage3.Controls.Add(label14);
			tabPage3.Controls.Add(IntracerebralHematomaLocationDbcTextBox);
			tabPage3.Controls.Add(label24);
			tabPage3.Controls.Add(VertebralSyndromeDbcTextBox);
			tabPage3.Controls.Add(label23);
			tabPage3.Controls.Add(PelvicFunctionsDbcTextBox);
			tabPage3.Controls.Add(label22);
			tabPage3.Controls.Add(AutonomicNervousSystemDbcTextBox);
			tabPage3.Controls.Add(label21);
			tabPage3.Controls.Add(ExtrapyramidalSystemDbcTextBox);
			tabPage3.Controls.Add(label20);
			tabPage3.Controls.Add(CoordinationSystemDbcTextBox);
			tabPage3.Controls.Add(label19);
			tabPage3.Controls.Add(PropulsionSystemDbcTextBox);
			tabPage3.Controls.Add(label18);
			tabPage3.Controls.Add(PolyneuriticLesionDbcTextBox);
			tabPage3.Controls.Add(label17);
			tabPage3.Controls.Add(SpinalLesionDbcTextBox);
			tabPage3.Controls.Add(label16);
			tabPage3.Controls.Add(SensitivityDbcTextBox);
			tabPage3.Controls.Add(label15);
			tabPage3.Controls.Add(SpeechDbcTextBox);
			tabPage3.Controls.Add(label13);
			tabPage3.Controls.Add(MeningealSyndromeDbcTextBox);
			tabPage3.Controls.Add(label12);
			tabPage3.Controls.Add(HigherCorticalActivityDbcTextBox);
			tabPage3.Controls.Add(label11);
			tabPage3.Controls.Add(CerebralSymptomsDbcTextBox);
			tabPage3.Controls.Add(label10);
			tabPage3.Location = new Point(4, 22);
			tabPage3.Name = "tabPage3";
			tabPage3.Size = new Size(792, 574);
			tabPage3.TabIndex = 2;
			tabPage3.Text = "Состояние при поступлении по профилю неврология";
			tabPage3.UseVisualStyleBackColor = true;
			// 
			// EhrRusBo2nf8pt7nNeurologyVcLibLinkBox
			// 
			EhrRusBo2nf8pt7nNeurologyVcLibLinkBox.BorderStyle = BorderStyle.FixedSingle;
			EhrRusBo2nf8pt7nNeurologyVcLibLinkBox.EnteredText = "";
			EhrRusBo2nf8pt7nNeurologyVcLibLinkBox.Location = new Point(3, 19);
			EhrRusBo2nf8pt7nNeurologyVcLibLinkBox.Name = "EhrRusBo2nf8pt7nNeurologyVcLibLinkBox";
			EhrRusBo2nf8pt7nNeurologyVcLibLinkBox.Size = new Size(437, 20);
			EhrRusBo2nf8pt7nNeurologyVcLibLinkBox.TabIndex = 1;
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.BackColor = Color.Transparent;
			label9.Location = new Point(0, 0);
			label9.Name = "label9";
			label9.Size = new Size(171, 13);
			label9.TabIndex = 0;
			label9.Text = "Профиль медицинской помощи:";
			// 
			// CranialNervesDbcTextBox
			// 
			CranialNervesDbcTextBox.Location = new Point(3, 369);
			CranialNervesDbcTextBox.Multiline = true;
			CranialNervesDbcTextBox.Name = "CranialNervesDbcTextBox";
			CranialNervesDbcTextBox.Size = new Size(765, 55);
			CranialNervesDbcTextBox.TabIndex = 11;
			// 
			// label14
			// 
			label14.AutoSize = true;
			label14.BackColor = Color.Transparent;
			label14.Location = new Point(0, 350);
			label14.Name = "label14";
			label14.Size = new Size(97, 13);
			label14.TabIndex = 10;
			label14.Text = "Черепные нервы:";
			// 
			// IntracerebralHematomaLocationDbcTextBox
			// 
			IntracerebralHematomaLocationDbcTextBox.Location = new Point(3, 1139);
			IntracerebralHematomaLocationDbcTextBox.Multiline = true;
			IntracerebralHematomaLocationDbcTextBox.Name = "IntracerebralHematomaLocationDbcTextBox";
			IntracerebralHematomaLocationDbcTextBox.Size = new Size(765, 55);
			IntracerebralHematomaLocationDbcTextBox.TabIndex = 31;
			// 
			// label24
			// 
			label24.AutoSize = true;
			label24.BackColor = Color.Transparent;
			label24.Location = new Point(0, 1120);
			label24.Name = "label24";
			label24.Size = new Size(432, 13);
			label24.TabIndex = 30;
			label24.Text = "Описание расположения внутримозговой гематомы с определением ее размеров:";
			// 
			// VertebralSyndromeDbcTextBox
			// 
			VertebralSyndromeDbcTextBox.Location = new Point(3, 1062);
			VertebralSyndromeDbcTextBox.Multiline = true;
			VertebralSyndromeDbcTextBox.Name = "VertebralSyndromeDbcTextBox";
			VertebralSyndromeDbcTextBox.Size = new Size(765, 55);
			VertebralSyndromeDbcTextBox.TabIndex = 29;
			// 
			// label23
			// 
			label23.AutoSize = true;
			label23.BackColor = Color.Transparent;
			label23.Location = new Point(0, 1043);
			label23.Name = "label23";
			label23.Size = new Size(137, 13);
			label23.TabIndex = 28;
			label23.Text = "Вертебральный синдром:";
			// 
			// PelvicFunctionsDbcTextBox
			// 
			PelvicFunctionsDbcTextBox.Location = new Point(3, 985);
			PelvicFunctionsDbcTextBox.Multiline = true;
			PelvicFunctionsDbcTextBox.Name = "PelvicFunctionsDbcTextBox";
			PelvicFunctionsDbcTextBox.Size = new Size(765, 55);
			PelvicFunctionsDbcTextBox.TabIndex = 27;
			// 
			// label22
			// 
			label22.AutoSize = true;
			label22.BackColor = Color.Transparent;
			label22.Location = new Point(0, 966);
			label22.Name = "label22";
			label22.Size = new Size(101, 13);
			label22.TabIndex = 26;
			label22.Text = "Тазовые функции:";
			// 
			// AutonomicNervousSystemDbcTextBox
			// 
			AutonomicNervousSystemDbcTextBox.Location = new Point(3, 908);
			AutonomicNervousSystemDbcTextBox.Multiline = true;
			AutonomicNervousSystemDbcTextBox.Name = "AutonomicNervousSystemDbcTextBox";
			AutonomicNervousSystemDbcTextBox.Size = new Size(765, 55);
			AutonomicNervousSystemDbcTextBox.TabIndex = 25;
			// 
			// label21
			// 
			label21.AutoSize = true;
			label21.BackColor = Color.Transparent;
			label21.Location = new Point(0, 889);
			label21.Name = "label21";
			label21.Size = new Size(171, 13);
			label21.TabIndex = 24;
			label21.Text = "Вегетативная нервная система:";
			// 
			// ExtrapyramidalSystemDbcTextBox
			// 
			ExtrapyramidalSystemDbcTextBox.Location = new Point(3, 831);
			ExtrapyramidalSystemDbcTextBox.Multiline = true;
			ExtrapyramidalSystemDbcTextBox.Name = "ExtrapyramidalSystemDbcTextBox";
			ExtrapyramidalSystemDbcTextBox.Size = new Size(765, 55);
			ExtrapyramidalSystemDbcTextBox.TabIndex = 23;
			// 
			// label20
			// 
			label20.AutoSize = true;
			label20.BackColor = Color.Transparent;
			label20.Location = new Point(0, 812);
			label20.Name = "label20";
			label20.Size = new Size(154, 13);
			label20.TabIndex = 22;
			label20.Text = "Экстрапирамидная система:";
			// 
			// CoordinationSystemDbcTextBox
			// 
			CoordinationSystemDbcTextBox.Location = new Point(3, 754);
			CoordinationSystemDbcTextBox.Multiline = true;
			CoordinationSystemDbcTextBox.Name = "CoordinationSystemDbcTextBox";
			CoordinationSystemDbcTextBox.Size = new Size(765, 55);
			CoordinationSystemDbcTextBox.TabIndex = 21;
			// 
			// label19
			// 
			label19.AutoSize = true;
			label19.BackColor = Color.Transparent;
			label19.Location = new Point(0, 735);
			label19.Name = "label19";
			label19.Size = new Size(147, 13);
			label19.TabIndex = 20;
			label19.Text = "Координационная система:";
			// 
			// PropulsionSystemDbcTextBox
			// 
			PropulsionSystemDbcTextBox.Location = new Point(3, 677);
			PropulsionSystemDbcTextBox.Multiline = true;
			PropulsionSystemDbcTextBox.Name = "PropulsionSystemDbcTextBox";
			PropulsionSystemDbcTextBox.Size = new Size(765, 55);
			PropulsionSystemDbcTextBox.TabIndex = 19;
			// 
			// label18
			// 
			label18.AutoSize = true;
			label18.BackColor = Color.Transparent;
			label18.Location = new Point(0, 658);
			label18.Name = "label18";
			label18.Size = new Size(129, 13);
			label18.TabIndex = 18;
			label18.Text = "Двигательная система:";
			// 
			// PolyneuriticLesionDbcTextBox
			// 
			PolyneuriticLesionDbcTextBox.Location = new Point(3, 600);
			PolyneuriticLesionDbcTextBox.Multiline = true;
			PolyneuriticLesionDbcTextBox.Name = "PolyneuriticLesionDbcTextBox";
			PolyneuriticLesionDbcTextBox.Size = new Size(765, 55);
			PolyneuriticLesionDbcTextBox.TabIndex = 17;
			// 
			// label17
			// 
			label17.AutoSize = true;
			label17.BackColor = Color.Transparent;
			label17.Location = new Point(0, 581);
			label17.Name = "label17";
			label17.Size = new Size(171, 13);
			label17.TabIndex = 16;
			label17.Text = "Полиневритическое поражение:";
			// 
			// SpinalLesionDbcTextBox
			// 
			SpinalLesionDbcTextBox.Location = new Point(3, 523);
			SpinalLesionDbcTextBox.Multiline = true;
			SpinalLesionDbcTextBox.Name = "SpinalLesionDbcTextBox";
			SpinalLesionDbcTextBox.Size = new Size(765, 55);
			SpinalLesionDbcTextBox.TabIndex = 15;
			// 
			// label16
			// 
			label16.AutoSize = true;
			label16.BackColor = Color.Transparent;
			label16.Location = new Point(0, 504);
			label16.Name = "label16";
			label16.Size = new Size(130, 13);
			label16.TabIndex = 14;
			label16.Text = "Спинальное поражение:";
			// 
			// SensitivityDbcTextBox
			// 
			SensitivityDbcTextBox.Location = new Point(3, 446);
			SensitivityDbcTextBox.Multiline = true;
			SensitivityDbcTextBox.Name = "SensitivityDbcTextBox";
			SensitivityDbcTextBox.Size = new Size(765, 55);
			SensitivityDbcTextBox.TabIndex = 13;
			// 
			// label15
			// 
			label15.AutoSize = true;
			label15.BackColor = Color.Transparent;
			label15.Location = new Point(0, 427);
			label15.Name = "label15";
			label15.Size = new Size(104, 13);
			label15.TabIndex = 12;
			label15.Text = "Чувствительность:";
			// 
			// SpeechDbcTextBox
			// 
			SpeechDbcTextBox.Location = new Point(3, 292);
			SpeechDbcTextBox.Multiline = true;
			SpeechDbcTextBox.Name = "SpeechDbcTextBox";
			SpeechDbcTextBox.Size = new Size(765, 55);
			SpeechDbcTextBox.TabIndex = 9;
			// 
			// label13
			// 
			label13.AutoSize = true;
			label13.BackColor = Color.Transparent;
			label13.Location = new Point(0, 273);
			label13.Name = "label13";
			label13.Size = new Size(34, 13);
			label13.TabIndex = 8;
			label13.Text = "Речь:";
			// 
			// MeningealSyndromeDbcTextBox
			// 
			MeningealSyndromeDbcTextBox.Location = new Point(3, 215);
			MeningealSyndromeDbcTextBox.Multiline = true;
			MeningealSyndromeDbcTextBox.Name = "MeningealSyndromeDbcTextBox";
			MeningealSyndromeDbcTextBox.Size = new Size(765, 55);
			MeningealSyndromeDbcTextBox.TabIndex = 7;
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.BackColor = Color.Transparent;
			label12.Location = new Point(0, 196);
			label12.Name = "label12";
			label12.Size = new Size(139, 13);
			label12.TabIndex = 6;
			label12.Text = "Менингеальный синдром:";
			// 
			// HigherCorticalActivityDbcTextBox
			// 
			HigherCorticalActivityDbcTextBox.Location = new Point(3, 138);
			HigherCorticalActivityDbcTextBox.Multiline = true;
			HigherCorticalActivityDbcTextBox.Name = "HigherCorticalActivityDbcTextBox";
			HigherCorticalActivityDbcTextBox.Size = new Size(765, 55);
			HigherCorticalActivityDbcTextBox.TabIndex = 5;
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.BackColor = Color.Transparent;
			label11.Location = new Point(0, 119);
			label11.Name = "label11";
			label11.Size = new Size(331, 13);
			label11.TabIndex = 4;
			label11.Text = "Высшая корковая деятельность и психоэмоциональная сфера:";
			// 
			// CerebralSymptomsDbcTextBox
			// 
			CerebralSymptomsDbcTextBox.Location = new Point(3, 61);
			CerebralSymptomsDbcTextBox.Multiline = true;
			CerebralSymptomsDbcTextBox.Name = "CerebralSymptomsDbcTextBox";
			CerebralSymptomsDbcTextBox.Size = new Size(765, 55);
			CerebralSymptomsDbcTextBox.TabIndex = 3;
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.BackColor = Color.Transparent;
			label10.Location = new Point(0, 42);
			label10.Name = "label10";
			label10.Size = new Size(146, 13);
			label10.TabIndex = 2;
			label10.Text = "Общемозговые симптомы:";
			// 
			// CdaHospStateadmForm
			// 
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			BackgroundImageLayout = ImageLayout.Stretch;
			Controls.Add(DeleteEDU);
			Controls.Add(tabControl1);
			Controls.Add(AddEDU);
			Controls.Add(label26);
			FetchMode = FetchMode.Default;
			MaximumSize = new Size(800, 640);
			MinimumSize = new Size(800, 640);
			Name = "CdaHospStateadmForm";
			Size = new Size(800, 640);
			((ISupportInitialize)errorProvider).EndInit();
			((ISupportInitialize)presetProvider).EndInit();
			tabControl1.ResumeLayout(false);
			tabPage1.ResumeLayout(false);
			tabPage1.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			tabPage3.ResumeLayout(false);
			tabPage3.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
    }
}
