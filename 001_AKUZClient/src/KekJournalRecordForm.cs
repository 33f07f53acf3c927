/*
 * Shows one journal record as nineteen labelled boxes and prints it. The designer code lays out
 * the labels, boxes and a one-item menu. CustomInitControls binds each box to a property path on
 * the record and registers it with the form. The Print menu item validates the form and, if the
 * record has unsaved changes, requires a confirmed save and refresh. Only then does it generate
 * reports from the record and open each one. Several boxes are created with ForceReadOnly set,
 * while the rest have no such setting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Client;
using VCLib.Common.Collections;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Relies on members inherited from AKUZDataForm (DataObjectAtPath, Connect, IsValid, DoSave,
    /// DoRefresh), so it works only inside that base form's data-binding cycle.
    /// </summary>
    public class KekJournalRecordForm : AKUZDataForm
    {
        private IContainer components;

        #region Properties

        /// <summary>
        /// Casts whatever object the form is bound to; a direct cast throws if that object is of
        /// another type, so this form must only be bound to KEK_JOURNAL_RECORD data.
        /// </summary>
        private AKUZ.Entities.KEK_JOURNAL_RECORD KekJournalRecord
        {
            get { return (AKUZ.Entities.KEK_JOURNAL_RECORD)this.DataObjectAtPath; }
        }

        #endregion Properties

        #region Fields

        private PriteTra.UI.DbcTextBox Grafa1DbcTextBox;
        private PriteTra.UI.DbcTextBox Grafa3DbcTextBox;
        private PriteTra.UI.DbcTextBox Grafa4DbcTextBox;
        private PriteTra.UI.DbcTextBox Grafa5DbcTextBox;
        private PriteTra.UI.VCLibDateBox Grafa6VCLibDateBox;
        private PriteTra.UI.DbcTextBox Grafa7DbcTextBox;
        private PriteTra.UI.DbcTextBox Grafa8DbcTextBox;
        private PriteTra.UI.DbcTextBox Grafa9DbcTextBox;
        private PriteTra.UI.DbcTextBox Grafa10DbcTextBox;
        private PriteTra.UI.DbcTextBox Grafa11DbcTextBox;
        private PriteTra.UI.DbcTextBox Grafa12DbcTextBox;
        private PriteTra.UI.DbcTextBox Grafa13DbcTextBox;
        private PriteTra.UI.DbcTextBox Grafa14DbcTextBox;
        private PriteTra.UI.DbcTextBox Grafa15DbcTextBox;
        private PriteTra.UI.DbcTextBox Grafa16DbcTextBox;
        private PriteTra.UI.DbcTextBox Grafa17DbcTextBox;
        private PriteTra.UI.DbcTextBox Grafa18DbcTextBox;
        private PriteTra.UI.DbcTextBox Grafa19DbcTextBox;
        private System.Windows.Forms.Label Grafa1Label;
        private System.Windows.Forms.Label Grafa2Label;
        private System.Windows.Forms.Label Grafa3Label;
        private System.Windows.Forms.Label Grafa4Label;
        private System.Windows.Forms.Label Grafa5Label;
        private System.Windows.Forms.Label Grafa6Label;
        private System.Windows.Forms.Label Grafa7Label;
        private System.Windows.Forms.Label Grafa8Label;
        private System.Windows.Forms.Label Grafa9Label;
        private System.Windows.Forms.Label Grafa10Label;
        private System.Windows.Forms.Label Grafa11Label;
        private System.Windows.Forms.Label Grafa12Label;
        private System.Windows.Forms.Label Grafa13Label;
        private System.Windows.Forms.Label Grafa14Label;
        private System.Windows.Forms.Label Grafa15Label;
        private System.Windows.Forms.Label Grafa16Label;
        private System.Windows.Forms.Label Grafa17Label;
        private System.Windows.Forms.Label Grafa18Label;
        private System.Windows.Forms.Label Grafa19Label;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem PrintToolStripMenuItem;
        /// <summary>
        /// Despite its name this field is declared and created as a DbcTextBox, and the designer
        /// makes it multiline, so the exam date is edited as text rather than through a date box
        /// like Grafa6.
        /// </summary>
        private PriteTra.UI.DbcTextBox Grafa2VCLibDateBox;

        #endregion Fields

        #region Constructors

        public KekJournalRecordForm()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Overrides

        /// <summary>
        /// Every box needs both calls, SetDataPath and then Connect; a new field added in the
        /// designer shows no record data until a matching pair is added here.
        /// </summary>
        protected override void CustomInitControls()
        {

            this.Grafa1DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa1);
            this.Connect(this.Grafa1DbcTextBox);

            this.Grafa2VCLibDateBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa2);
            this.Connect(this.Grafa2VCLibDateBox);

            this.Grafa3DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa3);
            this.Connect(this.Grafa3DbcTextBox);

            this.Grafa4DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa4);
            this.Connect(this.Grafa4DbcTextBox);

            this.Grafa5DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa5);
            this.Connect(this.Grafa5DbcTextBox);

            this.Grafa6VCLibDateBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa6);
            this.Connect(this.Grafa6VCLibDateBox);

            // Grafa7 is the only box bound through two path segments: the sipGrafa7 reference on
            // the record, then the siaName field of the referenced ENUMS entry, so it displays
            // that entry's name.
            this.Grafa7DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.sipGrafa7, VCLib.Entities.ENUMS.siaName);
            this.Connect(this.Grafa7DbcTextBox);

            this.Grafa8DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa8);
            this.Connect(this.Grafa8DbcTextBox);

            this.Grafa9DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa9);
            this.Connect(this.Grafa9DbcTextBox);

            this.Grafa10DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa10);
            this.Connect(this.Grafa10DbcTextBox);

            this.Grafa11DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa11);
            this.Connect(this.Grafa11DbcTextBox);

            this.Grafa12DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa12);
            this.Connect(this.Grafa12DbcTextBox);

            this.Grafa13DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa13);
            this.Connect(this.Grafa13DbcTextBox);

            this.Grafa14DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa14);
            this.Connect(this.Grafa14DbcTextBox);

            this.Grafa15DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa15);
            this.Connect(this.Grafa15DbcTextBox);

            this.Grafa16DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa16);
            this.Connect(this.Grafa16DbcTextBox);

            this.Grafa17DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa17);
            this.Connect(this.Grafa17DbcTextBox);

            this.Grafa18DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa18);
            this.Connect(this.Grafa18DbcTextBox);

            this.Grafa19DbcTextBox.SetDataPath(AKUZ.Entities.KEK_JOURNAL_RECORD.siaGrafa19);
            this.Connect(this.Grafa19DbcTextBox);

        }

        #endregion Overrides

        /// <summary>
        /// Printing is gated in three steps: validation, then a save prompt if anything changed,
        /// and only then report generation.
        /// </summary>
        private void PrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An invalid form stops here before the user is asked anything, so the save below
            // can't be attempted on invalid data.
            if (!this.IsValid())
                return;

            // Unsaved edits would not appear in the generated report, so the user must either save
            // now or abandon printing.
            if(KekJournalRecord.IsModified())
            {
                if(
                    MessageBox.Show(
                    this,
                    "Для продолжения необходимо сохранить текущие данные." +
                    "Продолжить?",
                    "Подготовка печати",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // A failed save aborts printing; after a successful save DoRefresh reloads the
                    // record, so the report is built from the refreshed state.
                    if (!this.DoSave())
                        return;

                    this.DoRefresh();
                }
                else
                {
                    // Answering No cancels the print entirely; nothing is generated.
                    return;
                }
            }

            // The record and the report name "KeKJournalOneRecord" are passed to
            // Utils.GenerateReport, which can return several results; an empty collection simply
            // opens nothing.
            ReportResults reports = Utils.GenerateReport(KekJournalRecord, "KeKJournalOneRecord");

            foreach (ReportResult report in reports)
            {
                // Each result is opened with the mode taken from
                // RegistryClientModule.ReportsPrintMode and the printer carried on that result, so
                // different reports can go to different printers.
                VCLib.Client.Utils.OpenFile(report, RegistryClientModule.ReportsPrintMode, false, report.Printer);

            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; the controls added to
            // Controls are left to the base Dispose call that follows.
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
            this.Grafa1Label = new System.Windows.Forms.Label();
            this.Grafa2Label = new System.Windows.Forms.Label();
            this.Grafa3Label = new System.Windows.Forms.Label();
            this.Grafa4Label = new System.Windows.Forms.Label();
            this.Grafa5Label = new System.Windows.Forms.Label();
            this.Grafa6Label = new System.Windows.Forms.Label();
            this.Grafa7Label = new System.Windows.Forms.Label();
            this.Grafa8Label = new System.Windows.Forms.Label();
            this.Grafa9Label = new System.Windows.Forms.Label();
            this.Grafa10Label = new System.Windows.Forms.Label();
            this.Grafa11Label = new System.Windows.Forms.Label();
            this.Grafa12Label = new System.Windows.Forms.Label();
            this.Grafa13Label = new System.Windows.Forms.Label();
            this.Grafa14Label = new System.Windows.Forms.Label();
            this.Grafa15Label = new System.Windows.Forms.Label();
            this.Grafa16Label = new System.Windows.Forms.Label();
            this.Grafa17Label = new System.Windows.Forms.Label();
            this.Grafa18Label = new System.Windows.Forms.Label();
            this.Grafa19Label = new System.Windows.Forms.Label();
            this.Grafa1DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa3DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa4DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa5DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa6VCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.Grafa7DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa8DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa9DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa10DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa11DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa12DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa13DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa14DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa15DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa16DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa17DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa18DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.Grafa19DbcTextBox = new PriteTra.UI.DbcTextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.PrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Grafa2VCLibDateBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grafa1Label
            // 
            this.Grafa1Label.AutoSize = true;
            this.Grafa1Label.Location = new System.Drawing.Point(7, 37);
            this.Grafa1Label.Name = "Grafa1Label";
            this.Grafa1Label.Size = new System.Drawing.Size(161, 13);
            this.Grafa1Label.TabIndex = 2;
            this.Grafa1Label.Text = "Порядковый номерв журнале:";
            // 
            // Grafa2Label
            // 
            this.Grafa2Label.AutoSize = true;
            this.Grafa2Label.Location = new System.Drawing.Point(9, 66);
            this.Grafa2Label.Name = "Grafa2Label";
            this.Grafa2Label.Size = new System.Drawing.Size(100, 13);
            this.Grafa2Label.TabIndex = 4;
            this.Grafa2Label.Text = "Дата экспертизы:";
            // 
            // Grafa3Label
            // 
            this.Grafa3Label.AutoSize = true;
            this.Grafa3Label.Location = new System.Drawing.Point(7, 98);
            this.Grafa3Label.Name = "Grafa3Label";
            this.Grafa3Label.Size = new System.Drawing.Size(142, 13);
            this.Grafa3Label.TabIndex = 6;
            this.Grafa3Label.Text = "Направившая МО и врач:";
            // 
            // Grafa4Label
            // 
            this.Grafa4Label.AutoSize = true;
            this.Grafa4Label.Location = new System.Drawing.Point(7, 145);
            this.Grafa4Label.Name = "Grafa4Label";
            this.Grafa4Label.Size = new System.Drawing.Size(87, 13);
            this.Grafa4Label.TabIndex = 8;
            this.Grafa4Label.Text = "ФИО пациента:";
            // 
            // Grafa5Label
            // 
            this.Grafa5Label.AutoSize = true;
            this.Grafa5Label.Location = new System.Drawing.Point(7, 171);
            this.Grafa5Label.Name = "Grafa5Label";
            this.Grafa5Label.Size = new System.Drawing.Size(133, 13);
            this.Grafa5Label.TabIndex = 10;
            this.Grafa5Label.Text = "Адрес и полис пациента:";
            // 
            // Grafa6Label
            // 
            this.Grafa6Label.AutoSize = true;
            this.Grafa6Label.Location = new System.Drawing.Point(435, 219);
            this.Grafa6Label.Name = "Grafa6Label";
            this.Grafa6Label.Size = new System.Drawing.Size(89, 13);
            this.Grafa6Label.TabIndex = 12;
            this.Grafa6Label.Text = "Дата рождения:";
            // 
            // Grafa7Label
            // 
            this.Grafa7Label.AutoSize = true;
            this.Grafa7Label.Location = new System.Drawing.Point(7, 217);
            this.Grafa7Label.Name = "Grafa7Label";
            this.Grafa7Label.Size = new System.Drawing.Size(80, 13);
            this.Grafa7Label.TabIndex = 14;
            this.Grafa7Label.Text = "Пол пациента:";
            // 
            // Grafa8Label
            // 
            this.Grafa8Label.AutoSize = true;
            this.Grafa8Label.Location = new System.Drawing.Point(7, 244);
            this.Grafa8Label.Name = "Grafa8Label";
            this.Grafa8Label.Size = new System.Drawing.Size(171, 13);
            this.Grafa8Label.TabIndex = 16;
            this.Grafa8Label.Text = "Социальный статус, профессия:";
            // 
            // Grafa9Label
            // 
            this.Grafa9Label.AutoSize = true;
            this.Grafa9Label.Location = new System.Drawing.Point(7, 270);
            this.Grafa9Label.Name = "Grafa9Label";
            this.Grafa9Label.Size = new System.Drawing.Size(161, 13);
            this.Grafa9Label.TabIndex = 18;
            this.Grafa9Label.Text = "Диагноз, причина обращения:";
            // 
            // Grafa10Label
            // 
            this.Grafa10Label.AutoSize = true;
            this.Grafa10Label.Location = new System.Drawing.Point(7, 319);
            this.Grafa10Label.Name = "Grafa10Label";
            this.Grafa10Label.Size = new System.Drawing.Size(130, 13);
            this.Grafa10Label.TabIndex = 20;
            this.Grafa10Label.Text = "Характеристика случая:";
            // 
            // Grafa11Label
            // 
            this.Grafa11Label.AutoSize = true;
            this.Grafa11Label.Location = new System.Drawing.Point(7, 368);
            this.Grafa11Label.Name = "Grafa11Label";
            this.Grafa11Label.Size = new System.Drawing.Size(148, 13);
            this.Grafa11Label.TabIndex = 22;
            this.Grafa11Label.Text = "Вид и предмет экспертизы:";
            // 
            // Grafa12Label
            // 
            this.Grafa12Label.AutoSize = true;
            this.Grafa12Label.Location = new System.Drawing.Point(8, 420);
            this.Grafa12Label.Name = "Grafa12Label";
            this.Grafa12Label.Size = new System.Drawing.Size(144, 13);
            this.Grafa12Label.TabIndex = 24;
            this.Grafa12Label.Text = "Выявлено при экспертизе:";
            // 
            // Grafa13Label
            // 
            this.Grafa13Label.AutoSize = true;
            this.Grafa13Label.Location = new System.Drawing.Point(8, 470);
            this.Grafa13Label.Name = "Grafa13Label";
            this.Grafa13Label.Size = new System.Drawing.Size(123, 13);
            this.Grafa13Label.TabIndex = 26;
            this.Grafa13Label.Text = "Заключение, дефекты:";
            // 
            // Grafa14Label
            // 
            this.Grafa14Label.AutoSize = true;
            this.Grafa14Label.Location = new System.Drawing.Point(8, 516);
            this.Grafa14Label.Name = "Grafa14Label";
            this.Grafa14Label.Size = new System.Drawing.Size(191, 13);
            this.Grafa14Label.TabIndex = 28;
            this.Grafa14Label.Text = "Дата направления в МСЭ и др МО:";
            // 
            // Grafa15Label
            // 
            this.Grafa15Label.AutoSize = true;
            this.Grafa15Label.Location = new System.Drawing.Point(8, 616);
            this.Grafa15Label.Name = "Grafa15Label";
            this.Grafa15Label.Size = new System.Drawing.Size(143, 13);
            this.Grafa15Label.TabIndex = 30;
            this.Grafa15Label.Text = "Заключение МСЭ, др МО:";
            // 
            // Grafa16Label
            // 
            this.Grafa16Label.AutoSize = true;
            this.Grafa16Label.Location = new System.Drawing.Point(8, 565);
            this.Grafa16Label.Name = "Grafa16Label";
            this.Grafa16Label.Size = new System.Drawing.Size(148, 13);
            this.Grafa16Label.TabIndex = 32;
            this.Grafa16Label.Text = "Дата заключения МСЭ, СД:";
            // 
            // Grafa17Label
            // 
            this.Grafa17Label.AutoSize = true;
            this.Grafa17Label.Location = new System.Drawing.Point(8, 662);
            this.Grafa17Label.Name = "Grafa17Label";
            this.Grafa17Label.Size = new System.Drawing.Size(214, 13);
            this.Grafa17Label.TabIndex = 34;
            this.Grafa17Label.Text = "Доп информация по закл. МСЭ, др МО:";
            // 
            // Grafa18Label
            // 
            this.Grafa18Label.AutoSize = true;
            this.Grafa18Label.Location = new System.Drawing.Point(7, 712);
            this.Grafa18Label.Name = "Grafa18Label";
            this.Grafa18Label.Size = new System.Drawing.Size(102, 13);
            this.Grafa18Label.TabIndex = 36;
            this.Grafa18Label.Text = "Состав экспертов:";
            // 
            // Grafa19Label
            // 
            this.Grafa19Label.AutoSize = true;
            this.Grafa19Label.Location = new System.Drawing.Point(8, 765);
            this.Grafa19Label.Name = "Grafa19Label";
            this.Grafa19Label.Size = new System.Drawing.Size(123, 13);
            this.Grafa19Label.TabIndex = 38;
            this.Grafa19Label.Text = "Дополнительное поле:";
            // 
            // Grafa1DbcTextBox
            // 
            this.Grafa1DbcTextBox.ForceReadOnly = true;
            this.Grafa1DbcTextBox.Location = new System.Drawing.Point(235, 34);
            this.Grafa1DbcTextBox.Name = "Grafa1DbcTextBox";
            this.Grafa1DbcTextBox.Size = new System.Drawing.Size(194, 20);
            this.Grafa1DbcTextBox.TabIndex = 1;
            // 
            // Grafa3DbcTextBox
            // 
            this.Grafa3DbcTextBox.Location = new System.Drawing.Point(235, 92);
            this.Grafa3DbcTextBox.Multiline = true;
            this.Grafa3DbcTextBox.Name = "Grafa3DbcTextBox";
            this.Grafa3DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa3DbcTextBox.Size = new System.Drawing.Size(470, 43);
            this.Grafa3DbcTextBox.TabIndex = 3;
            // 
            // Grafa4DbcTextBox
            // 
            this.Grafa4DbcTextBox.ForceReadOnly = true;
            this.Grafa4DbcTextBox.Location = new System.Drawing.Point(235, 141);
            this.Grafa4DbcTextBox.Name = "Grafa4DbcTextBox";
            this.Grafa4DbcTextBox.Size = new System.Drawing.Size(470, 20);
            this.Grafa4DbcTextBox.TabIndex = 4;
            // 
            // Grafa5DbcTextBox
            // 
            this.Grafa5DbcTextBox.ForceReadOnly = true;
            this.Grafa5DbcTextBox.Location = new System.Drawing.Point(235, 166);
            this.Grafa5DbcTextBox.Multiline = true;
            this.Grafa5DbcTextBox.Name = "Grafa5DbcTextBox";
            this.Grafa5DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa5DbcTextBox.Size = new System.Drawing.Size(470, 43);
            this.Grafa5DbcTextBox.TabIndex = 5;
            // 
            // Grafa6VCLibDateBox
            // 
            this.Grafa6VCLibDateBox.EditTextInShortDateFromat = true;
            this.Grafa6VCLibDateBox.ForceReadOnly = true;
            this.Grafa6VCLibDateBox.Location = new System.Drawing.Point(541, 215);
            this.Grafa6VCLibDateBox.Name = "Grafa6VCLibDateBox";
            this.Grafa6VCLibDateBox.Size = new System.Drawing.Size(164, 20);
            this.Grafa6VCLibDateBox.TabIndex = 7;
            // 
            // Grafa7DbcTextBox
            // 
            this.Grafa7DbcTextBox.ForceReadOnly = true;
            this.Grafa7DbcTextBox.Location = new System.Drawing.Point(235, 215);
            this.Grafa7DbcTextBox.Name = "Grafa7DbcTextBox";
            this.Grafa7DbcTextBox.Size = new System.Drawing.Size(194, 20);
            this.Grafa7DbcTextBox.TabIndex = 6;
            // 
            // Grafa8DbcTextBox
            // 
            this.Grafa8DbcTextBox.ForceReadOnly = true;
            this.Grafa8DbcTextBox.Location = new System.Drawing.Point(235, 241);
            this.Grafa8DbcTextBox.Name = "Grafa8DbcTextBox";
            this.Grafa8DbcTextBox.Size = new System.Drawing.Size(470, 20);
            this.Grafa8DbcTextBox.TabIndex = 8;
            // 
            // Grafa9DbcTextBox
            // 
            this.Grafa9DbcTextBox.Location = new System.Drawing.Point(235, 267);
            this.Grafa9DbcTextBox.Multiline = true;
            this.Grafa9DbcTextBox.Name = "Grafa9DbcTextBox";
            this.Grafa9DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa9DbcTextBox.Size = new System.Drawing.Size(470, 43);
            this.Grafa9DbcTextBox.TabIndex = 9;
            // 
            // Grafa10DbcTextBox
            // 
            this.Grafa10DbcTextBox.Location = new System.Drawing.Point(235, 316);
            this.Grafa10DbcTextBox.Multiline = true;
            this.Grafa10DbcTextBox.Name = "Grafa10DbcTextBox";
            this.Grafa10DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa10DbcTextBox.Size = new System.Drawing.Size(470, 43);
            this.Grafa10DbcTextBox.TabIndex = 10;
            // 
            // Grafa11DbcTextBox
            // 
            this.Grafa11DbcTextBox.Location = new System.Drawing.Point(235, 365);
            this.Grafa11DbcTextBox.Multiline = true;
            this.Grafa11DbcTextBox.Name = "Grafa11DbcTextBox";
            this.Grafa11DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa11DbcTextBox.Size = new System.Drawing.Size(470, 43);
            this.Grafa11DbcTextBox.TabIndex = 11;
            // 
            // Grafa12DbcTextBox
            // 
            this.Grafa12DbcTextBox.Location = new System.Drawing.Point(235, 414);
            this.Grafa12DbcTextBox.Multiline = true;
            this.Grafa12DbcTextBox.Name = "Grafa12DbcTextBox";
            this.Grafa12DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa12DbcTextBox.Size = new System.Drawing.Size(470, 43);
            this.Grafa12DbcTextBox.TabIndex = 12;
            // 
            // Grafa13DbcTextBox
            // 
            this.Grafa13DbcTextBox.Location = new System.Drawing.Point(235, 463);
            this.Grafa13DbcTextBox.Multiline = true;
            this.Grafa13DbcTextBox.Name = "Grafa13DbcTextBox";
            this.Grafa13DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa13DbcTextBox.Size = new System.Drawing.Size(470, 43);
            this.Grafa13DbcTextBox.TabIndex = 13;
            // 
            // Grafa14DbcTextBox
            // 
            this.Grafa14DbcTextBox.Location = new System.Drawing.Point(235, 512);
            this.Grafa14DbcTextBox.Multiline = true;
            this.Grafa14DbcTextBox.Name = "Grafa14DbcTextBox";
            this.Grafa14DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa14DbcTextBox.Size = new System.Drawing.Size(470, 43);
            this.Grafa14DbcTextBox.TabIndex = 14;
            // 
            // Grafa15DbcTextBox
            // 
            this.Grafa15DbcTextBox.Location = new System.Drawing.Point(235, 610);
            this.Grafa15DbcTextBox.Multiline = true;
            this.Grafa15DbcTextBox.Name = "Grafa15DbcTextBox";
            this.Grafa15DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa15DbcTextBox.Size = new System.Drawing.Size(470, 43);
            this.Grafa15DbcTextBox.TabIndex = 16;
            // 
            // Grafa16DbcTextBox
            // 
            this.Grafa16DbcTextBox.Location = new System.Drawing.Point(235, 561);
            this.Grafa16DbcTextBox.Multiline = true;
            this.Grafa16DbcTextBox.Name = "Grafa16DbcTextBox";
            this.Grafa16DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa16DbcTextBox.Size = new System.Drawing.Size(470, 43);
            this.Grafa16DbcTextBox.TabIndex = 15;
            // 
            // Grafa17DbcTextBox
            // 
            this.Grafa17DbcTextBox.Location = new System.Drawing.Point(235, 659);
            this.Grafa17DbcTextBox.Multiline = true;
            this.Grafa17DbcTextBox.Name = "Grafa17DbcTextBox";
            this.Grafa17DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa17DbcTextBox.Size = new System.Drawing.Size(470, 43);
            this.Grafa17DbcTextBox.TabIndex = 17;
            // 
            // Grafa18DbcTextBox
            // 
            this.Grafa18DbcTextBox.Location = new System.Drawing.Point(235, 708);
            this.Grafa18DbcTextBox.Multiline = true;
            this.Grafa18DbcTextBox.Name = "Grafa18DbcTextBox";
            this.Grafa18DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa18DbcTextBox.Size = new System.Drawing.Size(470, 43);
            this.Grafa18DbcTextBox.TabIndex = 18;
            // 
            // Grafa19DbcTextBox
            // 
            this.Grafa19DbcTextBox.Location = new System.Drawing.Point(235, 757);
            this.Grafa19DbcTextBox.Multiline = true;
            this.Grafa19DbcTextBox.Name = "Grafa19DbcTextBox";
            this.Grafa19DbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa19DbcTextBox.Size = new System.Drawing.Size(470, 39);
            this.Grafa19DbcTextBox.TabIndex = 19;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(708, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // PrintToolStripMenuItem
            // 
            this.PrintToolStripMenuItem.Name = "PrintToolStripMenuItem";
            this.PrintToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.PrintToolStripMenuItem.Text = "Печать";
            this.PrintToolStripMenuItem.Click += new System.EventHandler(this.PrintToolStripMenuItem_Click);
            // 
            // Grafa2VCLibDateBox
            // 
            this.Grafa2VCLibDateBox.Location = new System.Drawing.Point(235, 60);
            this.Grafa2VCLibDateBox.Multiline = true;
            this.Grafa2VCLibDateBox.Name = "Grafa2VCLibDateBox";
            this.Grafa2VCLibDateBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grafa2VCLibDateBox.Size = new System.Drawing.Size(470, 26);
            this.Grafa2VCLibDateBox.TabIndex = 2;
            // 
            // KekJournalRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grafa1Label);
            this.Controls.Add(this.Grafa1DbcTextBox);
            this.Controls.Add(this.Grafa2Label);
            this.Controls.Add(this.Grafa3Label);
            this.Controls.Add(this.Grafa2VCLibDateBox);
            this.Controls.Add(this.Grafa3DbcTextBox);
            this.Controls.Add(this.Grafa4Label);
            this.Controls.Add(this.Grafa4DbcTextBox);
            this.Controls.Add(this.Grafa5Label);
            this.Controls.Add(this.Grafa5DbcTextBox);
            this.Controls.Add(this.Grafa6Label);
            this.Controls.Add(this.Grafa6VCLibDateBox);
            this.Controls.Add(this.Grafa7Label);
            this.Controls.Add(this.Grafa7DbcTextBox);
            this.Controls.Add(this.Grafa8Label);
            this.Controls.Add(this.Grafa8DbcTextBox);
            this.Controls.Add(this.Grafa9Label);
            this.Controls.Add(this.Grafa9DbcTextBox);
            this.Controls.Add(this.Grafa10Label);
            this.Controls.Add(this.Grafa10DbcTextBox);
            this.Controls.Add(this.Grafa11Label);
            this.Controls.Add(this.Grafa11DbcTextBox);
            this.Controls.Add(this.Grafa12Label);
            this.Controls.Add(this.Grafa12DbcTextBox);
            this.Controls.Add(this.Grafa13Label);
            this.Controls.Add(this.Grafa13DbcTextBox);
            this.Controls.Add(this.Grafa14Label);
            this.Controls.Add(this.Grafa14DbcTextBox);
            this.Controls.Add(this.Grafa15Label);
            this.Controls.Add(this.Grafa15DbcTextBox);
            this.Controls.Add(this.Grafa16Label);
            this.Controls.Add(this.Grafa16DbcTextBox);
            this.Controls.Add(this.Grafa17Label);
            this.Controls.Add(this.Grafa17DbcTextBox);
            this.Controls.Add(this.Grafa18Label);
            this.Controls.Add(this.Grafa18DbcTextBox);
            this.Controls.Add(this.Grafa19Label);
            this.Controls.Add(this.Grafa19DbcTextBox);
            this.Controls.Add(this.menuStrip1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.Name = "KekJournalRecordForm";
            this.Size = new System.Drawing.Size(708, 801);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion //Component Designer generated code
    }
}
