/*
 * Builds a fixed 643x184 panel for one lab test parameter result of
 * CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL. It holds three link boxes, a reference interval type, an
 * execution date, low and high reference values and the result value. InitializeComponent places
 * each label beside its control. CustomInitControls binds each data control to its entity path
 * constant, and each SetDataPath call comes before the matching Connect.
 */
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.UI.Common;


using AKUZ.Entities;


namespace AKUZ.Client
{
    /// <summary>
    /// Детализация результата лабораторного исследования для детального отображения в страничке КЭМЗ
    /// </summary>
    public class CdaSectionDriverReslabParamDetailForm : AKUZDataForm
    {
        private IContainer components;
      
		/// <summary>
		/// Текущий объект.
		/// </summary>
		private AKUZ.Entities.CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL CdaSectionDriverReslabParamDetail
		{
			// Casting DataObjectAtPath returns null for a null object and throws
			// InvalidCastException for an object of another type.
			get { return (AKUZ.Entities.CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL)DataObjectAtPath; }
		}

        public CdaSectionDriverReslabParamDetailForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Производит инициализацию отдельных элементов управления.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusTtn3rj4bcgVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL.sipEhrRusTtn3rj4bcg);
            this.Connect(EhrRusTtn3rj4bcgVCLibLinkBox);
            EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL.sipEhrRusS0JLHGTLBJ);
            this.Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
            EhrRus2glkfs0nqjVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL.sipEhrRus2glkfs0nqj);
            this.Connect(EhrRus2glkfs0nqjVCLibLinkBox);
            LowRefValueAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL.siaLowRefValue);
            this.Connect(LowRefValueAKUZNumBox);
            HighRefValueAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL.siaHighRefValue);
            this.Connect(HighRefValueAKUZNumBox);
            ResultValueAKUZNumBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL.siaResultValue);
            this.Connect(ResultValueAKUZNumBox);
            RefIntervalTypeVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL.sipRefIntervalType);
            this.Connect(RefIntervalTypeVCLibLinkBox);
            LabResearchDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_SECTION_DRIVER_RESLAB_PARAM_DETAIL.siaLabResearchDate);
            this.Connect(LabResearchDateVCLibDateBox);
        }
        
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Each numeric box gets MinValue 0 and MaxValue 100 through the decimal(int[])
        /// constructor, whose four ints are the low, middle and high 32-bit parts plus a flags
        /// word, so {100,0,0,0} is 100 with scale 0. Labels take even tab indexes and their
        /// controls the next odd one, except the date box, which takes 18 and so comes last when
        /// tabbing.
        /// </summary>
        private void InitializeComponent()
        {
        this.EhrRusTtn3rj4bcgLabel = new System.Windows.Forms.Label();
        this.LabResearchDateLabel = new System.Windows.Forms.Label();
        this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
        this.EhrRus2glkfs0nqjLabel = new System.Windows.Forms.Label();
        this.LowRefValueLabel = new System.Windows.Forms.Label();
        this.HighRefValueLabel = new System.Windows.Forms.Label();
        this.ResultValueLabel = new System.Windows.Forms.Label();
        this.RefIntervalTypeLabel = new System.Windows.Forms.Label();
        this.EhrRusTtn3rj4bcgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
        this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
        this.EhrRus2glkfs0nqjVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
        this.LowRefValueAKUZNumBox = new PriteTra.UI.AKUZNumBox();
        this.HighRefValueAKUZNumBox = new PriteTra.UI.AKUZNumBox();
        this.ResultValueAKUZNumBox = new PriteTra.UI.AKUZNumBox();
        this.RefIntervalTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
        this.LabResearchDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
        this.SuspendLayout();
        //
        // EhrRusTtn3rj4bcgLabel
        //
        this.EhrRusTtn3rj4bcgLabel.AutoSize = true;
        this.EhrRusTtn3rj4bcgLabel.BackColor = System.Drawing.Color.Transparent;
        this.EhrRusTtn3rj4bcgLabel.Location = new System.Drawing.Point(15, 19);
        this.EhrRusTtn3rj4bcgLabel.Name = "EhrRusTtn3rj4bcgLabel";
        this.EhrRusTtn3rj4bcgLabel.Size = new System.Drawing.Size(179, 13);
        this.EhrRusTtn3rj4bcgLabel.TabIndex = 2;
        this.EhrRusTtn3rj4bcgLabel.Text = "Справочник лабораторных тестов";
        //
        // LabResearchDateLabel
        //
        this.LabResearchDateLabel.AutoSize = true;
        this.LabResearchDateLabel.BackColor = System.Drawing.Color.Transparent;
        this.LabResearchDateLabel.Location = new System.Drawing.Point(15, 45);
        this.LabResearchDateLabel.Name = "LabResearchDateLabel";
        this.LabResearchDateLabel.Size = new System.Drawing.Size(180, 13);
        this.LabResearchDateLabel.TabIndex = 4;
        this.LabResearchDateLabel.Text = "Время выполнения исследования";
        //
        // EhrRusS0JLHGTLBJLabel
        //
        this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
        this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
        this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(376, 97);
        this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
        this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(49, 13);
        this.EhrRusS0JLHGTLBJLabel.TabIndex = 6;
        this.EhrRusS0JLHGTLBJLabel.Text = "Ед. изм.";
        //
        // EhrRus2glkfs0nqjLabel
        //
        this.EhrRus2glkfs0nqjLabel.AutoSize = true;
        this.EhrRus2glkfs0nqjLabel.BackColor = System.Drawing.Color.Transparent;
        this.EhrRus2glkfs0nqjLabel.Location = new System.Drawing.Point(15, 149);
        this.EhrRus2glkfs0nqjLabel.Name = "EhrRus2glkfs0nqjLabel";
        this.EhrRus2glkfs0nqjLabel.Size = new System.Drawing.Size(145, 13);
        this.EhrRus2glkfs0nqjLabel.TabIndex = 8;
        this.EhrRus2glkfs0nqjLabel.Text = "Интерпретация результата";
        //
        // LowRefValueLabel
        //
        this.LowRefValueLabel.AutoSize = true;
        this.LowRefValueLabel.BackColor = System.Drawing.Color.Transparent;
        this.LowRefValueLabel.Location = new System.Drawing.Point(15, 97);
        this.LowRefValueLabel.Name = "LowRefValueLabel";
        this.LowRefValueLabel.Size = new System.Drawing.Size(97, 13);
        this.LowRefValueLabel.TabIndex = 10;
        this.LowRefValueLabel.Text = "Нижнее значение";
        //
        // HighRefValueLabel
        //
        this.HighRefValueLabel.AutoSize = true;
        this.HighRefValueLabel.BackColor = System.Drawing.Color.Transparent;
        this.HighRefValueLabel.Location = new System.Drawing.Point(179, 97);
        this.HighRefValueLabel.Name = "HighRefValueLabel";
        this.HighRefValueLabel.Size = new System.Drawing.Size(99, 13);
        this.HighRefValueLabel.TabIndex = 12;
        this.HighRefValueLabel.Text = "Верхнее значение";
        //
        // ResultValueLabel
        //
        this.ResultValueLabel.AutoSize = true;
        this.ResultValueLabel.BackColor = System.Drawing.Color.Transparent;
        this.ResultValueLabel.Location = new System.Drawing.Point(15, 123);
        this.ResultValueLabel.Name = "ResultValueLabel";
        this.ResultValueLabel.Size = new System.Drawing.Size(59, 13);
        this.ResultValueLabel.TabIndex = 14;
        this.ResultValueLabel.Text = "Результат";
        //
        // RefIntervalTypeLabel
        //
        this.RefIntervalTypeLabel.AutoSize = true;
        this.RefIntervalTypeLabel.BackColor = System.Drawing.Color.Transparent;
        this.RefIntervalTypeLabel.Location = new System.Drawing.Point(15, 71);
        this.RefIntervalTypeLabel.Name = "RefIntervalTypeLabel";
        this.RefIntervalTypeLabel.Size = new System.Drawing.Size(157, 13);
        this.RefIntervalTypeLabel.TabIndex = 16;
        this.RefIntervalTypeLabel.Text = "Тип референтного интервала";
        //
        // EhrRusTtn3rj4bcgVCLibLinkBox
        //
        this.EhrRusTtn3rj4bcgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.EhrRusTtn3rj4bcgVCLibLinkBox.EnteredText = "";
        this.EhrRusTtn3rj4bcgVCLibLinkBox.Location = new System.Drawing.Point(245, 16);
        this.EhrRusTtn3rj4bcgVCLibLinkBox.Name = "EhrRusTtn3rj4bcgVCLibLinkBox";
        this.EhrRusTtn3rj4bcgVCLibLinkBox.Size = new System.Drawing.Size(386, 20);
        this.EhrRusTtn3rj4bcgVCLibLinkBox.TabIndex = 3;
        //
        // EhrRusS0JLHGTLBJVCLibLinkBox
        //
        this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
        this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(432, 94);
        this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
        this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(199, 20);
        this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 7;
        //
        // EhrRus2glkfs0nqjVCLibLinkBox
        //
        this.EhrRus2glkfs0nqjVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.EhrRus2glkfs0nqjVCLibLinkBox.EnteredText = "";
        this.EhrRus2glkfs0nqjVCLibLinkBox.Location = new System.Drawing.Point(180, 146);
        this.EhrRus2glkfs0nqjVCLibLinkBox.Name = "EhrRus2glkfs0nqjVCLibLinkBox";
        this.EhrRus2glkfs0nqjVCLibLinkBox.Size = new System.Drawing.Size(451, 20);
        this.EhrRus2glkfs0nqjVCLibLinkBox.TabIndex = 9;
        //
        // LowRefValueAKUZNumBox
        //
        this.LowRefValueAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.LowRefValueAKUZNumBox.Editing = false;
        this.LowRefValueAKUZNumBox.Location = new System.Drawing.Point(119, 94);
        this.LowRefValueAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
        this.LowRefValueAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.LowRefValueAKUZNumBox.Name = "LowRefValueAKUZNumBox";
        this.LowRefValueAKUZNumBox.Size = new System.Drawing.Size(54, 20);
        this.LowRefValueAKUZNumBox.TabIndex = 11;
        //
        // HighRefValueAKUZNumBox
        //
        this.HighRefValueAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.HighRefValueAKUZNumBox.Editing = false;
        this.HighRefValueAKUZNumBox.Location = new System.Drawing.Point(284, 94);
        this.HighRefValueAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
        this.HighRefValueAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.HighRefValueAKUZNumBox.Name = "HighRefValueAKUZNumBox";
        this.HighRefValueAKUZNumBox.Size = new System.Drawing.Size(86, 20);
        this.HighRefValueAKUZNumBox.TabIndex = 13;
        //
        // ResultValueAKUZNumBox
        //
        this.ResultValueAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.ResultValueAKUZNumBox.Editing = false;
        this.ResultValueAKUZNumBox.Location = new System.Drawing.Point(82, 120);
        this.ResultValueAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
        this.ResultValueAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.ResultValueAKUZNumBox.Name = "ResultValueAKUZNumBox";
        this.ResultValueAKUZNumBox.Size = new System.Drawing.Size(549, 20);
        this.ResultValueAKUZNumBox.TabIndex = 15;
        //
        // RefIntervalTypeVCLibLinkBox
        //
        this.RefIntervalTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.RefIntervalTypeVCLibLinkBox.EnteredText = "";
        this.RefIntervalTypeVCLibLinkBox.Location = new System.Drawing.Point(180, 68);
        this.RefIntervalTypeVCLibLinkBox.Name = "RefIntervalTypeVCLibLinkBox";
        this.RefIntervalTypeVCLibLinkBox.Size = new System.Drawing.Size(451, 20);
        this.RefIntervalTypeVCLibLinkBox.TabIndex = 17;
        //
        // LabResearchDateVCLibDateBox
        //
        this.LabResearchDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.LabResearchDateVCLibDateBox.EditTextInShortDateFromat = true;
        this.LabResearchDateVCLibDateBox.Location = new System.Drawing.Point(245, 42);
        this.LabResearchDateVCLibDateBox.Name = "LabResearchDateVCLibDateBox";
        this.LabResearchDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
        this.LabResearchDateVCLibDateBox.TabIndex = 18;
        //
        //CdaSectionDriverReslabParamDetailForm
        //
        this.FetchMode = PriteTra.UI.FetchMode.Full;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
        this.Controls.Add(this.LabResearchDateVCLibDateBox);
        this.Controls.Add(this.EhrRusTtn3rj4bcgLabel);
        this.Controls.Add(this.EhrRusTtn3rj4bcgVCLibLinkBox);
        this.Controls.Add(this.LabResearchDateLabel);
        this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
        this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
        this.Controls.Add(this.EhrRus2glkfs0nqjLabel);
        this.Controls.Add(this.EhrRus2glkfs0nqjVCLibLinkBox);
        this.Controls.Add(this.LowRefValueLabel);
        this.Controls.Add(this.LowRefValueAKUZNumBox);
        this.Controls.Add(this.HighRefValueLabel);
        this.Controls.Add(this.HighRefValueAKUZNumBox);
        this.Controls.Add(this.ResultValueLabel);
        this.Controls.Add(this.ResultValueAKUZNumBox);
        this.Controls.Add(this.RefIntervalTypeLabel);
        this.Controls.Add(this.RefIntervalTypeVCLibLinkBox);
        this.MaximumSize = new System.Drawing.Size(643, 184);
        this.MinimumSize = new System.Drawing.Size(643, 184);
        this.Name = "CdaSectionDriverReslabParamDetailForm";
        this.Size = new System.Drawing.Size(643, 184);
        ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
        }

        private PriteTra.UI.VCLibLinkBox EhrRusTtn3rj4bcgVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus2glkfs0nqjVCLibLinkBox;
        /// <summary>
        /// These are the numeric boxes for the low and high reference bounds and the result value,
        /// in that order.
        /// </summary>
        private PriteTra.UI.AKUZNumBox LowRefValueAKUZNumBox;
        private PriteTra.UI.AKUZNumBox HighRefValueAKUZNumBox;
        private PriteTra.UI.AKUZNumBox ResultValueAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox RefIntervalTypeVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusTtn3rj4bcgLabel;
        private System.Windows.Forms.Label LabResearchDateLabel;
        private System.Windows.Forms.Label EhrRusS0JLHGTLBJLabel;
        private System.Windows.Forms.Label EhrRus2glkfs0nqjLabel;
        private System.Windows.Forms.Label LowRefValueLabel;
        private System.Windows.Forms.Label HighRefValueLabel;
        private System.Windows.Forms.Label ResultValueLabel;
        private System.Windows.Forms.Label RefIntervalTypeLabel;
        private PriteTra.UI.VCLibDateBox LabResearchDateVCLibDateBox;

    }

}
