/*
 * Runs a dialog where the user picks an examination type and, optionally, a structured protocol
 * before an examination. The constructor loads the doctor's EHR ticket, fills the protocol list
 * and colours it; if nothing is usable it hides the protocol area. OnLoad fills the type combo
 * from types whose optional expression evaluates true for the examination, and each selection
 * updates MedicalExaminationType and recolours the protocols. The Continue button or a
 * double-click on a black protocol clears DiscardData and starts the close process. The chosen
 * values remain in the public fields MedicalExaminationTypes, MedicalExaminationType and
 * SelectProtocol.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common.Fields;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Controls;
using PriteTra.Controls.SimpleControls;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using EHR.Entities;
using VCLib.WinForms.Controls;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма подготовки к осмотру.
    /// </summary>
    public class MedicalExaminationSettingsForm : BaseForm
    {
        #region Поля

        /// <summary>
        /// Учитывает, чтобы при закрытии формы не запрашивались разрешения на переадресации, неотложки.
        /// </summary>
        public bool DiscardData = true;

        /// <summary>
        /// Поле выбранного типа осмотра
        /// </summary>
        public MEDICAL_EXAMINATION_TYPES MedicalExaminationTypes;

        /// <summary>
        /// Тип обращения.
        /// </summary>
        public int? MedicalExaminationType = 1;

        /// <summary>
        /// Врач.
        /// </summary>
        private POST _doctor;

        /// <summary>
        /// Обращение.
        /// </summary>
        private MEDICAL_EXAMINATION _examination;

        /// <summary>
        /// Типы первичных обращений.
        /// </summary>
        Dictionary<int, MEDICAL_EXAMINATION_TYPES> types = new Dictionary<int, MEDICAL_EXAMINATION_TYPES>();

        /// <summary>
        /// Поле хранит выбранный пользователем протокол.
        /// </summary>
        public PROPERTY_PROTOCOL_ME SelectProtocol = null;

        #endregion

        #region Элементы управления

        private IContainer components;
        private Label label3;
        private ComboBox MedicalExaminationTypeComboBox;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private WinUIButton winUIButton1;
        private Label label1;
        private SmartListView StructureProtocollistView;
        private Panel panel1;
        private Panel panel2;
        private Panel DopPanel;

        #endregion

        #region Конструктор формы

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="examination">Обращение.</param>
        /// <param name="lockSelector">Запрет на изменение типа обращения.</param>
        public MedicalExaminationSettingsForm(MEDICAL_EXAMINATION examination, bool lockSelector)
        {
            IsUIForm = true;

            InitializeComponent();

            _doctor = examination.Post;
            _examination = examination;
            // When the examination has no stored type, the field keeps its default of 1, which
            // OnLoad uses to pick the initial combo item.
            if (!_examination.MedicalExaminationType.IsNull)
            {
                MedicalExaminationType = _examination.MedicalExaminationType.Value;
            }
            // The ticket attribute must be fetched before PrepareStructProtocol, which filters
            // protocols by _doctor.EhrRusCncm76clke.
            _doctor.FetchAttributes.Add(POST.sipEhrRusCncm76clke);
            _doctor.Fetch(false);

            // A locked combo is still filled in OnLoad and still selects the item matching
            // MedicalExaminationType.
            if (lockSelector)
            {
                MedicalExaminationTypeComboBox.Enabled = false;
            }

            // PrepareStructProtocol adds every protocol in gray, and EvaluateStructureProtocol
            // then turns the allowed ones black.
            PrepareStructProtocol();
            if (StructureProtocollistView.Items.Count == 0)
            {
                // Removing DopPanel and pinning Size, MaximumSize and MinimumSize to panel1's
                // height (64 in the designer) leaves only the selector and button, and the height
                // cannot be resized.
                panel2.Controls.Remove(DopPanel);
                this.Size = new System.Drawing.Size(Size.Width, panel1.Height);
                this.MaximumSize = new Size(Size.Width, panel1.Height);
                this.MinimumSize = new Size(Size.Width, panel1.Height);

            }
            else
            {
                // Protocols exist but none evaluates true, so the same collapse applies; later
                // combo changes only recolour items and do not add the panel back.
                if (!EvaluateStructureProtocol())
                {
                    panel2.Controls.Remove(DopPanel);
                    this.Size = new System.Drawing.Size(Size.Width, panel1.Height);
                    this.MaximumSize = new Size(Size.Width, panel1.Height);
                    this.MinimumSize = new Size(Size.Width, panel1.Height);
                }

            }
        }

        #endregion

        #region Свойства

        /// <summary>
        /// Заголовок формы.
        /// </summary>
        public override string Caption => "Подготовка к осмотру";

        /// <summary>
        /// Команды формы.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public override CommandCollection FormCommands
        {
            get { return null; }
        }

        #endregion

        #region Обработчики событий

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Loads the examination types of the local LpuMain with name, expression, type code
            // and ordering index.
            var query = new Query("AKUZ.MEDICAL_EXAMINATION_TYPES");
            query.ReturnAttributes = new PathsCollection(MEDICAL_EXAMINATION_TYPES.siaTypeName);
            query.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_TYPES.siaLexem));
            query.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_TYPES.sichMedicalExaminationType));
            query.ReturnAttributes.Add(new Path(MEDICAL_EXAMINATION_TYPES.siaTypeIndex));
            query.Condition = new Criterion(new Path(MEDICAL_EXAMINATION_TYPES.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null));

            var list = query.Run();
            // Sorting by TypeIndex sets the order of the combo entries.
            list.Sort(new LexemList(new ILexem[] { MEDICAL_EXAMINATION_TYPES.siaTypeIndex }));

            // d is the combo index to select; it stays 0 when no shown type matches
            // MedicalExaminationType, so the first entry is chosen.
            int d = 0;
            foreach (MEDICAL_EXAMINATION_TYPES item in list)
            {
                bool addItem = false;
                if (!item.Lexem.IsNull)
                {
                    // FetchAttributes is replaced on each pass so that only the attributes this
                    // expression needs are fetched onto the examination before evaluation.
                    ILexem req = LexemProcessor.ParseAny(item.Lexem.Value);
                    _examination.FetchAttributes = new PathsCollection();
                    _examination.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(
                        req, null));
                    _examination.Fetch(false);
                    // Convert.ToBoolean turns a null result into false, which hides the type.
                    addItem = Convert.ToBoolean(req.Evaluate(_examination, null));
                }

                // Types with no expression are always shown.
                if (item.Lexem.IsNull | addItem)
                {
                    // Items.Add returns the new item's index, and that index becomes the key in
                    // types, so the dictionary mirrors combo positions as long as the combo is
                    // unsorted.
                    var key = MedicalExaminationTypeComboBox.Items.Add(item.TypeName.Value);
                    types.Add(key, item);

                    // If several types share the current code, the last one added wins.
                    if (item.MedicalExaminationType.Value == MedicalExaminationType)
                    {
                        d = key;
                    }
                }
            }

            // Setting SelectedIndex raises SelectedIndexChanged, which fills
            // MedicalExaminationTypes and recolours protocols; with an empty combo no selection
            // happens and MedicalExaminationTypes stays unset.
            if (MedicalExaminationTypeComboBox.Items.Count > 0)
            {
                MedicalExaminationTypeComboBox.SelectedIndex = d;
            }
            MedicalExaminationTypeComboBox.Refresh();
            this.Refresh();
        }
        /// <summary>
        /// Проверяет возможность закрытия формы и обязательность выбора вида обращения.
        /// </summary>
        /// <param name="discardData">Учитывает, чтобы при закрытии формы не запрашивались разрешения на переадресации, неотложки.</param>
        /// <returns>True или False в зависисмости от правильности выбора поля вида обращения.</returns>
        public override bool CanClose(bool discardData)
        {
            // The flag is stored first so that the check below and code reading DiscardData see
            // the mode of this close.
            DiscardData = discardData;
            var result = base.CanClose(discardData);

            // The mandatory-type message appears only when the base allows closing and the data is
            // being kept.
            if (result && !DiscardData && MedicalExaminationType == null)
            {
                MessageBox.Show("Тип осмотра является обязательным полем для заполнения", "Информация", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            return result;
        }

        /// <summary>
        /// Обработчик события, выбранного значения, в комбо бокс выбора типа обращения.
        /// </summary>
        private void MedicalExaminationTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index maps directly to the key stored in types by OnLoad.
            MedicalExaminationTypes = types[((ComboBox)sender).SelectedIndex];
            MedicalExaminationType = MedicalExaminationTypes.MedicalExaminationType.Value;
            // The returned flag is ignored here; only the item colours change.
            EvaluateStructureProtocol();
        }
        #endregion

        #region Структурированные протоколы выполнения профосмотров
        /// <summary>
        /// Заполняет список протоколов из структуры EHR применительно к данному сотруднику
        /// </summary>
        private void PrepareStructProtocol()
        {
            StructureProtocollistView.Items.Clear();

            EHR_RUS_CNCM76CLKE ehrTicket = _doctor.EhrRusCncm76clke;
            Query q = new Query("AKUZ.PROPERTY_PROTOCOL_ME");
            Criteria c = new Criteria();
            // Only protocols whose consultation type equals the doctor's EHR ticket qualify.
            c.Add(new Criterion(new Path(PROPERTY_PROTOCOL_ME.sipConsultationType), new BaseObjectOperand(ehrTicket, null)));
            c.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.siaDesigner), new ConstOperand(null), true));

            // first admits protocols of the local LpuMain or with no LpuMain; second admits those
            // ending today or later, or with no end date; both groups join c's other conditions.
            Criteria first = new Criteria(ConditionType.Or);
            first.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null)));
            first.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.sipLpuMain), new ConstOperand(null)));
            Criteria second = new Criteria(ConditionType.Or);
            second.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.siaEndDate), new ConstOperand((object)LocalConfiguration.GetDateTime().Date), CriterionOperator.GreaterOrEqual));
            second.Add(new Criterion(new Path(PROPERTY_PROTOCOL_BASE.siaEndDate), new ConstOperand(null)));
            c.Add(first);
            c.Add(second);


            q.Condition = c;
            q.ReturnAttributes.Add(PROPERTY_PROTOCOL_BASE.siaProtocolName);
            q.ReturnAttributes.Add(PROPERTY_PROTOCOL_BASE.siaLexem);
            q.ReturnAttributes.Add(new Path(PROPERTY_PROTOCOL_BASE.sipEntities));

            QueryResult list = q.Run();
            if (list.Count > 0)
            {
                foreach (PROPERTY_PROTOCOL_ME str in list)
                {
                    // Tag keeps the protocol object so that evaluation and double-click can reach
                    // its expression.
                    ListViewItem item = new ListViewItem(str.ProtocolName.Value);
                    item.ForeColor = Color.Gray;
                    item.Tag = str;
                    StructureProtocollistView.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// Проверяет допустимость выполнения какого-либо структурированного протокола и окрашивает
        /// элемент списка в черный или серый цвет и более не дает его выбирать
        /// </summary>
        private bool EvaluateStructureProtocol()
        {
            bool result = false;
            foreach (ListViewItem item in StructureProtocollistView.Items)
            {
                PROPERTY_PROTOCOL_ME str = item.Tag as PROPERTY_PROTOCOL_ME;
                // Protocols without an expression are never recoloured, so they stay gray and
                // cannot be chosen.
                if (!str.Lexem.IsNull)
                {
                    // Protocol expressions are parsed as XML, while type expressions in OnLoad use
                    // ParseAny.
                    ILexem lexem = LexemProcessor.ParseXml(str.Lexem.Value);
                    _examination.FetchAttributes = new PathsCollection();
                    _examination.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexem, null));
                    _examination.Fetch(false);
                    object obj = lexem.Evaluate(_examination, null);

                    // Only a boxed true enables an item; any other result, including null, leaves
                    // it gray, and result becomes true if at least one item is enabled.
                    if (obj is bool && (bool)obj)
                    {
                        item.ForeColor = Color.Black;
                        result = true;
                    }
                    else
                    {
                        item.ForeColor = Color.Gray;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Событие двойного клика на выбор структурированного протокола.
        /// </summary>
        private void StructureProtocollistView_DoubleClick(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one item can be selected.
            if (StructureProtocollistView.SelectedItems.Count == 1)
            {
                ListViewItem item = StructureProtocollistView.SelectedItems[0];
                // Gray marks a protocol as unavailable, so double-clicking it does nothing.
                if (item.ForeColor != Color.Gray)
                {
                    SelectProtocol = item.Tag as PROPERTY_PROTOCOL_ME;
                    // Passing false makes CanClose keep the data and run the mandatory-type check.
                    DiscardData = false;
                    CloseFormProcess.Run(this, DiscardData);
                }
            }
        }


        #endregion

        private void winUIButton1_Click(object sender, EventArgs e)
        {
            // Continuing without a protocol leaves SelectProtocol null.
            DiscardData = false;
            CloseFormProcess.Run(this, DiscardData);
        }

        #region Компоненты формы

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel1, 64 high and docked to the top, holds the label, combo and button; DopPanel fills
        /// the rest of panel2 with the heading and the protocol list, and the constructor relies on
        /// panel1's height when collapsing.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new Label();
            this.MedicalExaminationTypeComboBox = new ComboBox();
            this.winUIButton1 = new WinUIButton();
            this.StructureProtocollistView = new SmartListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.DopPanel = new Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.DopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.Font = new Font("Segoe UI", 9.75F);
            this.label3.Location = new Point(4, 4);
            this.label3.Name = "label3";
            this.label3.Size = new Size(95, 24);
            this.label3.TabIndex = 0;
            this.label3.Text = "Вид осмотра:";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // MedicalExaminationTypeComboBox
            // 
            this.MedicalExaminationTypeComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.MedicalExaminationTypeComboBox.DropDownWidth = 450;
            this.MedicalExaminationTypeComboBox.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.MedicalExaminationTypeComboBox.FormattingEnabled = true;
            this.MedicalExaminationTypeComboBox.Location = new Point(102, 4);
            this.MedicalExaminationTypeComboBox.Name = "MedicalExaminationTypeComboBox";
            this.MedicalExaminationTypeComboBox.Size = new Size(404, 25);
            this.MedicalExaminationTypeComboBox.TabIndex = 1;
            this.MedicalExaminationTypeComboBox.SelectedIndexChanged += new EventHandler(this.MedicalExaminationTypeComboBox_SelectedIndexChanged);
            // 
            // winUIButton1
            // 
            this.winUIButton1.ActionBackColor = Color.FromArgb(229, 229, 229);
            this.winUIButton1.ActionBorderColor = Color.FromArgb(210, 210, 210);
            this.winUIButton1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.winUIButton1.BackColor = Color.FromArgb(253, 253, 253);
            this.winUIButton1.Border = true;
            this.winUIButton1.BorderColor = Color.FromArgb(210, 210, 210);
            this.winUIButton1.BorderSize = 1F;
            this.winUIButton1.DisabledBackColor = Color.FromArgb(250, 250, 250);
            this.winUIButton1.DisabledBorderColor = Color.FromArgb(237, 237, 237);
            this.winUIButton1.DisabledForeColor = Color.FromArgb(160, 160, 160);
            this.winUIButton1.FocusedBorder = true;
            this.winUIButton1.Font = new Font("Segoe UI", 10F);
            this.winUIButton1.ForeColor = Color.FromArgb(27, 27, 27);
            this.winUIButton1.Location = new Point(5, 35);
            this.winUIButton1.Name = "winUIButton1";
            this.winUIButton1.Radius = 4;
            this.winUIButton1.Size = new Size(501, 24);
            this.winUIButton1.TabIndex = 2;
            this.winUIButton1.Text = "Продолжить";
            this.winUIButton1.UseVisualStyleBackColor = false;
            this.winUIButton1.Click += new EventHandler(this.winUIButton1_Click);
            // 
            // StructureProtocollistView
            // 
            this.StructureProtocollistView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.StructureProtocollistView.Dock = DockStyle.Fill;
            this.StructureProtocollistView.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.StructureProtocollistView.FullRowSelect = true;
            this.StructureProtocollistView.GridLines = true;
            this.StructureProtocollistView.HeaderImages = null;
            this.StructureProtocollistView.HideSelection = false;
            this.StructureProtocollistView.Location = new Point(0, 30);
            this.StructureProtocollistView.MultiSelect = false;
            this.StructureProtocollistView.Name = "StructureProtocollistView";
            this.StructureProtocollistView.OwnerDraw = true;
            this.StructureProtocollistView.ShowItemToolTips = true;
            this.StructureProtocollistView.Size = new Size(512, 243);
            this.StructureProtocollistView.TabIndex = 3;
            this.StructureProtocollistView.UseCompatibleStateImageBehavior = false;
            this.StructureProtocollistView.View = View.Details;
            this.StructureProtocollistView.DoubleClick += new EventHandler(this.StructureProtocollistView_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 115;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Детали";
            this.columnHeader2.Width = 297;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(512, 30);
            this.label1.TabIndex = 17;
            this.label1.Text = "Выбрать структурированный протокол";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.winUIButton1);
            this.panel1.Controls.Add(this.MedicalExaminationTypeComboBox);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(512, 64);
            this.panel1.TabIndex = 16;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.DopPanel);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(512, 337);
            this.panel2.TabIndex = 17;
            // 
            // DopPanel
            // 
            this.DopPanel.Controls.Add(this.StructureProtocollistView);
            this.DopPanel.Controls.Add(this.label1);
            this.DopPanel.Dock = DockStyle.Fill;
            this.DopPanel.Location = new Point(0, 64);
            this.DopPanel.Name = "DopPanel";
            this.DopPanel.Size = new Size(512, 273);
            this.DopPanel.TabIndex = 17;
            // 
            // MedicalExaminationSettingsForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.panel2);
            this.MinimumSize = new Size(426, 337);
            this.Name = "MedicalExaminationSettingsForm";
            this.Size = new Size(512, 337);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.DopPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
