/*
 * Edits one OSE_DICTIONARY record in a data-bound form. CustomInitControls binds each control to
 * an attribute path and limits the division picker. Each RefreshData locks existing records and
 * redraws two CODE128 barcodes from the record's BarCode value, creating a new unique code first
 * if none is stored. The "Создание" barcode uses the stored code and the "Отмена" one uses a
 * variant ending in 1. Both images are kept in fields so the print preview can draw them. A second
 * tab edits the record's lexem condition through a filter editor.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.FilterEditor;
using VCLib.BarcodeUtils;

namespace AKUZ.Client 
{
	public class DicOperationStageEventForm : AKUZDataForm
	{
		/// <summary>
		/// Bitmaps built by GenerateBarCode, shown as picture-box backgrounds and reused by
		/// PrintPage, so printing shows whatever the last refresh or edit drew.
		/// </summary>
		System.Drawing.Image _imageBarCodeOn;
        System.Drawing.Image _imageBarCodeOF;

        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibLinkBox DivisionVCLibLinkBox;
        private PriteTra.UI.DbcTextBox EventNameDbcTextBox;
        private PriteTra.UI.DbcTextBox DescriptionDbcTextBox;
        private PriteTra.UI.DbcComboBoxTbl StageTypeDbcComboBoxTbl;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label EventNameLabel;
        private System.Windows.Forms.Label DescriptionLabel;
        private System.Windows.Forms.Label StageTypeLabel;
        private System.Windows.Forms.PictureBox BarCodeOnpictureBox;
        private System.Windows.Forms.Button Printbutton;
        private PriteTra.UI.DbcTextBox ShortNameTextBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.DbcCheckBox ExcludeCheckBox;
        private PriteTra.UI.DbcTextBox BarCodeTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox BarCodeOfOnpictureBox;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private PriteTra.UI.VCViewLexemBoxTT LexemBox;
        private System.Windows.Forms.LinkLabel ColorLabel;
        private PriteTra.UI.VCLibLinkBox MainLPULinkBox;
        private System.Windows.Forms.Label label3;

		/// <summary>
		/// Casts the bound object each time it is read.
		/// </summary>
		OSE_DICTIONARY OseDictionary { get { return (OSE_DICTIONARY)DataObjectAtPath; } }

        /// <summary>
        /// Lets MainLPULinkBox be locked on the first refresh of an existing record that already
        /// has an MO, instead of on every refresh.
        /// </summary>
        bool firstRefresh = true;

		public DicOperationStageEventForm()
			: base()
		{
			InitializeComponent();
		}

        protected override void CustomInitControls()
        {
            // Division choices are limited to divisions whose branch belongs to the locally
            // configured main LPU and whose DivisionServices child count is not zero.
            DivisionVCLibLinkBox.SetDataPath(OSE_DICTIONARY.sipDivision);
            Criteria criteria = new Criteria();
            criteria.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(LocalConfiguration.LpuMain)));
            criteria.Add(new Criterion(
                new ChildCount(new Path(DIVISION.sicDivisionServices), new Count()),
                new ConstOperand(0),
                CriterionOperator.NotEqual));
            DivisionVCLibLinkBox.HiddenFilter = criteria;
            Connect(DivisionVCLibLinkBox);

            MainLPULinkBox.SetDataPath(OSE_DICTIONARY.sipLpuMain);
            Connect(MainLPULinkBox);

            EventNameDbcTextBox.SetDataPath(OSE_DICTIONARY.siaEventName);
            Connect(EventNameDbcTextBox);

            DescriptionDbcTextBox.SetDataPath(OSE_DICTIONARY.siaDescription);
            Connect(DescriptionDbcTextBox);

            StageTypeDbcComboBoxTbl.SetDataPath(OSE_DICTIONARY.sichStageType);
            Connect(StageTypeDbcComboBoxTbl);

            ShortNameTextBox.SetDataPath(OSE_DICTIONARY.siaShortEventName);
            Connect(ShortNameTextBox);

            ExcludeCheckBox.SetDataPath(OSE_DICTIONARY.siaExcludedEvent);
            Connect(ExcludeCheckBox);

            BarCodeTextBox.SetDataPath(OSE_DICTIONARY.siaBarCode);
            Connect(BarCodeTextBox);

            LexemBox.SetDataPath(OSE_DICTIONARY.siaLexem);
            // The lexem is read against the same entity that the filter editor in
            // ColorLabel_LinkClicked is set up with.
            LexemBox.LexemBoxEntity = "AKUZ.OPERATION_PROTOCOL_STAGE";
            Connect(LexemBox);
        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection pc = base.GetRequiredAttributes(context);
            pc.Add(OSE_DICTIONARY.siaBarCode);
            // Loads the Division→Branch→LpuMain→Code chain with the record, because GetBarCode
            // reads that code as the barcode prefix.
            pc.Add(new Path(OSE_DICTIONARY.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
            return pc;
        }
		
        /// <summary>
        /// Saved records (not IsNew) become read-only. The barcode is redrawn on every refresh,
        /// including the first.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            if (!OseDictionary.IsNew)
            {
                ForceReadOnly = true;
                if (firstRefresh && OseDictionary.LpuMain != null)
                {
                    MainLPULinkBox.ForceReadOnly = true;
                    firstRefresh =false;
                }
            }
            GenerateBarCode();
        }

        /// <summary>
        /// Assigns a barcode if the record has none and marks the form dirty. It then renders both
        /// images and swaps them into the picture boxes. The old background is disposed only after
        /// the new one is assigned, so a box never holds a disposed image.
        /// </summary>
        private void GenerateBarCode()
        {
            if (OseDictionary.BarCode.IsNull)
            {
                OseDictionary.BarCode.Value = GetBarCode();
                SetDirty();
            }
            BarcodeOptions options = new BarcodeOptions();
            options.Type = TYPE.CODE128;
            options.IncludeLabel = true;
            options.AlternateLabel = "Создание";
            options.Width = 400;
            options.Height = 100;
            // With a short name such as "ABC" the label becomes "ABC(Создание)".
            if (!OseDictionary.ShortEventName.IsEmpty)
            {
                options.AlternateLabel = OseDictionary.ShortEventName.Value + "(" + options.AlternateLabel + ")";
            }

            using (IBarcodeImage barcode = Factory.CreateBarcode(OseDictionary.BarCode.Value, options))
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(barcode.GetImage(SaveTypes.JPG)))
                {
                    // Image.FromStream needs its stream alive for the image's lifetime, so a
                    // Bitmap copy is kept and the stream and decoded image are disposed.
                    using (Image img = Image.FromStream(ms))
                        _imageBarCodeOn = new Bitmap(img);
                }
                Image temp = BarCodeOnpictureBox.BackgroundImage;
                BarCodeOnpictureBox.BackgroundImage = _imageBarCodeOn;
                if (temp != null)
                    temp.Dispose();
            }

            // Copies the first options, so type, size and label settings carry over and only the
            // label text is replaced.
            options = new BarcodeOptions(options);
            options.AlternateLabel = "Отмена";
            if (!OseDictionary.ShortEventName.IsEmpty)
            {
                options.AlternateLabel = OseDictionary.ShortEventName.Value + "(" + options.AlternateLabel + ")";
            }

            // Keeps the first nine characters and appends 1. With the four-character fallback
            // prefix, "0000123450" becomes "0000123451".
            using (IBarcodeImage barcode = Factory.CreateBarcode(OseDictionary.BarCode.Value.Substring(0, 9) + "1", options))
            {
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(barcode.GetImage(SaveTypes.JPG)))
                {
                    using (Image img = Image.FromStream(ms))
                        _imageBarCodeOF = new Bitmap(img);
                }
                Image temp = BarCodeOfOnpictureBox.BackgroundImage;
                BarCodeOfOnpictureBox.BackgroundImage = _imageBarCodeOF;
                if (temp != null)
                    temp.Dispose();

                BarCodeOnpictureBox.Invalidate();
                BarCodeOfOnpictureBox.Invalidate();
            }

        }
        
        /// <summary>
        /// Builds prefix + five random digits + "0" and repeats until no OSE_DICTIONARY row already
        /// has that barcode. Random.Next's upper bound is exclusive, so the digits run 10000–99998.
        /// The prefix is the division's main LPU code, or "0000" with no division.
        /// </summary>
        private string GetBarCode()
        {
            
            string barcode=string.Empty;
            while(true)
            {
                
                string cod = "0000";
                if (OseDictionary.Division != null)
                    cod = OseDictionary.Division.Branch.LpuMain.Code.Value;
                barcode = cod + new Random().Next(10000, 99999) + "0";
                Query query = new Query("AKUZ.OSE_DICTIONARY");

                query.Condition = new Criterion(OSE_DICTIONARY.siaBarCode, new ConstOperand(barcode));
                // Existence is all that matters, so one row is enough.
                query.Top = 1;
                QueryResult qr = query.Run();
                if (qr.Count == 0)
                    break;
                else
                    continue;
                
            } ;
            return barcode;
        }

        /// <summary>
        /// Shows an error and blocks the save when a division is chosen but no MO is set.
        /// </summary>
        public override bool IsValid()
        {
            if (base.IsValid() && (OseDictionary.Division != null) && (OseDictionary.LpuMain == null))
            {
                MessageBox.Show("Укажите МО!", "Создание справочника мероприятий на стадии оперативного вмешательства", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens a print preview of the two barcode images. The dialog and document are disposed
        /// after the modal dialog closes.
        /// </summary>
        private void Printbutton_Click(object sender, EventArgs e)
        {
            PrintDocument printDoc = new PrintDocument();
           
            printDoc.PrintPage += new PrintPageEventHandler(PrintPage);

            PrintPreviewDialog PrintForm = new PrintPreviewDialog();
            PrintForm.Document = printDoc;
            PrintForm.Name = "Печать браслета";
            PrintForm.UseAntiAlias = true;
            PrintForm.ShowDialog();
            PrintForm.Dispose();
            printDoc.Dispose();
        }
        private void PrintPage(object o, PrintPageEventArgs e)
        {
            System.Drawing.Point p = new System.Drawing.Point(1,1);
            e.Graphics.DrawImage(_imageBarCodeOn, p);
            // Places the cancel barcode to the right of the 400-pixel-wide creation barcode.
            p = new System.Drawing.Point(450, 1);
            e.Graphics.DrawImage(_imageBarCodeOF, p);

        }

        private void ShortNameTextBox_OnEdited(object sender, EventArgs e)
        {
            GenerateBarCode();
        }

        private void BarCodeTextBox_OnEdited(object sender, EventArgs e)
        {
            GenerateBarCode();
        }

        /// <summary>
        /// Also handles MainLPULinkBox.OnEdited. The barcode prefix comes from the division's LPU
        /// code, so a new unique code is generated every time, then RefreshData redraws both
        /// images.
        /// </summary>
        private void DivisionVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            OseDictionary.BarCode.Value = GetBarCode();
            SetDirty();
            RefreshData();
        }

        /// <summary>
        /// Opens the filter editor in value mode, preloaded with the current lexem if there is one.
        /// A null result means nothing changed. A result that is not a Lexem clears the stored
        /// lexem, and any non-null result marks the form dirty.
        /// </summary>
        private void ColorLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (FilterEditorForm f = new FilterEditorForm())
            {
                f.SchemaComponent = UIHelper.GetSchemaComponent(this);
                f.ValueMode = true;
                f.Initialize("AKUZ.OPERATION_PROTOCOL_STAGE");

                if (!OseDictionary.Lexem.IsEmpty)
                {
                    Lexem lexem = LexemProcessor.ParseAny(OseDictionary.Lexem.Value);
                    f.SetLexem(lexem);
                }

                object result = OpenFormProcess.Run(f, true);
                if (result != null)
                {
                    Lexem newLexem = result as Lexem;
                    if (newLexem != null)
                    {
                        OseDictionary.Lexem.Value = newLexem.Xml;
                    }
                    else
                    {
                        OseDictionary.Lexem.IsNull = true;
                    }

                    SetDirty();
                }

                LexemBox.RefreshData();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout puts record fields and barcodes on the first tab and the lexem view on the
        /// second. Min and max size fix the form at 615×561. MainLPULinkBox and
        /// DivisionVCLibLinkBox share one OnEdited handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.EventNameLabel = new System.Windows.Forms.Label();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.StageTypeLabel = new System.Windows.Forms.Label();
            this.DivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EventNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.StageTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.BarCodeOnpictureBox = new System.Windows.Forms.PictureBox();
            this.Printbutton = new System.Windows.Forms.Button();
            this.ShortNameTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ExcludeCheckBox = new PriteTra.UI.DbcCheckBox();
            this.BarCodeTextBox = new PriteTra.UI.DbcTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BarCodeOfOnpictureBox = new System.Windows.Forms.PictureBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.LexemBox = new PriteTra.UI.VCViewLexemBoxTT();
            this.ColorLabel = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.MainLPULinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarCodeOnpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarCodeOfOnpictureBox)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Location = new System.Drawing.Point(8, 61);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(65, 13);
            this.DivisionLabel.TabIndex = 0;
            this.DivisionLabel.Text = "Отделение:";
            // 
            // EventNameLabel
            // 
            this.EventNameLabel.AutoSize = true;
            this.EventNameLabel.Location = new System.Drawing.Point(7, 87);
            this.EventNameLabel.Name = "EventNameLabel";
            this.EventNameLabel.Size = new System.Drawing.Size(156, 13);
            this.EventNameLabel.TabIndex = 4;
            this.EventNameLabel.Text = "Наименование мероприятия:";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new System.Drawing.Point(8, 149);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(130, 13);
            this.DescriptionLabel.TabIndex = 6;
            this.DescriptionLabel.Text = "Описание мероприятия:";
            // 
            // StageTypeLabel
            // 
            this.StageTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StageTypeLabel.AutoSize = true;
            this.StageTypeLabel.Location = new System.Drawing.Point(8, 9);
            this.StageTypeLabel.Name = "StageTypeLabel";
            this.StageTypeLabel.Size = new System.Drawing.Size(190, 13);
            this.StageTypeLabel.TabIndex = 8;
            this.StageTypeLabel.Text = "Этап оперативного вмешательства:";
            // 
            // DivisionVCLibLinkBox
            // 
            this.DivisionVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionVCLibLinkBox.EnteredText = "";
            this.DivisionVCLibLinkBox.Location = new System.Drawing.Point(204, 58);
            this.DivisionVCLibLinkBox.Name = "DivisionVCLibLinkBox";
            this.DivisionVCLibLinkBox.Size = new System.Drawing.Size(397, 20);
            this.DivisionVCLibLinkBox.TabIndex = 2;
            this.DivisionVCLibLinkBox.OnEdited += new System.EventHandler(this.DivisionVCLibLinkBox_OnEdited);
            // 
            // EventNameDbcTextBox
            // 
            this.EventNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EventNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EventNameDbcTextBox.Location = new System.Drawing.Point(204, 84);
            this.EventNameDbcTextBox.Name = "EventNameDbcTextBox";
            this.EventNameDbcTextBox.Size = new System.Drawing.Size(397, 20);
            this.EventNameDbcTextBox.TabIndex = 3;
            // 
            // DescriptionDbcTextBox
            // 
            this.DescriptionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DescriptionDbcTextBox.Location = new System.Drawing.Point(204, 136);
            this.DescriptionDbcTextBox.Multiline = true;
            this.DescriptionDbcTextBox.Name = "DescriptionDbcTextBox";
            this.DescriptionDbcTextBox.Size = new System.Drawing.Size(397, 156);
            this.DescriptionDbcTextBox.TabIndex = 6;
            // 
            // StageTypeDbcComboBoxTbl
            // 
            this.StageTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StageTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.StageTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StageTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.StageTypeDbcComboBoxTbl.Location = new System.Drawing.Point(204, 6);
            this.StageTypeDbcComboBoxTbl.Name = "StageTypeDbcComboBoxTbl";
            this.StageTypeDbcComboBoxTbl.Size = new System.Drawing.Size(397, 21);
            this.StageTypeDbcComboBoxTbl.TabIndex = 0;
            // 
            // BarCodeOnpictureBox
            // 
            this.BarCodeOnpictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BarCodeOnpictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BarCodeOnpictureBox.Location = new System.Drawing.Point(204, 319);
            this.BarCodeOnpictureBox.Name = "BarCodeOnpictureBox";
            this.BarCodeOnpictureBox.Size = new System.Drawing.Size(397, 96);
            this.BarCodeOnpictureBox.TabIndex = 10;
            this.BarCodeOnpictureBox.TabStop = false;
            // 
            // Printbutton
            // 
            this.Printbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Printbutton.Location = new System.Drawing.Point(11, 335);
            this.Printbutton.Name = "Printbutton";
            this.Printbutton.Size = new System.Drawing.Size(152, 23);
            this.Printbutton.TabIndex = 7;
            this.Printbutton.Text = "Напечать штрих коды";
            this.Printbutton.UseVisualStyleBackColor = true;
            this.Printbutton.Click += new System.EventHandler(this.Printbutton_Click);
            // 
            // ShortNameTextBox
            // 
            this.ShortNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ShortNameTextBox.Location = new System.Drawing.Point(204, 110);
            this.ShortNameTextBox.Name = "ShortNameTextBox";
            this.ShortNameTextBox.Size = new System.Drawing.Size(214, 20);
            this.ShortNameTextBox.TabIndex = 4;
            this.ShortNameTextBox.OnEdited += new System.EventHandler(this.ShortNameTextBox_OnEdited);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(424, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Штрих-код:";
            // 
            // ExcludeCheckBox
            // 
            this.ExcludeCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ExcludeCheckBox.AutoSize = true;
            this.ExcludeCheckBox.Location = new System.Drawing.Point(204, 296);
            this.ExcludeCheckBox.Name = "ExcludeCheckBox";
            this.ExcludeCheckBox.Size = new System.Drawing.Size(140, 17);
            this.ExcludeCheckBox.TabIndex = 5;
            this.ExcludeCheckBox.Text = "исключено из оборота";
            this.ExcludeCheckBox.UseVisualStyleBackColor = true;
            // 
            // BarCodeTextBox
            // 
            this.BarCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BarCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BarCodeTextBox.ForceReadOnly = true;
            this.BarCodeTextBox.Location = new System.Drawing.Point(492, 110);
            this.BarCodeTextBox.Name = "BarCodeTextBox";
            this.BarCodeTextBox.Size = new System.Drawing.Size(109, 20);
            this.BarCodeTextBox.TabIndex = 5;
            this.BarCodeTextBox.OnEdited += new System.EventHandler(this.BarCodeTextBox_OnEdited);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Короткое наименование";
            // 
            // BarCodeOfOnpictureBox
            // 
            this.BarCodeOfOnpictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BarCodeOfOnpictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.BarCodeOfOnpictureBox.Location = new System.Drawing.Point(204, 425);
            this.BarCodeOfOnpictureBox.Name = "BarCodeOfOnpictureBox";
            this.BarCodeOfOnpictureBox.Size = new System.Drawing.Size(397, 97);
            this.BarCodeOfOnpictureBox.TabIndex = 10;
            this.BarCodeOfOnpictureBox.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(615, 561);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.StageTypeDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.Printbutton);
            this.tabPage1.Controls.Add(this.ExcludeCheckBox);
            this.tabPage1.Controls.Add(this.BarCodeOfOnpictureBox);
            this.tabPage1.Controls.Add(this.BarCodeOnpictureBox);
            this.tabPage1.Controls.Add(this.StageTypeLabel);
            this.tabPage1.Controls.Add(this.MainLPULinkBox);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.DivisionVCLibLinkBox);
            this.tabPage1.Controls.Add(this.DivisionLabel);
            this.tabPage1.Controls.Add(this.EventNameDbcTextBox);
            this.tabPage1.Controls.Add(this.DescriptionLabel);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.DescriptionDbcTextBox);
            this.tabPage1.Controls.Add(this.EventNameLabel);
            this.tabPage1.Controls.Add(this.BarCodeTextBox);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.ShortNameTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(607, 535);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Основное";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.LexemBox);
            this.tabPage2.Controls.Add(this.ColorLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(607, 535);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Условие";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // LexemBox
            // 
            this.LexemBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LexemBox.BackColor = System.Drawing.SystemColors.Window;
            this.LexemBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LexemBox.Location = new System.Drawing.Point(3, 28);
            this.LexemBox.Name = "LexemBox";
            this.LexemBox.Size = new System.Drawing.Size(601, 501);
            this.LexemBox.TabIndex = 9;
            this.LexemBox.ValueMode = true;
            // 
            // ColorLabel
            // 
            this.ColorLabel.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.ColorLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ColorLabel.Location = new System.Drawing.Point(3, 3);
            this.ColorLabel.Name = "ColorLabel";
            this.ColorLabel.Size = new System.Drawing.Size(601, 22);
            this.ColorLabel.TabIndex = 8;
            this.ColorLabel.TabStop = true;
            this.ColorLabel.Text = "Изменить";
            this.ColorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ColorLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ColorLabel_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "МО:";
            // 
            // MainLPULinkBox
            // 
            this.MainLPULinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainLPULinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainLPULinkBox.EnteredText = "";
            this.MainLPULinkBox.Location = new System.Drawing.Point(204, 33);
            this.MainLPULinkBox.Name = "MainLPULinkBox";
            this.MainLPULinkBox.Size = new System.Drawing.Size(397, 20);
            this.MainLPULinkBox.TabIndex = 1;
            this.MainLPULinkBox.OnEdited += new System.EventHandler(this.DivisionVCLibLinkBox_OnEdited);
            // 
            // DicOperationStageEventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(615, 561);
            this.MinimumSize = new System.Drawing.Size(615, 561);
            this.Name = "DicOperationStageEventForm";
            this.Size = new System.Drawing.Size(615, 561);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarCodeOnpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarCodeOfOnpictureBox)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
