/*
 * Binds the fixed vital-sign fields of a TEMPERATURE_LIST_NEW record to the designer's edit boxes,
 * and builds a second page of extra parameter rows when the form loads. OnLoad snapshots the
 * record's existing parameter values into editParameters and oldParameters. It then queries every
 * TEMPERATURE_LIST_PARAMETER, keeps those whose Lexem condition passes, and creates an input
 * control for each by value type; SetParameterControl lays each one out as a row with a remove
 * button. Edits flow through the per-type handlers into SetValue, which updates or creates child
 * value records, and then TemperatureListNew_OnEdited recomputes the computed rows. CanClose
 * compares the edited values with the snapshot to mark the form dirty, and IsValid adds the time,
 * date and pressure checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra;
using PriteTra.UI;
using System.Drawing;
using VCLib.WinForms.Controls;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Карта регистрации температуры
    /// </summary>
    public partial class TemperatureListForm : AKUZDataForm
    {
        //здесь храняться сами записи СВОЙСТВ ТЕМПЕРАТУРЫ, что были введены врачом 
        private Dictionary<Guid, TEMPERATURE_LIST_PARAMETER_VALUE> editParameters =
            new Dictionary<Guid, TEMPERATURE_LIST_PARAMETER_VALUE>();
        //здесь храняться старые введенные значения, уже сохраненные в БД
        private Dictionary<Guid, string> oldParameters =
          new Dictionary<Guid, string>();

        /// <summary>
        /// Карта регистрации температуры
        /// </summary>
        private TEMPERATURE_LIST_NEW TemperatureList
        {
            // Casts the bound data object on every access, so it always reflects the current
            // DataObjectAtPath; a null path yields null, which TemperatureListNew_OnEdited checks
            // for.
            get { return (TEMPERATURE_LIST_NEW)this.DataObjectAtPath; }
        }


        /// <summary>
        /// Высота смещения для строк дополнительных параметров (постоянно растет)
        /// </summary>
        private int y = 0;
        /// <summary>
        /// Remove-button image, rendered once in the constructor and shared by every remove button
        /// that SetParameterControl creates.
        /// </summary>
        Image cr;

        /// <summary>
        /// Карта регистрации температуры
        /// </summary>
        public TemperatureListForm()
        {
            // Must run first because it creates the buttons whose background images are replaced
            // below with 24x24 SVG renders.
            InitializeComponent();
            OpenAdditionalParameterWinUIButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.chevron-left", 24, 24);
            OpenMainParameterWinUIButton.BackgroundImage = ArmExtension.GetImageFromSvg("Resources.OperationBlock.chevron-right", 24, 24);
            cr = ArmExtension.GetImageFromSvg("Resources.OperationBlock.Крестик", 20, 20);
        }

        /// <inheritdoc/>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Adds the paths the base form must load that are read later: posting date,
            // inspection, event dates reached through the ambulance event and through movement to
            // emergency event, and the parameter reference of each child value, which OnLoad uses
            // as the dictionary key.
            PathsCollection c = base.GetRequiredAttributes(context);
            c.Add(new Path(TEMPERATURE_LIST_NEW.siaPostingDate));
            c.Add(new Path(TEMPERATURE_LIST_NEW.sichInspection));
            c.Add(new Path(TEMPERATURE_LIST_NEW.sipMedicalExamination));
            c.Add(new Path(TEMPERATURE_LIST_NEW.sipAmbulanceEvent, EVENT_BASE.siaEventDate));
            c.Add(new Path(TEMPERATURE_LIST_NEW.sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.siaEventDate));
            c.Add(new Path(TEMPERATURE_LIST_NEW.sicTemperatureListParameterValues, TEMPERATURE_LIST_PARAMETER_VALUE.sipTemperatureListParameter));
            return c;
        }

        /// <inheritdoc/>
        protected override void CustomInitControls()
        {
            // Each bound field follows the same pair of calls: SetDataPath names the
            // TEMPERATURE_LIST_NEW attribute, then Connect registers the control with the form.
            TemperatureDbcNumBox.SetDataPath(TEMPERATURE_LIST_NEW.siaTemperature);
            Connect(TemperatureDbcNumBox);
            SaturationNumBox.SetDataPath(TEMPERATURE_LIST_NEW.siaSaturation);
            Connect(SaturationNumBox);
            PulseDbcNumBox.SetDataPath(TEMPERATURE_LIST_NEW.siaPulse);
            Connect(PulseDbcNumBox);
            CurrentTimeDateBox.SetDataPath(TEMPERATURE_LIST_NEW.siaExaminationTime);
            // Overrides the true value set in the designer for the time-only box.
            CurrentTimeDateBox.EditTextInShortDateFromat = false;
            Connect(CurrentTimeDateBox);
            SysPresureDbcNumBox.SetDataPath(TEMPERATURE_LIST_NEW.siaSysPresure);
            Connect(SysPresureDbcNumBox);
            DiaPresureDbcNumBox.SetDataPath(TEMPERATURE_LIST_NEW.siaDiaPresure);
            Connect(DiaPresureDbcNumBox);
            CurrentDateBox.SetDataPath(TEMPERATURE_LIST_NEW.siaPostingDate);
            Connect(CurrentDateBox);
            RespiratoryRatedbcNumBox.SetDataPath(TEMPERATURE_LIST_NEW.siaRespiratoryRate);
            Connect(RespiratoryRatedbcNumBox);
            WeightDbcNumBox.SetDataPath(TEMPERATURE_LIST_NEW.siaWeight);
            Connect(WeightDbcNumBox);
            DailyUrinedbcNumBox.SetDataPath(TEMPERATURE_LIST_NEW.siaDailyUrine);
            Connect(DailyUrinedbcNumBox);
            DrunkLiquidDbcNumBox.SetDataPath(TEMPERATURE_LIST_NEW.siaDrunkLiquid);
            Connect(DrunkLiquidDbcNumBox);
            ChairDbcCheckBox.SetDataPath(TEMPERATURE_LIST_NEW.siaChair);
            Connect(ChairDbcCheckBox);
            InsertedLiquidDbcNumBox.SetDataPath(TEMPERATURE_LIST_NEW.siaInsertedLiquid);
            Connect(InsertedLiquidDbcNumBox);
        }

        protected override void OnLoad(EventArgs e)
        {

            // Dictionary.Add throws if two child values reference the same parameter ID.
            // editParameters holds the live records, and oldParameters holds their strings as
            // loaded, for comparison in CanClose.
            foreach (TEMPERATURE_LIST_PARAMETER_VALUE param in TemperatureList.TemperatureListParameterValues)
            {
                editParameters.Add(param.TemperatureListParameter.TemperatureListParameterID.Value, param);
                 oldParameters.Add(param.TemperatureListParameter.TemperatureListParameterID.Value, param.Value.Value);
            }

            // Loads all parameter definitions with the attributes needed to build a row, including
            // PRINTNAME through the EhrRusS0JLHGTLBJ reference for the label suffix.
            Query query = new Query("AKUZ.TEMPERATURE_LIST_PARAMETER");
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.siaName);
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.siaLexem);
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.siaCustomLexem);
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.siaMinValue);
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.siaMaxValue);
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.sichValueType);
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.siaDecimalPlaces);
            query.ReturnAttributes.Add(TEMPERATURE_LIST_PARAMETER.siaPossibleValues);
            query.ReturnAttributes.Add(new Path(TEMPERATURE_LIST_PARAMETER.sipEhrRusS0JLHGTLBJ, EHR.Entities.EHR_RUS_S0JLHGTLBJ.siaPRINTNAME));

            QueryResult qr = query.Run();
            // Rows are added in this order, so the extra page lists parameters sorted by name.
            qr.Sort(new LexemList(TEMPERATURE_LIST_PARAMETER.siaName));
            // With no definitions, SetParameterControl never runs, so the panel keeps its
            // placeholder label.
            if (qr.Count != 0)
            {
                for (int i = 0; i < qr.Count; i++)
                {
                    TEMPERATURE_LIST_PARAMETER parameter = (TEMPERATURE_LIST_PARAMETER)qr[i];

                    string oldValue = String.Empty;
                    TEMPERATURE_LIST_PARAMETER_VALUE value;
                    // oldValue becomes the stored string for this parameter if the record already
                    // has one, otherwise it stays empty.
                    if (editParameters.TryGetValue(parameter.TemperatureListParameterID.Value, out value))
                        oldValue = value.Value.Value;

                    //если условия в Lexem истина параметр используется
                    bool flag = false;
                    // Parses the condition, replaces the data object's fetch list with exactly the
                    // attributes the expression needs, fetches, and converts the result to bool.
                    if (!parameter.Lexem.IsNull)
                    {
                        ILexem lexem = LexemProcessor.ParseAny(parameter.Lexem.Value);
                        DataObject.FetchAttributes = new PathsCollection();
                        DataObject.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexem, null));
                        DataObject.Fetch(false);
                        flag = Convert.ToBoolean(lexem.Evaluate(this.DataObject, null));
                    }

                    // A row is shown when the parameter has no condition, or when its condition
                    // evaluated to true.
                    if (parameter.Lexem.IsNull | flag)
                    {
                        Control control = null;
                        int valueType = parameter.ValueType.Value;
                        switch (valueType)
                        {
                            case 0:
                                //Целое число
                                control = new NumberTextBox();
                                ((NumberTextBox)control).BorderStyle = BorderStyle.FixedSingle;
                                ((NumberTextBox)control).MaxLength = parameter.DecimalPlaces.IsNull ? 10 : parameter.DecimalPlaces.Value;
                                // The initial text is set before the handler is attached, so
                                // filling in the stored value does not call SetValue. MaxLength
                                // comes from DecimalPlaces, or is 10 characters when that
                                // attribute is empty.
                                control.Text = oldValue;
                                control.TextChanged += NumberTextBox_TextChanged;
                                break;
                            // Decimal places default to 2. Missing bounds widen to the full
                            // decimal range, so an empty MinValue allows negatives.
                            case 1:
                                //Дробное число
                                control = new NumericUpDown();
                                ((NumericUpDown)control).DecimalPlaces = parameter.DecimalPlaces.IsNull ? 2 : parameter.DecimalPlaces.Value;
                                ((NumericUpDown)control).Maximum = parameter.MaxValue.IsNull ? decimal.MaxValue : parameter.MaxValue.Value;
                                ((NumericUpDown)control).Minimum = parameter.MinValue.IsNull ? decimal.MinValue : parameter.MinValue.Value;
                                // An empty stored value leaves the control's default value.
                                // Convert.ToDecimal parses with the current culture, matching the
                                // Value.ToString() used when saving.
                                if (oldValue != String.Empty)
                                    ((NumericUpDown)control).Value = Convert.ToDecimal(oldValue);
                                ((NumericUpDown)control).ValueChanged += NumericUpDown_ValueChanged;
                                break;
                            case 2:
                                //Строка
                                control = new TextBox();
                                ((TextBox)control).BorderStyle = BorderStyle.FixedSingle;
                                // Free text is restored before TextChanged is hooked, for the same
                                // reason as the integer case.
                                control.Text = oldValue;
                                control.TextChanged += TextBox_TextChanged;
                                break;
                            case 3:
                                //Флажок 
                                control = new WinUICheckBox();
                                // Only the exact string "True", as produced by bool.ToString() in
                                // CheckBox_Click, restores a checked state; any other stored text
                                // leaves the box unchecked.
                                if (oldValue == "True")
                                    ((WinUICheckBox)control).Checked = true;
                                control.Click += CheckBox_Click;
                                break;
                            case 4:
                                //Выбор из списка
                                control = new ComboBox();

                                // Each CRLF-separated line becomes one item.
                                // StringSplitOptions.None keeps empty lines, so a trailing line
                                // break adds an empty item.
                                string[] possibleValues = parameter.PossibleValues.Value.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                                int postMeasureWidth = 0;
                                foreach (string val in possibleValues)
                                {
                                    ((ComboBox)control).Items.Add(val);
                                    if (oldValue == val)
                                        ((ComboBox)control).SelectedItem = val;
                                    // Each item is measured in Segoe UI 9, and the drop-down only
                                    // ever widens. For example, items measuring 120 and 95 pixels
                                    // leave DropDownWidth at 120, provided it started below that.
                                    using (var measureFont = new Font("Segoe UI", 9F))
                                        postMeasureWidth = TextRenderer.MeasureText(val, measureFont).Width;
                                    if (((ComboBox)control).DropDownWidth < postMeasureWidth)
                                        ((ComboBox)control).DropDownWidth = postMeasureWidth;
                                }
                                ((ComboBox)control).SelectedValueChanged += ComboBox_SelectedValueChanged;
                                break;
                            // A computed value is evaluated once here against the fetched data
                            // object and shown read-only. It gets no change handler, because
                            // TemperatureListNew_OnEdited refreshes it; with no CustomLexem the
                            // text stays empty.
                            case 5:
                                //Вычисляемое значение
                                String html = null;
                                if (!parameter.CustomLexem.IsNull)
                                {
                                    ILexem lexem = LexemProcessor.ParseAny(parameter.CustomLexem.Value);
                                    DataObject.FetchAttributes = new PathsCollection();
                                    DataObject.FetchAttributes.Add(LexemProcessor.GetRequiredAttributes(lexem, null));
                                    DataObject.Fetch(false);
                                    html = (string)(new Str(lexem, null, null).Evaluate(this.DataObject, null));
                                }
                                control = new TextBox();
                                ((TextBox)control).BorderStyle = BorderStyle.FixedSingle;
                                control.Text = html;
                                ((TextBox)control).ReadOnly = true;
                                break;
                        }
                        // The Tag carries the parameter definition, which every change handler and
                        // Button_Click cast back. The label appends " (PRINTNAME)" when the
                        // reference is set, so name "A" with print name "B" becomes "A (B)".
                        control.Tag = parameter;
                        control.AutoSize = false;
                        control.Font = new Font("Segoe UI", 9F);
                        SetParameterControl(parameter.Name.Value + (parameter.EhrRusS0JLHGTLBJ != null ? " (" + parameter.EhrRusS0JLHGTLBJ.PRINTNAME.Value + ")" : string.Empty), control);
                    }
                }
            }
            // The base load runs after all extra rows exist.
            base.OnLoad(e);
        }

        /// <inheritdoc/>
        public override bool CanClose(bool discardData)
        {
            // A record is counted as changed when its current string differs from the loaded one,
            // or when it was created during this session with a non-empty value. Removals are
            // marked dirty directly in Button_Click.
            if (editParameters.Count != 0)
            {
                bool changed = false;
                foreach (var param in editParameters)
                {
                    string oldValue;
                    if (oldParameters.TryGetValue(param.Value.TemperatureListParameter.TemperatureListParameterID.Value, out oldValue))
                    {
                        if (param.Value.Value.Value != oldValue)
                            changed = true;
                    }
                    else if (!param.Value.Value.IsEmpty)
                        changed = true;
                }

                if (changed)
                    this.SetDirty();
            }
            return base.CanClose(discardData);
        }

        /// <inheritdoc/>
        public override bool IsValid()
        {
            // The extra checks run only after the base validation passes, in a fixed order. The
            // first failure shows its message and returns false.
            bool isValid = base.IsValid();
            if (isValid)
            {
                // The time requirement is met by either ExaminationTime or Inspection being set.
                if (TemperatureList.ExaminationTime.IsNull && TemperatureList.Inspection.IsNull)
                {
                    MessageBox.Show("Укажите время сбора параметров",
                        "Обязательное поле",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Only the date parts are compared, so a posting on the same day as the emergency
                // event passes. The check is skipped when there is no movement.
                if (TemperatureList.Movement != null && TemperatureList.PostingDate.Date < TemperatureList.Movement.EmergencyEvent.EventDate.Date)
                {
                    MessageBox.Show("Дата сбора данных меньше даты госпитализации",
                        "Ошибка",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // Together with the next check, this requires systolic and diastolic pressure to
                // be both filled or both empty.
                if (!TemperatureList.DiaPresure.IsNull && TemperatureList.SysPresure.IsNull)
                {
                    MessageBox.Show("При указании \"Диастолического давления\", поле \"Систолическое давление\" становится обязательным",
                        "Обязательное поле",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (!TemperatureList.SysPresure.IsNull && TemperatureList.DiaPresure.IsNull)
                {
                    MessageBox.Show("При указании \"Систолического давления\", поле \"Диастолическое давление\" становится обязательным",
                        "Обязательное поле",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return isValid;
        }

        //заполнение параметра
        private void SetValue(String str, TEMPERATURE_LIST_PARAMETER parameter)
        {
            // An existing record is updated in place. Otherwise a new child is added to the
            // record's value collection, linked to the parameter and registered, so later edits
            // reach the same object.
            TEMPERATURE_LIST_PARAMETER_VALUE value;
            if (editParameters.TryGetValue(parameter.TemperatureListParameterID.Value, out value))
            {
                value.Value.Value = str;
                return;
            }
            else
            {
                value = TemperatureList.TemperatureListParameterValues.AddNewChild() as TEMPERATURE_LIST_PARAMETER_VALUE;
                value.Value.Value = str;
                value.TemperatureListParameter = parameter;
                editParameters.Add(parameter.TemperatureListParameterID.Value, value);
            }
        }

        //добавление параметра на форму
        private void SetParameterControl(String name, Control control)
        {
            // Чистим панель при первом запуске
            if (y == 0)
                AdditionalParameterPanel.Controls.Clear();

            
            // Добавляем подпись параметра
            Label t = new Label();
            // When y is still 0 on the first call, the panel is cleared, which removes the
            // placeholder label. Each row has a 340-pixel caption at x=10, the input at x=360 (80
            // wide) and the remove button at x=445, all 5 pixels below y.
            t.Text = name;
            t.AutoSize = false;
            t.Font = new Font("Segoe UI", 9F);
            t.TextAlign = ContentAlignment.MiddleLeft;
            t.Size = new Size(340, 25);
            t.Location = new Point(10, y + 5);
            AdditionalParameterPanel.Controls.Add(t);

            //Добавляем контроллер заполнения
            control.Size = new Size(80, 25);
            control.Location = new Point(360, y + 5);
            AdditionalParameterPanel.Controls.Add(control);

            //добавляем кнопку удаления заполнения
            WinUIButton removeParameter = new WinUIButton();
            removeParameter.BackgroundImage = cr;
            removeParameter.ImageAlign = ContentAlignment.MiddleLeft;
            // The button's Tag holds the input control, whose own Tag holds the parameter;
            // Button_Click follows this two-step chain.
            removeParameter.Tag = control;
            removeParameter.Size = new Size(25, 25);
            removeParameter.Location = new Point(445, y + 5);
            removeParameter.Click += Button_Click;
            AdditionalParameterPanel.Controls.Add(removeParameter);
            // Rows are 35 pixels apart, so the third row starts at y=70 and its controls sit at
            // 75. Rows beyond the panel height are reached through the panel's AutoScroll.
            y += 35;
        }

        //очистка введенного
        private void Button_Click(object sender, EventArgs e)
        {
            //Получаем связанный с кнопкой контрол
            Control control = (Control)((Button)sender).Tag;
            // Acts only when the parameter has a value record; after confirmation the record is
            // dropped from both the dictionary and the child collection. The control is then reset
            // without raising SetValue, and the form is marked dirty.
            TEMPERATURE_LIST_PARAMETER parameter = (TEMPERATURE_LIST_PARAMETER)control.Tag;
            if (editParameters.ContainsKey(parameter.TemperatureListParameterID.Value))
            {
                if (MessageBox.Show("Вы действительно хотите удалить параметр \"" + parameter.Name.Value + "\"",
                        "Удаление данных",
                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    TEMPERATURE_LIST_PARAMETER_VALUE oldValue = null;
                    if (editParameters.TryGetValue(parameter.TemperatureListParameterID.Value, out oldValue))
                        editParameters.Remove(parameter.TemperatureListParameterID.Value);
                    editParameters.Remove(parameter.TemperatureListParameterID.Value);
                    if (oldValue != null)
                        TemperatureList.TemperatureListParameterValues.Remove(oldValue);
                    SetEmptyControl(control);
                    this.SetDirty();
                }
            }
        }

        //Сброс контроллов ввода
        private void SetEmptyControl(Control control)
        {
            //если контрол NumberTextBox
            NumberTextBox number = control as NumberTextBox;
            // Each branch detaches its change handler before clearing and reattaches it
            // afterwards. Without this, the reset would call SetValue and recreate the record that
            // Button_Click has just removed.
            if (number != null)
            {
                number.TextChanged -= NumberTextBox_TextChanged;
                number.Text = String.Empty;
                number.TextChanged += NumberTextBox_TextChanged;
                return;
            }

            //если контрол NumericUpDown
            NumericUpDown numeric = control as NumericUpDown;
            // The reset value is clamped into the control's range, so a parameter with minimum 5
            // resets to 5, not 0.
            if (numeric != null)
            {
                numeric.ValueChanged -= NumericUpDown_ValueChanged;
                TEMPERATURE_LIST_PARAMETER parameter = (TEMPERATURE_LIST_PARAMETER)numeric.Tag;
                // 0 is kept inside the Minimum..Maximum range set from the parameter.
                numeric.Value = Math.Max(numeric.Minimum, Math.Min(numeric.Maximum, 0m));
                numeric.ValueChanged += NumericUpDown_ValueChanged;
                return;
            }

            //если контрол TextBox
            TextBox text = control as TextBox;
            if (text != null)
            {
                text.TextChanged -= TextBox_TextChanged;
                text.Text = String.Empty;
                text.TextChanged += TextBox_TextChanged;
                return;
            }

            //если контрол WinUICheckBox
            WinUICheckBox check = control as WinUICheckBox;
            // The checkbox handler listens to Click rather than to a checked-state change, so this
            // branch has no handler to detach.
            if (check != null)
            {
                check.Checked = false;
                return;
            }

            //если контрол ComboBox
            ComboBox combobox = control as ComboBox;
            // A null selection shows an empty combo without writing a value.
            if (combobox != null)
            {
                combobox.SelectedValueChanged -= ComboBox_SelectedValueChanged;
                combobox.SelectedItem = null;
                combobox.SelectedValueChanged += ComboBox_SelectedValueChanged;
                return;
            }
        }

        //событие при изменении даты листа
        private void CurrentDateBox_OnEdited(object sender, EventArgs e)
        {
            // Moves the examination time onto the new posting date, keeping its hour and minute.
            // For example, 14:30 becomes midnight of the new date plus 14 hours plus 30 minutes,
            // and seconds are dropped. With no time set, the current hour and minute from
            // LocalConfiguration are used.
            if (!TemperatureList.PostingDate.IsNull)
            {
                if (!TemperatureList.ExaminationTime.IsNull)
                {
                    DateTime date;
                    date = TemperatureList.PostingDate.Date;
                    date = date.AddHours(TemperatureList.ExaminationTime.Value.Hour);
                    TemperatureList.ExaminationTime.Value = date.AddMinutes(TemperatureList.ExaminationTime.Value.Minute);
                }
                else
                {
                    DateTime date;
                    date = TemperatureList.PostingDate.Date;
                    date = date.AddHours(LocalConfiguration.GetDateTime().Hour);
                    TemperatureList.ExaminationTime.Value = date.AddMinutes(LocalConfiguration.GetDateTime().Minute);
                }
                this.SetDirty();
                RefreshData();
            }
            // Computed rows are refreshed even when the date was cleared.
            TemperatureListNew_OnEdited(null, null);
        }

        private void OpenAdditionalWinUIButton_Click(object sender, EventArgs e)
        {
            // Page indexes follow the designer's order: 0 is the main page and 1 is the additional
            // page.
            VCPageControl.ActivatePage(1);
        }

        private void OpenMainWinUIButton_Click(object sender, EventArgs e)
        {
            VCPageControl.ActivatePage(0);
        }

        /// <summary>
        /// Событие изменения введенного значения в типе данных NumericUpDown
        /// </summary>
        /// <param name="sender">NumericUpDown</param>
        /// <param name="e"></param>
        private void NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Like the other input handlers, this turns the control's state into a string, stores
            // it for the parameter in the control's Tag, and then recomputes the computed rows.
            SetValue(((NumericUpDown)sender).Value.ToString(), (TEMPERATURE_LIST_PARAMETER)(((Control)sender).Tag));
            TemperatureListNew_OnEdited(null, null);
        }

        /// <summary>
        /// Событие изменения введенного значения в типе данных NumberText
        /// </summary>
        /// <param name="sender">NumberText</param>
        /// <param name="e"></param>
        private void NumberTextBox_TextChanged(object sender, EventArgs e)
        {
            SetValue(((NumberTextBox)sender).Text, (TEMPERATURE_LIST_PARAMETER)(((Control)sender).Tag));
            TemperatureListNew_OnEdited(null, null);
        }

        /// <summary>
        /// Событие изменения значения в типе данных ComboBox
        /// </summary>
        /// <param name="sender">ComboBox</param>
        /// <param name="e"></param>
        private void ComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedItem is cast to string, so an empty selection stores null.
            SetValue((string)((ComboBox)sender).SelectedItem, (TEMPERATURE_LIST_PARAMETER)(((Control)sender).Tag));
            TemperatureListNew_OnEdited(null, null);
        }

        /// <summary>
        /// Событие изменения Checked состояния в типе данных WinUICheckBox
        /// </summary>
        /// <param name="sender">WinUICheckBox</param>
        /// <param name="e"></param>
        private void CheckBox_Click(object sender, EventArgs e)
        {
            // Stores "True" or "False", which OnLoad reads back when it restores the checkbox.
            SetValue(((CheckBox)sender).Checked.ToString(), (TEMPERATURE_LIST_PARAMETER)(((Control)sender).Tag));
            TemperatureListNew_OnEdited(null, null);
        }

        /// <summary>
        /// Событие изменения значения в типе данных TextBox
        /// </summary>
        /// <param name="sender">TextBox</param>
        /// <param name="e"></param>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            SetValue(((TextBox)sender).Text, (TEMPERATURE_LIST_PARAMETER)(((Control)sender).Tag));
            TemperatureListNew_OnEdited(null, null);
        }

        /// <summary>
        /// Событие при изменении в TemperatureList
        /// </summary>
        /// <remarks>
        /// Считывает формулу, вычисляет значение 
        /// и подставляет значение в требуемый TextBox 
        /// </remarks>
        private void TemperatureListNew_OnEdited(object sender, EventArgs e)
        {
            // Only panel controls tagged with a parameter of value type 5 that has a CustomLexem
            // are re-evaluated; captions and remove buttons are skipped because their Tag is not a
            // parameter. Unlike OnLoad, this evaluates against TemperatureList without fetching
            // first.
            foreach (Control control in AdditionalParameterPanel.Controls)
            {
                TEMPERATURE_LIST_PARAMETER p = control.Tag as TEMPERATURE_LIST_PARAMETER;
                if (p != null && p.ValueType.Value == 5 && !p.CustomLexem.IsNull && TemperatureList != null)
                {
                    ILexem lexem = LexemProcessor.ParseAny(p.CustomLexem.Value);
                    control.Text = (string)(new Str(lexem, null, null).Evaluate(TemperatureList, null));
                }
            }
        }
    }
}
