/*
 * Edits a telemedicine document record that carries an attached file. The type, explanation and
 * file name are bound to the record. Attach reads a chosen file into the record's content, Open
 * hands the record to DoctorClientModule.OpenDocument, and Delete clears the content and the name.
 * RefreshData derives the button states from whether Content is null and from ForceReadOnly.
 * GetRequiredAttributes names every attribute these steps read, including the file content.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Client;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using System.IO;
using Path = System.IO.Path;

namespace AKUZ.Client
{
	public class TelemedDocForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;

		TELEMED_DOC TelemedDoc
		{
			get { return (TELEMED_DOC)DataObjectAtPath; }
		}


		public TelemedDocForm()
		{
			InitializeComponent();
		} // TelemedDocForm()

		protected override void CustomInitControls()
		{
			// The name box is bound through a FILE attribute path; this is the same Name that
			// attach and delete write.
			NameTextBox.SetDataPath((PriteTra.Expression.Path)FILE.siaName);
			Connect(NameTextBox);

			ExplTextBox.SetDataPath((PriteTra.Expression.Path)TELEMED_DOC.siaExpl);
			Connect(ExplTextBox);

			TypeDbcComboBoxTbl.SetDataPath((PriteTra.Expression.Path)TELEMED_DOC.sichType);
			Connect(TypeDbcComboBoxTbl);
		}

		/// <summary>
		/// Starts from the base list and adds the file content, name, description and creation time
		/// plus the explanation and type, so they are part of the required attributes along with
		/// the base set.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var paths = base.GetRequiredAttributes(context);

			paths.Add(FILE.siaContent);
			paths.Add(FILE.siaName);
			paths.Add(FILE.siaFileDescription);
			paths.Add(FILE.siaCreateDateTime);

			paths.Add(TELEMED_DOC.siaExpl);
			paths.Add(TELEMED_DOC.sichType);

			return paths;
		}

		/// <summary>
		/// Open is enabled exactly when Content is not null. In read-only mode Attach and Delete
		/// are disabled whatever the content; otherwise Delete follows Open. Example: read-only
		/// with content gives Open on and Delete off.
		/// </summary>
		public override void RefreshData()
		{
			base.RefreshData();

			OpenButton.Enabled = false;

			if (!TelemedDoc.Content.IsNull)
			{
				OpenButton.Enabled = true;
			}

			if (this.ForceReadOnly)
			{
				AttachButton.Enabled = false;
				DeleteButton.Enabled = false;

				return;
			}

			DeleteButton.Enabled = !TelemedDoc.Content.IsNull;
		}

		private void AttachButton_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Multiselect = false;
				dialog.Title = "Добавление документа";
				dialog.SupportMultiDottedExtensions = true;

				if (dialog.ShowDialog() == DialogResult.OK)
				{
					byte[] content;
					// On an IO or access error the message is shown and the method returns before
					// the record is touched, so name and content stay as they were; any other
					// exception propagates.
					try
					{
						content = File.ReadAllBytes(dialog.FileName);
					}
					catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
					{
						MessageBox.Show(ex.Message, dialog.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					// The name comes from the chosen path, so picking a file replaces the previous
					// name along with the content.
					TelemedDoc.Name.Value = Path.GetFileName(dialog.FileName) ?? "";
					TelemedDoc.SetContent(content, null);

					// Refreshes first so the buttons reflect the new content, then marks the form
					// as changed so the new file is saved.
					RefreshData();
					SetDirty();
				}
			}
		}

		private void OpenButton_Click(object sender, EventArgs e)
		{
			DoctorClientModule.OpenDocument(TelemedDoc);
		}

		private void DeleteButton_Click(object sender, EventArgs e)
		{
			// Only content and name are cleared; the file description and creation time keep their
			// values.
			TelemedDoc.Content.Value = null;
			TelemedDoc.Name.Value = null;

			DeleteButton.Enabled = false;

			RefreshData();
			SetDirty();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ExplLabel = new System.Windows.Forms.Label();
			this.ExplTextBox = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.NameTextBox = new PriteTra.UI.DbcTextBox();
			this.DeleteButton = new System.Windows.Forms.Button();
			this.OpenButton = new System.Windows.Forms.Button();
			this.AttachButton = new System.Windows.Forms.Button();
			this.TypeLabel = new System.Windows.Forms.Label();
			this.TypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// ExplLabel
			// 
			this.ExplLabel.AutoSize = true;
			this.ExplLabel.Location = new System.Drawing.Point(11, 79);
			this.ExplLabel.Name = "ExplLabel";
			this.ExplLabel.Size = new System.Drawing.Size(63, 13);
			this.ExplLabel.TabIndex = 36;
			this.ExplLabel.Text = "Пояснение";
			// 
			// ExplTextBox
			// 
			this.ExplTextBox.Location = new System.Drawing.Point(156, 62);
			this.ExplTextBox.Multiline = true;
			this.ExplTextBox.Name = "ExplTextBox";
			this.ExplTextBox.Size = new System.Drawing.Size(224, 46);
			this.ExplTextBox.TabIndex = 35;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(11, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 13);
			this.label2.TabIndex = 33;
			this.label2.Text = "Имя файла";
			// 
			// NameTextBox
			// 
			this.NameTextBox.Location = new System.Drawing.Point(156, 36);
			this.NameTextBox.Name = "NameTextBox";
			this.NameTextBox.Size = new System.Drawing.Size(224, 20);
			this.NameTextBox.TabIndex = 34;
			// 
			// DeleteButton
			// 
			this.DeleteButton.Location = new System.Drawing.Point(302, 121);
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new System.Drawing.Size(143, 23);
			this.DeleteButton.TabIndex = 37;
			this.DeleteButton.Text = "Удалить";
			this.DeleteButton.UseVisualStyleBackColor = true;
			this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
			// 
			// OpenButton
			// 
			this.OpenButton.Location = new System.Drawing.Point(153, 121);
			this.OpenButton.Name = "OpenButton";
			this.OpenButton.Size = new System.Drawing.Size(143, 23);
			this.OpenButton.TabIndex = 38;
			this.OpenButton.Text = "Открыть";
			this.OpenButton.UseVisualStyleBackColor = true;
			this.OpenButton.Click += new System.EventHandler(this.OpenButton_Click);
			// 
			// AttachButton
			// 
			this.AttachButton.Location = new System.Drawing.Point(3, 121);
			this.AttachButton.Name = "AttachButton";
			this.AttachButton.Size = new System.Drawing.Size(144, 23);
			this.AttachButton.TabIndex = 39;
			this.AttachButton.Text = "Добавить";
			this.AttachButton.UseVisualStyleBackColor = true;
			this.AttachButton.Click += new System.EventHandler(this.AttachButton_Click);
			// 
			// TypeLabel
			// 
			this.TypeLabel.AutoSize = true;
			this.TypeLabel.Location = new System.Drawing.Point(11, 15);
			this.TypeLabel.Name = "TypeLabel";
			this.TypeLabel.Size = new System.Drawing.Size(77, 13);
			this.TypeLabel.TabIndex = 41;
			this.TypeLabel.Text = "Вид сведений";
			// 
			// TypeDbcComboBoxTbl
			// 
			this.TypeDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.TypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.TypeDbcComboBoxTbl.FormattingEnabled = true;
			this.TypeDbcComboBoxTbl.Location = new System.Drawing.Point(156, 9);
			this.TypeDbcComboBoxTbl.Name = "TypeDbcComboBoxTbl";
			this.TypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
			this.TypeDbcComboBoxTbl.TabIndex = 42;
			// 
			// TelemedDocForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.TypeDbcComboBoxTbl);
			this.Controls.Add(this.TypeLabel);
			this.Controls.Add(this.DeleteButton);
			this.Controls.Add(this.OpenButton);
			this.Controls.Add(this.AttachButton);
			this.Controls.Add(this.ExplLabel);
			this.Controls.Add(this.ExplTextBox);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.NameTextBox);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "TelemedDocForm";
			this.Size = new System.Drawing.Size(450, 150);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label ExplLabel;
		private PriteTra.UI.DbcTextBox ExplTextBox;
		private System.Windows.Forms.Label label2;
		private PriteTra.UI.DbcTextBox NameTextBox;
		private Button DeleteButton;
		private Button OpenButton;
		private Button AttachButton;
		private Label TypeLabel;
		private DbcComboBoxTbl TypeDbcComboBoxTbl;

	} // TelemedDocForm
}
