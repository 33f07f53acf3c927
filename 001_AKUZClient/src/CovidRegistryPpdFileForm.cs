/*
 * Edits one file record attached to a registry entry, showing its stored name in a read-only box
 * and its content size in bytes. The Attach button reads a chosen file from disk into the record's
 * content and names it after the record's FileID. The Delete button clears both the content and
 * the name. RefreshData recomputes the size text and whether Delete is enabled from the current
 * content, and both handlers call it and then SetDirty after changing the record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using VCLib.Client;
using VCLib.Entities;
using AKUZ.Entities;
using System.IO;
using Path = System.IO.Path;





namespace AKUZ.Client
{
    public class CovidRegistryPpdFileForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcTextBox NameDbcTextBox;
        private Label NameLabel;
        private Button AttachButton;
        private Button button2;
        private Button DeleteButton;
        private TextBox FileSizeTextBox;
        private Label label5;

        /// <summary>
        /// Direct cast of the bound object, so a bound object of another type throws
        /// InvalidCastException.
        /// </summary>
        private COVID_REGISTRY_PPD_FILE CovidRegistryPpdFile => (COVID_REGISTRY_PPD_FILE)DataObjectAtPath;




        public CovidRegistryPpdFileForm()
        {
            InitializeComponent();

        }

        protected override void CustomInitControls()
        {
            // The name box is ForceReadOnly, so the name changes only through the Attach and
            // Delete handlers.
            this.NameDbcTextBox.SetDataPath((Step)FILE.siaName);
            Connect(this.NameDbcTextBox);
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var required= base.GetRequiredAttributes(context);

            // Content is added on top of the base required attributes, so a record without an
            // attached file counts as incomplete.
            required.Add((Step)FILE.siaContent);


            return required;

        }

        public override void RefreshData()
        {
            base.RefreshData();


            // Size is the length of the stored byte array, e.g. a 1024-byte file shows "1024";
            // null content blanks the box.
            if (!this.CovidRegistryPpdFile.Content.IsNull)
            {
                this.FileSizeTextBox.Text = ((Byte[])this.CovidRegistryPpdFile.Content.Value).Length.ToString();
            }
            else
            {
                this.FileSizeTextBox.Text = null;
            }


            // Delete is enabled exactly when there is content to remove.
            if (!this.CovidRegistryPpdFile.Content.IsNull)
            {
                this.DeleteButton.Enabled = true;
            }else
            {
                this.DeleteButton.Enabled = false ;
            }
        }


        private void AttachButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Multiselect = false;
                dlg.Title = "Прикрепление файла";
                dlg.SupportMultiDottedExtensions = true;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The stored name is FileID plus only the last extension of the picked file,
                    // e.g. FileID 42 and "scan.tar.gz" give "42.gz"; a file without an extension
                    // gives just "42".
                    // Reads the whole file into memory; a file that cannot be read, such as a locked
                    // one, is told to the user and nothing is changed.
                    Byte[] content;
                    try
                    {
                        content = File.ReadAllBytes(dlg.FileName);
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
                    this.CovidRegistryPpdFile.Name.Value = $"{this.CovidRegistryPpdFile.FileID.Value}{Path.GetExtension(dlg.FileName)}";

                    // Content is set before the size text below, which casts Content.Value and
                    // would fail on null.
                    this.CovidRegistryPpdFile.SetContent(content, (LexemList)null);

                    this.FileSizeTextBox.Text = ((Byte[])this.CovidRegistryPpdFile.Content.Value).Length.ToString();

                    this.RefreshData();

                    // Marks the form as changed only after the record has been updated.
                    this.SetDirty();
                }

            }


        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Name is cleared together with content so no name remains without a file; RefreshData
            // then re-derives the same blank size and disabled Delete.
            this.CovidRegistryPpdFile.Content.Value = null;

            this.CovidRegistryPpdFile.Name.Value = null;

            this.FileSizeTextBox.Text = null;

            this.DeleteButton.Enabled = false;

            this.RefreshData();

            this.SetDirty();


        }

        /// <summary>
        /// Disposes designer-created components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fixed size through equal minimum and maximum sizes; FetchMode.None is set here with the
        /// other layout properties.
        /// </summary>
        private void InitializeComponent()
        {
            this.NameLabel = new Label();
            this.NameDbcTextBox = new DbcTextBox();
            this.AttachButton = new Button();
            this.button2 = new Button();
            this.DeleteButton = new Button();
            this.FileSizeTextBox = new TextBox();
            this.label5 = new Label();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            ((ISupportInitialize)this.presetProvider).BeginInit();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new Point(9, 11);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new Size(121, 13);
            this.NameLabel.TabIndex = 0;
            this.NameLabel.Text = "Наименование файла:";
            // 
            // NameDbcTextBox
            // 
            this.NameDbcTextBox.ForceReadOnly = true;
            this.NameDbcTextBox.Location = new Point(136, 8);
            this.NameDbcTextBox.Name = "NameDbcTextBox";
            this.NameDbcTextBox.Size = new Size(317, 20);
            this.NameDbcTextBox.TabIndex = 1;
            // 
            // AttachButton
            // 
            this.AttachButton.Location = new Point(11, 60);
            this.AttachButton.Name = "AttachButton";
            this.AttachButton.Size = new Size(144, 23);
            this.AttachButton.TabIndex = 10;
            this.AttachButton.Text = "Прикрепить";
            this.AttachButton.UseVisualStyleBackColor = true;
            this.AttachButton.Click += new EventHandler(this.AttachButton_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(161, 60);
            this.button2.Name = "button2";
            this.button2.Size = new Size(143, 23);
            this.button2.TabIndex = 10;
            this.button2.Text = "Открыть";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new Point(310, 60);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new Size(143, 23);
            this.DeleteButton.TabIndex = 10;
            this.DeleteButton.Text = "Удалить";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            // 
            // FileSizeTextBox
            // 
            this.FileSizeTextBox.Location = new Point(136, 34);
            this.FileSizeTextBox.Name = "FileSizeTextBox";
            this.FileSizeTextBox.ReadOnly = true;
            this.FileSizeTextBox.Size = new Size(117, 20);
            this.FileSizeTextBox.TabIndex = 24;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(9, 38);
            this.label5.Name = "label5";
            this.label5.Size = new Size(113, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "Размер файла, байт:";
            // 
            // CovidRegistryPpdFileForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.FileSizeTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.AttachButton);
            this.Controls.Add(this.NameLabel);
            this.Controls.Add(this.NameDbcTextBox);
            this.FetchMode = FetchMode.None;
            this.MaximumSize = new Size(463, 91);
            this.MinimumSize = new Size(463, 91);
            this.Name = "CovidRegistryPpdFileForm";
            this.Size = new Size(463, 91);
            ((ISupportInitialize)this.errorProvider).EndInit();
            ((ISupportInitialize)this.presetProvider).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
