/*
 * Edits a TEMPERATURE_LIST_PARAMETER object through the form and turns type-specific inputs on or
 * off. The constructor builds the controls, restyles fonts and disables the inputs that depend on
 * the value type. CustomInitControls then gives each editor its field path and connects it, and
 * RefreshData sets the lexem entity on both viewers before the base refresh. Picking a value type
 * re-enables only the matching inputs. Both lexem buttons open a filter editor, store its result
 * as XML, mark the form dirty and refresh it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using PriteTra.UI.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.FetchChecker;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма TemperatureListParameter
	/// </summary>
	/// <remarks>
	/// Добавление/изменение Показатели Температурного Листа
	/// </remarks>
	public partial class TemperatureListParameterForm : AKUZDataForm
	{
		/// <summary>
		/// Объект данных формы
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "DataObject")]
		private TEMPERATURE_LIST_PARAMETER TemperatureListParametеr { get { return (TEMPERATURE_LIST_PARAMETER)DataObjectAtPath; } }

		/// <summary>
		/// Инициализация компонентов
		/// </summary>
		public TemperatureListParameterForm()
		{
			// InitializeComponent must run first because every line below touches controls it
			// creates.
			InitializeComponent();
			// These fonts replace the designer's default fonts on the captions and editors.
			NameLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
			MinValueLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
			MaxValueLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
			DecimalPlacesLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
			PossibleValuesLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
			ValueTypeLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
			EhrRusS0JLHGTLBJLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
			LexemLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
			NameDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
			MinValueDbcNumBox.Font = new System.Drawing.Font("Segoe UI", 9F);
			MaxValueDbcNumBox.Font = new System.Drawing.Font("Segoe UI", 9F);
			DecimalPlacesDbcNumBox.Font = new System.Drawing.Font("Segoe UI", 9F);
			PossibleValuesDbcTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
			ValueTypeDbcComboBoxTbl.Font = new System.Drawing.Font("Segoe UI", 9F);

			// Inputs tied to a value type start off and are re-enabled only by the value-type
			// handler; LexemBox and its button stay enabled regardless of type.
			MinValueDbcNumBox.Enabled = false;
			MaxValueDbcNumBox.Enabled = false;
			DecimalPlacesDbcNumBox.Enabled = false;
			PossibleValuesDbcTextBox.Enabled = false;
			CustomLexemBox.Enabled = false;
			CustomLexemWinUIButton.Enabled = false;

		}

		/// <summary>
		/// Пользовательские действия при инициализации формы
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each editor needs its data path set before Connect binds it. The lexem viewers take
			// a Path built from the field name, not the name itself.
			NameDbcTextBox.SetDataPath(TEMPERATURE_LIST_PARAMETER.siaName);
			this.Connect(NameDbcTextBox);
			EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(TEMPERATURE_LIST_PARAMETER.sipEhrRusS0JLHGTLBJ);
			this.Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
			ValueTypeDbcComboBoxTbl.SetDataPath(TEMPERATURE_LIST_PARAMETER.sichValueType);
			this.Connect(ValueTypeDbcComboBoxTbl);
			MinValueDbcNumBox.SetDataPath(TEMPERATURE_LIST_PARAMETER.siaMinValue);
			this.Connect(MinValueDbcNumBox);
			MaxValueDbcNumBox.SetDataPath(TEMPERATURE_LIST_PARAMETER.siaMaxValue);
			this.Connect(MaxValueDbcNumBox);
			DecimalPlacesDbcNumBox.SetDataPath(TEMPERATURE_LIST_PARAMETER.siaDecimalPlaces);
			this.Connect(DecimalPlacesDbcNumBox);
			PossibleValuesDbcTextBox.SetDataPath(TEMPERATURE_LIST_PARAMETER.siaPossibleValues);
			this.Connect(PossibleValuesDbcTextBox);
			CustomLexemBox.SetDataPath(new PriteTra.Expression.Path(TEMPERATURE_LIST_PARAMETER.siaCustomLexem));
			this.Connect(CustomLexemBox);
			LexemBox.SetDataPath(new PriteTra.Expression.Path(TEMPERATURE_LIST_PARAMETER.siaLexem));
			this.Connect(LexemBox);

		}

		/// <summary>
		/// Обновление данных на форме
		/// </summary>
		public override void RefreshData()
		{
			// The entity is assigned before base.RefreshData, so both viewers already carry it
			// when the data reloads.
			LexemBox.LexemBoxEntity = "AKUZ.TEMPERATURE_LIST_NEW";
			CustomLexemBox.LexemBoxEntity = "AKUZ.TEMPERATURE_LIST_NEW";
			base.RefreshData();
		}
		private void LexemWinUIButton_Click(object sender, EventArgs e)
		{
			// The using block disposes the editor after its result has been read.
			using (PriteTra.UI.FilterEditor.FilterEditorForm form = new PriteTra.UI.FilterEditor.FilterEditorForm())
			{
				form.SchemaComponent = UIHelper.GetSchemaComponent(this);
				form.ValueMode = true;
				form.Initialize("AKUZ.TEMPERATURE_LIST_NEW");
				// An empty stored lexem opens the editor blank; otherwise the saved text is parsed
				// and preloaded.
				if (!TemperatureListParametеr.Lexem.IsEmpty)
				{
					Lexem lex = LexemProcessor.ParseAny(TemperatureListParametеr.Lexem.Value);
					form.SetLexem(lex);
				}
				object res = OpenFormProcess.Run(form, true);

				// A null result leaves the object untouched.
				if (res != null)
				{
					Lexem l = res as Lexem;
					// A non-Lexem result clears the field to null. SetDirty flags unsaved changes,
					// and RefreshData redraws the viewers with the new value.
					TemperatureListParametеr.Lexem.Value = l == null ? null : l.Xml;
					SetDirty();
					RefreshData();
				}
			}
		}

		private void ValueTypeDbcComboBoxTbl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Every dependent input is reset first, so switching types never leaves an earlier
			// type's inputs enabled.
			MinValueDbcNumBox.Enabled = false;
			MaxValueDbcNumBox.Enabled = false;
			DecimalPlacesDbcNumBox.Enabled = false;
			PossibleValuesDbcTextBox.Enabled = false;
			CustomLexemBox.Enabled = false;
			CustomLexemWinUIButton.Enabled = false;
			// A null type keeps everything disabled. Value 0 enables decimal places only; 1
			// enables min, max and decimal places; 4 enables the possible-values box; 5 enables
			// the custom lexem viewer and its button. Any other value enables none of them.
			if (!TemperatureListParametеr.ValueType.IsNull)
			{
				if (TemperatureListParametеr.ValueType.Value == 0)
					DecimalPlacesDbcNumBox.Enabled = true;
				if (TemperatureListParametеr.ValueType.Value == 1)
				{
					MinValueDbcNumBox.Enabled = true;
					MaxValueDbcNumBox.Enabled = true;
					DecimalPlacesDbcNumBox.Enabled = true;
				}
				if (TemperatureListParametеr.ValueType.Value == 4)
					PossibleValuesDbcTextBox.Enabled = true;
				if (TemperatureListParametеr.ValueType.Value == 5)
				{
					CustomLexemBox.Enabled = true;
					CustomLexemWinUIButton.Enabled = true;
				}

			}

		}

		private void CustomLexemWinUIButton_Click(object sender, EventArgs e)
		{
			// This follows the same flow as LexemWinUIButton_Click but reads and writes
			// CustomLexem. Only the value-type handler enables this button, and only for type 5.
			using (PriteTra.UI.FilterEditor.FilterEditorForm form = new PriteTra.UI.FilterEditor.FilterEditorForm())
			{
				form.SchemaComponent = UIHelper.GetSchemaComponent(this);
				form.ValueMode = true;
				form.Initialize("AKUZ.TEMPERATURE_LIST_NEW");
				if (!TemperatureListParametеr.CustomLexem.IsEmpty)
				{
					Lexem lex = LexemProcessor.ParseAny(TemperatureListParametеr.CustomLexem.Value);
					form.SetLexem(lex);
				}
				object res = OpenFormProcess.Run(form, true);

				if (res != null)
				{
					Lexem l = res as Lexem;
					TemperatureListParametеr.CustomLexem.Value = l == null ? null : l.Xml;
					SetDirty();
					RefreshData();
				}
			}
		}

	}
}
