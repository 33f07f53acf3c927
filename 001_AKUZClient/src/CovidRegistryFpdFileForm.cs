/*
 * Edits one registry file record: it shows the record's name and byte size, and lets the user
 * attach a file from disk or clear the stored one. Only the name box is bound to a control. The
 * content is read and written directly by RefreshData and the two button handlers. Each handler
 * changes the record, calls RefreshData to redraw the size box and Delete button, and then calls
 * SetDirty.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Constraints;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Entities;
using VCLib.UI;
using VCLib.UI.Visualization;
using AKUZ.Client.Services;
using AKUZ.Common;
using AKUZ.Entities;
using Path = System.IO.Path;

namespace AKUZ.Client
{
    public class CovidRegistryFpdFileForm : AKUZDataForm
    {
        private PriteTra.UI.DbcTextBox NameDbcTextBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Button AttachButton;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button DeleteButton;
        private TextBox FileSizeTextBox;
        private Label label5;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Casts the form's bound object to this record type, so an object of any other type throws
        /// InvalidCastException.
        /// </summary>
        private COVID_REGISTRY_FPD_FILE CovidRegistryFpdFile
        {
            get { return (COVID_REGISTRY_FPD_FILE)DataObjectAtPath; }
        }

        public CovidRegistryFpdFileForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            NameDbcTextBox.SetDataPath(FILE.siaName);
            Connect(NameDbcTextBox);
        }

        /// <summary>
        /// Starts from the base list and appends the content path. No control is bound to that
        /// attribute, yet RefreshData and the handlers read it.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection rqAttrs = base.GetRequiredAttributes(context);

            rqAttrs.Add(FILE.siaContent);

            return rqAttrs;
        }

        public override void RefreshData()
        {
            // Runs first so the record is current before the size text and button state are
            // derived from it.
            base.RefreshData();

            // When Content is null the size box is cleared.
            if (CovidRegistryFpdFile.Content.IsNull == false)
            {
                // Shows the stored content's length in bytes, so a 1024-byte attachment shows
                // "1024".
                FileSizeTextBox.Text = ((byte[])CovidRegistryFpdFile.Content.Value).Length.ToString();
            }
            else
            {
                FileSizeTextBox.Text = null;
            }

            // Delete can only be used while there is content to remove.
            if (CovidRegistryFpdFile.Content.IsNull == false)
                DeleteButton.Enabled = true;
            else
                DeleteButton.Enabled = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region *** дизайнерский код ***

        /// <summary>
        /// Minimum and maximum size are both 463x91, which fixes the form's size. The name box is
        /// set ForceReadOnly, so the name changes through Attach and Delete.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameLabel = new System.Windows.Forms.Label();
            this.NameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AttachButton = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.DeleteButton = new System.Windows.Forms.Button();
            this.FileSizeTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(9, 11);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(121, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование файла:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.ForceReadOnly = true;
            this.NameDbcTextBox.Location = new System.Drawing.Point(136, 8);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new System.Drawing.Size(317, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // AttachButton
            // 
            this.AttachButton.Location = new System.Drawing.Point(11, 60);
            this.AttachButton.Name = "AttachButton";
            this.AttachButton.Size = new System.Drawing.Size(144, 23);
            this.AttachButton.TabIndex = 10;
            this.AttachButton.Text = "Прикрепить";
            this.AttachButton.UseVisualStyleBackColor = true;
            this.AttachButton.Click += new System.EventHandler(this.AttachButton_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(161, 60);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(143, 23);
            this.button2.TabIndex = 10;
            this.button2.Text = "Открыть";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(310, 60);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(143, 23);
            this.DeleteButton.TabIndex = 10;
            this.DeleteButton.Text = "Удалить";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // FileSizeTextBox
            // 
            this.FileSizeTextBox.Location = new System.Drawing.Point(136, 34);
            this.FileSizeTextBox.Name = "FileSizeTextBox";
            this.FileSizeTextBox.ReadOnly = true;
            this.FileSizeTextBox.Size = new System.Drawing.Size(117, 20);
            this.FileSizeTextBox.TabIndex = 24;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "Размер файла, байт:";
            // 
            // CovidRegistryPpdFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FileSizeTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.AttachButton);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(463, 91);
            this.MinimumSize = new System.Drawing.Size(463, 91);
            this.Name = "CovidRegistryPpdFileForm";
            this.Size = new System.Drawing.Size(463, 91);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void AttachButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Multiselect = false;
                openFileDialog.Title = "Прикрепление файла";
                openFileDialog.SupportMultiDottedExtensions = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // The stored name is FileID plus the picked file's last extension. For
                    // example, FileID 42 with "scan.final.pdf" gives "42.pdf", and a file without
                    // an extension gives just "42".
                    // Reads the whole file into memory in one go.
                    byte[] content;
                    // Only these two exception types are caught. On either one the message is
                    // shown and the method returns before the record is changed.
                    try
                    {
                        content = File.ReadAllBytes(openFileDialog.FileName);
                    }
                    catch (IOException ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    catch (UnauthorizedAccessException ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }
                    CovidRegistryFpdFile.Name.Value = string.Format("{0}{1}", CovidRegistryFpdFile.FileID.Value, Path.GetExtension(openFileDialog.FileName));
                    CovidRegistryFpdFile.SetContent(content);
                    FileSizeTextBox.Text = ((byte[])CovidRegistryFpdFile.Content.Value).Length.ToString();

                    // Recomputes the size box and Delete state from the content that SetContent
                    // stored.
                    RefreshData();
                    SetDirty();
                }
            }
        }

        /// <summary>
        /// Clears content and name. RefreshData then empties the size box and disables Delete
        /// before the form is marked dirty.
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            CovidRegistryFpdFile.Content.Value = null;
            CovidRegistryFpdFile.Name.Value = null;
            FileSizeTextBox.Text = null;
            DeleteButton.Enabled = false;
            RefreshData();
            SetDirty();
        }
    }
}
