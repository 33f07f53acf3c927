/*
 * An editor for a printable analysis template. Text boxes show its file name and description, a
 * link box shows its report format, and two lists show the research directions and research
 * results that use it. CustomInitControls binds each control to an attribute path and connects it.
 * GetRequiredAttributes adds the format's name and handler-name paths to the required attributes.
 * The Set link picks a format and then imports a file whose dialog filter depends on that format,
 * replacing the template's name and content. The Edit link opens the stored file through the
 * files-watcher holder.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.Client;
using PriteTra.Controls;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client.Expressions;
using VCLib.Client.Holders;
using VCLib.Common;
using VCLib.Controls.Advanced;
using VCLib.Controls.ObjectList;
using VCLib.Entities;
using VCLib.Reporting;

#endregion

namespace AKUZ.Client
{
	public class AnalysisPrintTemplateForm : AKUZDataForm
	{
		private AKUZ.Entities.ANALYSIS_PRINT_TEMPLATE AnalysisPrintTemplate => (AKUZ.Entities.ANALYSIS_PRINT_TEMPLATE)DataObjectAtPath;

		private IContainer components = null;
		private DbcTextBox FileNameDbcTextBox;
		private DbcTextBox DescriptionDbcTextBox;
		private VCLibLinkBox ReportFileFormatVCLibLinkBox;
		private DbcListView2 DirectionTemplatesDbcListView2;
		private Label FileNameLabel;
		private Label DescriptionLabel;
		private Label ReportFileFormatLabel;
		private GroupBox groupBox1;
		private Panel panel1;
		private TableLayoutPanel tableLayoutPanel1;
		private LinkLabel EditLinkLabel;
		private LinkLabel SetLinkLabel;
		private GroupBox groupBox3;
		private DbcListView2 ResultTemplatesDbcListView2;

		public AnalysisPrintTemplateForm()
		{
			InitializeComponent();
		}
		protected override void CustomInitControls()
		{

			// The name and description paths are FILE attributes, while the format path belongs to
			// ANALYSIS_PRINT_TEMPLATE.
			FileNameDbcTextBox.SetDataPath(VCLib.Entities.FILE.siaName);
			Connect(FileNameDbcTextBox);
			DescriptionDbcTextBox.SetDataPath(VCLib.Entities.FILE.siaFileDescription);
			Connect(DescriptionDbcTextBox);
			ReportFileFormatVCLibLinkBox.SetDataPath(AKUZ.Entities.ANALYSIS_PRINT_TEMPLATE.sipReportFileFormat);
			Connect(ReportFileFormatVCLibLinkBox);

			DirectionTemplatesDbcListView2.SetDataPath(new Path(AKUZ.Entities.ANALYSIS_PRINT_TEMPLATE.sicUsedInResearchDirections));
			Connect(DirectionTemplatesDbcListView2);

			ResultTemplatesDbcListView2.SetDataPath(new Path(AKUZ.Entities.ANALYSIS_PRINT_TEMPLATE.sicUsedInResearchResults));
			Connect(ResultTemplatesDbcListView2);
		}
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection result = base.GetRequiredAttributes(context);
			// The handler name is the value GetReportFileExtensions switches on when the Set link
			// builds its file filter.
			result.Add(new Path(new ILexem[] { AKUZ.Entities.ANALYSIS_PRINT_TEMPLATE.sipReportFileFormat, ReportFileFormat.siaName }));
			result.Add(new Path(new ILexem[] { AKUZ.Entities.ANALYSIS_PRINT_TEMPLATE.sipReportFileFormat, ReportFileFormat.siaHandlerName }));

			return result;
		}

		public override void RefreshData()
		{
			// Both links are disabled whenever the form is forced read-only, and they are updated
			// before the base refresh runs.
			SetLinkLabel.Enabled = !ForceReadOnly;
			EditLinkLabel.Enabled = !ForceReadOnly;
			base.RefreshData();
		}
		#region EventHandlers
		private void SetLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using (var form = new PriteTra.Controls.ObjectList.SelectReportFileFormatForm(
					"Выбор формата", AnalysisPrintTemplate.ReportFileFormat, false))
			{
				// Cancel leaves the template untouched. Any other result stores the chosen format,
				// even a null one, and a null format ends the handler before the file dialog
				// opens.
				if (form.ShowDialog() == DialogResult.Cancel)
					return;

				AnalysisPrintTemplate.ReportFileFormat = form.selectedFormat;
				if (AnalysisPrintTemplate.ReportFileFormat == null)
					return;
			}

			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Multiselect = false;
				dialog.Title = "Импорт шаблона";
				dialog.SupportMultiDottedExtensions = true;
				// A handler with no matching case yields a null filter, and the dialog then shows
				// no filter.
				dialog.Filter = GetReportFileExtensions(AnalysisPrintTemplate.ReportFileFormat);

				if (dialog.ShowDialog() == DialogResult.OK)
				{
					// Only the file name without its directory is stored. The whole file is read
					// into memory as the new content.
					AnalysisPrintTemplate.Name.Value = System.IO.Path.GetFileName(dialog.FileName);
					AnalysisPrintTemplate.SetContent(System.IO.File.ReadAllBytes(dialog.FileName), null);
					// RefreshData shows the new name and re-applies the link states before
					// SetDirty flags the change.
					RefreshData();
					SetDirty();
				}
			}
		}

		private void EditLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (AnalysisPrintTemplate != null)
			{
				VCLib.Client.Holders.FilesWatcherHolder holder = UIHelper.GetComponent<FilesWatcherHolder>(this, FilesWatcherHolder.Key);

				holder.OpenFile(AnalysisPrintTemplate, this, true, false, false);
			}
		}
		#endregion

		#region Internal methods
		/// <summary>
		/// Maps the format's handler type name to an OpenFileDialog filter of description|pattern
		/// pairs, and each filter ends with an All files entry. A null format or an unknown handler
		/// returns null. For example, the MSWordFormat handler gives a filter matching *.doc;*.xml.
		/// </summary>
		internal static string GetReportFileExtensions(VCLib.Entities.ReportFileFormat format)
		{
			if (format != null)
			{
				switch (format.HandlerName.Value)
				{
					case "VCLib.Reporting.TextFormat, VCLib.Reporting":
						return "Text files (*.txt)|*.txt|All files (*.*)|*.*";
					case "VCLib.Reporting.MSWordFormat, VCLib.Reporting":
						return "Word Document (*.doc); Word XML Document files (*.doc;*.xml)|*.doc;*.xml|All files (*.*)|*.*";
					case "VCLib.Reporting.MSExcelFormat, VCLib.Reporting":
						return "Excel Workbook; Excel XML Spreadsheet files (*.xls;*.xml)|*.xls;*.xml|All files (*.*)|*.*";
					case "VCLib.Reporting.HtmlFormat, VCLib.Reporting":
						return "Html files (*.htm;*.html)|*.htm;*.html|All files (*.*)|*.*";
					case "VCLib.Reporting.RectFormat, VCLib.Reporting":
						return "Rect format files (*.txt;*.rec)|*.txt;*.rec|All files (*.*)|*.*";
				}
			}
			return null;
		}
		#endregion


		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				// The container is created in InitializeComponent, so here it is disposed along
				// with the form.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.FileNameLabel = new System.Windows.Forms.Label();
			this.DescriptionLabel = new System.Windows.Forms.Label();
			this.ReportFileFormatLabel = new System.Windows.Forms.Label();
			this.FileNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ReportFileFormatVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DirectionTemplatesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.EditLinkLabel = new System.Windows.Forms.LinkLabel();
			this.SetLinkLabel = new System.Windows.Forms.LinkLabel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.ResultTemplatesDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// FileNameLabel
			// 
			this.FileNameLabel.AutoSize = true;
			this.FileNameLabel.Location = new System.Drawing.Point(4, 6);
			this.FileNameLabel.Name = "FileNameLabel";
			this.FileNameLabel.Size = new System.Drawing.Size(67, 13);
			this.FileNameLabel.TabIndex = 0;
			this.FileNameLabel.Text = "Имя файла:";
			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.AutoSize = true;
			this.DescriptionLabel.Location = new System.Drawing.Point(11, 32);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size(60, 13);
			this.DescriptionLabel.TabIndex = 4;
			this.DescriptionLabel.Text = "Описание:";
			// 
			// ReportFileFormatLabel
			// 
			this.ReportFileFormatLabel.AutoSize = true;
			this.ReportFileFormatLabel.Location = new System.Drawing.Point(183, 6);
			this.ReportFileFormatLabel.Name = "ReportFileFormatLabel";
			this.ReportFileFormatLabel.Size = new System.Drawing.Size(99, 13);
			this.ReportFileFormatLabel.TabIndex = 2;
			this.ReportFileFormatLabel.Text = "Формат шаблона:";
			// 
			// FileNameDbcTextBox
			// 
			this.FileNameDbcTextBox.ForceReadOnly = true;
			this.FileNameDbcTextBox.Location = new System.Drawing.Point(77, 3);
			this.FileNameDbcTextBox.Name = "FileNameDbcTextBox";
			this.FileNameDbcTextBox.Size = new System.Drawing.Size(100, 20);
			this.FileNameDbcTextBox.TabIndex = 1;
			// 
			// DescriptionDbcTextBox
			// 
			this.DescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DescriptionDbcTextBox.Location = new System.Drawing.Point(77, 29);
			this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
			this.DescriptionDbcTextBox.Size = new System.Drawing.Size(513, 20);
			this.DescriptionDbcTextBox.TabIndex = 5;
			// 
			// ReportFileFormatVCLibLinkBox
			// 
			this.ReportFileFormatVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.ReportFileFormatVCLibLinkBox.EnteredText = "";
			this.ReportFileFormatVCLibLinkBox.ForceReadOnly = true;
			this.ReportFileFormatVCLibLinkBox.Location = new System.Drawing.Point(288, 3);
			this.ReportFileFormatVCLibLinkBox.Name = "ReportFileFormatVCLibLinkBox";
			this.ReportFileFormatVCLibLinkBox.Size = new System.Drawing.Size(302, 20);
			this.ReportFileFormatVCLibLinkBox.TabIndex = 3;
			// 
			// DirectionTemplatesDbcListView2
			// 
			this.DirectionTemplatesDbcListView2.CanAddObjects = false;
			this.DirectionTemplatesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DirectionTemplatesDbcListView2.ForceReadOnly = false;
			this.DirectionTemplatesDbcListView2.FullRowSelect = true;
			this.DirectionTemplatesDbcListView2.GridLines = true;
			this.DirectionTemplatesDbcListView2.HideSelection = false;
			this.DirectionTemplatesDbcListView2.ListContext = "ChildList";
			this.DirectionTemplatesDbcListView2.Location = new System.Drawing.Point(3, 16);
			this.DirectionTemplatesDbcListView2.Name = "DirectionTemplatesDbcListView2";
			this.DirectionTemplatesDbcListView2.OwnerDraw = true;
			this.DirectionTemplatesDbcListView2.SelectedObject = null;
			this.DirectionTemplatesDbcListView2.Size = new System.Drawing.Size(589, 137);
			this.DirectionTemplatesDbcListView2.StyleType = null;
			this.DirectionTemplatesDbcListView2.TabIndex = 0;
			this.DirectionTemplatesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.DirectionTemplatesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.DirectionTemplatesDbcListView2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(3, 81);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(595, 156);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Используется как шаблон направлений";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.EditLinkLabel);
			this.panel1.Controls.Add(this.SetLinkLabel);
			this.panel1.Controls.Add(this.FileNameLabel);
			this.panel1.Controls.Add(this.ReportFileFormatVCLibLinkBox);
			this.panel1.Controls.Add(this.ReportFileFormatLabel);
			this.panel1.Controls.Add(this.DescriptionDbcTextBox);
			this.panel1.Controls.Add(this.FileNameDbcTextBox);
			this.panel1.Controls.Add(this.DescriptionLabel);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(595, 72);
			this.panel1.TabIndex = 0;
			// 
			// EditLinkLabel
			// 
			this.EditLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.EditLinkLabel.AutoSize = true;
			this.EditLinkLabel.Location = new System.Drawing.Point(506, 52);
			this.EditLinkLabel.Name = "EditLinkLabel";
			this.EditLinkLabel.Size = new System.Drawing.Size(84, 13);
			this.EditLinkLabel.TabIndex = 7;
			this.EditLinkLabel.TabStop = true;
			this.EditLinkLabel.Text = "Редактировать";
			this.EditLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.EditLinkLabel_LinkClicked);
			// 
			// SetLinkLabel
			// 
			this.SetLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.SetLinkLabel.AutoSize = true;
			this.SetLinkLabel.Location = new System.Drawing.Point(433, 52);
			this.SetLinkLabel.Name = "SetLinkLabel";
			this.SetLinkLabel.Size = new System.Drawing.Size(67, 13);
			this.SetLinkLabel.TabIndex = 6;
			this.SetLinkLabel.TabStop = true;
			this.SetLinkLabel.Text = "Установить";
			this.SetLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SetLinkLabel_LinkClicked);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(601, 403);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.ResultTemplatesDbcListView2);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox3.Location = new System.Drawing.Point(3, 243);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(595, 157);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Используется как шаблон результатов";
			// 
			// ResultTemplatesDbcListView2
			// 
			this.ResultTemplatesDbcListView2.CanAddObjects = false;
			this.ResultTemplatesDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ResultTemplatesDbcListView2.ForceReadOnly = false;
			this.ResultTemplatesDbcListView2.FullRowSelect = true;
			this.ResultTemplatesDbcListView2.GridLines = true;
			this.ResultTemplatesDbcListView2.HideSelection = false;
			this.ResultTemplatesDbcListView2.ListContext = "ChildList";
			this.ResultTemplatesDbcListView2.Location = new System.Drawing.Point(3, 16);
			this.ResultTemplatesDbcListView2.Name = "ResultTemplatesDbcListView2";
			this.ResultTemplatesDbcListView2.OwnerDraw = true;
			this.ResultTemplatesDbcListView2.SelectedObject = null;
			this.ResultTemplatesDbcListView2.Size = new System.Drawing.Size(589, 138);
			this.ResultTemplatesDbcListView2.StyleType = null;
			this.ResultTemplatesDbcListView2.TabIndex = 0;
			this.ResultTemplatesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.ResultTemplatesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// AnalysisPrintTemplateForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
			this.MinimumSize = new System.Drawing.Size(601, 403);
			this.Name = "AnalysisPrintTemplateForm";
			this.Size = new System.Drawing.Size(601, 403);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
