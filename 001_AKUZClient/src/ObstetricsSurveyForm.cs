/*
 * Edits an obstetric survey record and builds, from the process layer, the inputs used to ask for
 * risk factors and assignments. Designer controls are bound to survey attributes by data path, and
 * the plan-of-event-link grid is bound to the survey's link collection. On the first RefreshData,
 * initTable asks ObcstetricCareProcess for the plan's parameters and adds one label and one input
 * per parameter to ParamTableLayoutPanel, keeping each parameter's code in the input's Tag. The
 * ">" button turns the filled inputs into a code-to-value dictionary and lists answers (ticked)
 * and questions (unticked) in FactorCheckedListBox. The "V" button sends the same dictionary plus
 * the ticked GUIDs, stores the returned destinations on the survey and reloads the grid. Closing
 * without discarding copies the links marked NeedToAdd into the plan.
 */
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Exceptions;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Common;

using OBSC.Entities;
using OBSC.Processes;

namespace AKUZ.Client
{
    public partial class ObstetricsSurveyForm : AKUZDataForm
    {
        /// <summary>
        /// Explicit cast of the bound object on every access, so a bound object of any other type
        /// throws InvalidCastException here rather than yielding null.
        /// </summary>
        private OBSTETRIC_SURVEY ObstetricsSurvey
        {
            get { return (OBSTETRIC_SURVEY)DataObjectAtPath; }
        }

        public ObstetricsSurveyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds each designer control to its attribute path and registers it with Connect. The
        /// grid gets four columns, and the NeedToAdd check column must stay first, because the
        /// header click handler finds it by index 0.
        /// </summary>
        protected override void CustomInitControls()
        {
            SurveyDateVCLibDateBox.SetDataPath(OBSTETRIC_SURVEY.siaSurveyDate);
            Connect(SurveyDateVCLibDateBox);

            ObservedDbcComboBoxTbl.SetDataPath(OBSTETRIC_SURVEY.sichObserved);
            Connect(ObservedDbcComboBoxTbl);

            // Two-step path: from the survey through its obstetric plan to the plan's name, so the
            // text box shows and edits the plan's name rather than a survey attribute.
            NameDbcTextBox.SetDataPath(new Step[] { OBSTETRIC_SURVEY.sipObstetricPlan, PLAN_OF_EVENTS.siaName });
            Connect(NameDbcTextBox);

            DestinationDbcDataGrid.SetDataPath(OBSTETRIC_SURVEY.sicPlanOfEventLinks);
            DestinationDbcDataGrid.Columns.Add(new DbcCheckedDataGridViewColumn(new Path(PLAN_OF_EVENT_LINK.siaNeedToAdd))
            {
                HeaderText = "Все",
                Resizable = DataGridViewTriState.True,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
            });
            DestinationDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(PLAN_OF_EVENT_LINK.siaName), typeof(DbcTextBox))
            {
                HeaderText = "Наименование",
                Resizable = DataGridViewTriState.True,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
            });
            DestinationDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(PLAN_OF_EVENT_LINK.siaDateFrom), typeof(VCDateBoxTT))
            {
                HeaderText = "Дата с",
                Width = 80
            });
            DestinationDbcDataGrid.Columns.Add(new DbcDataGridViewColumn(new Path(PLAN_OF_EVENT_LINK.sichType), typeof(DbcComboBoxTbl))
            {
                HeaderText = "Тип назначения",
                Resizable = DataGridViewTriState.True,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells
            });
            Connect(DestinationDbcDataGrid);
        }

        /// <summary>
        /// Extends the base set of paths with the IsFirst flag and with the plan's link collection,
        /// which Closing writes to through ObstetricPlan.PlanOfEventLinks.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection attributes = base.GetRequiredAttributes(context);
            attributes.Add(OBSTETRIC_SURVEY.siaIsFirst);
            attributes.Add(new Path(OBSTETRIC_SURVEY.sipObstetricPlan, PLAN_OF_EVENTS.sicPlanOfEventLinks));
            return attributes;
        }

        /// <summary>
        /// Guards initTable so the parameter rows are built once per form instance; without it
        /// every refresh would append another header pair and another full set of inputs to the
        /// table.
        /// </summary>
        private bool isFirstRefresh = true;
        public override void RefreshData()
        {
            if (isFirstRefresh)
            {
                initTable();
                isFirstRefresh = false;
            }

            base.RefreshData();
        }

        /// <summary>
        /// When the data is kept, each link in the survey's collection whose NeedToAdd flag is set
        /// is added to the plan's own link collection; unticked links stay only in the survey's
        /// list. Nothing is copied when discardData is true.
        /// </summary>
        public override void Closing(bool discardData)
        {
            if (!discardData)
            {
                // The "as" cast gives null when the attribute is not a ChildList, and then the
                // copy step is skipped without error.
                ChildList linkList = ObstetricsSurvey.GetAttribute(OBSTETRIC_SURVEY.sicPlanOfEventLinks) as ChildList;
                if (linkList != null)
                {
                    foreach (PLAN_OF_EVENT_LINK link in linkList)
                    {
                        if (link.NeedToAdd.Value)
                        {
                            ObstetricsSurvey.ObstetricPlan.PlanOfEventLinks.AddChild(link);
                        }
                    }
                }
            }
            base.Closing(discardData);
        }

        /// <summary>
        /// The table has two columns, so the two header labels fill the first row and each
        /// parameter then adds its label and its input, which keeps every name beside its input.
        /// Nothing beyond the headers is added while the plan's OutID is empty or the result under
        /// "GetParameterList" is not a List of Param.
        /// </summary>
        private void initTable()
        {
            ParamTableLayoutPanel.Controls.Add(generateLabel("Наименования", "Label1"));
            ParamTableLayoutPanel.Controls.Add(generateLabel("Значения", "Label2"));

            if (!ObstetricsSurvey.ObstetricPlan.OutID.IsEmpty)
            {
                List<Param> paramList = ObcstetricCareProcess.GetParameterList(ObstetricsSurvey.ObstetricPlan.OutID.Value, "1")[(object)"GetParameterList"] as List<Param>;
                if (paramList != null)
                {
                    foreach (Param param in paramList)
                    {
                        ParamTableLayoutPanel.Controls.Add(generateLabel(param.NameRu, param.NameEn + "Label"));

                        // The Type value chooses the control: 0 a numeric box, 2 a check box, 3 a
                        // date picker, 4 a choice combo, and any other value a plain text box.
                        switch (param.Type)
                        {
                            case 0:
                                {
                                    ExtendedNumBox box = generateNumBox(param.NameEn);
                                    // The stored value is applied only when its runtime type
                                    // matches the control, so a non-decimal value leaves the
                                    // numeric box empty. The buttons read Tag with "as string", so
                                    // a control whose code is not a string is never sent.
                                    if (param.Value is decimal)
                                        box.Text = ((decimal)param.Value).ToString();
                                    box.Tag = param.Code;
                                    ParamTableLayoutPanel.Controls.Add(box);
                                    break;
                                }

                            case 2:
                                {
                                    CheckBox box = generateCheckBox(param.NameEn);
                                    if (param.Value is bool)
                                        box.Checked = (bool)param.Value;
                                    box.Tag = param.Code;
                                    ParamTableLayoutPanel.Controls.Add(box);
                                    break;
                                }

                            case 3:
                                {
                                    DateTimePicker box = generateDateBox(param.NameEn);
                                    // The picker stays unticked unless a DateTime is supplied, and
                                    // the buttons skip unticked pickers, so a parameter with no
                                    // stored date sends nothing until the user ticks it.
                                    if (param.Value is DateTime)
                                    {
                                        box.Value = (DateTime)param.Value;
                                        box.Checked = true;
                                    }
                                    box.Tag = param.Code;
                                    ParamTableLayoutPanel.Controls.Add(box);
                                    break;
                                }

                            case 4:
                                {
                                    DbcComboBoxTbl box = generateComboBox(param.NameEn);
                                    // Items come from the ChoiceItemList but none is selected, so
                                    // this parameter sends nothing until the user picks an entry
                                    // whose ComboItem Tag is an int.
                                    ChoiceItemList vv = param.Value as ChoiceItemList;
                                    if (vv != null)
                                    {
                                        foreach (ChoiceItem ci in vv.Value)
                                        {
                                            box.Items.Add(new ComboItem(ci.Name, ci.Code));
                                        }
                                    }
                                    box.Tag = param.Code;
                                    ParamTableLayoutPanel.Controls.Add(box);
                                    break;
                                }

                            default:
                                {
                                    TextBox box = generateTextBox(param.NameEn);
                                    // Value must be null or a string here: null becomes empty
                                    // text, while any other type makes the cast throw
                                    // InvalidCastException.
                                    box.Text = (string)param.Value ?? string.Empty;
                                    box.Tag = param.Code;
                                    ParamTableLayoutPanel.Controls.Add(box);
                                    break;
                                }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Docked to fill its table cell; the DropDownList style lets the user only choose among
        /// the items added by initTable.
        /// </summary>
        private DbcComboBoxTbl generateComboBox(string nameEn)
        {
            return new DbcComboBoxTbl()
            {
                FormattingEnabled = true,
                ChoiceAttributeMode = true,
                DropDownStyle = ComboBoxStyle.DropDownList,
                Location = new System.Drawing.Point(3, 3),
                Name = nameEn,
                Dock = DockStyle.Fill,
                Size = new System.Drawing.Size(121, 21),
                TabIndex = 0
            };
        }

        private TextBox generateTextBox(string name)
        {
            return new TextBox()
            {
                AutoSize = true,
                Location = new System.Drawing.Point(3, 3),
                Name = name,
                Size = new System.Drawing.Size(100, 20),
                Dock = DockStyle.Fill,
                TabIndex = 0
            };
        }

        /// <summary>
        /// The picker's own check box, off at creation, is what marks a date as entered; the
        /// buttons send the date only while it is ticked.
        /// </summary>
        private DateTimePicker generateDateBox(string name)
        {
            return new DateTimePicker()
            {
                ShowCheckBox = true,
                Checked = false,
                Location = new System.Drawing.Point(3, 3),
                Name = name,
                Size = new System.Drawing.Size(100, 20),
                Dock = DockStyle.Fill,
                TabIndex = 0
            };
        }

        /// <summary>
        /// Not docked and with empty text, so the box keeps its 17 by 17 size inside the cell.
        /// </summary>
        private CheckBox generateCheckBox(string name)
        {
            return new CheckBox()
            {
                Location = new System.Drawing.Point(3, 3),
                Name = name,
                Size = new System.Drawing.Size(17, 17),
                TabIndex = 0,
                Text = string.Empty,
                UseVisualStyleBackColor = true
            };
        }

        /// <summary>
        /// The decimal bits constructor with a low word of 100 and scale 0 gives MaxValue 100, and
        /// all zeros give MinValue 0. The buttons send the box's Text as a string, not as a
        /// decimal.
        /// </summary>
        private ExtendedNumBox generateNumBox(string name)
        {
            return new ExtendedNumBox()
            {
                AutoSize = true,
                Location = new System.Drawing.Point(3, 3),
                MaxValue = new decimal(new int[] {
                    100,
                    0,
                    0,
                    0}),
                MinValue = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0}),
                Name = name,
                Size = new System.Drawing.Size(100, 20),
                Dock = DockStyle.Fill,
                TextAlign = HorizontalAlignment.Left,
                TabIndex = 0
            };
        }

        private Label generateLabel(string value, string name)
        {
            return new Label()
            {
                AutoSize = true,
                Location = new System.Drawing.Point(6, 6),
                Name = name,
                Size = new System.Drawing.Size(57, 13),
                TabIndex = 9,
                Text = value,
                Dock = DockStyle.Fill
            };
        }

        /// <summary>
        /// Nothing happens while the plan's OutID is empty. Inputs are read in table order, and
        /// each control is tested against the types in turn, with the first match deciding how it
        /// is read. Dictionary.Add throws ArgumentException if two parameters share a code.
        /// </summary>
        private void GetFactorsButton_Click(object sender, EventArgs e)
        {
            if (!ObstetricsSurvey.ObstetricPlan.OutID.IsEmpty)
            {
                FactorCheckedListBox.Items.Clear();
                Dictionary<string, object> paramList = new Dictionary<string, object>();
                foreach (Control control in ParamTableLayoutPanel.Controls)
                {
                    string code = control.Tag as string;
                    if (code != null)
                    {
                        ExtendedNumBox box = control as ExtendedNumBox;
                        if (box != null)
                        {
                            // Empty numeric and text boxes are left out of the dictionary, but a
                            // check box always sends its state, so an untouched check box sends
                            // false.
                            if (string.IsNullOrEmpty(box.Text))
                                continue;
                            paramList.Add(code, box.Text);
                            continue;
                        }
                        CheckBox cbox = control as CheckBox;
                        if (cbox != null)
                        {
                            paramList.Add(code, cbox.Checked);
                            continue;
                        }
                        DateTimePicker dtBox = control as DateTimePicker;
                        if (dtBox != null)
                        {
                            if (!dtBox.Checked)
                                continue;
                            paramList.Add(code, dtBox.Value);
                            continue;
                        }

                        DbcComboBoxTbl cbBox = control as DbcComboBoxTbl;
                        if (cbBox != null)
                        {
                            if (cbBox.SelectedItem == null)
                                continue;
                            ComboItem cmb = cbBox.SelectedItem as ComboItem;
                            if (cmb == null)
                                continue;
                            if (!(cmb.Tag is int))
                                continue;
                            int i = (int)cmb.Tag;
                            paramList.Add(code, i);
                            
                            continue;
                        }

                        TextBox tBox = control as TextBox;
                        if (tBox != null)
                        {
                            if (!string.IsNullOrEmpty(tBox.Text))
                            {
                                paramList.Add(code, tBox.Text);
                                continue;
                            }
                        }
                    }
                }

                // The output must hold a Dictionary of Guid to string under both "GetAnswerList"
                // and "GetQuestionList"; if either is missing or of another type, the "as" cast
                // yields null and foreach throws NullReferenceException.
                ProcessOutput getQuestionResult = ObcstetricCareProcess.GetQuestionList(paramList, ObstetricsSurvey.ObstetricPlan.OutID.Value, "1");
                foreach (var v in getQuestionResult[(object)"GetAnswerList"] as Dictionary<Guid, string>)
                {
                    // Answers are added already ticked and questions unticked, so only the answers
                    // are sent by the "V" button until the user changes the ticks.
                    checkBoxItem item = new checkBoxItem(v.Value, v.Key);
                    FactorCheckedListBox.Items.Add(item, true);
                }

                foreach (var x in getQuestionResult[(object)"GetQuestionList"] as Dictionary<Guid, string>)
                {
                    checkBoxItem item = new checkBoxItem(x.Value, x.Key);
                    FactorCheckedListBox.Items.Add(item, false);
                }
                FactorCheckedListBox.Refresh();
            }
        }

        /// <summary>
        /// Holds a display name and a GUID for FactorCheckedListBox, which shows ToString's name,
        /// while GetDestinationButton_Click reads the GUID back from the ticked items.
        /// </summary>
        private class checkBoxItem
        {
            private string _name { get; set; }
            public Guid _guid { get; private set; }

            public checkBoxItem(string name, Guid guid)
            {
                _name = name;
                _guid = guid;
            }

            public override string ToString()
            {
                return _name;
            }
        }

        /// <summary>
        /// Builds the parameter dictionary by the same rules as GetFactorsButton_Click, so a
        /// duplicate code throws here too. Unlike that handler, it runs whatever the plan's OutID
        /// holds.
        /// </summary>
        private void GetDestinationButton_Click(object sender, EventArgs e)
        {
            DestinationDbcDataGrid.Rows.Clear();
            Dictionary<string, object> paramList = new Dictionary<string, object>();
            foreach (Control control in ParamTableLayoutPanel.Controls)
            {
                string code = control.Tag as string;
                if (code != null)
                {
                    ExtendedNumBox box = control as ExtendedNumBox;
                    if (box != null)
                    {
                        if (string.IsNullOrEmpty(box.Text))
                            continue;
                        paramList.Add(code, box.Text);
                        continue;
                    }
                    CheckBox cbox = control as CheckBox;
                    if (cbox != null)
                    {
                        paramList.Add(code, cbox.Checked);
                        continue;
                    }
                    DateTimePicker dtBox = control as DateTimePicker;
                    if (dtBox != null)
                    {
                        if (!dtBox.Checked)
                            continue;
                        paramList.Add(code, dtBox.Value);
                        continue;
                    }

                    DbcComboBoxTbl cbBox = control as DbcComboBoxTbl;
                    if (cbBox != null)
                    {
                        if (cbBox.SelectedItem == null)
                            continue;
                        ComboItem cmb = cbBox.SelectedItem as ComboItem;
                        if (cmb == null)
                            continue;
                        if (!(cmb.Tag is int))
                            continue;
                        int i = (int)cmb.Tag;
                        paramList.Add(code, i);

                        continue;
                    }

                    TextBox tBox = control as TextBox;
                    if (tBox != null)
                    {
                        if (!string.IsNullOrEmpty(tBox.Text))
                        {
                            paramList.Add(code, tBox.Text);
                            continue;
                        }
                    }
                }
            }

            List<Guid> guidList = new List<Guid>();
            // CheckedItems holds only the ticked entries, for example two ticked answers and one
            // ticked question give three GUIDs; an empty list is sent when nothing is ticked or
            // the factors were never fetched.
            foreach (checkBoxItem item in FactorCheckedListBox.CheckedItems)
            {
                guidList.Add(item._guid);
            }

            // The arguments go in the order GUID list, "1", parameters, plan OutID. The result is
            // read under "GetAssignmentList" and is null if that entry is not a List of
            // Destination.
            List<OBSC.Entities.Destination> destinationList = ObcstetricCareProcess.GetAssignmentList(guidList, "1", paramList, ObstetricsSurvey.ObstetricPlan.OutID.Value)[(object)"GetAssignmentList"] as List<OBSC.Entities.Destination>;
            // The destinations are handed to the survey rather than to the grid, and the grid then
            // reloads from its bound link collection.
            ObstetricsSurvey.SetDestinationList(destinationList);
            DestinationDbcDataGrid.RefreshData();
        }

        /// <summary>
        /// A click on the header of column 0, the NeedToAdd column, ticks or clears every row;
        /// clicks on other headers are ignored. The column's Tag holds the last state set, and null
        /// counts as cleared. For example, the first click finds Tag null, ticks all rows and sets
        /// Tag to true; the second click clears all rows and sets Tag back to false.
        /// </summary>
        private void DestinationDbcDataGrid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                // Column 0 must be a DataGridViewCheckBoxColumn, which holds while
                // CustomInitControls adds the checked column first; any other column type there
                // makes this cast throw.
                DataGridViewCheckBoxColumn curColumn = (DataGridViewCheckBoxColumn)DestinationDbcDataGrid.Columns[e.ColumnIndex];
                if (curColumn.Tag == null || !((bool)curColumn.Tag))
                {
                    curColumn.Tag = true;
                    for (int i = 0; i < DestinationDbcDataGrid.RowCount; i++)
                    {
                        ((DataGridViewCheckBoxCell)DestinationDbcDataGrid[e.ColumnIndex, i]).Value = true;
                    }
                    DestinationDbcDataGrid.RefreshData();
                }
                else
                {
                    curColumn.Tag = false;
                    for (int i = 0; i < DestinationDbcDataGrid.RowCount; i++)
                    {
                        ((DataGridViewCheckBoxCell)DestinationDbcDataGrid[e.ColumnIndex, i]).Value = false;
                    }
                    DestinationDbcDataGrid.RefreshData();
                }
            }
        }
    }
}
