/*
 * A Windows Forms data form that binds date, link, text and list controls to fields of a
 * FRVICH_HIV_DISP_EXAM object and sends that object through a named process when the user saves.
 * CustomInitControls sets each control's data path and connects it. On the first refresh in
 * "UpdateContext", RefreshData copies the exam date and exam type into the Prev fields. Save asks
 * for confirmation in one of two forms, chosen by IsNewObj and IsDirty, and then calls
 * SendFrvichHivDispExam. That method reads the process output's "error" and "message" entries, and
 * a send with no error clears IsNewObj.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Controls;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Data;
using PriteTra.UI.Common;
using VCLib.Common;
using AKUZ.Entities;

using VCLib.Diagnostics;
using VCLib.Entities;


namespace AKUZ.Client
{
    public class FrvichHivDispExamForm : AKUZDataForm
    {
        private IContainer components;
        private VCLibDateBox ExamDateVCLibDateBox;
        private VCLibDateBox SampleDateVCLibDateBox;
        private VCLibLinkBox ExamTypeIdVCLibLinkBox;
        private VCLibLinkBox SampleIdVCLibLinkBox;
        private VCLibLinkBox MoIdVCLibLinkBox;
        private DbcTextBox TestSystemNameDbcTextBox;
        private DbcTextBox TestsySystemSerialDbcTextBox;
        private DbcListView2 FrvichResearchResultQuansDbcListView2;
        private Label ExamDateLabel;
        private Label SampleDateLabel;
        private Label ExamTypeIdLabel;
        private Label SampleIdLabel;
        private Label MoIdLabel;
        private Label TestSystemNameLabel;
        private Label TestsySystemSerialLabel;
        private Label FrvichResearchResultQuansLabel;

        /// <summary>
        /// Casting through object rules out user-defined conversions, so a bound object of any
        /// other type throws InvalidCastException at run time.
        /// </summary>
        FRVICH_HIV_DISP_EXAM FrvichHivDispExam => (FRVICH_HIV_DISP_EXAM)(object)DataObjectAtPath;

        /// <summary>
        /// Makes sure the Prev values are captured only once; a later refresh would otherwise
        /// replace them with the values as edited.
        /// </summary>
        private bool firstRefresh = true;

        public FrvichHivDispExamForm() => InitializeComponent();

        protected override void CustomInitControls()
        {
            ExamDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP_EXAM.siaExamDate);
            Connect(ExamDateVCLibDateBox);

            SampleDateVCLibDateBox.SetDataPath(FRVICH_HIV_DISP_EXAM.siaSampleDate);
            Connect(SampleDateVCLibDateBox);

            ExamTypeIdVCLibLinkBox.SetDataPath(FRVICH_HIV_DISP_EXAM.sipExamTypeId);
            Connect(ExamTypeIdVCLibLinkBox);

            SampleIdVCLibLinkBox.SetDataPath(FRVICH_HIV_DISP_EXAM.sipSampleId);
            Connect(SampleIdVCLibLinkBox);

            MoIdVCLibLinkBox.SetDataPath(FRVICH_HIV_DISP_EXAM.sipMoId);
            Connect(MoIdVCLibLinkBox);

            TestSystemNameDbcTextBox.SetDataPath(FRVICH_HIV_DISP_EXAM.siaTestSystemName);
            Connect(TestSystemNameDbcTextBox);

            TestsySystemSerialDbcTextBox.SetDataPath(FRVICH_HIV_DISP_EXAM.siaTestsySystemSerial);
            Connect(TestsySystemSerialDbcTextBox);

            // The collection is bound through a Path built from sicFrvichResearchResultQuans,
            // while every other control takes its field constant directly.
            FrvichResearchResultQuansDbcListView2.SetDataPath(
                new Path(FRVICH_HIV_DISP_EXAM.sicFrvichResearchResultQuans));
            Connect(FrvichResearchResultQuansDbcListView2);
        }

        protected override void Save()
        {
            // A new object is offered for sending even when nothing has been edited; an existing
            // one is offered only when IsDirty is true.
            if (FrvichHivDispExam.IsNewObj.Value)
            {
                DialogResult res = MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?",
                                                   "Отправка данных",
                                                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (res == DialogResult.Yes)
                {
                    SendFrvichHivDispExam();
                }
            }
            else
            {
                if (IsDirty)
                {
                    DialogResult res = MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?",
                                                       "Обновление данных",
                                                       MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (res == DialogResult.Yes)
                    {
                        SendFrvichHivDispExam();
                    }
                }
            }
        }

        public override void RefreshData()
        {
            base.RefreshData();

            // Context is compared as a plain string, so any other context skips capturing the
            // previous values.
            if (Context == "UpdateContext" && firstRefresh)
            {
                FrvichHivDispExam.PrevExamDate.Value = FrvichHivDispExam.ExamDate.Value;
                FrvichHivDispExam.PrevExamTypeId = FrvichHivDispExam.ExamTypeId;
                firstRefresh = false;
            }
        }

        private void SendFrvichHivDispExam()
        {
            // The process receives the Clone result rather than the bound object, and afterwards
            // only IsNewObj is changed on the bound object.
            FRVICH_HIV_DISP_EXAM cloneFhde = (FRVICH_HIV_DISP_EXAM)FrvichHivDispExam.Clone();
            var pProcess = new VCLib.Common.Process("SendFRVICHHivDispExamProcess", cloneFhde);
            ProcessOutput outPa = pProcess.Run();

            // A null output shows nothing and leaves IsNewObj true, so the next save again asks to
            // add.
            if (outPa != null)
            {                
                string error = outPa["error"] as string;
                // When an error is returned, IsNewObj stays unchanged, so a retry still takes the
                // add branch.
                if (error != null)
                {
                    MessageBox.Show(error, "Федеральный регистр больных ВИЧ",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // Clearing the flag sends later saves to the update branch, which needs
                    // IsDirty.
                    FrvichHivDispExam.IsNewObj.Value = false;

                    string message = outPa["message"] as string;
                    if (message != null)
                    {
                        MessageBox.Show(message, "Федеральный регистр больных ВИЧ",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created Container and is disposed only on an explicit
            // dispose, not during finalization.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Equal MinimumSize and MaximumSize of 651 by 360 fix the form's size. The tab order
        /// alternates label and input from 0 to 15.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ExamDateLabel = new Label();
            SampleDateLabel = new Label();
            ExamTypeIdLabel = new Label();
            SampleIdLabel = new Label();
            MoIdLabel = new Label();
            TestSystemNameLabel = new Label();
            TestsySystemSerialLabel = new Label();
            FrvichResearchResultQuansLabel = new Label();
            ExamDateVCLibDateBox = new VCLibDateBox();
            SampleDateVCLibDateBox = new VCLibDateBox();
            ExamTypeIdVCLibLinkBox = new VCLibLinkBox();
            SampleIdVCLibLinkBox = new VCLibLinkBox();
            MoIdVCLibLinkBox = new VCLibLinkBox();
            TestSystemNameDbcTextBox = new DbcTextBox();
            TestsySystemSerialDbcTextBox = new DbcTextBox();
            FrvichResearchResultQuansDbcListView2 = new DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            SuspendLayout();
            // 
            // ExamDateLabel
            // 
            ExamDateLabel.AutoSize = true;
            ExamDateLabel.Location = new Point(12, 12);
            ExamDateLabel.Name = "ExamDateLabel";
            ExamDateLabel.Size = new Size(190, 13);
            ExamDateLabel.TabIndex = 0;
            ExamDateLabel.Text = "Дата лабораторного исследования:";
            // 
            // SampleDateLabel
            // 
            SampleDateLabel.AutoSize = true;
            SampleDateLabel.Location = new Point(357, 13);
            SampleDateLabel.Name = "SampleDateLabel";
            SampleDateLabel.Size = new Size(150, 13);
            SampleDateLabel.TabIndex = 2;
            SampleDateLabel.Text = "Дата взятия биоматериала:";
            // 
            // ExamTypeIdLabel
            // 
            ExamTypeIdLabel.AutoSize = true;
            ExamTypeIdLabel.Location = new Point(12, 39);
            ExamTypeIdLabel.Name = "ExamTypeIdLabel";
            ExamTypeIdLabel.Size = new Size(158, 13);
            ExamTypeIdLabel.TabIndex = 4;
            ExamTypeIdLabel.Text = "Лабораторное исследование:";
            // 
            // SampleIdLabel
            // 
            SampleIdLabel.AutoSize = true;
            SampleIdLabel.Location = new Point(12, 63);
            SampleIdLabel.Name = "SampleIdLabel";
            SampleIdLabel.Size = new Size(78, 13);
            SampleIdLabel.TabIndex = 6;
            SampleIdLabel.Text = "Биоматериал:";
            // 
            // MoIdLabel
            // 
            MoIdLabel.Location = new Point(12, 86);
            MoIdLabel.Name = "MoIdLabel";
            MoIdLabel.Size = new Size(171, 38);
            MoIdLabel.TabIndex = 8;
            MoIdLabel.Text = "Медицинская организация, направившая биоматериал:";
            // 
            // TestSystemNameLabel
            // 
            TestSystemNameLabel.AutoSize = true;
            TestSystemNameLabel.Location = new Point(12, 122);
            TestSystemNameLabel.Name = "TestSystemNameLabel";
            TestSystemNameLabel.Size = new Size(80, 13);
            TestSystemNameLabel.TabIndex = 10;
            TestSystemNameLabel.Text = "Тест-система:";
            // 
            // TestsySystemSerialLabel
            // 
            TestsySystemSerialLabel.AutoSize = true;
            TestsySystemSerialLabel.Location = new Point(12, 147);
            TestsySystemSerialLabel.Name = "TestsySystemSerialLabel";
            TestsySystemSerialLabel.Size = new Size(114, 13);
            TestsySystemSerialLabel.TabIndex = 12;
            TestsySystemSerialLabel.Text = "Серия тест-системы:";
            // 
            // FrvichResearchResultQuansLabel
            // 
            FrvichResearchResultQuansLabel.Location = new Point(12, 170);
            FrvichResearchResultQuansLabel.Name = "FrvichResearchResultQuansLabel";
            FrvichResearchResultQuansLabel.Size = new Size(190, 35);
            FrvichResearchResultQuansLabel.TabIndex = 14;
            FrvichResearchResultQuansLabel.Text = "Количественный результат лабораторного исследования:";
            // 
            // ExamDateVCLibDateBox
            // 
            ExamDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            ExamDateVCLibDateBox.EditTextInShortDateFromat = true;
            ExamDateVCLibDateBox.Location = new Point(208, 10);
            ExamDateVCLibDateBox.Name = "ExamDateVCLibDateBox";
            ExamDateVCLibDateBox.Size = new Size(120, 20);
            ExamDateVCLibDateBox.TabIndex = 1;
            // 
            // SampleDateVCLibDateBox
            // 
            SampleDateVCLibDateBox.BorderStyle = BorderStyle.Fixed3D;
            SampleDateVCLibDateBox.EditTextInShortDateFromat = true;
            SampleDateVCLibDateBox.Location = new Point(519, 10);
            SampleDateVCLibDateBox.Name = "SampleDateVCLibDateBox";
            SampleDateVCLibDateBox.Size = new Size(120, 20);
            SampleDateVCLibDateBox.TabIndex = 3;
            // 
            // ExamTypeIdVCLibLinkBox
            // 
            ExamTypeIdVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            ExamTypeIdVCLibLinkBox.EnteredText = "";
            ExamTypeIdVCLibLinkBox.Location = new Point(208, 36);
            ExamTypeIdVCLibLinkBox.Name = "ExamTypeIdVCLibLinkBox";
            ExamTypeIdVCLibLinkBox.Size = new Size(431, 20);
            ExamTypeIdVCLibLinkBox.TabIndex = 5;
            // 
            // SampleIdVCLibLinkBox
            // 
            SampleIdVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            SampleIdVCLibLinkBox.EnteredText = "";
            SampleIdVCLibLinkBox.Location = new Point(208, 63);
            SampleIdVCLibLinkBox.Name = "SampleIdVCLibLinkBox";
            SampleIdVCLibLinkBox.Size = new Size(431, 20);
            SampleIdVCLibLinkBox.TabIndex = 7;
            // 
            // MoIdVCLibLinkBox
            // 
            MoIdVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            MoIdVCLibLinkBox.EnteredText = "";
            MoIdVCLibLinkBox.Location = new Point(208, 93);
            MoIdVCLibLinkBox.Name = "MoIdVCLibLinkBox";
            MoIdVCLibLinkBox.Size = new Size(431, 20);
            MoIdVCLibLinkBox.TabIndex = 9;
            // 
            // TestSystemNameDbcTextBox
            // 
            TestSystemNameDbcTextBox.Location = new Point(208, 119);
            TestSystemNameDbcTextBox.Name = "TestSystemNameDbcTextBox";
            TestSystemNameDbcTextBox.Size = new Size(431, 20);
            TestSystemNameDbcTextBox.TabIndex = 11;
            // 
            // TestsySystemSerialDbcTextBox
            // 
            TestsySystemSerialDbcTextBox.Location = new Point(208, 144);
            TestsySystemSerialDbcTextBox.Name = "TestsySystemSerialDbcTextBox";
            TestsySystemSerialDbcTextBox.Size = new Size(431, 20);
            TestsySystemSerialDbcTextBox.TabIndex = 13;
            // 
            // FrvichResearchResultQuansDbcListView2
            // 
            FrvichResearchResultQuansDbcListView2.CanOpenObjects = true;
            FrvichResearchResultQuansDbcListView2.ForceReadOnly = false;
            FrvichResearchResultQuansDbcListView2.FullRowSelect = true;
            FrvichResearchResultQuansDbcListView2.GridLines = true;
            FrvichResearchResultQuansDbcListView2.HideSelection = false;
            FrvichResearchResultQuansDbcListView2.Location = new Point(208, 170);
            FrvichResearchResultQuansDbcListView2.Name = "FrvichResearchResultQuansDbcListView2";
            FrvichResearchResultQuansDbcListView2.SelectedObject = null;
            FrvichResearchResultQuansDbcListView2.ShowItemToolTips = true;
            FrvichResearchResultQuansDbcListView2.Size = new Size(431, 179);
            FrvichResearchResultQuansDbcListView2.StyleType = null;
            FrvichResearchResultQuansDbcListView2.TabIndex = 15;
            FrvichResearchResultQuansDbcListView2.UseCompatibleStateImageBehavior = false;
            FrvichResearchResultQuansDbcListView2.View = View.Details;
            // 
            // FrvichHivDispExamForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ExamDateLabel);
            Controls.Add(ExamDateVCLibDateBox);
            Controls.Add(SampleDateLabel);
            Controls.Add(SampleDateVCLibDateBox);
            Controls.Add(ExamTypeIdLabel);
            Controls.Add(ExamTypeIdVCLibLinkBox);
            Controls.Add(SampleIdLabel);
            Controls.Add(SampleIdVCLibLinkBox);
            Controls.Add(MoIdLabel);
            Controls.Add(MoIdVCLibLinkBox);
            Controls.Add(TestSystemNameLabel);
            Controls.Add(TestSystemNameDbcTextBox);
            Controls.Add(TestsySystemSerialLabel);
            Controls.Add(TestsySystemSerialDbcTextBox);
            Controls.Add(FrvichResearchResultQuansLabel);
            Controls.Add(FrvichResearchResultQuansDbcListView2);
            FetchMode = FetchMode.Default;
            MaximumSize = new Size(651, 360);
            MinimumSize = new Size(651, 360);
            Name = "FrvichHivDispExamForm";
            Size = new Size(651, 360);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
