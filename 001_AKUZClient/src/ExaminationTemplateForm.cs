/*
 * Edits one EXAMINATION_TEMPLATE record: name, description and lexem are bound to controls by
 * attribute path, while the HTML body lives in a word processor control that is synced by hand.
 * OnLoad copies the stored HTML into the editor and fills its reserved-word menu, and CanClose
 * reads the editor back and writes the HTML to the record only if it changed. The lexem is edited
 * in a FilterEditorForm or built in a report wizard whose output is taken from the clipboard. Both
 * the lexem editing and the reserved-word query depend on the template type's entity and schema,
 * which GetRequiredAttributes asks to be loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using PriteTra.Expression;
using PriteTra.UI.FilterEditor;
using VCLib.Entities;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// The record is reached through DataObjectAtPath on each access, so every method works on the
    /// same object the base form holds.
    /// </summary>
    public class ExaminationTemplateForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label DescriptionLabel;
        private System.Windows.Forms.Label HTMLLabel;
        private PriteTra.UI.VCViewLexemBoxTT LexemBox;
        private System.Windows.Forms.Button EditLexemButton;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Not passed to Connect, so its content reaches the record only through the comparison in
        /// CanClose.
        /// </summary>
        private VCLib.WinForms.Controls.WordProcessor TemplateWordProcessor;

        /// <summary>
        /// Объект открытой формы
        /// </summary>
        private EXAMINATION_TEMPLATE ExaminationTemplate
        {
            // Объект с открытой в форме записью 
            get { return (EXAMINATION_TEMPLATE)DataObjectAtPath; }
        }

        /// <summary>
        /// HTML, полученный с формы при загрузке
        /// </summary>
        private string htmlOld = string.Empty;

        /// <summary>
        /// Only builds the controls; data paths are assigned later in CustomInitControls.
        /// </summary>
        public ExaminationTemplateForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Создает и инициализирует набор путей к атрибутам, необходимым для работы формы
        /// </summary>
        /// <param name="context">Задает контекст определения требуемых атрибутов</param>
        /// <returns>Возвращает набор путей к атрибутам</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Besides the HTML, it requests the entity name and schema name through the template
            // type. RefreshData and EditLexemButton_Click read these, and SetReservedWord uses the
            // entity object.
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(new Path(EXAMINATION_TEMPLATE.siaHTML));
            paths.Add(new Path(EXAMINATION_TEMPLATE.sipExaminationTemplateType, EXAMINATION_TEMPLATE_TYPE.sipEntities, ENTITIES.siaEntName));
            paths.Add(new Path(EXAMINATION_TEMPLATE.sipExaminationTemplateType, EXAMINATION_TEMPLATE_TYPE.sipEntities, ENTITIES.sipSchema, SCHEMA.siaSchemaName));

            return paths;
        }

        /// <summary>
        /// Инициализация элементов управления формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets its attribute path before Connect is called with it.
            NameDbcTextBox.SetDataPath(EXAMINATION_TEMPLATE.siaName);
            Connect(NameDbcTextBox);

            DescriptionDbcTextBox.SetDataPath(EXAMINATION_TEMPLATE.siaDescription);
            Connect(DescriptionDbcTextBox);

            LexemBox.SetDataPath(EXAMINATION_TEMPLATE.siaLexem);
            Connect(LexemBox);
        }

        /// <summary>
        /// Производит инициализацию поля ввода
        /// </summary>
        /// <param name="e">Текущее состояние события</param>
        protected override void OnLoad(EventArgs e)
        {
            //Инициализация контрола для введения
            htmlOld = ((ObjectField_)ExaminationTemplate.HTML).IsNull ? string.Empty : ExaminationTemplate.HTML.Value;
            // A null HTML field was turned into an empty string above, so htmlOld can be compared
            // directly with the normalized editor text in CanClose. The reserved-word menu is
            // filled before base.OnLoad runs.
            TemplateWordProcessor.SetHtmlBodyDocument(htmlOld);
            SetReservedWord();

            base.OnLoad(e);
        }

        /// <summary>
        /// сделает связаняй атрибут зависимым по значению кода типа осмотра
        /// </summary>
        public override void RefreshData()
        {
            // Builds a "schema.entity" name; for example, schema "S" and entity "E" give "S.E". It
            // is set before base.RefreshData so the box already has its entity when the data is
            // redrawn.
            LexemBox.LexemBoxEntity = ExaminationTemplate.ExaminationTemplateType.Entities.Schema.SchemaName.Value
                + "." + ExaminationTemplate.ExaminationTemplateType.Entities.EntName.Value;

            base.RefreshData();
        }

        public override bool CanClose(bool discardData)
        {
            //Сравнение HTML
            string htmlString = TemplateWordProcessor.GetHtmlBodyDocument(false);

            //Microsoft.mshtml получается по умолчанию записываем пустую строку, поэтому убираем
            if (htmlString == "<P>&nbsp;</P>" || htmlString == "<P></P>") htmlString = string.Empty;
            // Example: a record with null HTML loads as "", and an untouched editor returns
            // "<P>&nbsp;</P>", which is normalized to "". The two match, so nothing is written and
            // the form is not marked dirty.
            if (htmlString != htmlOld)
            {
                // An emptied editor sets the field to null instead of storing an empty string,
                // which matches how OnLoad reads null.
                if (htmlString == string.Empty)
                {
                    ((ObjectField_)ExaminationTemplate.HTML).IsNull = true;
                }
                else
                {
                    ExaminationTemplate.HTML.Value = htmlString;
                }
                    
                SetDirty();
            }

            // Runs after the HTML write and SetDirty, so the base check sees the updated dirty
            // state.
            return base.CanClose(discardData);
        }

        // Событие клика по кнопке редактирования лексемы
        private void EditLexemButton_Click(object sender, EventArgs e)
        {
            // The editor form is disposed when the using block ends, whatever the result.
            using (FilterEditorForm editForm = new FilterEditorForm())
            {
                editForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
                editForm.ValueMode = true;
                // Uses the same "schema.entity" name as RefreshData, so the filter is built over
                // the template type's entity.
                editForm.Initialize(ExaminationTemplate.ExaminationTemplateType.Entities.Schema.SchemaName.Value 
                    + "." + ExaminationTemplate.ExaminationTemplateType.Entities.EntName.Value);

                //если лексема записана, то передаем ее в форму
                if (!ExaminationTemplate.Lexem.IsEmpty)
                {
                    // An existing lexem is parsed from its stored text so that editing starts from
                    // the current filter.
                    var filter = LexemProcessor.ParseAny(ExaminationTemplate.Lexem.Value);
                    editForm.SetLexem(filter);
                }

                // В случае нажатия кнопки OK
                var result = OpenFormProcess.Run((IForm)editForm, true);
                // The record changes only when the editor returns a Lexem; a null or other result
                // leaves it untouched.
                if (result != null)
                {
                    // Лексема фильтра
                    var filter = result as Lexem;
                    if (filter != null)
                    {
                        // Записываем лексему в объект
                        ExaminationTemplate.Lexem.Value = filter.Xml;

                        // Произведен выбор
                        SetDirty();

                        // Перерисовываем данные формы
                        RefreshData();
                    }
                }
            }
        }
        
        /// <summary>
        /// Формирует выпадающие кнопки для поиска данных
        /// </summary>
        private void SetReservedWord()
        {
            // Clearing first keeps items from being added twice if the menu is rebuilt.
            TemplateWordProcessor.ReservedWordsSplitButton.DropDownItems.Clear();

            Query q = new Query("VCLib.RESERVED_WORD_SET");

            Criteria cr = new Criteria(ConditionType.And);
            // Selects only the sets whose Entity is the template type's entity object.
            cr.Add(new Criterion(new Path(RESERVED_WORD_SET.sipEntity),
                new BaseObjectOperand(ExaminationTemplate.ExaminationTemplateType.Entities)));

            q.Condition = cr;
            q.ReturnAttributes.Add(new Path(RESERVED_WORD_SET.sicReservedWords, RESERVED_WORD.siaName));
            q.ReturnAttributes.Add(new Path(RESERVED_WORD_SET.sicReservedWords, RESERVED_WORD.siaCode));
            q.ReturnAttributes.Add(new Path(RESERVED_WORD_SET.sicReservedWords, RESERVED_WORD.siaPath));
            q.ReturnAttributes.Add(new Path(RESERVED_WORD_SET.sicReservedWords, RESERVED_WORD.siaIndexWord));

            //Структура данных для сбора
            SortedDictionary<int, List<RESERVED_WORD>> resWords = new SortedDictionary<int, List<RESERVED_WORD>>();
            //Получение данных
            foreach (RESERVED_WORD_SET x in q.Run())
            {
                foreach (RESERVED_WORD wd in x.ReservedWords)
                {

                    List<RESERVED_WORD> list;
                    if (resWords.TryGetValue(wd.IndexWord.Value, out list))
                    {
                        list.Add(wd);
                    }
                    else
                    {
                        resWords.Add(wd.IndexWord.Value, new List<RESERVED_WORD>() { wd });
                    }
                }
            }

            //Формирование выпадающих меню
            foreach (KeyValuePair<int, List<RESERVED_WORD>> pr in resWords)
            {
                foreach (RESERVED_WORD wd in pr.Value)
                {
                    string indexWords = string.Empty;
                    // The item tag is the word's Code, or its ReservedWordID as text when Code is
                    // null.
                    if (((ObjectField_)wd.Code).IsNull)
                    {
                        indexWords = wd.ReservedWordID.Value.ToString();
                    }
                    else
                    {
                        indexWords = wd.Code.Value;
                    }

                    ToolStripMenuItem buttonMenu = new ToolStripMenuItem(wd.Name.Value);
                    buttonMenu.Tag = indexWords;
                    // The word processor's own ReservedWordInsert_Click handles the click, and the
                    // menu item's Tag carries the code chosen above.
                    buttonMenu.Click += new EventHandler(TemplateWordProcessor.ReservedWordInsert_Click);

                    TemplateWordProcessor.ReservedWordsSplitButton.DropDownItems.Add(buttonMenu);
                }
            }
        }

        // Подсказка при нажатии кнопки лексемы
        private void TemplateWordProcessor_LexemEnterEvent(object sender, VCLib.WinForms.Controls.WordProcessor.LexemEventArgs e)
        {
            // The instructions appear before the wizard, because the wizard returns its result
            // only through the clipboard.
            StringBuilder hintStringBuilder = new StringBuilder();
            hintStringBuilder.AppendLine("1.Создайте управляющую инструкцию в генераторе");
            hintStringBuilder.AppendLine("2.Скопируйте управляющую инструкцию в буфер обмена");
            hintStringBuilder.AppendLine("3.Закройте генератор кнопкой в верхнем правом углу");

            MessageBox.Show(hintStringBuilder.ToString(),
                                "Инструкция по использованию",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);

            using (Generator.ReportWizardForm rwf = 
                new Generator.ReportWizardForm(BaseObject.GetObjectDescription(LexemBox.LexemBoxEntity)))
            {
                rwf.StartPosition = FormStartPosition.CenterParent;
                rwf.ShowDialog();

                // After the wizard closes, the current clipboard text is taken, whatever put it
                // there. If the clipboard is null or empty, e.Lexem is left unchanged.
                string generateLexem = Clipboard.GetText();
                if (!String.IsNullOrEmpty(generateLexem))
                {
                    e.Lexem = generateLexem;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Places name and description at the top, and below them a split container holding the
        /// lexem box with its edit button on the left and the HTML editor on the right. FetchMode
        /// is set to None.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.HTMLLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LexemBox = new PriteTra.UI.VCViewLexemBoxTT();
            this.EditLexemButton = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.TemplateWordProcessor = new VCLib.WinForms.Controls.WordProcessor();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NameLabel.Location = new System.Drawing.Point(8, 8);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(100, 17);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование:";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DescriptionLabel.Location = new System.Drawing.Point(8, 37);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(69, 17);
            this.DescriptionLabel.TabIndex = 2;
            this.DescriptionLabel.Text = "Описание:";
            // 
            // HTMLLabel
            // 
            this.HTMLLabel.AutoSize = true;
            this.HTMLLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HTMLLabel.Location = new System.Drawing.Point(4, 4);
            this.HTMLLabel.Name = "HTMLLabel";
            this.HTMLLabel.Size = new System.Drawing.Size(97, 17);
            this.HTMLLabel.TabIndex = 4;
            this.HTMLLabel.Text = "HTML шаблон:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.NameDbcTextBox.Location = new System.Drawing.Point(190, 8);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(691, 23);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // DescriptionDbcTextBox
            // 
            this.DescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DescriptionDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.DescriptionDbcTextBox.Location = new System.Drawing.Point(190, 37);
            this.DescriptionDbcTextBox.Multiline = true;
            this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
            this.DescriptionDbcTextBox.Size = new System.Drawing.Size(691, 63);
            this.DescriptionDbcTextBox.TabIndex = 3;
            // 
            // LexemBox
            // 
            this.LexemBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LexemBox.BackColor = System.Drawing.SystemColors.Window;
            this.LexemBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LexemBox.Location = new System.Drawing.Point(3, 28);
            this.LexemBox.Name = "LexemBox";
            this.LexemBox.Size = new System.Drawing.Size(392, 471);
            this.LexemBox.TabIndex = 12;
            this.LexemBox.ValueMode = true;
            // 
            // EditLexemButton
            // 
            this.EditLexemButton.Location = new System.Drawing.Point(3, 4);
            this.EditLexemButton.Name = "EditLexemButton";
            this.EditLexemButton.Size = new System.Drawing.Size(75, 23);
            this.EditLexemButton.TabIndex = 13;
            this.EditLexemButton.Text = "Изменить";
            this.EditLexemButton.UseVisualStyleBackColor = true;
            this.EditLexemButton.Click += new System.EventHandler(this.EditLexemButton_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Location = new System.Drawing.Point(11, 106);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Panel1.Controls.Add(this.EditLexemButton);
            this.splitContainer2.Panel1.Controls.Add(this.LexemBox);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer2.Panel2.Controls.Add(this.TemplateWordProcessor);
            this.splitContainer2.Panel2.Controls.Add(this.HTMLLabel);
            this.splitContainer2.Size = new System.Drawing.Size(867, 502);
            this.splitContainer2.SplitterDistance = 398;
            this.splitContainer2.SplitterWidth = 10;
            this.splitContainer2.TabIndex = 14;
            // 
            // TemplateWordProcessor
            // 
            this.TemplateWordProcessor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TemplateWordProcessor.Location = new System.Drawing.Point(3, 28);
            this.TemplateWordProcessor.Name = "TemplateWordProcessor";
            this.TemplateWordProcessor.Printable = false;
            this.TemplateWordProcessor.Size = new System.Drawing.Size(453, 471);
            this.TemplateWordProcessor.TabIndex = 5;
            this.TemplateWordProcessor.LexemEnterEvent += new System.EventHandler<VCLib.WinForms.Controls.WordProcessor.LexemEventArgs>(this.TemplateWordProcessor_LexemEnterEvent);
            // 
            // ExaminationTemplateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.DescriptionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MinimumSize = new System.Drawing.Size(885, 530);
            this.Name = "ExaminationTemplateForm";
            this.Size = new System.Drawing.Size(889, 616);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion
    }
}
