/*
 * Shows one ANALYSIS object as a data form and, for value types 3 and 4, shows its child analyses
 * as nested copies of the same form. RefreshData reads ValueType, binds the matching editor,
 * places it in cell (1,1) of tableLayoutPanel1 and sets the column widths. It also adds the child
 * list and the config-only controls. Formula-driven read-only controls are collected in
 * calcControls on the owner form that firstForm returns. Any edit then recalculates and refreshes
 * all of them at once. Edits are also checked against NormativCondition, and a non-empty result is
 * shown as a warning icon and a highlight.
 */
using PriteTra;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Grids;
using PriteTra.UI.Styles;
using PriteTra.Utils;
using PriteTra.Utils.Collections;
using PriteTra.UI.TabPanel;

using Recipe.Common;

namespace AKUZ.Client
{
	public partial class AnalysisSpecForm : AKUZDataForm, ILayoutSpan
	{

        /// <summary>
        /// Only the form reached through firstForm fills this list; nested forms add their
        /// calculated controls to that form's list, so one edit can update values across the whole
        /// tree.
        /// </summary>
        private List<IDataControl> calcControls;
        /// <summary>
        /// True while RefreshData binds controls, so the OnEdited calls it makes to show the
        /// initial warning state do not start a recalculation.
        /// </summary>
        private bool internalRefresh = false;

        private AnalysisSpecForm form = null;

        /// <summary>
        /// Resolves the owner form once through dcp.GetOwner() and caches it in form; calcControls
        /// is always reached through here so that all forms sharing that owner use one list.
        /// </summary>
        private AnalysisSpecForm firstForm 
        {
            get 
            {
                if (form == null)
                    form = (AnalysisSpecForm)this.dcp.GetOwner();

                return form;
            }
        }

        private ANALYSIS Analysis
        {
            get { return (ANALYSIS)this.DataObjectAtPath; }
        }

        public AnalysisSpecForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only the name label is bound here; every other control is bound in RefreshData, because
        /// which one is used depends on ValueType.
        /// </summary>
        protected override void CustomInitControls() {
            this.NameLabel.SetDataPath(ANALYSIS.siaName);
            this.Connect(this.NameLabel);
        }

        /// <summary>
        /// Appending the template GUID gives analyses of different templates distinct form type
        /// strings, even though they share this class.
        /// </summary>
        public override string FormType
        {
            get
            {
                return base.FormType + Analysis.TemplateGuid.Value.ToString();
            }
        }

        /// <summary>
        /// Adds the ANALYSIS attribute paths to the base set, so the fields read in RefreshData are
        /// loaded before the form binds them.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection paths = base.GetRequiredAttributes(context);
            paths.Add(ANALYSIS.PrepareRequiredAttrs(null));

            return paths;
        }

		/// <summary>
		/// Can run more than once, because ColumnsConfigTextBox_OnEdited calls it after each change
		/// to the column settings.
		/// </summary>
		public override void RefreshData()
		{
            if (this.Context == "AnalysisConfigFormCtx")
            {
                this.ColumnsConfigTextBox.SetDataPath(ANALYSIS.siaColumnsConfig);
                this.ColumnsConfigTextBox.InitControls(this.dcp.ObjectDescription);
                this.Connect(this.ColumnsConfigTextBox);

                this.ColumnCountDbcTextBox.SetDataPath(ANALYSIS.siaColumnCount);
                this.ColumnCountDbcTextBox.InitControls(this.dcp.ObjectDescription);
                this.Connect(this.ColumnCountDbcTextBox);

                this.TabOrderDbcNumBox.SetDataPath(ANALYSIS.siaTabOrder);
                this.TabOrderDbcNumBox.InitControls(this.dcp.ObjectDescription);
                this.Connect(this.TabOrderDbcNumBox);

                // A top-level form in the config context shows the column-settings row, while a
                // nested form shows only its tab-order box.
                if (this.ParentControl == null)
                  this.tableLayoutPanel2.Visible = true;
                else
                  this.TabOrderDbcNumBox.Visible = true;
            }
            else
            {
                // Outside the config context the tab-order box stays hidden, so its column is
                // collapsed to 0%.
                this.tableLayoutPanel1.ColumnStyles[3] = new ColumnStyle(SizeType.Percent, 0);
            }
            // GenColumns is set to 2 inside connectChildAnalysis, and the ColumnCount check below
            // runs after it, so a stored ColumnCount overrides that default.
            if (Analysis.ValueType.Value == 3 || Analysis.ValueType.Value == 4)
            {
                this.connectChildAnalysis();

                // Корректируем размер формы, при отображении без контейнера
                if (!Analysis.FormWidth.IsNull && !Analysis.FormHeight.IsNull && this.Context != "AnalysisPreviewFormCtx" && this.Context != "AnalysisConfigFormCtx")
                {
                    // The stored size is the one CanClose saves in the preview context; it is not
                    // applied in the preview or config contexts.
                    this.MinimumSize = new Size(Analysis.FormWidth.Value, Analysis.FormHeight.Value);
                }

                if (!Analysis.ColumnCount.IsNull)
                    this.AnalysisListView.GenColumns = Analysis.ColumnCount.Value;
                
                // Only a top-level form scrolls its own layout; nested forms leave scrolling to
                // the list that holds them.
                this.tableLayoutPanel1.AutoScroll = (this.ParentControl == null);
            }

            // Reads ColumnPercent(0..2) from the analysis; a missing or non-int value falls back
            // to 35, 30 and 35 percent.
            int[] cWidth = new int[]
            {
                (this.Analysis.GetAttribute(new StepString("ColumnPercent", new LexemList(new ILexem[] { new ConstOperand(0) }))) as int?).GetValueOrDefault(35),
                (this.Analysis.GetAttribute(new StepString("ColumnPercent", new LexemList(new ILexem[] { new ConstOperand(1) }))) as int?).GetValueOrDefault(30),
                (this.Analysis.GetAttribute(new StepString("ColumnPercent", new LexemList(new ILexem[] { new ConstOperand(2) }))) as int?).GetValueOrDefault(35)
            };

			this.internalRefresh = true;
			// A field with a formula marked CalcReadOnly is made read-only for the user, because
			// recalculate overwrites it after each edit anyway.
			try
			{
                // Проверка на формулы

                this.ForceReadOnly = !this.Analysis.CalcLexem.IsEmpty && this.Analysis.CalcReadOnly.Value;
            

				switch (Analysis.ValueType.Value)
				{
					// The name, value and unit columns take cWidth as is; with the defaults this
					// is 35/30/35.
					case AnalysistValueType.Textbox:
						{
							ValueTextBox.SetDataPath(ANALYSIS.siaValue);
							ValueTextBox.InitControls(dcp.ObjectDescription);
                            this.Connect(ValueTextBox);

                            tableLayoutPanel1.Controls.Add(ValueTextBox, 1, 1);

							this.registerCalcControl(ValueTextBox);

							// Регистр.свойства должны быть в любом случае
							connectAdditionalText();

						    this.tableLayoutPanel1.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, cWidth[0]);
						    this.tableLayoutPanel1.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, cWidth[1]);
                            this.tableLayoutPanel1.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, cWidth[2]);

						    this.WarningErrorProvider.SetIconAlignment(ValueTextBox, ErrorIconAlignment.MiddleLeft);
						    this.WarningErrorProvider.SetIconPadding(ValueTextBox, 5);
							ValueTextBox_OnEdited(ValueTextBox, new EventArgs());
						}
						break;
					case AnalysistValueType.Choice:
						{
							ChoiceLinkBox.SetDataPath(ANALYSIS.sipAnalysisDictionary);
							ChoiceLinkBox.SetSearchPath(new Path(ANALYSIS_DICTIONARY.siaCode), new Path(ANALYSIS_DICTIONARY.siaName));
							ChoiceLinkBox.InitControls(dcp.ObjectDescription);
                            this.Connect(ChoiceLinkBox);

                            tableLayoutPanel1.Controls.Add(ChoiceLinkBox, 1, 1);

							// Registered only if the formula is read-only, as registerCalcControl
							// checks.
							this.registerCalcControl(ChoiceLinkBox);

							// Регистр.свойства должны быть в любом случае
							connectAdditionalText();

							// Показываем только зарегистрированные значения
                            Criteria crit = new Criteria();
                            crit.Add(new Criterion(ANALYSIS_DICTIONARY.siaTemplateGuid, new ConstOperand(this.Analysis.TemplateGuid.Value)));
                            ChoiceLinkBox.HiddenFilter = crit;

						    this.tableLayoutPanel1.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, cWidth[0]);
						    // No unit column here, so the value takes the rest of the row: with
						    // the default 35, that is 65% and the third column is 0%.
						    this.tableLayoutPanel1.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 100 - cWidth[0]);
                            this.tableLayoutPanel1.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, 0);

						    this.WarningErrorProvider.SetIconAlignment(ChoiceLinkBox, ErrorIconAlignment.MiddleLeft);
						    this.WarningErrorProvider.SetIconPadding(ChoiceLinkBox, 5);
							ValueTextBox_OnEdited(ChoiceLinkBox, new EventArgs());
						}
						break;
					case AnalysistValueType.Checkbox:
						{
							BoolValueDbcCheckBox.SetDataPath(ANALYSIS.siaCheckBoxValue);
							BoolValueDbcCheckBox.InitControls(dcp.ObjectDescription);
                            this.Connect(BoolValueDbcCheckBox);

                            tableLayoutPanel1.Controls.Add(BoolValueDbcCheckBox, 1, 1);

							this.registerCalcControl(BoolValueDbcCheckBox);

							// Регистр.свойства должны быть в любом случае
							connectAdditionalText();

						    this.tableLayoutPanel1.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, cWidth[0]);
						    this.tableLayoutPanel1.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 100 - cWidth[0]);
                            this.tableLayoutPanel1.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, 0);

						    this.WarningErrorProvider.SetIconPadding(BoolValueDbcCheckBox, 5);
							ValueTextBox_OnEdited(BoolValueDbcCheckBox, new EventArgs());
						}
						break;
                    // A complex analysis shows only its centered name over the full width; its
                    // children appear in the list added by connectChildAnalysis.
                    case AnalysistValueType.Komplex:
						{
							this.tableLayoutPanel1.Controls.Remove(this.AdditionalTextLabel);
							this.NameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

						    this.tableLayoutPanel1.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 100);
                            this.tableLayoutPanel1.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, 0);
                            this.tableLayoutPanel1.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, 0);
						}
						break;
					// Both labels are removed, so only the child list shows.
					case AnalysistValueType.Clinical:
						{
							this.tableLayoutPanel1.Controls.Remove(this.NameLabel);
							this.tableLayoutPanel1.Controls.Remove(this.AdditionalTextLabel);
						}
						break;
					case AnalysistValueType.Date:
						{
							DateVCLibDateBox.SetDataPath(ANALYSIS.siaDate);
							DateVCLibDateBox.InitControls(dcp.ObjectDescription);
                            this.Connect(DateVCLibDateBox);

                            this.registerCalcControl(DateVCLibDateBox);

							tableLayoutPanel1.Controls.Add(DateVCLibDateBox, 1, 1);

							// Date fields show no measurement label, but the third column still
							// keeps its cWidth share.
							this.tableLayoutPanel1.Controls.Remove(this.AdditionalTextLabel);

						    this.tableLayoutPanel1.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, cWidth[0]);
                            this.tableLayoutPanel1.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, cWidth[1]);
                            this.tableLayoutPanel1.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, cWidth[2]);

						    this.WarningErrorProvider.SetIconAlignment(DateVCLibDateBox, ErrorIconAlignment.MiddleLeft);
						    this.WarningErrorProvider.SetIconPadding(DateVCLibDateBox, 5);
							ValueTextBox_OnEdited(DateVCLibDateBox, new EventArgs());
						}
						break;
					case AnalysistValueType.MultilineText:
						{
							MultilineTextBox.SetDataPath(ANALYSIS.siaMultilineText);
							MultilineTextBox.InitControls(dcp.ObjectDescription);
  							this.Connect(MultilineTextBox);

                            this.registerCalcControl(MultilineTextBox);

							tableLayoutPanel1.Controls.Add(MultilineTextBox, 1, 1);

							this.tableLayoutPanel1.Controls.Remove(this.AdditionalTextLabel);

						    this.tableLayoutPanel1.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, cWidth[0]);
                            this.tableLayoutPanel1.ColumnStyles[1] = new ColumnStyle(SizeType.Percent, cWidth[1]);
                            this.tableLayoutPanel1.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, cWidth[2]);

						    this.WarningErrorProvider.SetIconAlignment(MultilineTextBox, ErrorIconAlignment.MiddleLeft);
						    this.WarningErrorProvider.SetIconPadding(MultilineTextBox, 5);
							ValueTextBox_OnEdited(MultilineTextBox, new EventArgs());
						}
						break;
				}
			}
			finally
			{
				this.internalRefresh = false;
            }

            // Runs after the type switch; ShowBorder false removes the designer's FixedSingle
            // border.
            if (!Analysis.ShowBorder.Value)
                this.BorderStyle = BorderStyle.None;

            // Called last, after every control for this value type has been connected.
            base.RefreshData();
		}

        public override bool CanClose(bool discardData)
        {
            // In preview the current size is written back to FormWidth/FormHeight, and RefreshData
            // later applies it as the minimum size; preview and config always allow closing.
            if (this.Context == "AnalysisPreviewFormCtx")
            {
                this.Analysis.FormHeight.Value = this.Size.Height;
                this.Analysis.FormWidth.Value = this.Size.Width;
                return true;
            }
            else if (this.Context == "AnalysisConfigFormCtx")
                return true;

            return base.CanClose(discardData);
        }

		/// <summary>
		/// Applies an editable formula when the field gets focus: the computed value is written
		/// through the control's data path, then the control is refreshed and the form marked
		/// dirty. A read-only formula is not written here, since recalculate handles it.
		/// </summary>
		private void ValueTextBox_Enter(object sender, EventArgs e)
		{
			IDataControl control = sender as IDataControl;
			if (control != null && control.DataObject != null && control.DataPath != null && !Analysis.CalcLexem.IsEmpty) 
			{
				bool isChangeVal = false;
				try
				{
					object calcVal = Analysis.GetCalculatedValue();
					if (!Analysis.CalcReadOnly.Value) 
					{
						control.DataObject.SetAttribute(control.DataPath, calcVal);
						isChangeVal = true;
					}
				}
				catch (Exception ex) 
				{
					// The error tooltip stays up for about ten seconds (AutoPopDelay 10000) or
					// until Leave hides it.
					FormulaErrorTooltip.Show(
						string.Format("Ошибка применения формулы: {0}", ex.ToString()),			
						(Control)sender);
				}

				if (isChangeVal)
				{
					control.RefreshData();
					SetDirty();
				}					
			}
		}

		private void ValueTextBox_Leave(object sender, EventArgs e)
		{
			FormulaErrorTooltip.Hide((Control)sender);
		}

		/// <summary>
		/// Shared by every value editor; it also runs directly from RefreshData so the warning
		/// state shows as soon as the form opens.
		/// </summary>
		private void ValueTextBox_OnEdited(object sender, EventArgs e)
		{
			string error = null;
			try
			{
				// An evaluation that throws leaves error null, so the value is then shown as
				// valid.
				if (Analysis.NormativCondition != null)
					error = Str.Evaluate(Analysis, null, Analysis.NormativCondition, null, null);
			}
			catch
			{
			}
			finally
			{
				Control control = (Control)sender;
				// A non-empty result highlights the control and pads NameLabel by one small-icon
				// width so its text stops before the icon drawn left of the control. Value type 2
				// gets neither, but the error is still set on the provider below.
				if (!string.IsNullOrEmpty(error) && Analysis.ValueType.Value != 2)
				{
				    this.NameLabel.Padding = new System.Windows.Forms.Padding(0, 0, SystemInformation.SmallIconSize.Width, 0);
					control.BackColor = Color.LemonChiffon;
				}
				else
				{
				    this.NameLabel.Padding = System.Windows.Forms.Padding.Empty;

					control.ResetBackColor();
				}

				// An empty or null error clears the icon for this control.
				WarningErrorProvider.SetError(control, error);
			}

			// Editing any field re-evaluates all read-only formula fields, except while
			// RefreshData is binding.
			if (!this.internalRefresh)
				this.recalculate();
		}

		private void TabOrderDbcNumBox_OnEdited(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// The column count box also raises this handler, so changing either setting rebuilds the
        /// form layout.
        /// </summary>
        private void ColumnsConfigTextBox_OnEdited(object sender, EventArgs e)
        {
            this.RefreshData();
        }

		/// <summary>
		/// Each child is shown by a new AnalysisSpecForm bound to the current list item. It gets
		/// this form's Context, so the config and preview rules apply to children too. Rows are
		/// ordered by TabOrder and are 35 pixels high.
		/// </summary>
		private void connectChildAnalysis()
		{
			if (Analysis.Children.Count > 0)
			{
				// Задаем пути
				AnalysisListView.SetDataPath(ANALYSIS.sicChildren);
				AnalysisListView.GenColumns = 2;

                AnalysisListView.RowStyleTemplate = new RowStyle(SizeType.Absolute, 35F);

				AnalysisSpecForm analysis = new AnalysisSpecForm();
                analysis.SetDataPath(PriteTra.Expression.Step.CurrentObject);
                analysis.Context = Context;
                AnalysisListView.ObjectControl = analysis;

				AnalysisListView.ListComparer = new AKUZListComparer(new OrderBy(ANALYSIS.siaTabOrder, false));

				// Инициализируем
				this.Connect(AnalysisListView);
			}
		}

		private void connectAdditionalText()
		{
			// Устанавливаем пути
			AdditionalTextLabel.SetDataPath(ANALYSIS.siaMeasurement);

			// Инициализируем
            this.Connect(AdditionalTextLabel);
		}

		/// <summary>
		/// Each control is recalculated from its own ANALYSIS object, not from this form's, because
		/// the list holds controls of nested forms too. If the formula throws, the field is set to
		/// null instead of keeping a stale value.
		/// </summary>
		private void recalculate()
		{
            if (firstForm.calcControls != null)
            {
                foreach (IDataControl control in this.firstForm.calcControls)
                {
                    try
                    {
                        // Расчет
                        object calcVal = ((ANALYSIS)control.DataObject).GetCalculatedValue();
                        control.DataObject.SetAttribute(control.DataPath, calcVal);
                    }
                    catch
                    {
                        control.DataObject.SetAttribute(control.DataPath, null);
                    }

                    control.RefreshData();
                }
            }
		}


		/// <summary>
		/// Only formula fields marked CalcReadOnly are registered; editable formula fields are
		/// filled on Enter instead. The list is created on first use in the owner form.
		/// </summary>
		private void registerCalcControl(IDataControl control)
		{
			if (!Analysis.CalcLexem.IsEmpty && Analysis.CalcReadOnly.Value)
			{
				if (firstForm.calcControls == null)
					firstForm.calcControls = new List<IDataControl>();

				firstForm.calcControls.Add(control);

			}
		}

        /// <summary>
        /// Tells the parent layout how many rows this form spans. A multiline field adds three rows
        /// to the child row count, so with no children it takes 3. Any other type takes one row
        /// plus its child rows, or 1 with no children.
        /// </summary>
        public int RowSpan
        {
            get
            {
                if (this.Analysis.ValueType.Value == AnalysistValueType.MultilineText)
                    return this.AnalysisListView.RowCount + 3;
                else if (this.AnalysisListView.RowCount > 0)
                    return this.AnalysisListView.RowCount + 1;
                else
                    return 1;
            }
        }
	}
}
