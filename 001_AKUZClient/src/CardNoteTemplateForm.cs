/*
 * Edits a CARD_NOTE_TEMPLATE record and moves its stored byte content to and from disk.
 * CustomInitControls binds the description, file name, output format, processing way, document
 * type and encoding controls to their data paths. The export and import handlers work through the
 * Files view of the data, first fetching the name attribute when an existing record has not read
 * it yet. Import asks for a report file format before it lets the user pick a file, then marks the
 * form dirty and refreshes it. The size box is filled once on the first refresh and again after
 * each import.
 */
using System;
using System.IO;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Client;
using PriteTra.Common.Fields;
using PriteTra.Controls.ObjectList;
using PriteTra.Expression;
using PriteTra.Presentation;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using VCLib.Entities;

using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
	public partial class CardNoteTemplateForm : AKUZDataForm
	{
		private CARD_NOTE_TEMPLATE CardNoteTemplate
		{
			 get { return (CARD_NOTE_TEMPLATE)this.DataObjectAtPath; }
		}

		/// <summary>
		/// Cleared on the first RefreshData, so the size box is filled from the stored content only
		/// once. Later sizes come from ImportBtn_Click.
		/// </summary>
		private bool firstRefresh = true;

		public CardNoteTemplateForm()
		{
			this.InitializeComponent();
		}

		protected override void CustomInitControls() 
		{
			this.descrTextBox.SetDataPath(FILE.siaFileDescription);
			this.Connect(this.descrTextBox);
			
			this.nameTextBox.SetDataPath(FILE.siaName);
			this.Connect(this.nameTextBox);
			
			this.OutFormatDbcComboBoxTbl.SetDataPath((Step)CARD_NOTE_TEMPLATE.sichOutputFormat);
			this.Connect(this.OutFormatDbcComboBoxTbl);
			
			this.ProcessingWayDbcComboBoxTbl.SetDataPath((Step)CARD_NOTE_TEMPLATE.sichReportProcessingWay);
			this.Connect(this.ProcessingWayDbcComboBoxTbl);

			this.TypeDocumentDbcComboBoxTbl.SetDataPath((Step)CARD_NOTE_TEMPLATE.sichTypeDocument);
			this.Connect(this.TypeDocumentDbcComboBoxTbl);

			this.EncodingDbcTextBox.SetDataPath(FILE.siaEncoding);
			Connect(EncodingDbcTextBox);
		}

		private void ExportBtn_Click(object sender, EventArgs e)
		{
			try
			{
				using (SaveFileDialog dlg = new SaveFileDialog())
				{
					dlg.Title = "Экспорт в файл";
					// An existing record may not have read its name yet. Fetching only the name
					// attribute lets the dialog suggest the stored file name.
					if (!this.Files.IsNew && !this.Files.Name.WasReaded)
					{
						this.Files.FetchAttributes = new PathsCollection();
						this.Files.FetchAttributes.Add(FILE.siaName);
						this.Files.Fetch();
					}

					if (!this.Files.Name.IsNull && this.Files.Name.Value.Length > 0)
					{
						dlg.FileName = this.Files.Name.Value;
					}

					if (dlg.ShowDialog() == DialogResult.OK)
					{
						// An existing target's attributes are saved and reset to Normal so that a
						// read-only file can be overwritten. They are put back after writing.
						FileAttributes attrForExport = FileAttributes.Normal;
						if (File.Exists(dlg.FileName))
						{
							attrForExport = File.GetAttributes(dlg.FileName);
							File.SetAttributes(dlg.FileName, FileAttributes.Normal);
						}

						using (FileStream fileStream = new FileStream(dlg.FileName, FileMode.Create))
						{
							// Null or empty content still creates or truncates the target, leaving
							// a zero-byte file.
							if (this.Files.Content.Value != null && ((byte[])this.Files.Content.Value).Length != 0)
							{
								fileStream.Write((byte[])this.Files.Content.Value, 0, ((byte[])this.Files.Content.Value).Length);
							}
						}
						

						File.SetAttributes(dlg.FileName, attrForExport);
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		private void ImportBtn_Click(object sender, EventArgs e)
		{
			try
			{
				using (SelectReportFileFormatForm formatDlg = new SelectReportFileFormatForm("Выбор формата", this.CardNoteTemplate.ReportFileFormat, false))
				{
					// Cancel aborts the import. A null selected format also aborts, but only after
					// it has been stored on the template.
					if (formatDlg.ShowDialog() == DialogResult.Cancel)
						return;
					this.CardNoteTemplate.ReportFileFormat = formatDlg.selectedFormat;
					if (this.CardNoteTemplate.ReportFileFormat == null)
						return;
				}

				using (OpenFileDialog dlg = new OpenFileDialog())
				{
					dlg.Title = "Импорт из файла";

					if (!this.Files.IsNew && !this.Files.Name.WasReaded)
					{
						this.Files.FetchAttributes = new PathsCollection();
						this.Files.FetchAttributes.Add(FILE.siaName);
						this.Files.Fetch();
					}

					if (!this.Files.Name.IsNull && !this.Files.Name.Value.Equals(String.Empty))
					{
						dlg.FileName = this.Files.Name.Value;
					}

					if (dlg.ShowDialog() == DialogResult.OK && File.Exists(dlg.FileName))
					{
						using (FileStream fileStream = new FileStream(dlg.FileName, FileMode.Open, FileAccess.Read))
						{
							// The buffer is sized to the whole file, and a single Read must fill
							// it. Otherwise the thrown exception is caught below and passed to
							// ExceptionHandler.
							Files.SetContent(new byte[fileStream.Length], null);
							if (fileStream.Read((byte[])this.Files.Content.Value, 0, ((byte[])this.Files.Content.Value).Length) != ((byte[])this.Files.Content.Value).Length)
							{
								throw new Exception(String.Format("Ошибка при загрузке файла {0}", dlg.FileName));
							}

							// Marks the form as changed so the new content and name get saved.
							// Only the file name is kept, so C:\t\a.docx becomes a.docx.
							this.SetDirty();
							this.Files.Name.Value = System.IO.Path.GetFileName(dlg.FileName);
							this.FileSizeTextBox.Text = ((byte[])((FILE)CardNoteTemplate).Content.Value).Length.ToString();
						}

						this.RefreshData();
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionHandler.Catch(ex);
			}
		}

		protected FILE Files { get { return (FILE)this.Data; } }

		/// <summary>
		/// Adds the path from the template through its report file format to the handler name, so
		/// that value is loaded together with the record.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection returnCol = base.GetRequiredAttributes(context);
			returnCol.Add(new Path(new ILexem[] { CARD_NOTE_TEMPLATE.sipReportFileFormat, ReportFileFormat.siaHandlerName }));
			return returnCol;
		}

		public override void RefreshData()
		{
			if (firstRefresh)
			{
				firstRefresh = false;
				if (!((FILE)this.CardNoteTemplate).Content.IsNull)
				{
					this.FileSizeTextBox.Text = ((byte[])((FILE)this.CardNoteTemplate).Content.Value).Length.ToString();
				}
			}

			base.RefreshData();
		}

		private void AddSignRolesLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}
	}
}
