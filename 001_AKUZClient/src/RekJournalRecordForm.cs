/*
 * Shows one expert-review journal record as twenty read-only text columns, each bound to one of
 * the record's GrafaN attributes. CustomInitControls binds each box to its attribute path, and
 * GetRequiredAttributes adds the related event's number to what gets fetched. Clicking a column's
 * link label opens an editor on that attribute, then marks the form dirty and redraws that one
 * box. The refresh menu rebuilds all columns: it sets placeholders, loads a per-LpuMain journal
 * configuration, and renders each non-empty template through SetValue. Printing needs a valid
 * record with no unsaved changes, so the user is offered a save first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using VCLib.Client;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.SDProcessing;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary> 
    /// Класс формы для отображения записи журнала экспертизы
    /// </summary>
    public partial class RekJournalRecordForm : AKUZDataForm
    {
        public RekJournalRecordForm()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Метод инициализации контролов на форме. Вызывается в BaseDataForm.InitControls
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each column follows the same two steps: SetDataPath gives the box its attribute
            // path, and Connect then registers it with the form. This repeats for columns 1 to 20.
            // Column 2 uses the box named Grafa2VCLibDateBox, which is still a plain DbcTextBox.
            this.Grafa1DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa1);
            this.Connect(this.Grafa1DbcTextBox);

            this.Grafa2VCLibDateBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa2);
            this.Connect(this.Grafa2VCLibDateBox);

            this.Grafa3DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa3);
            this.Connect(this.Grafa3DbcTextBox);

            this.Grafa4DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa4);
            this.Connect(this.Grafa4DbcTextBox);

            this.Grafa5DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa5);
            this.Connect(this.Grafa5DbcTextBox);

            this.Grafa6DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa6);
            this.Connect(this.Grafa6DbcTextBox);

            this.Grafa7DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa7);
            this.Connect(this.Grafa7DbcTextBox);

            this.Grafa8DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa8);
            this.Connect(this.Grafa8DbcTextBox);

            this.Grafa9DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa9);
            this.Connect(this.Grafa9DbcTextBox);

            this.Grafa10DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa10);
            this.Connect(this.Grafa10DbcTextBox);

            this.Grafa11DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa11);
            this.Connect(this.Grafa11DbcTextBox);

            this.Grafa12DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa12);
            this.Connect(this.Grafa12DbcTextBox);

            this.Grafa13DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa13);
            this.Connect(this.Grafa13DbcTextBox);

            this.Grafa14DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa14);
            this.Connect(this.Grafa14DbcTextBox);

            this.Grafa15DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa15);
            this.Connect(this.Grafa15DbcTextBox);

            this.Grafa16DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa16);
            this.Connect(this.Grafa16DbcTextBox);

            this.Grafa17DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa17);
            this.Connect(this.Grafa17DbcTextBox);

            this.Grafa18DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa18);
            this.Connect(this.Grafa18DbcTextBox);

            this.Grafa19DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa19);
            this.Connect(this.Grafa19DbcTextBox);


            this.Grafa20DbcTextBox.SetDataPath(REK_JOURNAL_RECORD.siaGrafa20);
            this.Connect(this.Grafa20DbcTextBox);

            // RefreshMenuItem_Click relies on RekEvent.Number, which GetRequiredAttributes adds to
            // the fetch.
            RefreshMenuItem.Visible = true;
        }

        /// <summary>
        /// Метод определяет какие атрибуты объекта будут загружены при вызове fetch объекта на форме
        /// </summary>
        /// <param name="context">Контекст вызова этого метода</param>
        /// <returns>перечень необходимых атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Starts from the base set of paths, so everything the base form fetches is still
            // loaded.
            PathsCollection pc = base.GetRequiredAttributes(context);
            // Fetches the related event's Number along with the record. RefreshMenuItem_Click
            // copies it into column 1 and reads RekJournalRecord.RekEvent.
            pc.Add(new Path(REK_JOURNAL_RECORD.sipRekEvent, REK_EVENT.siaNumber));

            return pc;
        }


        void PrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Validation comes first, so an invalid record never reaches the save prompt or report
            // generation.
            if (!IsValid())
            {
                return;
            }

            // The report is built from the stored record, so unsaved edits must be saved first.
            // Answering No cancels printing. If DoSave fails, printing also stops.
            if (RekJournalRecord.IsModified())
            {
                if (MessageBox.Show(this, "Для продолжения необходимо сохранить текущие данные.Продолжить?", "Подготовка печати", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (!this.DoSave())
                    {
                        return;
                    }
                    // Reloads after saving so the report works from the state just written.
                    this.DoRefresh();
                }
                else
                {
                    return;
                }
            }

            // Generates the report template named "KeKJournalOneRecord" for this record. The
            // result is cast to List<ReportResult>, and each result is opened in the configured
            // print mode on the printer that result names.
            foreach (ReportResult report in (List<ReportResult>)Utils.GenerateReport(RekJournalRecord, "KeKJournalOneRecord"))
            {
                VCLib.Client.Utils.OpenFile(report, RegistryClientModule.ReportsPrintMode, false, report.Printer);
            }
        }

        /// <summary>
        /// Opens FormalizeValuesEditorForm on the data object for the column-15 path, with this
        /// form's schema component. When Run returns, the form is marked dirty whether or not
        /// anything was edited, and only the column-15 box is redrawn. The handlers below do the
        /// same for columns 13, 12, 10, 11, 19, 18, 17, 16, 9, 3, 14 and 20.
        /// </summary>
        private void Grafa15Label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_JOURNAL_RECORD.siaGrafa15).ToString()) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
            this.SetDirty();
            Grafa15DbcTextBox.RefreshData();
        }
        /// <summary>
        /// Same editor pattern, applied to column 13.
        /// </summary>
        private void Grafa13Label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_JOURNAL_RECORD.siaGrafa13).ToString()) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
            this.SetDirty();
            Grafa13DbcTextBox.RefreshData();
        }
        /// <summary>
        /// Same editor pattern, applied to column 12.
        /// </summary>
        private void Grafa12Label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_JOURNAL_RECORD.siaGrafa12).ToString()) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
            this.SetDirty();
            Grafa12DbcTextBox.RefreshData();
        }
        /// <summary>
        /// Same editor pattern, applied to column 10.
        /// </summary>
        private void Grafa10Label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_JOURNAL_RECORD.siaGrafa10).ToString()) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
            this.SetDirty();
            Grafa10DbcTextBox.RefreshData();
        }
        /// <summary>
        /// Same editor pattern, applied to column 11.
        /// </summary>
        private void Grafa11Label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_JOURNAL_RECORD.siaGrafa11).ToString()) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
            this.SetDirty();
            Grafa11DbcTextBox.RefreshData();
        }
        /// <summary>
        /// Same editor pattern, applied to column 19.
        /// </summary>
        private void Grafa19Label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_JOURNAL_RECORD.siaGrafa19).ToString()) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
            this.SetDirty();
            Grafa19DbcTextBox.RefreshData();
        }
        /// <summary>
        /// Same editor pattern, applied to column 18.
        /// </summary>
        private void Grafa18Label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_JOURNAL_RECORD.siaGrafa18).ToString()) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
            this.SetDirty();
            Grafa18DbcTextBox.RefreshData();
        }
        /// <summary>
        /// Same editor pattern, applied to column 17.
        /// </summary>
        private void Grafa17Label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_JOURNAL_RECORD.siaGrafa17).ToString()) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
            this.SetDirty();
            Grafa17DbcTextBox.RefreshData();
        }
        /// <summary>
        /// Same editor pattern, applied to column 16.
        /// </summary>
        private void Grafa16Label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_JOURNAL_RECORD.siaGrafa16).ToString()) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
            this.SetDirty();
            Grafa16DbcTextBox.RefreshData();
        }
        /// <summary>
        /// Same editor pattern, applied to column 9.
        /// </summary>
        private void Grafa9Label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_JOURNAL_RECORD.siaGrafa9).ToString()) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
            this.SetDirty();
            Grafa9DbcTextBox.RefreshData();
        }
        /// <summary>
        /// Same editor pattern, applied to column 3.
        /// </summary>
        private void Grafa3Label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_JOURNAL_RECORD.siaGrafa3).ToString()) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
            this.SetDirty();
            Grafa3DbcTextBox.RefreshData();
        }
        private void RefreshMenuItem_Click(object sender, EventArgs e)
        {
            // Column 1 starts as the event number, and columns 2 to 20 start as "---". A column
            // with no usable template keeps these values. A non-empty LexemG1 template later
            // overwrites the event number.
            RekJournalRecord.Grafa1.Value = RekJournalRecord.RekEvent.Number.Value;
            RekJournalRecord.Grafa2.Value = "---";
            RekJournalRecord.Grafa3.Value = "---";
            RekJournalRecord.Grafa4.Value = "---";
            RekJournalRecord.Grafa5.Value = "---";
            RekJournalRecord.Grafa6.Value = "---";
            RekJournalRecord.Grafa7.Value = "---";
            RekJournalRecord.Grafa8.Value = "---";
            RekJournalRecord.Grafa9.Value = "---";
            RekJournalRecord.Grafa10.Value = "---";
            RekJournalRecord.Grafa11.Value = "---";
            RekJournalRecord.Grafa12.Value = "---";
            RekJournalRecord.Grafa13.Value = "---";
            RekJournalRecord.Grafa14.Value = "---";
            RekJournalRecord.Grafa15.Value = "---";
            RekJournalRecord.Grafa16.Value = "---";
            RekJournalRecord.Grafa17.Value = "---";
            RekJournalRecord.Grafa18.Value = "---";
            RekJournalRecord.Grafa19.Value = "---";
            RekJournalRecord.Grafa20.Value = "---";
            REK_JOURNAL_CONFIGURATION configuration = null;

            // Looks up the journal configuration for the current LpuMain. It returns the twenty
            // LexemG1 to LexemG20 attributes and caps the result at one row.
            Query q = new Query("AKUZ.REK_JOURNAL_CONFIGURATION");
            Criteria c = new Criteria();
            c.Add(new Criterion(REK_JOURNAL_CONFIGURATION.sipLpuMain, new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain)));
            q.Condition = c;

            PathsCollection pc = new PathsCollection();
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG1);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG2);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG3);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG4);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG5);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG6);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG7);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG8);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG9);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG10);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG11);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG12);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG13);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG14);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG15);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG16);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG17);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG18);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG19);
            pc.Add(REK_JOURNAL_CONFIGURATION.siaLexemG20);
            q.ReturnAttributes = pc;
            q.Top = 1;
            QueryResult res = q.Run();
            // With Top = 1 the count can only be 0 or 1, so this test means "any row found".
            if (res.Count == 1)
            {
                configuration = (REK_JOURNAL_CONFIGURATION)res[0];
            } else
            {
                // As a fallback, the same query runs again for a configuration whose LpuMain is
                // null. If that also finds nothing, configuration stays null, every column keeps
                // its placeholder, and the form is still marked dirty below.
                c = new Criteria();
                c.Add(new Criterion(REK_JOURNAL_CONFIGURATION.sipLpuMain, new ConstOperand((ConstOperand)null))); 
                q.Condition = c;
                res = q.Run();
                if (res.Count == 1)
                {
                    configuration = (REK_JOURNAL_CONFIGURATION)res[0];
                }
            }
            if(configuration != null)
            {
                // Walks every attribute of the configuration type and keeps only those whose names
                // contain "Lexem". Empty templates are skipped.
                foreach(PriteTra.Description.IAttributeDescription ad in configuration.Description.Attributes.Values)
                {
                    if(ad.Name.Contains("Lexem"))
                    {
                        string value = configuration.GetAttributeAsString(new StepString(ad.Name));
                        if(!string.IsNullOrEmpty(value))
                        {
                            // The column number comes from the last two characters of the name.
                            // For "LexemG7" they are "G7"; the leading 'G' sends it to the first
                            // branch, which parses "7" and gives 7. For "LexemG15" they are "15",
                            // which parses to 15. A Lexem name ending in anything else makes
                            // int.Parse throw a FormatException.
                            string siNumber = ad.Name.Substring(ad.Name.Length - 2, 2);
                            if(siNumber[0] == 'G')
                            {
                                SetValue(RekJournalRecord, int.Parse(siNumber.Substring(1,1)), value);
                            }
                            else
                            {
                                SetValue(RekJournalRecord, int.Parse(siNumber), value);
                            }
                        }
                    }
                }
            }
            // Marks the form dirty so the rebuilt values count as unsaved changes, then redraws
            // all bound controls.
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Renders one template on the server and stores the text in the column given by index. For
        /// example, index 7 writes attribute "Grafa7".
        /// </summary>
        private void SetValue(REK_JOURNAL_RECORD journal, int index, string preValue)
        {
                // The template text is sent as UTF-8 bytes with a BOM, as the content of a virtual
                // template named "virtual.txt".
                byte[] bts = preValue.GetBytesWithBOM(Encoding.UTF8);
                // The process runs against RekJournalRecord.RekEvent, which is the form's own
                // record, not the journal argument. The only caller passes that same record.
                VCLib.Common.Process p = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", RekJournalRecord.RekEvent);
                p.SetParameterValue("FORCE_SERVER_SIDE_GENERATION", true);
                p.SetParameterValue("TemplateName", "virtual.txt");
                p.SetParameterValue("TemplateContent", bts);
                p.SetParameterValue("NEED_FETCH", true);
                p.SetParameterValue("SMART_FETCH", true);

                // The process result is looked up by the process itself and cast to ReportResults.
                // Only the first document is used.
                ReportResults res = (ReportResults)p.Run()[p];
                byte[] bytes = res[0].Content;

                string attrName = "Grafa" + index.ToString();
                // The content is decoded with the encoding the result reports, and CrearSymbolBOM
                // strips the BOM. The text is then written into the "Grafa" plus index attribute
                // via SetAttribute.
                journal.SetAttribute(new Path(new StepString(attrName)), res[0].Encoding.GetString(bytes).CrearSymbolBOM(res[0].Encoding));
        }

        private void Grafa14Label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_JOURNAL_RECORD.siaGrafa14).ToString()) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
            this.SetDirty();
            Grafa14DbcTextBox.RefreshData();
        }

        /// <summary>
        /// linkLabel1 is the label shown as column 20, so this handler edits siaGrafa20 and redraws
        /// Grafa20DbcTextBox.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFormProcess.Run(new FormalizeValuesEditorForm(DataObject, new Path(REK_JOURNAL_RECORD.siaGrafa20).ToString()) { SchemaComponent = PriteTra.UI.Common.UIHelper.GetSchemaComponent(this) }, true);
            this.SetDirty();
            Grafa20DbcTextBox.RefreshData();
        }
    }
}
