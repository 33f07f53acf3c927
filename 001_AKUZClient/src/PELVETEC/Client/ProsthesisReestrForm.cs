/*
 * Provides an editing form for one PROSTHESIS_REESTR record, reached through DataObjectAtPath,
 * with three actions that work on the saved record. CustomInitControls binds the number, date and
 * contract boxes to the record's attributes, and GetRequiredAttributes asks for the item
 * collection and the contract's warranty program data to be loaded with it. The create, export and
 * print handlers each first ask the user to save pending changes, then refresh. Create and export
 * then run a named Process on the record, while print chooses a report template. Create reports an
 * error string from its process; export saves the returned bytes as a .7z file the user picks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using AKUZ.Entities;

using PriteTra;
using PriteTra.Client;
using PriteTra.Expression;
using PriteTra.Extension;
using PriteTra.UI;
using PriteTra.UI.PELVETECGridView;
using VCLib.Common;
using VCLib.Extensions.BaseObject;

using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    public class ProsthesisReestrForm : PELVETECDataForm
    {
        private IContainer components;
        private VCLibDateBox CreationDateVCLibDateBox;
        private AKUZNumBox NumberPELVETECNumBox;
        private VCLibDateBox DateBeginVCLibDateBox;
        private VCLibDateBox DateEndVCLibDateBox;
        private VCLibLinkBox ContractVCLibLinkBox;
        private Label CreationDateLabel;
        private Label NumberLabel;
        private Label ContractLabel;
        private Label label5;
        private Label label2;
        private Button CreateButton;
        private Button GetDbfButton;
        /// <summary>
        /// Casts the base form's current data object; every handler reads the record through this
        /// rather than holding its own copy.
        /// </summary>
        private PROSTHESIS_REESTR ProsthesisReestr
        {
            get { return (PROSTHESIS_REESTR)DataObjectAtPath; }
        }
        private Button PrintButton;

        public ProsthesisReestrForm()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each box gets its attribute path before Connect is called, so the binding knows which
        /// attribute to show and edit.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.CreationDateVCLibDateBox.SetDataPath(PROSTHESIS_REESTR.siaCreationDate);
            Connect(this.CreationDateVCLibDateBox);

            this.NumberPELVETECNumBox.SetDataPath(PROSTHESIS_REESTR.siaNumber);
            Connect(this.NumberPELVETECNumBox);

            this.DateBeginVCLibDateBox.SetDataPath(PROSTHESIS_REESTR.siaDateBegin);
            Connect(this.DateBeginVCLibDateBox);

            this.DateEndVCLibDateBox.SetDataPath(PROSTHESIS_REESTR.siaDateEnd);
            Connect(this.DateEndVCLibDateBox);

            this.ContractVCLibLinkBox.SetDataPath(PROSTHESIS_REESTR.sipContract);
            // The hidden filter limits the contract lookup to contracts whose LpuMain equals
            // LocalConfiguration.LpuMain, so only the local organisation's contracts can be
            // chosen.
            this.ContractVCLibLinkBox.HiddenFilter =
                new Criterion(new Path(CONTRACT.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain, null));

            Connect(this.ContractVCLibLinkBox);
        }

        private void CreateButton_Click(object sender, EventArgs e)
        {
            // The else pairs with the inner if, so DoRefresh runs only when the user chose OK and
            // DoSave returned true. Thanks to the short-circuit ||, DoSave is not called at all
            // after Cancel.
            if (this.ProsthesisReestr.IsModified())
                if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\r" +
                          "Сохранить данные?", "Сохранение",
                          MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !DoSave())
                    return;
                else
                    this.DoRefresh();
            try
            {
                Process p = new Process("CreateProsthesisReestrProcess", ProsthesisReestr);
                // The process result is read by the key "error"; a null or empty value counts as
                // success, and any other text is shown as a warning.
                string error = p.Run()["error"] as string;

                if (string.IsNullOrEmpty(error))
                    MessageBox.Show("Счет-реестр успешно сформирован", "Формирование счета-реестра", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                else
                    MessageBox.Show(error, "Формирование счета-реестра", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Refreshes after both success and a reported error, so the form shows whatever
                // the process left in the record.
                this.DoRefresh();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Adds to the base set the item collection and five paths through contract, warranty
        /// program, groups, items and item rates, so these values are fetched along with the
        /// record.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            pc.Add(PROSTHESIS_REESTR.sicProsthesisReestrItems);
            pc.Add(new Path(PROSTHESIS_REESTR.sipContract,CONTRACT.sipWarrantyProgram,
                WARRANTY_PROGRAM.sicWarrantyProgramGroups,WARRANTY_PROGRAM_GROUP.sipEntity));
            pc.Add(new Path(PROSTHESIS_REESTR.sipContract,CONTRACT.sipWarrantyProgram,
                WARRANTY_PROGRAM.sicWarrantyProgramGroups,WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems,
                WARRANTY_PROGRAM_ITEM.siaCriteria));
            pc.Add(new Path(PROSTHESIS_REESTR.sipContract,CONTRACT.sipWarrantyProgram,
                WARRANTY_PROGRAM.sicWarrantyProgramGroups,WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems,
                WARRANTY_PROGRAM_ITEM.siaCode));
            pc.Add(new Path(PROSTHESIS_REESTR.sipContract,CONTRACT.sipWarrantyProgram,
                WARRANTY_PROGRAM.sicWarrantyProgramGroups,WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems,
                WARRANTY_PROGRAM_ITEM.sicWarrantyProgramItemRates,
                WARRANTY_PROGRAM_ITEM_RATE.siaEffectiveDate));
            pc.Add(new Path(PROSTHESIS_REESTR.sipContract,CONTRACT.sipWarrantyProgram,
                WARRANTY_PROGRAM.sicWarrantyProgramGroups,WARRANTY_PROGRAM_GROUP.sicWarrantyProgramItems,
                WARRANTY_PROGRAM_ITEM.sicWarrantyProgramItemRates,WARRANTY_PROGRAM_ITEM_RATE.siaRate));

            return pc;
        }

        private void GetDbfButton_Click(object sender, EventArgs e)
        {
            // Validation and the empty-items check both run before GetDbf, so a record with zero
            // items never reaches the save prompt or the process.
            if (!IsValid()) return;
            if (ProsthesisReestr.ProsthesisReestrItems.Count == 0)
            {
                MessageBox.Show("В счете-реестре нет ни одной позиции!", "Сохранение файла-экспертизы",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                GetDbf(ProsthesisReestr);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// The save check and the file number read the form's current record, while the process
        /// receives the passed-in argument.
        /// </summary>
        private void GetDbf(PROSTHESIS_REESTR prosthesisReestr)
        {
            if (ProsthesisReestr.IsModified())
                if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\r" +
                          "Сохранить данные?", "Сохранение",
                          MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !DoSave())
                    return;
                else
                    this.DoRefresh();

            Process p = new Process("CreateProsthesisDbfProcess", prosthesisReestr);
            // The byte result is looked up with the process object itself as the key; a missing or
            // non-byte result is skipped with no message.
            byte[] data = p.Run()[p] as byte[];
            if ( data != null )
            {
                // The name is "Z", then the LpuCode value, then the number padded to three digits,
                // so number 7 gives "007" and 100 gives "100".
                string fileName = string.Format("Z{0}{1}.7z", LocalConfiguration.LpuMain.LpuCode.Value, ProsthesisReestr.Number.Value.ToString("000"));

                SaveFileDialog dlg = new SaveFileDialog();
                dlg.FileName = fileName;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // File.Create takes data.Length as its buffer size and overwrites any existing
                    // file at the chosen path.
                    using (FileStream fs = File.Create(dlg.FileName, data.Length))
                    {
                        fs.Write(data, 0, data.Length);
                    }
                }
            }
        }

        private void PrintButton_Click(object sender, EventArgs e)
        {
            if (ProsthesisReestr.IsModified())
                if (MessageBox.Show(this, "Данные формы были изменены, для продолжения необходимо их сохранить.\n\r" +
                          "Сохранить данные?", "Сохранение",
                          MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel || !DoSave())
                    return;
                else
                    this.DoRefresh();

            try
            {
                // Button2 (No) is the default, so pressing Enter chooses the consolidated
                // template.
                var result = MessageBox.Show(
                    "Хотите напечатать персонифицированный счет-реестр?\r\nНет - сводный", "Тип счет-реестра",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Cancel)
                    return;

                // Yes selects the personalised template; No selects the consolidated one, since
                // Cancel has already returned.
                string templateName = result == DialogResult.Yes ? "ProsthesisReestr" : "ConsolidatedProsthesisReestr";

                Utils.Print(this.ProsthesisReestr.GetTheSame<PROSTHESIS_REESTR>(), templateName, false, true);
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        /// <summary>
        /// Releases the designer container's components only on explicit disposal, then lets the
        /// base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CreationDateLabel = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.ContractLabel = new System.Windows.Forms.Label();
            this.CreationDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.NumberPELVETECNumBox = new PriteTra.UI.AKUZNumBox();
            this.DateBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ContractVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CreateButton = new System.Windows.Forms.Button();
            this.GetDbfButton = new System.Windows.Forms.Button();
            this.PrintButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CreationDateLabel
            // 
            this.CreationDateLabel.AutoSize = true;
            this.CreationDateLabel.Location = new System.Drawing.Point(225, 8);
            this.CreationDateLabel.Name = "CreationDateLabel";
            this.CreationDateLabel.Size = new System.Drawing.Size(33, 13);
            this.CreationDateLabel.TabIndex = 2;
            this.CreationDateLabel.Text = "Дата";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.Location = new System.Drawing.Point(2, 8);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(85, 13);
            this.NumberLabel.TabIndex = 8;
            this.NumberLabel.Text = "Номер реестра";
            // 
            // ContractLabel
            // 
            this.ContractLabel.AutoSize = true;
            this.ContractLabel.Location = new System.Drawing.Point(2, 36);
            this.ContractLabel.Name = "ContractLabel";
            this.ContractLabel.Size = new System.Drawing.Size(51, 13);
            this.ContractLabel.TabIndex = 14;
            this.ContractLabel.Text = "Договор";
            // 
            // CreationDateVCLibDateBox
            // 
            this.CreationDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.CreationDateVCLibDateBox.Location = new System.Drawing.Point(278, 5);
            this.CreationDateVCLibDateBox.Name = "CreationDateVCLibDateBox";
            this.CreationDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.CreationDateVCLibDateBox.TabIndex = 1;
            // 
            // NumberPELVETECNumBox
            // 
            this.NumberPELVETECNumBox.Editing = false;
            this.NumberPELVETECNumBox.Location = new System.Drawing.Point(93, 5);
            this.NumberPELVETECNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NumberPELVETECNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NumberPELVETECNumBox.Name = "NumberPELVETECNumBox";
            this.NumberPELVETECNumBox.Size = new System.Drawing.Size(120, 20);
            this.NumberPELVETECNumBox.TabIndex = 0;
            // 
            // DateBeginVCLibDateBox
            // 
            this.DateBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginVCLibDateBox.Location = new System.Drawing.Point(93, 63);
            this.DateBeginVCLibDateBox.Name = "DateBeginVCLibDateBox";
            this.DateBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateBeginVCLibDateBox.TabIndex = 3;
            // 
            // DateEndVCLibDateBox
            // 
            this.DateEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateEndVCLibDateBox.Location = new System.Drawing.Point(278, 63);
            this.DateEndVCLibDateBox.Name = "DateEndVCLibDateBox";
            this.DateEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateEndVCLibDateBox.TabIndex = 4;
            // 
            // ContractVCLibLinkBox
            // 
            this.ContractVCLibLinkBox.EnteredText = "";
            this.ContractVCLibLinkBox.Location = new System.Drawing.Point(93, 34);
            this.ContractVCLibLinkBox.Name = "ContractVCLibLinkBox";
            this.ContractVCLibLinkBox.Size = new System.Drawing.Size(305, 20);
            this.ContractVCLibLinkBox.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(227, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "по";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(2, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "За период с";
            // 
            // CreateButton
            // 
            this.CreateButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CreateButton.Location = new System.Drawing.Point(404, 3);
            this.CreateButton.Name = "CreateButton";
            this.CreateButton.Size = new System.Drawing.Size(187, 23);
            this.CreateButton.TabIndex = 5;
            this.CreateButton.Text = "Сформировать";
            this.CreateButton.UseVisualStyleBackColor = true;
            this.CreateButton.Click += new System.EventHandler(this.CreateButton_Click);
            // 
            // GetDbfButton
            // 
            this.GetDbfButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GetDbfButton.Location = new System.Drawing.Point(404, 32);
            this.GetDbfButton.Name = "GetDbfButton";
            this.GetDbfButton.Size = new System.Drawing.Size(187, 23);
            this.GetDbfButton.TabIndex = 6;
            this.GetDbfButton.Text = "Сохранить файл экспертизы";
            this.GetDbfButton.UseVisualStyleBackColor = true;
            this.GetDbfButton.Click += new System.EventHandler(this.GetDbfButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PrintButton.Location = new System.Drawing.Point(404, 61);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(187, 23);
            this.PrintButton.TabIndex = 7;
            this.PrintButton.Text = "Распечатать";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // ProsthesisReestrForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PrintButton);
            this.Controls.Add(this.GetDbfButton);
            this.Controls.Add(this.CreateButton);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CreationDateLabel);
            this.Controls.Add(this.CreationDateVCLibDateBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.NumberPELVETECNumBox);
            this.Controls.Add(this.DateBeginVCLibDateBox);
            this.Controls.Add(this.DateEndVCLibDateBox);
            this.Controls.Add(this.ContractLabel);
            this.Controls.Add(this.ContractVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(601, 88);
            this.MinimumSize = new System.Drawing.Size(601, 88);
            this.Name = "ProsthesisReestrForm";
            this.Size = new System.Drawing.Size(601, 88);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
