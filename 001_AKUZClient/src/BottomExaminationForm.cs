/*
 * Hosts a doctor's examination record and its temperature-list fields in one panel. The fixed
 * vital-sign boxes are bound to the examination's TemperatureListNew in CustomInitControls. OnLoad
 * then builds the extra panel: weight, height and BMI in the contexts listed in
 * PolyclinicContexts, plus one control per parameter definition returned by a query. Editing a
 * dynamic control goes through SetValue, which updates editParameters, and then through
 * TemperatureListNew_OnEdited, which recomputes the read-only lexeme fields. The oldParameters
 * snapshot taken in OnLoad is compared against editParameters in Closing, which the owning
 * MainExaminationForm receives as a delegate.
 */
namespace AKUZ.Client
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using PriteTra.Common;
    using PriteTra.UI.Common;
    using VCLib.Common;
    using PriteTra.Expression;
    using PriteTra.UI;
    using System.Drawing;
    using VCLib.WinForms.Controls;
    using System;
    using AKUZ.Entities;
    using System.Linq;
    using PriteTra;

    public partial class BottomExaminationForm : AKUZDataForm
    {
        /// <summary>
        /// Список форм, в которых ДОЛЖНЫ отображаться доп параметры на температурном листе
        /// </summary>
        protected static List<string> PolyclinicContexts = new List<string>
        {
            "NursePolyclinicWorkspace",
            "DistrictDoctorPolyclinicWorkspace",
            "DiagnosticDoctorPolyclinicWorkspace",
            "ObstetricsPolyclinicWorkspace",
            "ObstetricsPolyclinicNurseWorkspace",
            "SpecialistDoctorPolyclinicWorkspace",
            "DispensaryRegistryWorkspace" };

        /// <summary>
        /// Read only by LanletiaButton_Click, and only when HideOldDesignControls is on; while it
        /// is null, the complaint text comes from the examination's Complaint attribute instead.
        /// </summary>
        public DbcWordProcessor ExaminationBox;
        /// <summary>
        /// Static, so every instance shares these two images. openImage is shown while the extra
        /// panel is collapsed (height 0), and closeImage while it is open.
        /// </summary>
        private static Image openImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.chevron-down", 18, 18);
        private static Image closeImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.chevron-up", 18, 18);
        /// <summary>
        /// Checked once in OnLoad. When it is false, the vitals row is collapsed to zero height and
        /// the vital boxes stay bound but out of view.
        /// </summary>
        public bool needTemperatureListNew = true;
        public POST CurrentPost;
        public DateTime CurrentDateTime;
        public Guid? MovementCardId;

        /// <summary>
        /// Словарь для хранения доп параметров формы
        /// </summary>
        protected Dictionary<Guid, TEMPERATURE_LIST_PARAMETER_VALUE> editParameters = new Dictionary<Guid, TEMPERATURE_LIST_PARAMETER_VALUE>();
        /// <summary>
        /// Словарь для хранения доп параметров до внесения изменений
        /// </summary>
        protected Dictionary<Guid, string> oldParameters = new Dictionary<Guid, string>();
        /// <summary>
        /// Created only in polyclinic contexts, together with the weight and height boxes whose
        /// TextChanged handler writes to it.
        /// </summary>
        private TextBox BMITextBox;

        /// <summary>
        /// Флаг блокировки подмешивания обязательных атрибутов из провоцирующей формы
        /// </summary>
        public bool BlockGetRequiredAttributesFromOwner;

        /// <summary>
        /// Текущий осмотр
        /// </summary>
        protected MEDICAL_EXAMINATION MedicalExamination
        {
            // A direct cast, so the bound object must be a MEDICAL_EXAMINATION; any other type
            // throws InvalidCastException the first time a member reads it.
            get { return (MEDICAL_EXAMINATION)DataObjectAtPath; }
        }

        public BottomExaminationForm()
        {
            InitializeComponent();
        }

        public override string Caption
        {
            get { return "Осмотр врача"; }
        }

        /// <summary>
        /// The status combo is bound to the examination itself. The three-type-argument SetDataPath
        /// overloads bind each vital box to a field of the examination's TemperatureListNew child,
        /// and Connect registers each bound control with the form.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.StatusComboBox.SetDataPath<MEDICAL_EXAMINATION>(m => m.sichStatus);
            Connect(this.StatusComboBox);

            SaturationNumBox.SetDataPath<MEDICAL_EXAMINATION, TEMPERATURE_LIST_NEW, decimal>(t => t.siaSaturation);
            Connect(SaturationNumBox);
            HeartRetractionFrequenceBox.SetDataPath<MEDICAL_EXAMINATION, TEMPERATURE_LIST_NEW, int?>(t => t.siaPulse);
            Connect(HeartRetractionFrequenceBox);
            BreathFrequenceBox.SetDataPath<MEDICAL_EXAMINATION, TEMPERATURE_LIST_NEW, int?>(t => t.siaRespiratoryRate);
            Connect(BreathFrequenceBox);
            ArterialHighPressureBox.SetDataPath<MEDICAL_EXAMINATION, TEMPERATURE_LIST_NEW, int?>(t => t.siaSysPresure);
            Connect(ArterialHighPressureBox);
            ArterialLowPressureBox.SetDataPath<MEDICAL_EXAMINATION, TEMPERATURE_LIST_NEW, int?>(t => t.siaDiaPresure);
            Connect(ArterialLowPressureBox);
            TemperatureNumBox.SetDataPath<MEDICAL_EXAMINATION, TEMPERATURE_LIST_NEW, decimal>(t => t.siaTemperature);
            Connect(TemperatureNumBox);
        }
        /// <summary>
        /// Steps run in a fixed order: hook the owner delegate, lay out the fixed rows, add the
        /// polyclinic controls, seed the dictionaries, then build one control per queried
        /// parameter. The dictionaries must be filled before the query loop, because that loop
        /// reads existing values from editParameters to pre-fill each control.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The owner stores Closing so it can run the dirty check on the extra parameters; this
            // happens before the DesignMode return.
            if (this.Owner is MainExaminationForm mforma)
            {
                mforma.deleg = Closing;
            }

            // A running slot index shared by the polyclinic controls and the queried parameters,
            // so all of them fall into one two-column grid in SetParameterControl.
            int i = 0;

            if (DesignMode)
                return;

            if (!needTemperatureListNew)
            {
                this.MainTempListPanel.Height = 0;
            }
            else
            {
                // Resizes the top panel to fit both rows exactly: the 36-pixel status row plus the
                // vitals row.
                topPanel.Height = mainTopPanel.Height + MainTempListPanel.Height;
                OpenExtraParamsButton.BackgroundImage = openImage;
            }

            // When the Lanletia button is hidden, the archive button moves right by the Lanletia
            // button's width and the status combo grows by the same width, so the row still
            // reaches the right edge.
            if (!DoctorClientModule.UseLanletiaNews)
            {
                LanletiaButton.Visible = false;
                Arxivbutton.Location = new Point(Arxivbutton.Location.X + LanletiaButton.Width, Arxivbutton.Location.Y);
                StatusComboBox.Width += LanletiaButton.Width;
            }

            // The extra panel starts collapsed; only OpenExtraParamsButton_Click opens it to 100
            // pixels.
            ExtraTempListBorderPanel.Height = 0;
            extraParametersToolTip.SetToolTip(OpenExtraParamsButton, "Нажмите, чтобы открыть список дополнительных параметров температурного листа");

            // These entries use needDelete false, so they get no delete button; they are bound
            // attributes, not rows in the parameter collection.
            if (PolyclinicContexts.Contains(Context))
            {
                DbcNumBox weightBox = new DbcNumBox();
                // Because && binds tighter than ||, weight is skipped only when the context is one
                // of the two obstetrics workspaces and the event is a PREGNANCY_EVENT. Every other
                // combination shows it.
                if (Context != "ObstetricsPolyclinicWorkspace" && Context != "ObstetricsPolyclinicNurseWorkspace" ||
                    !(MedicalExamination.AmbulanceEvent is PREGNANCY_EVENT))
                {
                    weightBox.SetDataPath<MEDICAL_EXAMINATION, TEMPERATURE_LIST_NEW, decimal?>(t => t.siaWeight);
                    Connect(weightBox);
                    weightBox.BorderStyle = BorderStyle.FixedSingle;
                    // The display is rounded to whole units with Math.Round on decimal, which
                    // rounds halves to even: 72.5 shows as "72" and 73.5 as "74".
                    weightBox.Text = MedicalExamination.TemperatureListNew.Weight.IsNull ? string.Empty : Math.Round(MedicalExamination.TemperatureListNew.Weight.Value).ToString();
                    weightBox.Tag = MedicalExamination.TemperatureListNew.Weight;
                    weightBox.AutoSize = false;
                    weightBox.Font = new System.Drawing.Font("Segoe UI", 9F);
                    weightBox.Enabled = !ForceReadOnly;
                    // Weight and height share this handler, so a change to either one recomputes
                    // BMI.
                    weightBox.TextChanged += Main_NumberTextBox_TextChanged;
                    SetParameterControl(MedicalExamination.TemperatureListNew.Weight.Description.Description.ToString(), weightBox, i++, false);
                }

                DbcNumBox heightBox = new DbcNumBox();
                heightBox.SetDataPath<MEDICAL_EXAMINATION, TEMPERATURE_LIST_NEW, int?>(t => t.siaHeight);
                Connect(heightBox);
                heightBox.BorderStyle = BorderStyle.FixedSingle;
                heightBox.Text = MedicalExamination.TemperatureListNew.Height.IsNull ? string.Empty : MedicalExamination.TemperatureListNew.Height.Value.ToString();
                heightBox.TextChanged += Main_NumberTextBox_TextChanged;
                heightBox.Tag = MedicalExamination.TemperatureListNew.Height;
                heightBox.AutoSize = false;
                heightBox.Font = new System.Drawing.Font("Segoe UI", 9F);
                heightBox.Enabled = !ForceReadOnly;
                SetParameterControl(MedicalExamination.TemperatureListNew.Height.Description.Description.ToString(), heightBox, i++, false);

                BMITextBox = new TextBox();
                // Display only. The value is rounded to three places here, while the stored BMI is
                // kept at full precision by Main_NumberTextBox_TextChanged.
                BMITextBox.Text = MedicalExamination.TemperatureListNew.BMI.IsNull ? string.Empty : Math.Round(MedicalExamination.TemperatureListNew.BMI.Value, 3).ToString();
                BMITextBox.ReadOnly = true;
                BMITextBox.BorderStyle = BorderStyle.FixedSingle;
                SetParameterControl("ИМТ (кг/м2)", BMITextBox, i++, false);
            }

            // Dictionary.Add throws ArgumentException if two stored values point to the same
            // parameter ID, so at most one value per parameter is expected.
            foreach (TEMPERATURE_LIST_PARAMETER_VALUE val in MedicalExamination.TemperatureListNew.TemperatureListParameterValues) //заплняем параметры для редактирования
            {
                editParameters.Add(val.TemperatureListParameter.TemperatureListParameterID.Value, val);
                oldParameters.Add(val.TemperatureListParameter.TemperatureListParameterID.Value, val.Value.Value);
            }
            // Fetches every parameter definition with the fields needed to build and label a
            // control, then sorts the result by name. That sort fixes the grid order of the
            // dynamic controls.
            Query query = new Query("AKUZ.TEMPERATURE_LIST_PARAMETER");
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.siaName);
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.siaLexem);
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.siaCustomLexem);
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.siaMinValue);
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.siaMaxValue);
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.sichValueType);
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.siaDecimalPlaces);
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.siaPossibleValues);
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.sipEhrRusS0JLHGTLBJ, EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaPRINTNAME);
            QueryResult result = query.Run();
            result.Sort(TEMPERATURE_LIST_PARAMETER.siaName);

            // With no definitions there is nothing to expand, so the toggle button is hidden and
            // the extra panel stays at height 0.
            if (result.Count == 0)
                OpenExtraParamsButton.Visible = false;
            else
            {
                for (int j = 0; j < result.Count; j++)
                {
                    var parameter = (TEMPERATURE_LIST_PARAMETER)result[j];
                    string value = string.Empty;
                    TEMPERATURE_LIST_PARAMETER_VALUE parameterValue;

                    // A parameter with no stored value gets an empty string, which each branch
                    // below treats as "no initial value".
                    if (editParameters.TryGetValue(parameter.TemperatureListParameterID.Value, out parameterValue))
                        value = parameterValue.Value.Value;

                    // FetchAttributes is replaced with the lexeme's own needs before Fetch, so
                    // each parameter's condition is evaluated on freshly fetched data. The result
                    // is converted to bool, and a parameter with a condition appears only when it
                    // evaluates true.
                    bool isNeededViaLexem = false;
                    if (!parameter.Lexem.IsNull)
                    {
                        var parsedLexem = LexemProcessor.ParseAny(parameter.Lexem.Value);
                        MedicalExamination.TemperatureListNew.FetchAttributes = new PathsCollection();
                        MedicalExamination.TemperatureListNew.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(parsedLexem, null));
                        MedicalExamination.TemperatureListNew.Fetch();
                        isNeededViaLexem = Convert.ToBoolean(parsedLexem.Evaluate(MedicalExamination.TemperatureListNew, null));
                    }
                    // In every branch the initial value is set before the change handler is
                    // attached, so filling a control at load never calls SetValue or marks
                    // anything as edited.
                    if (parameter.Lexem.IsNull || isNeededViaLexem) //проверяем или лексема или параметр установлены как обязательные, ставим = если нет ни того ни другого
                    {
                        Control control = null;
                        switch (parameter.ValueType.Value)
                        {
                            // DecimalPlaces is used here as a character limit for the integer box,
                            // defaulting to 10 characters when it is not set.
                            case TEMPERATURE_LIST_PARAMETER.ЧисловоеЦелое:
                                control = new NumberTextBox();
                                ((NumberTextBox)control).BorderStyle = BorderStyle.FixedSingle;
                                ((NumberTextBox)control).MaxLength = parameter.DecimalPlaces.IsNull ? 10 : (int)parameter.DecimalPlaces.Value;
                                ((NumberTextBox)control).Text = value;
                                ((NumberTextBox)control).TextChanged += new EventHandler(NumberTextBox_TextChanged);
                                break;
                            case TEMPERATURE_LIST_PARAMETER.ЧисловоеДробное:
                                // Minimum and Maximum are set before Value, because NumericUpDown
                                // throws ArgumentOutOfRangeException for a value outside its
                                // range. Missing limits fall back to the decimal extremes.
                                // Convert.ToDecimal parses with the current culture.
                                control = new NumericUpDown();
                                ((NumericUpDown)control).DecimalPlaces = parameter.DecimalPlaces.IsNull ? 2 : (int)parameter.DecimalPlaces.Value;
                                ((NumericUpDown)control).Maximum = parameter.MaxValue.IsNull ? decimal.MaxValue : parameter.MaxValue.Value;
                                ((NumericUpDown)control).Minimum = parameter.MinValue.IsNull ? decimal.MinValue : parameter.MinValue.Value;
                                if (value != string.Empty)
                                    ((NumericUpDown)control).Value = Convert.ToDecimal(value);
                                ((NumericUpDown)control).ValueChanged += new EventHandler(NumericUpDown_ValueChanged);
                                break;
                            case TEMPERATURE_LIST_PARAMETER.Строка:
                                control = new TextBox();
                                ((TextBox)control).BorderStyle = BorderStyle.FixedSingle;
                                ((TextBox)control).Text = value;
                                ((TextBox)control).TextChanged += new EventHandler(TextBox_TextChanged);
                                break;
                            case TEMPERATURE_LIST_PARAMETER.Да_Нет:
                                control = new WinUICheckBox();
                                // Booleans are stored as bool.ToString(), that is "True" or
                                // "False", which is the same form CheckBox_Click writes back.
                                if (value == true.ToString())
                                    ((WinUICheckBox)control).Checked = true;
                                ((WinUICheckBox)control).Click += new EventHandler(CheckBox_Click);
                                break;
                            case TEMPERATURE_LIST_PARAMETER.ВыпадающийСписок:
                                control = new ComboBox();
                                // The possible values are split on CRLF with empty entries kept,
                                // so a trailing line break adds an empty item. The drop-down is
                                // widened to fit the widest item as measured in the same 9-point
                                // font.
                                string[] possibleValues = parameter.PossibleValues.Value.Split(new string[] { "\r\n" },
                                                                                               StringSplitOptions.None);
                                int temp = 0;
                                foreach (string val in possibleValues)
                                {
                                    ((ComboBox)control).Items.Add(val);
                                    if (value == val)
                                        ((ComboBox)control).SelectedItem = val;
                                    using (var measureFont = new System.Drawing.Font("Segoe UI", 9F))
                                        temp = TextRenderer.MeasureText(val, measureFont).Width;
                                    if (((ComboBox)control).DropDownWidth < temp)
                                        ((ComboBox)control).DropDownWidth = temp;
                                }
                                ((ComboBox)control).SelectedValueChanged += new EventHandler(ComboBox_SelectedValueChanged);
                                break;
                            // Read-only text computed from CustomLexem. It has no change handler;
                            // TemperatureListNew_OnEdited refreshes it after every edit.
                            case TEMPERATURE_LIST_PARAMETER.Лексема:
                                string textFromLexem = null;
                                if (!parameter.CustomLexem.IsNull && MedicalExamination.TemperatureListNew != null)
                                {
                                    ILexem customParsedLexem = LexemProcessor.ParseAny(parameter.CustomLexem.Value);
                                    MedicalExamination.TemperatureListNew.FetchAttributes = new PathsCollection();
                                    MedicalExamination.TemperatureListNew.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(customParsedLexem, null));
                                    MedicalExamination.TemperatureListNew.Fetch();
                                    textFromLexem = (string)new Str(customParsedLexem).Evaluate(MedicalExamination.TemperatureListNew, null);
                                }
                                control = new TextBox();
                                ((TextBox)control).BorderStyle = BorderStyle.FixedSingle;
                                ((TextBox)control).Text = textFromLexem;
                                ((TextBox)control).ReadOnly = true;
                                break;
                        }
                        // Every dynamic handler, and the delete button, recover the parameter
                        // definition from this Tag. TemperatureListNew_OnEdited also relies on it
                        // to find the lexeme controls.
                        control.Tag = parameter;
                        control.AutoSize = false;
                        control.Font = new System.Drawing.Font("Segoe UI", 9F);
                        control.Enabled = !ForceReadOnly;
                        // When a reference entry is linked, the label gets its print name appended
                        // in parentheses.
                        SetParameterControl(parameter.Name.Value + (parameter.EhrRusS0JLHGTLBJ == null ? string.Empty : " (" + parameter.EhrRusS0JLHGTLBJ.PRINTNAME.Value + ")"), control, i++);
                    }
                }
                ExtraTempListPanel.Refresh();
                // Integer division gives one 35-pixel row per pair of definitions plus a 15-pixel
                // margin: 7 definitions give 35*3+15 = 120. The count covers all definitions,
                // including those hidden by their lexeme.
                ExtraTempListPanel.AutoScrollMinSize = new Size(0, 35 * (result.Count / 2) + 15);
                // Right-aligns the toggle button with the right edge of the extra panel.
                OpenExtraParamsButton.Location = new Point(ExtraTempListPanel.Location.X + ExtraTempListPanel.Size.Width - OpenExtraParamsButton.Width,
                                                           OpenExtraParamsButton.Location.Y);
            }
        }

        /// <summary>
        /// Merges in the owner's attributes, then adds every path this form reads: the vitals, BMI,
        /// the parameter values with their parameter IDs for seeding the dictionaries in OnLoad,
        /// and the patient, post and event ID used by the archive button.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection baseRequiredAttributes = base.GetRequiredAttributes(context);

            if (!BlockGetRequiredAttributesFromOwner)
            {
                //Вытаскиваем обязательные атрибуты из провоцирующей формы
                if (this.Owner is MainExaminationForm mainForm)
                {
                    // The owner's own block flag is raised only for the duration of this call and
                    // is cleared afterwards.
                    mainForm.BlockGetRequiredAttributesFromInnerForm = true;
                    PathsCollection providerRequiredAttributes = ((BaseDataForm)mainForm).GetRequiredAttributes(context);
                    baseRequiredAttributes.Add(providerRequiredAttributes);
                    mainForm.BlockGetRequiredAttributesFromInnerForm = false;
                }
            }

            baseRequiredAttributes.Add(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaBMI);
            baseRequiredAttributes.Add(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaPulse);
            baseRequiredAttributes.Add(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaHeight);
            baseRequiredAttributes.Add(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaWeight);
            baseRequiredAttributes.Add(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaSysPresure);
            baseRequiredAttributes.Add(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaDiaPresure);
            baseRequiredAttributes.Add(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaSaturation);
            baseRequiredAttributes.Add(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaTemperature);
            baseRequiredAttributes.Add(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaRespiratoryRate);
            baseRequiredAttributes.Add(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.siaExaminationTime);
            baseRequiredAttributes.Add(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.sicTemperatureListParameterValues, TEMPERATURE_LIST_PARAMETER_VALUE.siaValue);
            baseRequiredAttributes.Add(MEDICAL_EXAMINATION.silTemperatureListNew, TEMPERATURE_LIST_NEW.sicTemperatureListParameterValues, TEMPERATURE_LIST_PARAMETER_VALUE.sipTemperatureListParameter, TEMPERATURE_LIST_PARAMETER.siaTemperatureListParameterID);
            baseRequiredAttributes.Add(MEDICAL_EXAMINATION.siaExaminationTime);
            baseRequiredAttributes.Add(MEDICAL_RECORD.sipPost);
            baseRequiredAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient);
            baseRequiredAttributes.Add(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.siaEventID);
            return baseRequiredAttributes;
        }

        /// <summary>
        /// Both arguments are ignored. The result is a dirty mark when any tracked value differs
        /// from its load-time snapshot, or when a value added since load is non-empty. Deleted
        /// parameters are no longer in editParameters; Button_Click marks the form dirty for them
        /// itself.
        /// </summary>
        public virtual void Closing(Control control, bool discardDara)
        {
            // With nothing tracked there is nothing to compare, so no dirty mark is possible.
            if (editParameters.Count == 0) return;

            bool isDirty = false;
            foreach (KeyValuePair<Guid, TEMPERATURE_LIST_PARAMETER_VALUE> c in editParameters)
            {
                string value;
                if (oldParameters.TryGetValue(c.Value.TemperatureListParameter.TemperatureListParameterID.Value, out value))
                {
                    if (c.Value.Value.Value != value)
                    {
                        isDirty = true;
                    }
                }
                else if (!c.Value.Value.IsEmpty)
                {
                    isDirty = true;
                }
            }

            if (isDirty)
            {
                SetDirty();
            }
        }

        /// <summary>
        /// Opens the patient archive for the examination's patient, post and event. It needs the
        /// paths added in GetRequiredAttributes.
        /// </summary>
        private void Arxivbutton_Click(object sender, EventArgs e)
        {
            ArmExtension.OpenPatientArchive(
                MedicalExamination.AmbulanceCard.Patient,
                MedicalExamination.Post,
                UIHelper.GetSchemaComponent(this),
                MedicalExamination.AmbulanceEvent.EventID.Value);
        }

        /// <summary>
        /// Works on a clone, so the opened "lanletia" form cannot change this examination. The
        /// symptoms text comes from the rendered Complaint table in the new design, or from the
        /// Complaint attribute otherwise.
        /// </summary>
        private void LanletiaButton_Click(object sender, EventArgs e)
        {
            string content = "";
            var newExam = (MEDICAL_EXAMINATION)MedicalExamination.Clone();
            var process = PriteTra.Processes.UI.OpenFormProcess.Create(newExam, true, "lanletia");
            if (DoctorClientModule.HideOldDesignControls && ExaminationBox != null)
            {
                // Only the first table whose class is "Complaint" is used; the loop stops there.
                var elements = ExaminationBox.webBrowser1.Document.GetElementsByTagName("table");
                foreach (HtmlElement htmlElement in elements)
                {
                        var element = htmlElement.DomElement as mshtml.HTMLTableClass;
                        if (element != null && element.className == "Complaint")
                        {
                            content = ExractContent(element);
                            break;
                        }
                }
            }
            else
            {
                content = newExam.Complaint.Value;
            }
            process.SetDataValue("symptoms", content);
            process.Run();
        }

        /// <summary>
        /// Skips the first row and keeps the text of the last row after it: rows [header, a, b]
        /// give "b". A table with only a header row gives "".
        /// </summary>
        private string ExractContent(mshtml.HTMLTableClass table)
        {
            bool isFirst = true;
            string s = "";
            foreach (mshtml.HTMLTableRowClass tr in table.rows)
            {
                if (isFirst)
                    isFirst = false;
                else
                    s = tr.innerText;
            }
            return s;
        }

        /// <summary>
        /// Toggles between collapsed (0) and 100 pixels, and shows the chevron that matches the new
        /// state.
        /// </summary>
        private void OpenExtraParamsButton_Click(object sender, EventArgs e)
        {
            ExtraTempListBorderPanel.Height = ExtraTempListBorderPanel.Height == 0 ? 100 : 0;
            OpenExtraParamsButton.BackgroundImage =
                ExtraTempListBorderPanel.Height == 0 ? openImage : closeImage;
        }

        /// <summary>
        /// Метод добавления/установки значения доп параметра
        /// </summary>
        private void SetValue(string str, TEMPERATURE_LIST_PARAMETER parameter)
        {
            // An existing value entity is updated in place. Otherwise a new child is added to the
            // examination's collection and registered, so Closing treats it as new and reports it
            // dirty once it is non-empty.
            TEMPERATURE_LIST_PARAMETER_VALUE val;
            if (editParameters.TryGetValue(parameter.TemperatureListParameterID.Value, out val))
                val.Value.Value = str;
            else
            {
                TEMPERATURE_LIST_PARAMETER_VALUE value = (TEMPERATURE_LIST_PARAMETER_VALUE)MedicalExamination.TemperatureListNew.TemperatureListParameterValues.AddNewChild();
                value.Value.Value = str;
                value.TemperatureListParameter = parameter;
                editParameters.Add(parameter.TemperatureListParameterID.Value, value);
            }
        }
        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown.Value.ToString uses the current culture, the same culture OnLoad uses
            // to read the value back with Convert.ToDecimal.
            SetValue(((NumericUpDown)sender).Value.ToString(), (TEMPERATURE_LIST_PARAMETER)((Control)sender).Tag);
            TemperatureListNew_OnEdited(null, null);
        }
        private void NumberTextBox_TextChanged(object sender, EventArgs e)
        {
            SetValue(((NumberTextBox)sender).Text, (TEMPERATURE_LIST_PARAMETER)((Control)sender).Tag);
            TemperatureListNew_OnEdited(null, null);
        }
        protected void Main_NumberTextBox_TextChanged(object sender, EventArgs e)
        {
            // BMI is computed from the entity's stored weight and height, not from the box text.
            // The factor 10000 turns centimetres into metres: 70 and 175 give 700000/30625 =
            // 22.857.
            TEMPERATURE_LIST_NEW list = MedicalExamination.TemperatureListNew;
            if (!list.Weight.IsNull && !list.Height.IsNull && list.Height.Value != 0 && list.Weight.Value != 0)
            {
                list.BMI.Value = (10000 * list.Weight.Value) / (list.Height.Value * list.Height.Value);
                BMITextBox.Text = Math.Round(list.BMI.Value, 3).ToString();
            }
            else
            {
                // A missing or zero weight or height clears BMI instead of dividing by zero.
                list.BMI.IsNull = true;
                BMITextBox.Text = string.Empty;
            }
        }

        private void ComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            SetValue((string)((ComboBox)sender).SelectedItem, (TEMPERATURE_LIST_PARAMETER)((Control)sender).Tag);
            TemperatureListNew_OnEdited(null, null);
        }
        private void CheckBox_Click(object sender, EventArgs e)
        {
            SetValue(((CheckBox)sender).Checked.ToString(), (TEMPERATURE_LIST_PARAMETER)((Control)sender).Tag);
            TemperatureListNew_OnEdited(null, null);
        }
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            SetValue(((TextBox)sender).Text, (TEMPERATURE_LIST_PARAMETER)((Control)sender).Tag);
            TemperatureListNew_OnEdited(null, null);
        }

        private void SetParameterControl(string name, Control control, int number, bool needDelete = true)
            /*needDelete false добавлен для того чтобы явным образом задать поведения метода по добавлению контролов для основных атрибутов*/
        {
            // Slots fill a two-column grid 380 pixels apart, two slots per 30-pixel row. For slot
            // 3, (3/2)*30 = 30 and 3%2 = 1, so the label sits at x 400 and y 35.
            var grup = (number / 2) * 30;
            // Controls line up with the systolic box's x position, so the extra panel aligns with
            // the vitals row; each label ends 25 pixels before that point.
            var x = ArterialHighPressureBox.Location.X;
            Label label = new Label();
            label.Text = name;
            label.AutoSize = false;
            label.Font = new System.Drawing.Font("Segoe UI", 9F);
            label.TextAlign = ContentAlignment.MiddleRight;
            label.Size = new Size(x - 25, 25);
            ExtraTempListPanel.Controls.Add(label);
            control.Size = new Size(80, 25);
            ExtraTempListPanel.Controls.Add(control);
            WinUIButton button = new WinUIButton();
            // The delete button is created in every case but only added to the panel when
            // needDelete is true; its Tag points to the value control, and Button_Click follows
            // it.
            if (needDelete)
            {
                button.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.Крестик", 20, 20);
                button.ImageAlign = ContentAlignment.MiddleLeft;
                button.Tag = control;
                button.Size = new Size(25, 25);
                button.Enabled = !ForceReadOnly;
                button.Click += new EventHandler(Button_Click);
                ExtraTempListPanel.Controls.Add(button);
            }
            label.Location = new Point(20 + 380 * (number % 2), grup + 5);
            control.Location = new Point(x + 380 * (number % 2), grup + 5);
            button.Location = new Point(x + control.Width + 5 + 380 * (number % 2), grup + 5);
        }
        /// <summary>
        /// The chain button Tag → value control → control Tag gives the parameter definition.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            //Удаление доп параметра на осмотре врача(из полного температурного листа)
            Control control = (Control)((Button)sender).Tag;
            TEMPERATURE_LIST_PARAMETER parameter = (TEMPERATURE_LIST_PARAMETER)control.Tag;
            // Nothing happens unless a value exists for this parameter and the user confirms the
            // prompt.
            if (editParameters.ContainsKey(parameter.TemperatureListParameterID.Value) &&
                MessageBox.Show("Вы действительно хотите удалить параметр \"" + parameter.Name.Value + "\"", "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                TEMPERATURE_LIST_PARAMETER_VALUE value = null;
                if (editParameters.TryGetValue(parameter.TemperatureListParameterID.Value, out value))
                    editParameters.Remove(parameter.TemperatureListParameterID.Value);
                editParameters.Remove(parameter.TemperatureListParameterID.Value);
                // The entity is removed from the examination's collection as well as from the
                // dictionary, so it is no longer saved.
                if (value != null)
                    MedicalExamination.TemperatureListNew.TemperatureListParameterValues.Remove(value);
                // The value control stays on screen, emptied, so the parameter can be filled in
                // again later; a later edit creates a fresh entity through SetValue.
                SetEmptyControl(control);
                SetDirty();
            }
        }

        /// <summary>
        /// Each change handler is detached while the control is reset and then attached again, so
        /// emptying the control does not call SetValue and recreate the value that was just
        /// removed.
        /// </summary>
        private void SetEmptyControl(Control control)
        {
            NumberTextBox numBox = control as NumberTextBox;
            if (numBox != null)
            {
                numBox.TextChanged -= new EventHandler(NumberTextBox_TextChanged);
                numBox.Text = "";
                numBox.TextChanged += new EventHandler(NumberTextBox_TextChanged);
                return;
            }
            NumericUpDown numUpDown = control as NumericUpDown;
            if (numUpDown != null)
            {
                numUpDown.ValueChanged -= new EventHandler(NumericUpDown_ValueChanged);
                // Zero is clamped into the control's range: with a minimum of 5 and a maximum of
                // 10 the control shows 5.
                numUpDown.Value = Math.Max(numUpDown.Minimum, Math.Min(numUpDown.Maximum, 0m));
                numUpDown.ValueChanged += new EventHandler(NumericUpDown_ValueChanged);
                return;
            }
            TextBox textBox = control as TextBox;
            if (textBox != null)
            {
                textBox.TextChanged -= new EventHandler(TextBox_TextChanged);
                textBox.Text = "";
                textBox.TextChanged += new EventHandler(TextBox_TextChanged);
                return;
            }
            WinUICheckBox checkBox = control as WinUICheckBox;
            if (checkBox != null)
            {
                checkBox.Checked = false;
                return;
            }
            ComboBox comboBox = control as ComboBox;
            if (comboBox != null)
            {
                comboBox.SelectedValueChanged -= new EventHandler(ComboBox_SelectedValueChanged);
                comboBox.SelectedItem = null;
                comboBox.SelectedValueChanged += new EventHandler(ComboBox_SelectedValueChanged);
                return;
            }
        }

        /// <summary>
        /// Wired to both the form and the extra panel's border. Leaving either collapses the panel,
        /// unless focus moved to the toggle button, whose own click handles the panel.
        /// </summary>
        private void BottomExaminationForm_Leave(object sender, EventArgs e)
        {
            if (!OpenExtraParamsButton.Focused)
            {
                ExtraTempListBorderPanel.Height = 0;
                OpenExtraParamsButton.BackgroundImage = openImage;
            }
        }
        /// <summary>
        /// Re-parses and re-evaluates every lexeme-type control after any edit, so computed fields
        /// follow the vitals and the extra values. Unlike OnLoad it does not re-fetch, so it works
        /// on the data already loaded.
        /// </summary>
        private void TemperatureListNew_OnEdited(Object sender, EventArgs e)
        {
            foreach (Control control in ExtraTempListPanel.Controls)
            {
                var parameter = control.Tag as TEMPERATURE_LIST_PARAMETER;
                if (parameter != null &&
                    parameter.ValueType.Value == TEMPERATURE_LIST_PARAMETER.Лексема && !parameter.CustomLexem.IsNull && MedicalExamination.TemperatureListNew != null)
                {
                    ILexem customParsedLexem = LexemProcessor.ParseAny(parameter.CustomLexem.Value);
                    control.Text = (string)new Str(customParsedLexem).Evaluate(MedicalExamination.TemperatureListNew, null);
                }
            }
        }
    }
}
