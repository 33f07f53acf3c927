/*
 * A fixed-size data form for editing one FRVICH_HIV_EXAM object. CustomInitControls binds each
 * control to an attribute path and uses Context to limit the exam type lookup to code 1, 2 or 3.
 * RefreshControls enables the qualitative result only for exam types whose DESCRIPTION is 1 or 3,
 * and locks the exam type once result rows exist; it runs on every RefreshData and after the exam
 * type is edited. New result rows are built on a clone and merged back only when the child form
 * returns an object. Save sends the exam through a named process after a confirmation, and only
 * when the parent registration record is not new.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common.Fields;
using PriteTra.Processes.UI;
using VCLib.Common;
using PriteTra.UI.Design;

namespace AKUZ.Client
{
    public partial class FrvichHivExamForm : AKUZDataForm
    {
        /// <summary>
        /// When Context equals this value, the first RefreshData copies the loaded exam date and
        /// exam type into the Prev fields.
        /// </summary>
        public const string UpdateContext = "UpdateContext";

        #region Поля
        /// <summary>
        /// Every handler below reads and writes the exam through this typed view of
        /// DataObjectAtPath, so the bound object must be a FRVICH_HIV_EXAM.
        /// </summary>
        private FRVICH_HIV_EXAM FrvichHivExam { get { return (FRVICH_HIV_EXAM)DataObjectAtPath; } }

        #endregion

        public FrvichHivExamForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            ExamDateVCLibDateBox.SetDataPath(FRVICH_HIV_EXAM.siaExamDate);
            Connect(ExamDateVCLibDateBox);

            SampleDateVCLibDateBox.SetDataPath(FRVICH_HIV_EXAM.siaSampleDate);
            Connect(SampleDateVCLibDateBox);

            ExamTypeIdVCLibLinkBox.SetDataPath(FRVICH_HIV_EXAM.sipExamTypeId);
            // Each named context adds a hidden filter on sichCODE of EHR_RUS_NSL675, so
            // "reference" offers only code 2 entries; any other Context leaves the lookup
            // unfiltered.
            if (Context == "screening")
            {
                ExamTypeIdVCLibLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(new Path(EHR_RUS_NSL675.sichCODE), new ConstOperand((int)1));
            }
            else if (Context == "reference")
            {
                ExamTypeIdVCLibLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(new Path(EHR_RUS_NSL675.sichCODE), new ConstOperand((int)2));
            }
            else if (Context == "additional")
            {
                ExamTypeIdVCLibLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(new Path(EHR_RUS_NSL675.sichCODE), new ConstOperand((int)3));
            }
            Connect(ExamTypeIdVCLibLinkBox);

            SampleIdVCLibLinkBox.SetDataPath(FRVICH_HIV_EXAM.sipSampleId);
            Connect(SampleIdVCLibLinkBox);

            MoIdVCLibLinkBox.SetDataPath(FRVICH_HIV_EXAM.sipMoId);
            Connect(MoIdVCLibLinkBox);

            TestSystemNameDbcTextBox.SetDataPath(FRVICH_HIV_EXAM.siaTestSystemName);
            Connect(TestSystemNameDbcTextBox);

            TestSystemSerialDbcTextBox.SetDataPath(FRVICH_HIV_EXAM.siaTestSystemSerial);
            Connect(TestSystemSerialDbcTextBox);

            FrvichResearchResultsVCLibListView.SetDataPath(new Path(FRVICH_HIV_EXAM.sicFrvichResearchResultBases));
            // The list view shows a single attribute, reached from each result row through MarkId
            // to the name attribute.
            PathsList pathList1 = new PathsList();
            pathList1.Add(new Path(FRVICH_RESEARCH_RESULT_BASE.sipMarkId, EHR_RUS_HVN518.siaNameEHR));
            FrvichResearchResultsVCLibListView.Attributes = pathList1;
            Connect(FrvichResearchResultsVCLibListView);

            QualitativeResultDbcComboBoxTbl.SetDataPath(FRVICH_HIV_EXAM.sichQualitativeResult);
            Connect(QualitativeResultDbcComboBoxTbl);
        }

        protected override void Save()
        {
            // While the parent registration record is still new, this override does nothing at
            // all. A new exam is sent after the "add" confirmation. An existing exam is sent only
            // if the form is dirty and the "update" confirmation is accepted. Answering No leaves
            // the data unsent.
            if (!FrvichHivExam.FrvichRegistrationRecord.IsNewObj.Value)
            {
                if (FrvichHivExam.IsNewObj.Value)
                {
                    if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?", "Отправка данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        SendFRVICHLaboratoryResearch();
                    }
                }
                else
                {
                    if (IsDirty)
                    {
                        if (MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?", "Обновление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            SendFRVICHLaboratoryResearch();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes sure the Prev values are captured once, from the state at first load, so later
        /// refreshes after edits don't overwrite them.
        /// </summary>
        private bool firstRefresh = true;
        public override void RefreshData()
        {
            // The base refresh runs first so that RefreshControls sees the loaded exam type and
            // result rows.
            base.RefreshData();

            RefreshControls();

            if (Context == UpdateContext && firstRefresh)
            {
                FrvichHivExam.PrevExamDate.Value = FrvichHivExam.ExamDate.Value;
                FrvichHivExam.PrevExamTypeId = FrvichHivExam.ExamTypeId;
                firstRefresh = false;
            }
        }

        /// <summary>
        /// The new row is added to a clone, so if the child form returns null the real exam is left
        /// untouched. On success the clone is merged back with Overwrite. DESCRIPTION 1 or 3
        /// creates a qualitative row and 2 creates a quantitative one; any other value adds
        /// nothing.
        /// </summary>
        private void FrvichResearchResultsVCLibListView_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            if (FrvichHivExam.ExamTypeId != null)
            {
                FRVICH_HIV_EXAM clone = (FRVICH_HIV_EXAM)FrvichHivExam.Clone();

                if (FrvichHivExam.ExamTypeId.DESCRIPTION.Value == 1 || FrvichHivExam.ExamTypeId.DESCRIPTION.Value == 3)
                {
                    FRVICH_RESEARCH_RESULT_QUAL _object = (FRVICH_RESEARCH_RESULT_QUAL)clone.Apartment.GetInstance("AKUZ.FRVICH_RESEARCH_RESULT_QUAL", true);
                    clone.FrvichResearchResultBases.Add(_object);
                    _object = OpenFormProcess.Run(_object, true, null, this, FrvichResearchResultsVCLibListView.DataPath) as FRVICH_RESEARCH_RESULT_QUAL;

                    if (_object != null)
                    {
                        FrvichHivExam.MergeFrom(clone, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                        SetDirty();

                        FrvichResearchResultsVCLibListView.RefreshData();
                        RefreshControls();
                    }
                }

                if (FrvichHivExam.ExamTypeId.DESCRIPTION.Value == 2)
                {
                    FRVICH_RESEARCH_RESULT_QUAN _object = (FRVICH_RESEARCH_RESULT_QUAN)clone.Apartment.GetInstance("AKUZ.FRVICH_RESEARCH_RESULT_QUAN", true);
                    clone.FrvichResearchResultBases.Add(_object);
                    _object = OpenFormProcess.Run(_object, true, null, this, FrvichResearchResultsVCLibListView.DataPath) as FRVICH_RESEARCH_RESULT_QUAN;

                    if (_object != null)
                    {
                        FrvichHivExam.MergeFrom(clone, PriteTra.Common.MergeOverwriteMode.Overwrite, null);
                        SetDirty();

                        FrvichResearchResultsVCLibListView.RefreshData();
                        RefreshControls();
                    }
                }
            }
            else
            {
                // With no exam type chosen there is no way to pick the kind of row, so nothing is
                // added.
                MessageBox.Show("Не указано лабораторное исследование!", "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FrvichResearchResultsVCLibListView_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Deletion needs at least one selected row and a Yes answer. Each row's back-reference
            // is cleared before it leaves the collection, and e.Handled marks the removal as done
            // here.
            if ((e.DataObjects.Count > 0) &&
                (MessageBox.Show(this, "Вы действительно хотите удалить?", "Федеральный регистр больных ВИЧ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                foreach (FRVICH_RESEARCH_RESULT_BASE _object in e.DataObjects)
                {
                    _object.FrvichHivExam = null;
                    FrvichHivExam.FrvichResearchResultBases.Remove(_object);
                }
                e.Handled = true;
                SetDirty();
                // Once the last row is removed the exam type becomes editable again.
                ExamTypeIdVCLibLinkBox.ForceReadOnly = (FrvichHivExam.FrvichResearchResultBases.Count > 0);
                ExamTypeIdVCLibLinkBox.RefreshData();
            }
        }

        private void ExamTypeIdVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            RefreshControls();
        }

        /// <summary>
        /// For an exam type with DESCRIPTION 1 or 3 the qualitative result is editable. For any
        /// other type, or when no type is set, the stored value is nulled and the combo locked;
        /// switching a type from 1 to 2 therefore clears a result that was already chosen.
        /// </summary>
        private void RefreshControls()
        {
            if (FrvichHivExam.ExamTypeId != null)
            {
                if (FrvichHivExam.ExamTypeId.DESCRIPTION.Value == 1 || FrvichHivExam.ExamTypeId.DESCRIPTION.Value == 3)
                {
                    QualitativeResultDbcComboBoxTbl.ForceReadOnly = false;
                }
                else
                {
                    FrvichHivExam.QualitativeResult.IsNull = true;
                    QualitativeResultDbcComboBoxTbl.ForceReadOnly = true;
                }
                QualitativeResultDbcComboBoxTbl.RefreshData();
            }
            else
            {
                FrvichHivExam.QualitativeResult.IsNull = true;
                QualitativeResultDbcComboBoxTbl.ForceReadOnly = true;
                QualitativeResultDbcComboBoxTbl.RefreshData();
            }

            // Result rows were created with the kind that matched the exam type at add time, so
            // the type stays read-only while any row exists.
            ExamTypeIdVCLibLinkBox.ForceReadOnly = (FrvichHivExam.FrvichResearchResultBases.Count > 0);
            ExamTypeIdVCLibLinkBox.RefreshData();
        }

        /// <summary>
        /// The process named SendFRVICHLaboratoryResearchProcess gets a clone rather than the bound
        /// exam. An "error" string in its output is shown as a warning. Otherwise a "message"
        /// string is shown. If the output is null or holds neither key, nothing is shown and
        /// nothing changes.
        /// </summary>
        private void SendFRVICHLaboratoryResearch()
        {
            FRVICH_HIV_EXAM clone = (FRVICH_HIV_EXAM)FrvichHivExam.Clone();
            VCLib.Common.Process _process = new VCLib.Common.Process("SendFRVICHLaboratoryResearchProcess", clone);
            ProcessOutput _out = _process.Run();
            if (_out != null)
            {
                string Error = _out["error"] as string;
                if (Error != null)
                {
                    MessageBox.Show(Error, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    string _message = _out["message"] as string;
                    if (_message != null)
                    {
                        MessageBox.Show(_message, "Федеральный регистр больных ВИЧ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Once the exam is marked not new, the next Save takes the update path and
                        // asks about IsDirty instead of sending it as an addition.
                        FrvichHivExam.IsNewObj.Value = false;
                    }
                }
            }
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Заполнение контейнера
        /// <summary>
        /// Besides the layout, this hooks up OnEdited of the exam type box and OnAdd/OnDel of the
        /// results list. The qualitative result combo starts read-only until RefreshControls
        /// decides otherwise. Equal minimum and maximum sizes fix the form at 571 by 336.
        /// </summary>
        private void InitializeComponent()
        {
            this.ExamDateLabel = new System.Windows.Forms.Label();
            this.SampleDateLabel = new System.Windows.Forms.Label();
            this.ExamTypeIdLabel = new System.Windows.Forms.Label();
            this.SampleIdLabel = new System.Windows.Forms.Label();
            this.MoIdLabel = new System.Windows.Forms.Label();
            this.TestSystemNameLabel = new System.Windows.Forms.Label();
            this.TestSystemSerialLabel = new System.Windows.Forms.Label();
            this.ExamDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.SampleDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ExamTypeIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SampleIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MoIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TestSystemNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.TestSystemSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FrvichResearchResultsVCLibListView = new PriteTra.UI.VCLibListView();
            this.MarkIdColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ResultColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.QualitativeResultLabel = new System.Windows.Forms.Label();
            this.QualitativeResultDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ExamDateLabel
            // 
            this.ExamDateLabel.AutoSize = true;
            this.ExamDateLabel.Location = new System.Drawing.Point(15, 19);
            this.ExamDateLabel.Name = "ExamDateLabel";
            this.ExamDateLabel.Size = new System.Drawing.Size(108, 13);
            this.ExamDateLabel.TabIndex = 2;
            this.ExamDateLabel.Text = "Дата исследования";
            // 
            // SampleDateLabel
            // 
            this.SampleDateLabel.AutoSize = true;
            this.SampleDateLabel.Location = new System.Drawing.Point(279, 19);
            this.SampleDateLabel.Name = "SampleDateLabel";
            this.SampleDateLabel.Size = new System.Drawing.Size(147, 13);
            this.SampleDateLabel.TabIndex = 4;
            this.SampleDateLabel.Text = "Дата взятия биоматериала";
            // 
            // ExamTypeIdLabel
            // 
            this.ExamTypeIdLabel.AutoSize = true;
            this.ExamTypeIdLabel.Location = new System.Drawing.Point(15, 46);
            this.ExamTypeIdLabel.Name = "ExamTypeIdLabel";
            this.ExamTypeIdLabel.Size = new System.Drawing.Size(155, 13);
            this.ExamTypeIdLabel.TabIndex = 6;
            this.ExamTypeIdLabel.Text = "Лабораторное исследование";
            // 
            // SampleIdLabel
            // 
            this.SampleIdLabel.AutoSize = true;
            this.SampleIdLabel.Location = new System.Drawing.Point(15, 72);
            this.SampleIdLabel.Name = "SampleIdLabel";
            this.SampleIdLabel.Size = new System.Drawing.Size(75, 13);
            this.SampleIdLabel.TabIndex = 8;
            this.SampleIdLabel.Text = "Биоматериал";
            // 
            // MoIdLabel
            // 
            this.MoIdLabel.Location = new System.Drawing.Point(15, 93);
            this.MoIdLabel.Name = "MoIdLabel";
            this.MoIdLabel.Size = new System.Drawing.Size(185, 32);
            this.MoIdLabel.TabIndex = 10;
            this.MoIdLabel.Text = "Медицинская организация, направившая биоматериал:";
            // 
            // TestSystemNameLabel
            // 
            this.TestSystemNameLabel.AutoSize = true;
            this.TestSystemNameLabel.Location = new System.Drawing.Point(15, 134);
            this.TestSystemNameLabel.Name = "TestSystemNameLabel";
            this.TestSystemNameLabel.Size = new System.Drawing.Size(80, 13);
            this.TestSystemNameLabel.TabIndex = 12;
            this.TestSystemNameLabel.Text = "Тест-система:";
            // 
            // TestSystemSerialLabel
            // 
            this.TestSystemSerialLabel.AutoSize = true;
            this.TestSystemSerialLabel.Location = new System.Drawing.Point(15, 160);
            this.TestSystemSerialLabel.Name = "TestSystemSerialLabel";
            this.TestSystemSerialLabel.Size = new System.Drawing.Size(114, 13);
            this.TestSystemSerialLabel.TabIndex = 14;
            this.TestSystemSerialLabel.Text = "Серия тест-системы:";
            // 
            // ExamDateVCLibDateBox
            // 
            this.ExamDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExamDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExamDateVCLibDateBox.Location = new System.Drawing.Point(132, 16);
            this.ExamDateVCLibDateBox.Name = "ExamDateVCLibDateBox";
            this.ExamDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ExamDateVCLibDateBox.TabIndex = 3;
            // 
            // SampleDateVCLibDateBox
            // 
            this.SampleDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SampleDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.SampleDateVCLibDateBox.Location = new System.Drawing.Point(435, 16);
            this.SampleDateVCLibDateBox.Name = "SampleDateVCLibDateBox";
            this.SampleDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.SampleDateVCLibDateBox.TabIndex = 5;
            // 
            // ExamTypeIdVCLibLinkBox
            // 
            this.ExamTypeIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExamTypeIdVCLibLinkBox.EnteredText = "";
            this.ExamTypeIdVCLibLinkBox.Location = new System.Drawing.Point(179, 44);
            this.ExamTypeIdVCLibLinkBox.Name = "ExamTypeIdVCLibLinkBox";
            this.ExamTypeIdVCLibLinkBox.Size = new System.Drawing.Size(376, 20);
            this.ExamTypeIdVCLibLinkBox.TabIndex = 7;
            this.ExamTypeIdVCLibLinkBox.OnEdited += new System.EventHandler(this.ExamTypeIdVCLibLinkBox_OnEdited);
            // 
            // SampleIdVCLibLinkBox
            // 
            this.SampleIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SampleIdVCLibLinkBox.EnteredText = "";
            this.SampleIdVCLibLinkBox.Location = new System.Drawing.Point(179, 70);
            this.SampleIdVCLibLinkBox.Name = "SampleIdVCLibLinkBox";
            this.SampleIdVCLibLinkBox.Size = new System.Drawing.Size(376, 20);
            this.SampleIdVCLibLinkBox.TabIndex = 9;
            // 
            // MoIdVCLibLinkBox
            // 
            this.MoIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MoIdVCLibLinkBox.EnteredText = "";
            this.MoIdVCLibLinkBox.Location = new System.Drawing.Point(179, 104);
            this.MoIdVCLibLinkBox.Name = "MoIdVCLibLinkBox";
            this.MoIdVCLibLinkBox.Size = new System.Drawing.Size(376, 20);
            this.MoIdVCLibLinkBox.TabIndex = 11;
            // 
            // TestSystemNameDbcTextBox
            // 
            this.TestSystemNameDbcTextBox.Location = new System.Drawing.Point(179, 131);
            this.TestSystemNameDbcTextBox.Name = "TestSystemNameDbcTextBox";
            this.TestSystemNameDbcTextBox.Size = new System.Drawing.Size(376, 20);
            this.TestSystemNameDbcTextBox.TabIndex = 13;
            // 
            // TestSystemSerialDbcTextBox
            // 
            this.TestSystemSerialDbcTextBox.Location = new System.Drawing.Point(179, 157);
            this.TestSystemSerialDbcTextBox.Name = "TestSystemSerialDbcTextBox";
            this.TestSystemSerialDbcTextBox.Size = new System.Drawing.Size(376, 20);
            this.TestSystemSerialDbcTextBox.TabIndex = 15;
            // 
            // FrvichResearchResultsVCLibListView
            // 
            this.FrvichResearchResultsVCLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.MarkIdColumnHeader,
            this.ResultColumnHeader});
            this.FrvichResearchResultsVCLibListView.FullRowSelect = true;
            this.FrvichResearchResultsVCLibListView.GridLines = true;
            this.FrvichResearchResultsVCLibListView.HideSelection = false;
            this.FrvichResearchResultsVCLibListView.Location = new System.Drawing.Point(18, 209);
            this.FrvichResearchResultsVCLibListView.MultiSelect = false;
            this.FrvichResearchResultsVCLibListView.Name = "FrvichResearchResultsVCLibListView";
            this.FrvichResearchResultsVCLibListView.SelectedObject = null;
            this.FrvichResearchResultsVCLibListView.Size = new System.Drawing.Size(537, 112);
            this.FrvichResearchResultsVCLibListView.StyleType = null;
            this.FrvichResearchResultsVCLibListView.TabIndex = 17;
            this.FrvichResearchResultsVCLibListView.UseCompatibleStateImageBehavior = false;
            this.FrvichResearchResultsVCLibListView.View = System.Windows.Forms.View.Details;
            this.FrvichResearchResultsVCLibListView.ViewFilter = null;
            this.FrvichResearchResultsVCLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrvichResearchResultsVCLibListView_OnAdd);
            this.FrvichResearchResultsVCLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrvichResearchResultsVCLibListView_OnDel);
            // 
            // MarkIdColumnHeader
            // 
            this.MarkIdColumnHeader.Text = "Показатель";
            this.MarkIdColumnHeader.Width = 114;
            // 
            // ResultColumnHeader
            // 
            this.ResultColumnHeader.Text = "Результат";
            this.ResultColumnHeader.Width = 104;
            // 
            // QualitativeResultLabel
            // 
            this.QualitativeResultLabel.AutoSize = true;
            this.QualitativeResultLabel.Location = new System.Drawing.Point(15, 185);
            this.QualitativeResultLabel.Name = "QualitativeResultLabel";
            this.QualitativeResultLabel.Size = new System.Drawing.Size(62, 13);
            this.QualitativeResultLabel.TabIndex = 18;
            this.QualitativeResultLabel.Text = "Результат:";
            // 
            // QualitativeResultDbcComboBoxTbl
            // 
            this.QualitativeResultDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.QualitativeResultDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QualitativeResultDbcComboBoxTbl.ForceReadOnly = true;
            this.QualitativeResultDbcComboBoxTbl.FormattingEnabled = true;
            this.QualitativeResultDbcComboBoxTbl.Location = new System.Drawing.Point(179, 182);
            this.QualitativeResultDbcComboBoxTbl.Name = "QualitativeResultDbcComboBoxTbl";
            this.QualitativeResultDbcComboBoxTbl.Size = new System.Drawing.Size(376, 21);
            this.QualitativeResultDbcComboBoxTbl.TabIndex = 19;
            // 
            // FrvichLaboratoryResearchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.QualitativeResultLabel);
            this.Controls.Add(this.QualitativeResultDbcComboBoxTbl);
            this.Controls.Add(this.FrvichResearchResultsVCLibListView);
            this.Controls.Add(this.MoIdVCLibLinkBox);
            this.Controls.Add(this.ExamDateLabel);
            this.Controls.Add(this.ExamDateVCLibDateBox);
            this.Controls.Add(this.SampleDateLabel);
            this.Controls.Add(this.SampleDateVCLibDateBox);
            this.Controls.Add(this.ExamTypeIdLabel);
            this.Controls.Add(this.ExamTypeIdVCLibLinkBox);
            this.Controls.Add(this.SampleIdLabel);
            this.Controls.Add(this.SampleIdVCLibLinkBox);
            this.Controls.Add(this.MoIdLabel);
            this.Controls.Add(this.TestSystemNameLabel);
            this.Controls.Add(this.TestSystemNameDbcTextBox);
            this.Controls.Add(this.TestSystemSerialLabel);
            this.Controls.Add(this.TestSystemSerialDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(571, 336);
            this.MinimumSize = new System.Drawing.Size(571, 336);
            this.Name = "FrvichLaboratoryResearchForm";
            this.Size = new System.Drawing.Size(571, 336);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Описания контролов
        private PriteTra.UI.VCLibDateBox ExamDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox SampleDateVCLibDateBox;
        /// <summary>
        /// CustomInitControls filters this box by Context, and RefreshControls toggles its
        /// read-only state.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox ExamTypeIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox SampleIdVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox MoIdVCLibLinkBox;
        private PriteTra.UI.DbcTextBox TestSystemNameDbcTextBox;
        private PriteTra.UI.DbcTextBox TestSystemSerialDbcTextBox;
        private System.Windows.Forms.Label ExamDateLabel;
        private System.Windows.Forms.Label SampleDateLabel;
        private System.Windows.Forms.Label ExamTypeIdLabel;
        private System.Windows.Forms.Label SampleIdLabel;
        private System.Windows.Forms.Label MoIdLabel;
        private System.Windows.Forms.Label TestSystemNameLabel;
        private System.Windows.Forms.Label TestSystemSerialLabel;
        /// <summary>
        /// Rows in this list are added and removed only through the OnAdd and OnDel handlers.
        /// </summary>
        private PriteTra.UI.VCLibListView FrvichResearchResultsVCLibListView;
        private ColumnHeader MarkIdColumnHeader;
        private ColumnHeader ResultColumnHeader;
        private Label QualitativeResultLabel;
        /// <summary>
        /// Bound to sichQualitativeResult. RefreshControls clears the value whenever this combo is
        /// locked.
        /// </summary>
        private DbcComboBoxTbl QualitativeResultDbcComboBoxTbl;
        #endregion
        #endregion
    }
}
