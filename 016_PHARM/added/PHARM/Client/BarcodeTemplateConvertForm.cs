/*
 * Cuts a scanned barcode into the parts that a BARCODE_TEMPLATE describes. OnLoad fills the combo
 * box with every template, sorted by name. Clicking Convert fetches the chosen template's
 * attributes, puts them in order and walks the text from its start, giving each attribute as many
 * characters as its Size. Each attribute and its part become a row of the list, and any characters
 * left after the last attribute form a final "Остаток" row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PHARM.Entities;

namespace PHARM.Client
{
	/// <summary>
	/// Converts a barcode by a template (menu Модуль Администратора › Сервис › Преобразовать штрихкод по шаблону):
	/// the scanned text is cut into the template's attributes in their order, each taking as many characters as
	/// its size; the list shows each attribute with its part, and what is left over. The form edits no object.
	/// </summary>
	public class BarcodeTemplateConvertForm : BaseForm
	{
		public BarcodeTemplateConvertForm()
		{
			InitializeComponent();
		}

		public override string Caption
		{
			get { return "Преобразование штрихкода по шаблону"; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (DesignMode)
				return;
			// Only the name is fetched here; ConvertButton_Click fetches the attribute collection
			// when a template is used.
			var query = new Query(BARCODE_TEMPLATE._Entity);
			query.ReturnAttributes = new PathsCollection(BARCODE_TEMPLATE.siaTemplateName);
			query.AddLexemToOrderBy(BARCODE_TEMPLATE.siaTemplateName);
			foreach (BaseObject template in query.Run())
				TemplateComboBox.Items.Add(template);
			if (TemplateComboBox.Items.Count > 0)
				TemplateComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// The combo box items are the template objects themselves, so this handler supplies the
		/// text they show.
		/// </summary>
		private void TemplateComboBox_Format(object sender, ListControlConvertEventArgs e)
		{
			var template = e.ListItem as BARCODE_TEMPLATE;
			if (template != null)
				e.Value = template.TemplateName.Value;
		}

		private void ConvertButton_Click(object sender, EventArgs e)
		{
			var template = TemplateComboBox.SelectedItem as BARCODE_TEMPLATE;
			if (template == null)
			{
				MessageBox.Show(this, "Выберите шаблон штрихкода.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			template.FetchAttributes = new PathsCollection(new Path(BARCODE_TEMPLATE.sicBarcodeTemplateAttributes, Step.All));
			template.Fetch(true);

			// Attributes without an Order go last (int.MaxValue), and OrderBy is stable, so
			// attributes with equal orders keep the collection's order.
			List<BARCODE_TEMPLATE_ATTRIBUTE> attributes = template.BarcodeTemplateAttributes
				.Cast<BARCODE_TEMPLATE_ATTRIBUTE>()
				.OrderBy(a => a.Order.IsNull ? int.MaxValue : a.Order.Value)
				.ToList();

			string barcode = BarcodeTextBox.Text ?? string.Empty;
			int position = 0;
			ResultListView.BeginUpdate();
			try
			{
				ResultListView.Items.Clear();
				foreach (BARCODE_TEMPLATE_ATTRIBUTE attribute in attributes)
				{
					// A null or negative Size counts as 0, so that attribute gets an empty part
					// and the position does not move.
					int size = attribute.Size.IsNull ? 0 : Math.Max(attribute.Size.Value, 0);
					// For example, "12345678" with sizes 3 and 4 gives "123" and "4567" and leaves
					// position at 7, so "8" becomes the remainder. Once the position passes the
					// end of the text, any further parts are empty.
					string part = position >= barcode.Length ? string.Empty : barcode.Substring(position, Math.Min(size, barcode.Length - position));
					position += size;
					string name = !attribute.Description.IsNull && attribute.Description.Value.Length > 0 ? attribute.Description.Value : attribute.Name.Value;
					ResultListView.Items.Add(new ListViewItem(new[] { name, part }));
				}
				if (position < barcode.Length)
					ResultListView.Items.Add(new ListViewItem(new[] { "Остаток", barcode.Substring(position) }));
			}
			finally
			{
				ResultListView.EndUpdate();
			}
		}

		private void InitializeComponent()
		{
			this.TemplateLabel = new System.Windows.Forms.Label();
			this.TemplateComboBox = new System.Windows.Forms.ComboBox();
			this.BarcodeLabel = new System.Windows.Forms.Label();
			this.BarcodeTextBox = new System.Windows.Forms.TextBox();
			this.ConvertButton = new System.Windows.Forms.Button();
			this.ResultListView = new System.Windows.Forms.ListView();
			this.AttributeColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.ValueColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// TemplateLabel
			// 
			this.TemplateLabel.AutoSize = true;
			this.TemplateLabel.Location = new System.Drawing.Point(12, 10);
			this.TemplateLabel.Name = "TemplateLabel";
			this.TemplateLabel.TabIndex = 0;
			this.TemplateLabel.Text = "Шаблон:";
			// 
			// TemplateComboBox
			// 
			this.TemplateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TemplateComboBox.FormattingEnabled = true;
			this.TemplateComboBox.Location = new System.Drawing.Point(130, 7);
			this.TemplateComboBox.Name = "TemplateComboBox";
			this.TemplateComboBox.Size = new System.Drawing.Size(342, 21);
			this.TemplateComboBox.TabIndex = 1;
			this.TemplateComboBox.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.TemplateComboBox_Format);
			// 
			// BarcodeLabel
			// 
			this.BarcodeLabel.AutoSize = true;
			this.BarcodeLabel.Location = new System.Drawing.Point(12, 37);
			this.BarcodeLabel.Name = "BarcodeLabel";
			this.BarcodeLabel.TabIndex = 2;
			this.BarcodeLabel.Text = "Штрихкод:";
			// 
			// BarcodeTextBox
			// 
			this.BarcodeTextBox.Location = new System.Drawing.Point(130, 34);
			this.BarcodeTextBox.Name = "BarcodeTextBox";
			this.BarcodeTextBox.Size = new System.Drawing.Size(250, 20);
			this.BarcodeTextBox.TabIndex = 3;
			// 
			// ConvertButton
			// 
			this.ConvertButton.Location = new System.Drawing.Point(386, 32);
			this.ConvertButton.Name = "ConvertButton";
			this.ConvertButton.Size = new System.Drawing.Size(86, 23);
			this.ConvertButton.TabIndex = 4;
			this.ConvertButton.Text = "Преобразовать";
			this.ConvertButton.UseVisualStyleBackColor = true;
			this.ConvertButton.Click += new System.EventHandler(this.ConvertButton_Click);
			// 
			// ResultListView
			// 
			this.ResultListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.AttributeColumnHeader, this.ValueColumnHeader });
			this.ResultListView.FullRowSelect = true;
			this.ResultListView.Location = new System.Drawing.Point(12, 61);
			this.ResultListView.Name = "ResultListView";
			this.ResultListView.Size = new System.Drawing.Size(460, 200);
			this.ResultListView.TabIndex = 5;
			this.ResultListView.View = System.Windows.Forms.View.Details;
			// 
			// AttributeColumnHeader
			// 
			this.AttributeColumnHeader.Text = "Атрибут";
			this.AttributeColumnHeader.Width = 220;
			// 
			// ValueColumnHeader
			// 
			this.ValueColumnHeader.Text = "Значение";
			this.ValueColumnHeader.Width = 220;
			// 
			// BarcodeTemplateConvertForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TemplateLabel);
			this.Controls.Add(this.TemplateComboBox);
			this.Controls.Add(this.BarcodeLabel);
			this.Controls.Add(this.BarcodeTextBox);
			this.Controls.Add(this.ConvertButton);
			this.Controls.Add(this.ResultListView);
			this.Name = "BarcodeTemplateConvertForm";
			this.Size = new System.Drawing.Size(484, 273);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label TemplateLabel;
		private System.Windows.Forms.ComboBox TemplateComboBox;
		private System.Windows.Forms.Label BarcodeLabel;
		private System.Windows.Forms.TextBox BarcodeTextBox;
		private System.Windows.Forms.Button ConvertButton;
		private System.Windows.Forms.ListView ResultListView;
		private System.Windows.Forms.ColumnHeader AttributeColumnHeader;
		private System.Windows.Forms.ColumnHeader ValueColumnHeader;
	}
}
