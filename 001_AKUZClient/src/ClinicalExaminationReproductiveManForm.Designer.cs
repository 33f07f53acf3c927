using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
	public class ClinicalExaminationReproductiveManForm : AKUZDataForm
	{
		/// <summary> 
		/// Необходимая переменная конструктора.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private PriteTra.UI.VCLibDateBox DateCreationVCLibDateBox;
        private PriteTra.UI.DbcRadioPanel Question01Panel;
        private PriteTra.UI.DbcRadioPanelButton Question01Yes;
        private PriteTra.UI.DbcRadioPanelButton Question01No;
        private PriteTra.UI.DbcRadioPanel Question02Panel;
        private PriteTra.UI.DbcRadioPanelButton Question02Yes;
        private PriteTra.UI.DbcRadioPanelButton Question02No;
        private PriteTra.UI.DbcRadioPanel Question1Panel;
        private PriteTra.UI.DbcRadioPanelButton Question1Yes;
        private PriteTra.UI.DbcRadioPanelButton Question1No;
        private PriteTra.UI.AKUZNumBox Question2AKUZNumBox;
        private PriteTra.UI.DbcRadioPanel Question3Panel;
        private PriteTra.UI.DbcRadioPanelButton Question3Yes;
        private PriteTra.UI.DbcRadioPanelButton Question3No;
        private PriteTra.UI.DbcRadioPanel Question4Panel;
        private PriteTra.UI.DbcRadioPanelButton Question4Yes;
        private PriteTra.UI.DbcRadioPanelButton Question4No;
        private PriteTra.UI.DbcRadioPanel Question5Panel;
        private PriteTra.UI.DbcRadioPanelButton Question5Yes;
        private PriteTra.UI.DbcRadioPanelButton Question5No;
        private PriteTra.UI.DbcRadioPanel Question6Panel;
        private PriteTra.UI.DbcRadioPanelButton Question6Yes;
        private PriteTra.UI.DbcRadioPanelButton Question6No;
        private PriteTra.UI.DbcRadioPanel Question7Panel;
        private PriteTra.UI.DbcRadioPanelButton Question7Yes;
        private PriteTra.UI.DbcRadioPanelButton Question7No;
        private PriteTra.UI.DbcRadioPanel Question8Panel;
        private PriteTra.UI.DbcRadioPanelButton Question8Yes;
        private PriteTra.UI.DbcRadioPanelButton Question8No;
        private PriteTra.UI.DbcRadioPanel Question9Panel;
        private PriteTra.UI.DbcRadioPanelButton Question9Yes;
        private PriteTra.UI.DbcRadioPanelButton Question9No;
        private PriteTra.UI.DbcRadioPanel Question10Panel;
        private PriteTra.UI.DbcRadioPanelButton Question10Yes;
        private PriteTra.UI.DbcRadioPanelButton Question10No;
        private PriteTra.UI.DbcRadioPanel Question11Panel;
        private PriteTra.UI.DbcRadioPanelButton Question11Yes;
        private PriteTra.UI.DbcRadioPanelButton Question11No;
        private PriteTra.UI.DbcRadioPanel Question12Panel;
        private PriteTra.UI.DbcRadioPanelButton Question12Yes;
        private PriteTra.UI.DbcRadioPanelButton Question12No;
        private PriteTra.UI.DbcRadioPanel Question13Panel;
        private PriteTra.UI.DbcRadioPanelButton Question13Yes;
        private PriteTra.UI.DbcRadioPanelButton Question13No;
        private PriteTra.UI.DbcRadioPanel Question14Panel;
        private PriteTra.UI.DbcRadioPanelButton Question14Yes;
        private PriteTra.UI.DbcRadioPanelButton Question14No;
        private PriteTra.UI.DbcRadioPanel Question15Panel;
        private PriteTra.UI.DbcRadioPanelButton Question15Yes;
        private PriteTra.UI.DbcRadioPanelButton Question15No;
        private PriteTra.UI.DbcRadioPanel Question16Panel;
        private PriteTra.UI.DbcRadioPanelButton Question16Yes;
        private PriteTra.UI.DbcRadioPanelButton Question16No;
        private PriteTra.UI.DbcRadioPanel Question17Panel;
        private PriteTra.UI.DbcRadioPanelButton Question17Yes;
        private PriteTra.UI.DbcRadioPanelButton Question17No;
        private PriteTra.UI.DbcRadioPanel Question18Panel;
        private PriteTra.UI.DbcRadioPanelButton Question18Yes;
        private PriteTra.UI.DbcRadioPanelButton Question18No;
        private PriteTra.UI.DbcRadioPanel Question19Panel;
        private PriteTra.UI.DbcRadioPanelButton Question19Yes;
        private PriteTra.UI.DbcRadioPanelButton Question19No;
        private PriteTra.UI.DbcRadioPanel Question20Panel;
        private PriteTra.UI.DbcRadioPanelButton Question20Yes;
        private PriteTra.UI.DbcRadioPanelButton Question20No;
        private PriteTra.UI.DbcRadioPanel Question21Panel;
        private PriteTra.UI.DbcRadioPanelButton Question21Yes;
        private PriteTra.UI.DbcRadioPanelButton Question21No;
        private PriteTra.UI.DbcRadioPanel Question22Panel;
        private PriteTra.UI.DbcRadioPanelButton Question22Yes;
        private PriteTra.UI.DbcRadioPanelButton Question22No;
        private PriteTra.UI.DbcRadioPanel Question23Panel;
        private PriteTra.UI.DbcRadioPanelButton Question23Yes;
        private PriteTra.UI.DbcRadioPanelButton Question23No;
        private System.Windows.Forms.Label DateCreationLabel;
        private Label Question01Label;
        private Label Question02Label;
        private Label Question1Label;
        private Label Question2Label;
        private Label Question3Label;
        private Label Question4Label;
        private Label Question5Label;
        private Label Question6Label;
        private Label Question7Label;
        private Label Question8Label;
        private Label Question9Label;
        private Label Question10Label;
        private Label Question11Label;
        private Label Question12Label;
        private Label Question13Label;
        private Label Question14Label;
        private Label Question15Label;
        private Label Question16Label;
        private Label Question17Label;
        private Label Question18Label;
        private Label Question19Label;
        private Label Question20Label;
        private Label Question21Label;
        private Label Question22Label;
        private Label Question23Label;

        #region Свойства

        private AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN ClinicalExaminationReproductiveMan
        {
            get
            {
                return (AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN)DataObjectAtPath;
            }
        }
        #endregion

        public ClinicalExaminationReproductiveManForm()
        {
            InitializeComponent();
        }

        #region CustomInitControls

        protected override void CustomInitControls()
        {
            DateCreationVCLibDateBox.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_BASE.siaDateCreation);
            this.Connect(DateCreationVCLibDateBox);
            Question01Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion01);
            Question01Yes.ChoiceIndex = 1;
            Question01No.ChoiceIndex = 0;
            this.Connect(Question01Panel);
            Question02Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion02);
            Question02Yes.ChoiceIndex = 1;
            Question02No.ChoiceIndex = 0;
            this.Connect(Question02Panel);
            Question1Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion1);
            Question1Yes.ChoiceIndex = 1;
            Question1No.ChoiceIndex = 0;
            this.Connect(Question1Panel);
            Question2AKUZNumBox.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion2);
            this.Connect(Question2AKUZNumBox);
            Question3Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion3);
            Question3Yes.ChoiceIndex = 1;
            Question3No.ChoiceIndex = 0;
            this.Connect(Question3Panel);
            Question4Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion4);
            Question4Yes.ChoiceIndex = 1;
            Question4No.ChoiceIndex = 0;
            this.Connect(Question4Panel);
            Question5Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion5);
            Question5Yes.ChoiceIndex = 1;
            Question5No.ChoiceIndex = 0;
            this.Connect(Question5Panel);
            Question6Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion6);
            Question6Yes.ChoiceIndex = 1;
            Question6No.ChoiceIndex = 0;
            this.Connect(Question6Panel);
            Question7Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion7);
            Question7Yes.ChoiceIndex = 1;
            Question7No.ChoiceIndex = 0;
            this.Connect(Question7Panel);
            Question8Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion8);
            Question8Yes.ChoiceIndex = 1;
            Question8No.ChoiceIndex = 0;
            this.Connect(Question8Panel);
            Question9Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion9);
            Question9Yes.ChoiceIndex = 1;
            Question9No.ChoiceIndex = 0;
            this.Connect(Question9Panel);
            Question10Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion10);
            Question10Yes.ChoiceIndex = 1;
            Question10No.ChoiceIndex = 0;
            this.Connect(Question10Panel);
            Question11Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion11);
            Question11Yes.ChoiceIndex = 1;
            Question11No.ChoiceIndex = 0;
            this.Connect(Question11Panel);
            Question12Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion12);
            Question12Yes.ChoiceIndex = 1;
            Question12No.ChoiceIndex = 0;
            this.Connect(Question12Panel);
            Question13Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion13);
            Question13Yes.ChoiceIndex = 1;
            Question13No.ChoiceIndex = 0;
            this.Connect(Question13Panel);
            Question14Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion14);
            Question14Yes.ChoiceIndex = 1;
            Question14No.ChoiceIndex = 0;
            this.Connect(Question14Panel);
            Question15Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion15);
            Question15Yes.ChoiceIndex = 1;
            Question15No.ChoiceIndex = 0;
            this.Connect(Question15Panel);
            Question16Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion16);
            Question16Yes.ChoiceIndex = 1;
            Question16No.ChoiceIndex = 0;
            this.Connect(Question16Panel);
            Question17Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion17);
            Question17Yes.ChoiceIndex = 1;
            Question17No.ChoiceIndex = 0;
            this.Connect(Question17Panel);
            Question18Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion18);
            Question18Yes.ChoiceIndex = 1;
            Question18No.ChoiceIndex = 0;
            this.Connect(Question18Panel);
            Question19Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion19);
            Question19Yes.ChoiceIndex = 1;
            Question19No.ChoiceIndex = 0;
            this.Connect(Question19Panel);
            Question20Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion20);
            Question20Yes.ChoiceIndex = 1;
            Question20No.ChoiceIndex = 0;
            this.Connect(Question20Panel);
            Question21Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion21);
            Question21Yes.ChoiceIndex = 1;
            Question21No.ChoiceIndex = 0;
            this.Connect(Question21Panel);
            Question22Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion22);
            Question22Yes.ChoiceIndex = 1;
            Question22No.ChoiceIndex = 0;
            this.Connect(Question22Panel);
            Question23Panel.SetDataPath(AKUZ.Entities.CLINICAL_EXAMINATION_REPRODUCTIVE_MAN.siaQuestion23);
            Question23Yes.ChoiceIndex = 1;
            Question23No.ChoiceIndex = 0;
            this.Connect(Question23Panel);
        }

		#endregion
		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором компонентов
		private GroupBox groupBox1;
        private GroupBox groupBox2;
        private PriteTra.UI.DbcRadioPanel dbcRadioPanel1;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;

        /// <summary> 
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.DateCreationLabel = new System.Windows.Forms.Label();
            this.Question01Label = new System.Windows.Forms.Label();
            this.Question02Label = new System.Windows.Forms.Label();
            this.Question1Label = new System.Windows.Forms.Label();
            this.Question2Label = new System.Windows.Forms.Label();
            this.Question3Label = new System.Windows.Forms.Label();
            this.Question4Label = new System.Windows.Forms.Label();
            this.Question5Label = new System.Windows.Forms.Label();
            this.Question6Label = new System.Windows.Forms.Label();
            this.Question7Label = new System.Windows.Forms.Label();
            this.Question8Label = new System.Windows.Forms.Label();
            this.Question9Label = new System.Windows.Forms.Label();
            this.Question10Label = new System.Windows.Forms.Label();
            this.Question11Label = new System.Windows.Forms.Label();
            this.Question12Label = new System.Windows.Forms.Label();
            this.Question13Label = new System.Windows.Forms.Label();
            this.Question14Label = new System.Windows.Forms.Label();
            this.Question15Label = new System.Windows.Forms.Label();
            this.Question16Label = new System.Windows.Forms.Label();
            this.Question17Label = new System.Windows.Forms.Label();
            this.Question18Label = new System.Windows.Forms.Label();
            this.Question19Label = new System.Windows.Forms.Label();
            this.Question20Label = new System.Windows.Forms.Label();
            this.Question21Label = new System.Windows.Forms.Label();
            this.Question22Label = new System.Windows.Forms.Label();
            this.Question23Label = new System.Windows.Forms.Label();
            this.DateCreationVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.Question2AKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.Question01Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question01Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question01No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question02Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question02Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question02No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question1Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question1Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question1No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question3Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question3Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question3No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question4Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question4Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question4No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question5Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question5Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question5No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question6Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question6Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question6No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question7Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question7Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question7No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question8Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question8Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question8No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question9Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question9Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question9No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question10Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question10Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question10No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question11Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question11Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question11No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question12Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question12Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question12No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question13Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question13Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question13No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question14Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question14Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question14No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question15Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question15Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question15No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question16Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question16Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question16No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question17Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question17Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question17No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question18Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question18Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question18No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question19Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question19Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question19No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question20Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question20Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question20No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question21Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question21Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question21No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question22Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question22Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question22No = new PriteTra.UI.DbcRadioPanelButton();
            this.Question23Panel = new PriteTra.UI.DbcRadioPanel();
            this.Question23Yes = new PriteTra.UI.DbcRadioPanelButton();
            this.Question23No = new PriteTra.UI.DbcRadioPanelButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dbcRadioPanel1 = new PriteTra.UI.DbcRadioPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.Question01Panel.SuspendLayout();
            this.Question02Panel.SuspendLayout();
            this.Question1Panel.SuspendLayout();
            this.Question3Panel.SuspendLayout();
            this.Question4Panel.SuspendLayout();
            this.Question5Panel.SuspendLayout();
            this.Question6Panel.SuspendLayout();
            this.Question7Panel.SuspendLayout();
            this.Question8Panel.SuspendLayout();
            this.Question9Panel.SuspendLayout();
            this.Question10Panel.SuspendLayout();
            this.Question11Panel.SuspendLayout();
            this.Question12Panel.SuspendLayout();
            this.Question13Panel.SuspendLayout();
            this.Question14Panel.SuspendLayout();
            this.Question15Panel.SuspendLayout();
            this.Question16Panel.SuspendLayout();
            this.Question17Panel.SuspendLayout();
            this.Question18Panel.SuspendLayout();
            this.Question19Panel.SuspendLayout();
            this.Question20Panel.SuspendLayout();
            this.Question21Panel.SuspendLayout();
            this.Question22Panel.SuspendLayout();
            this.Question23Panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.dbcRadioPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // DateCreationLabel
            // 
            this.DateCreationLabel.AutoSize = true;
            this.DateCreationLabel.Location = new System.Drawing.Point(9, 10);
            this.DateCreationLabel.Name = "DateCreationLabel";
            this.DateCreationLabel.Size = new System.Drawing.Size(87, 13);
            this.DateCreationLabel.TabIndex = 0;
            this.DateCreationLabel.Text = "Дата создания:";
            // 
            // Question01Label
            // 
            this.Question01Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question01Label.Location = new System.Drawing.Point(4, 8);
            this.Question01Label.Name = "Question01Label";
            this.Question01Label.Size = new System.Drawing.Size(427, 17);
            this.Question01Label.TabIndex = 6;
            this.Question01Label.Text = "Есть ли у вас родные дети?";
            // 
            // Question02Label
            // 
            this.Question02Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question02Label.Location = new System.Drawing.Point(3, 6);
            this.Question02Label.Name = "Question02Label";
            this.Question02Label.Size = new System.Drawing.Size(554, 17);
            this.Question02Label.TabIndex = 8;
            this.Question02Label.Text = "Планируете ли вы в дальнейшем зачать ребенка?";
            // 
            // Question1Label
            // 
            this.Question1Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question1Label.Location = new System.Drawing.Point(4, 5);
            this.Question1Label.Name = "Question1Label";
            this.Question1Label.Size = new System.Drawing.Size(513, 27);
            this.Question1Label.TabIndex = 10;
            this.Question1Label.Text = "1. Посещаете ли вы регулярно бани, сауны и другие места с повышенной температурой" +
                " окружающей среды?";
            // 
            // Question2Label
            // 
            this.Question2Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question2Label.Location = new System.Drawing.Point(4, 7);
            this.Question2Label.Name = "Question2Label";
            this.Question2Label.Size = new System.Drawing.Size(354, 17);
            this.Question2Label.TabIndex = 12;
            this.Question2Label.Text = "2. Возраст начала половой жизни (полных лет)?";
            // 
            // Question3Label
            // 
            this.Question3Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question3Label.Location = new System.Drawing.Point(4, 7);
            this.Question3Label.Name = "Question3Label";
            this.Question3Label.Size = new System.Drawing.Size(562, 17);
            this.Question3Label.TabIndex = 14;
            this.Question3Label.Text = "3. Были ли у вас в течение последних 12 месяцев половые контакты без использован" +
                "ия презерватива?";
            // 
            // Question4Label
            // 
            this.Question4Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question4Label.Location = new System.Drawing.Point(4, 7);
            this.Question4Label.Name = "Question4Label";
            this.Question4Label.Size = new System.Drawing.Size(562, 17);
            this.Question4Label.TabIndex = 16;
            this.Question4Label.Text = "4. Планируете ли Вы с супругой (партнёршей) зачатие ребенка в течение ближайших " +
                "12 месяцев?";
            // 
            // Question5Label
            // 
            this.Question5Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question5Label.Location = new System.Drawing.Point(4, 6);
            this.Question5Label.Name = "Question5Label";
            this.Question5Label.Size = new System.Drawing.Size(568, 30);
            this.Question5Label.TabIndex = 18;
            this.Question5Label.Text = "5. Было ли так, что у партнерши не наступала беременность более чем через 12 мес" +
                "яцев регулярной половой жизни без предохранения?";
            // 
            // Question6Label
            // 
            this.Question6Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question6Label.Location = new System.Drawing.Point(4, 6);
            this.Question6Label.Name = "Question6Label";
            this.Question6Label.Size = new System.Drawing.Size(568, 17);
            this.Question6Label.TabIndex = 20;
            this.Question6Label.Text = "6. Наступали ли у Ваших половых партнерш замершие беременности или самопроизволь" +
                "ные аборты?";
            // 
            // Question7Label
            // 
            this.Question7Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question7Label.Location = new System.Drawing.Point(4, 7);
            this.Question7Label.Name = "Question7Label";
            this.Question7Label.Size = new System.Drawing.Size(565, 17);
            this.Question7Label.TabIndex = 22;
            this.Question7Label.Text = "7. Учащенное, болезненное или затрудненное мочеиспускание, выделения из мочеиспу" +
                "скательного канала:";
            // 
            // Question8Label
            // 
            this.Question8Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question8Label.Location = new System.Drawing.Point(4, 7);
            this.Question8Label.Name = "Question8Label";
            this.Question8Label.Size = new System.Drawing.Size(557, 34);
            this.Question8Label.TabIndex = 24;
            this.Question8Label.Text = "8. Регулярная, не связанная с приемом большого количества жидкости, необходимост" +
                "ь просыпаться ночью, чтобы помочиться:";
            // 
            // Question9Label
            // 
            this.Question9Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question9Label.Location = new System.Drawing.Point(4, 8);
            this.Question9Label.Name = "Question9Label";
            this.Question9Label.Size = new System.Drawing.Size(438, 17);
            this.Question9Label.TabIndex = 26;
            this.Question9Label.Text = "9. Боли внизу живота (в промежности, в области мошонки, в половом члене):";
            // 
            // Question10Label
            // 
            this.Question10Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question10Label.Location = new System.Drawing.Point(4, 5);
            this.Question10Label.Name = "Question10Label";
            this.Question10Label.Size = new System.Drawing.Size(557, 29);
            this.Question10Label.TabIndex = 28;
            this.Question10Label.Text = "10. Беспокоящие состояния со стороны половых органов (изменение формы, высыпания" +
                ", отделяемое из мочеиспускательного канала):";
            // 
            // Question11Label
            // 
            this.Question11Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question11Label.Location = new System.Drawing.Point(4, 7);
            this.Question11Label.Name = "Question11Label";
            this.Question11Label.Size = new System.Drawing.Size(131, 17);
            this.Question11Label.TabIndex = 30;
            this.Question11Label.Text = "11. Крипторхизм:";
            // 
            // Question12Label
            // 
            this.Question12Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question12Label.Location = new System.Drawing.Point(4, 8);
            this.Question12Label.Name = "Question12Label";
            this.Question12Label.Size = new System.Drawing.Size(146, 17);
            this.Question12Label.TabIndex = 32;
            this.Question12Label.Text = "12. Гипоспадия:";
            // 
            // Question13Label
            // 
            this.Question13Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question13Label.Location = new System.Drawing.Point(4, 9);
            this.Question13Label.Name = "Question13Label";
            this.Question13Label.Size = new System.Drawing.Size(131, 17);
            this.Question13Label.TabIndex = 34;
            this.Question13Label.Text = "13. Фимоз:";
            // 
            // Question14Label
            // 
            this.Question14Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question14Label.Location = new System.Drawing.Point(4, 8);
            this.Question14Label.Name = "Question14Label";
            this.Question14Label.Size = new System.Drawing.Size(298, 17);
            this.Question14Label.TabIndex = 36;
            this.Question14Label.Text = "14. Кисты или опухоли яичек или придатков яичка:";
            // 
            // Question15Label
            // 
            this.Question15Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question15Label.Location = new System.Drawing.Point(4, 8);
            this.Question15Label.Name = "Question15Label";
            this.Question15Label.Size = new System.Drawing.Size(113, 17);
            this.Question15Label.TabIndex = 38;
            this.Question15Label.Text = "15. Простатит:";
            // 
            // Question16Label
            // 
            this.Question16Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question16Label.Location = new System.Drawing.Point(4, 7);
            this.Question16Label.Name = "Question16Label";
            this.Question16Label.Size = new System.Drawing.Size(113, 17);
            this.Question16Label.TabIndex = 40;
            this.Question16Label.Text = "16. Эпидидимит:";
            // 
            // Question17Label
            // 
            this.Question17Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question17Label.Location = new System.Drawing.Point(4, 8);
            this.Question17Label.Name = "Question17Label";
            this.Question17Label.Size = new System.Drawing.Size(281, 17);
            this.Question17Label.TabIndex = 42;
            this.Question17Label.Text = "17. Инфекции, передаваемые половым путем:";
            // 
            // Question18Label
            // 
            this.Question18Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question18Label.Location = new System.Drawing.Point(4, 8);
            this.Question18Label.Name = "Question18Label";
            this.Question18Label.Size = new System.Drawing.Size(264, 17);
            this.Question18Label.TabIndex = 44;
            this.Question18Label.Text = "18. Перенесенные урологические операции:";
            // 
            // Question19Label
            // 
            this.Question19Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question19Label.Location = new System.Drawing.Point(4, 7);
            this.Question19Label.Name = "Question19Label";
            this.Question19Label.Size = new System.Drawing.Size(178, 17);
            this.Question19Label.TabIndex = 46;
            this.Question19Label.Text = "19. Эпидемический паротит (свинка):";
            // 
            // Question20Label
            // 
            this.Question20Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question20Label.Location = new System.Drawing.Point(4, 7);
            this.Question20Label.Name = "Question20Label";
            this.Question20Label.Size = new System.Drawing.Size(499, 33);
            this.Question20Label.TabIndex = 48;
            this.Question20Label.Text = "20. Аутоиммунные или ревматические заболевания требующие приема глюкокортикоидов" +
                " и/или цитостатиков:";
            // 
            // Question21Label
            // 
            this.Question21Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question21Label.AutoSize = true;
            this.Question21Label.Location = new System.Drawing.Point(4, 8);
            this.Question21Label.Name = "Question21Label";
            this.Question21Label.Size = new System.Drawing.Size(493, 13);
            this.Question21Label.TabIndex = 50;
            this.Question21Label.Text = "21. Онкологические заболевания любой локализации, требующие химио- или лучевой те" +
                "рапии:";
            // 
            // Question22Label
            // 
            this.Question22Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question22Label.AutoSize = true;
            this.Question22Label.Location = new System.Drawing.Point(4, 8);
            this.Question22Label.Name = "Question22Label";
            this.Question22Label.Size = new System.Drawing.Size(181, 13);
            this.Question22Label.TabIndex = 52;
            this.Question22Label.Text = "22. Сахарный диабет 1 или 2 типа:";
            // 
            // Question23Label
            // 
            this.Question23Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question23Label.Location = new System.Drawing.Point(4, 8);
            this.Question23Label.Name = "Question23Label";
            this.Question23Label.Size = new System.Drawing.Size(538, 26);
            this.Question23Label.TabIndex = 54;
            this.Question23Label.Text = "23. Заболевания других органов и систем (сердца и сосудов, легких, желудочнокиш" +
                "ечного тракта, почек, мочевого пузыря):";
            // 
            // DateCreationVCLibDateBox
            // 
            this.DateCreationVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateCreationVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateCreationVCLibDateBox.Location = new System.Drawing.Point(128, 9);
            this.DateCreationVCLibDateBox.Name = "DateCreationVCLibDateBox";
            this.DateCreationVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateCreationVCLibDateBox.TabIndex = 1;
            // 
            // Question2AKUZNumBox
            // 
            this.Question2AKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question2AKUZNumBox.Editing = false;
            this.Question2AKUZNumBox.Location = new System.Drawing.Point(625, 6);
            this.Question2AKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.Question2AKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Question2AKUZNumBox.Name = "Question2AKUZNumBox";
            this.Question2AKUZNumBox.Size = new System.Drawing.Size(46, 20);
            this.Question2AKUZNumBox.TabIndex = 13;
            // 
            // Question01Panel
            // 
            this.Question01Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question01Panel.BackColor = System.Drawing.Color.Transparent;
            this.Question01Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question01Panel.Controls.Add(this.Question01Yes);
            this.Question01Panel.Controls.Add(this.Question01No);
            this.Question01Panel.Controls.Add(this.Question01Label);
            this.Question01Panel.Location = new System.Drawing.Point(12, 14);
            this.Question01Panel.Name = "Question01Panel";
            this.Question01Panel.Size = new System.Drawing.Size(683, 32);
            this.Question01Panel.TabIndex = 7;
            // 
            // Question01Yes
            // 
            this.Question01Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question01Yes.ChoiceIndex = null;
            this.Question01Yes.Location = new System.Drawing.Point(573, 3);
            this.Question01Yes.Name = "Question01Yes";
            this.Question01Yes.Size = new System.Drawing.Size(46, 24);
            this.Question01Yes.TabIndex = 0;
            this.Question01Yes.Text = "Да";
            // 
            // Question01No
            // 
            this.Question01No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question01No.ChoiceIndex = null;
            this.Question01No.Location = new System.Drawing.Point(624, 3);
            this.Question01No.Name = "Question01No";
            this.Question01No.Size = new System.Drawing.Size(56, 24);
            this.Question01No.TabIndex = 0;
            this.Question01No.Text = "Нет";
            // 
            // Question02Panel
            // 
            this.Question02Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question02Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question02Panel.Controls.Add(this.Question02Yes);
            this.Question02Panel.Controls.Add(this.Question02No);
            this.Question02Panel.Controls.Add(this.Question02Label);
            this.Question02Panel.Location = new System.Drawing.Point(12, 45);
            this.Question02Panel.Name = "Question02Panel";
            this.Question02Panel.Size = new System.Drawing.Size(683, 32);
            this.Question02Panel.TabIndex = 9;
            // 
            // Question02Yes
            // 
            this.Question02Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question02Yes.ChoiceIndex = null;
            this.Question02Yes.Location = new System.Drawing.Point(573, 3);
            this.Question02Yes.Name = "Question02Yes";
            this.Question02Yes.Size = new System.Drawing.Size(46, 24);
            this.Question02Yes.TabIndex = 0;
            this.Question02Yes.Text = "Да";
            // 
            // Question02No
            // 
            this.Question02No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question02No.ChoiceIndex = null;
            this.Question02No.Location = new System.Drawing.Point(624, 3);
            this.Question02No.Name = "Question02No";
            this.Question02No.Size = new System.Drawing.Size(56, 24);
            this.Question02No.TabIndex = 0;
            this.Question02No.Text = "Нет";
            // 
            // Question1Panel
            // 
            this.Question1Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question1Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question1Panel.Controls.Add(this.Question1Yes);
            this.Question1Panel.Controls.Add(this.Question1No);
            this.Question1Panel.Controls.Add(this.Question1Label);
            this.Question1Panel.Location = new System.Drawing.Point(12, 76);
            this.Question1Panel.Name = "Question1Panel";
            this.Question1Panel.Size = new System.Drawing.Size(683, 45);
            this.Question1Panel.TabIndex = 11;
            // 
            // Question1Yes
            // 
            this.Question1Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question1Yes.ChoiceIndex = null;
            this.Question1Yes.Location = new System.Drawing.Point(573, 6);
            this.Question1Yes.Name = "Question1Yes";
            this.Question1Yes.Size = new System.Drawing.Size(46, 24);
            this.Question1Yes.TabIndex = 0;
            this.Question1Yes.Text = "Да";
            // 
            // Question1No
            // 
            this.Question1No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question1No.ChoiceIndex = null;
            this.Question1No.Location = new System.Drawing.Point(624, 6);
            this.Question1No.Name = "Question1No";
            this.Question1No.Size = new System.Drawing.Size(56, 24);
            this.Question1No.TabIndex = 0;
            this.Question1No.Text = "Нет";
            // 
            // Question3Panel
            // 
            this.Question3Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question3Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question3Panel.Controls.Add(this.Question3Yes);
            this.Question3Panel.Controls.Add(this.Question3No);
            this.Question3Panel.Controls.Add(this.Question3Label);
            this.Question3Panel.Location = new System.Drawing.Point(12, 49);
            this.Question3Panel.Name = "Question3Panel";
            this.Question3Panel.Size = new System.Drawing.Size(681, 32);
            this.Question3Panel.TabIndex = 15;
            // 
            // Question3Yes
            // 
            this.Question3Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question3Yes.ChoiceIndex = null;
            this.Question3Yes.Location = new System.Drawing.Point(573, 3);
            this.Question3Yes.Name = "Question3Yes";
            this.Question3Yes.Size = new System.Drawing.Size(46, 24);
            this.Question3Yes.TabIndex = 0;
            this.Question3Yes.Text = "Да";
            // 
            // Question3No
            // 
            this.Question3No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question3No.ChoiceIndex = null;
            this.Question3No.Location = new System.Drawing.Point(625, 3);
            this.Question3No.Name = "Question3No";
            this.Question3No.Size = new System.Drawing.Size(46, 24);
            this.Question3No.TabIndex = 0;
            this.Question3No.Text = "Нет";
            // 
            // Question4Panel
            // 
            this.Question4Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question4Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question4Panel.Controls.Add(this.Question4Yes);
            this.Question4Panel.Controls.Add(this.Question4No);
            this.Question4Panel.Controls.Add(this.Question4Label);
            this.Question4Panel.Location = new System.Drawing.Point(12, 80);
            this.Question4Panel.Name = "Question4Panel";
            this.Question4Panel.Size = new System.Drawing.Size(681, 32);
            this.Question4Panel.TabIndex = 17;
            // 
            // Question4Yes
            // 
            this.Question4Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question4Yes.ChoiceIndex = null;
            this.Question4Yes.Location = new System.Drawing.Point(573, 3);
            this.Question4Yes.Name = "Question4Yes";
            this.Question4Yes.Size = new System.Drawing.Size(46, 24);
            this.Question4Yes.TabIndex = 0;
            this.Question4Yes.Text = "Да";
            // 
            // Question4No
            // 
            this.Question4No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question4No.ChoiceIndex = null;
            this.Question4No.Location = new System.Drawing.Point(625, 4);
            this.Question4No.Name = "Question4No";
            this.Question4No.Size = new System.Drawing.Size(46, 24);
            this.Question4No.TabIndex = 0;
            this.Question4No.Text = "Нет";
            // 
            // Question5Panel
            // 
            this.Question5Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question5Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question5Panel.Controls.Add(this.Question5Yes);
            this.Question5Panel.Controls.Add(this.Question5No);
            this.Question5Panel.Controls.Add(this.Question5Label);
            this.Question5Panel.Location = new System.Drawing.Point(12, 111);
            this.Question5Panel.Name = "Question5Panel";
            this.Question5Panel.Size = new System.Drawing.Size(681, 45);
            this.Question5Panel.TabIndex = 19;
            // 
            // Question5Yes
            // 
            this.Question5Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question5Yes.ChoiceIndex = null;
            this.Question5Yes.Location = new System.Drawing.Point(573, 4);
            this.Question5Yes.Name = "Question5Yes";
            this.Question5Yes.Size = new System.Drawing.Size(46, 24);
            this.Question5Yes.TabIndex = 0;
            this.Question5Yes.Text = "Да";
            // 
            // Question5No
            // 
            this.Question5No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question5No.ChoiceIndex = null;
            this.Question5No.Location = new System.Drawing.Point(625, 5);
            this.Question5No.Name = "Question5No";
            this.Question5No.Size = new System.Drawing.Size(46, 24);
            this.Question5No.TabIndex = 0;
            this.Question5No.Text = "Нет";
            // 
            // Question6Panel
            // 
            this.Question6Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question6Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question6Panel.Controls.Add(this.Question6Yes);
            this.Question6Panel.Controls.Add(this.Question6No);
            this.Question6Panel.Controls.Add(this.Question6Label);
            this.Question6Panel.Location = new System.Drawing.Point(12, 155);
            this.Question6Panel.Name = "Question6Panel";
            this.Question6Panel.Size = new System.Drawing.Size(681, 32);
            this.Question6Panel.TabIndex = 21;
            // 
            // Question6Yes
            // 
            this.Question6Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question6Yes.ChoiceIndex = null;
            this.Question6Yes.Location = new System.Drawing.Point(573, 5);
            this.Question6Yes.Name = "Question6Yes";
            this.Question6Yes.Size = new System.Drawing.Size(46, 24);
            this.Question6Yes.TabIndex = 0;
            this.Question6Yes.Text = "Да";
            // 
            // Question6No
            // 
            this.Question6No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question6No.ChoiceIndex = null;
            this.Question6No.Location = new System.Drawing.Point(625, 5);
            this.Question6No.Name = "Question6No";
            this.Question6No.Size = new System.Drawing.Size(53, 24);
            this.Question6No.TabIndex = 0;
            this.Question6No.Text = "Нет";
            // 
            // Question7Panel
            // 
            this.Question7Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question7Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question7Panel.Controls.Add(this.Question7Label);
            this.Question7Panel.Controls.Add(this.Question7Yes);
            this.Question7Panel.Controls.Add(this.Question7No);
            this.Question7Panel.Location = new System.Drawing.Point(11, 17);
            this.Question7Panel.Name = "Question7Panel";
            this.Question7Panel.Size = new System.Drawing.Size(681, 32);
            this.Question7Panel.TabIndex = 23;
            // 
            // Question7Yes
            // 
            this.Question7Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question7Yes.ChoiceIndex = null;
            this.Question7Yes.Location = new System.Drawing.Point(575, 3);
            this.Question7Yes.Name = "Question7Yes";
            this.Question7Yes.Size = new System.Drawing.Size(46, 24);
            this.Question7Yes.TabIndex = 0;
            this.Question7Yes.Text = "Да";
            // 
            // Question7No
            // 
            this.Question7No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question7No.ChoiceIndex = null;
            this.Question7No.Location = new System.Drawing.Point(627, 2);
            this.Question7No.Name = "Question7No";
            this.Question7No.Size = new System.Drawing.Size(46, 24);
            this.Question7No.TabIndex = 0;
            this.Question7No.Text = "Нет";
            // 
            // Question8Panel
            // 
            this.Question8Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question8Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question8Panel.Controls.Add(this.Question8Yes);
            this.Question8Panel.Controls.Add(this.Question8No);
            this.Question8Panel.Controls.Add(this.Question8Label);
            this.Question8Panel.Location = new System.Drawing.Point(11, 48);
            this.Question8Panel.Name = "Question8Panel";
            this.Question8Panel.Size = new System.Drawing.Size(681, 44);
            this.Question8Panel.TabIndex = 25;
            // 
            // Question8Yes
            // 
            this.Question8Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question8Yes.ChoiceIndex = null;
            this.Question8Yes.Location = new System.Drawing.Point(575, 9);
            this.Question8Yes.Name = "Question8Yes";
            this.Question8Yes.Size = new System.Drawing.Size(46, 24);
            this.Question8Yes.TabIndex = 0;
            this.Question8Yes.Text = "Да";
            // 
            // Question8No
            // 
            this.Question8No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question8No.ChoiceIndex = null;
            this.Question8No.Location = new System.Drawing.Point(627, 8);
            this.Question8No.Name = "Question8No";
            this.Question8No.Size = new System.Drawing.Size(46, 24);
            this.Question8No.TabIndex = 0;
            this.Question8No.Text = "Нет";
            // 
            // Question9Panel
            // 
            this.Question9Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question9Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question9Panel.Controls.Add(this.Question9Yes);
            this.Question9Panel.Controls.Add(this.Question9No);
            this.Question9Panel.Controls.Add(this.Question9Label);
            this.Question9Panel.Location = new System.Drawing.Point(11, 91);
            this.Question9Panel.Name = "Question9Panel";
            this.Question9Panel.Size = new System.Drawing.Size(681, 32);
            this.Question9Panel.TabIndex = 27;
            // 
            // Question9Yes
            // 
            this.Question9Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question9Yes.ChoiceIndex = null;
            this.Question9Yes.Location = new System.Drawing.Point(575, 3);
            this.Question9Yes.Name = "Question9Yes";
            this.Question9Yes.Size = new System.Drawing.Size(46, 24);
            this.Question9Yes.TabIndex = 0;
            this.Question9Yes.Text = "Да";
            // 
            // Question9No
            // 
            this.Question9No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question9No.ChoiceIndex = null;
            this.Question9No.Location = new System.Drawing.Point(627, 3);
            this.Question9No.Name = "Question9No";
            this.Question9No.Size = new System.Drawing.Size(46, 24);
            this.Question9No.TabIndex = 0;
            this.Question9No.Text = "Нет";
            // 
            // Question10Panel
            // 
            this.Question10Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question10Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question10Panel.Controls.Add(this.Question10Yes);
            this.Question10Panel.Controls.Add(this.Question10No);
            this.Question10Panel.Controls.Add(this.Question10Label);
            this.Question10Panel.Location = new System.Drawing.Point(11, 21);
            this.Question10Panel.Name = "Question10Panel";
            this.Question10Panel.Size = new System.Drawing.Size(681, 45);
            this.Question10Panel.TabIndex = 29;
            // 
            // Question10Yes
            // 
            this.Question10Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question10Yes.ChoiceIndex = null;
            this.Question10Yes.Location = new System.Drawing.Point(573, 8);
            this.Question10Yes.Name = "Question10Yes";
            this.Question10Yes.Size = new System.Drawing.Size(46, 24);
            this.Question10Yes.TabIndex = 0;
            this.Question10Yes.Text = "Да";
            // 
            // Question10No
            // 
            this.Question10No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question10No.ChoiceIndex = null;
            this.Question10No.Location = new System.Drawing.Point(625, 8);
            this.Question10No.Name = "Question10No";
            this.Question10No.Size = new System.Drawing.Size(46, 24);
            this.Question10No.TabIndex = 0;
            this.Question10No.Text = "Нет";
            // 
            // Question11Panel
            // 
            this.Question11Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question11Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question11Panel.Controls.Add(this.Question11Yes);
            this.Question11Panel.Controls.Add(this.Question11No);
            this.Question11Panel.Controls.Add(this.Question11Label);
            this.Question11Panel.Location = new System.Drawing.Point(11, 65);
            this.Question11Panel.Name = "Question11Panel";
            this.Question11Panel.Size = new System.Drawing.Size(681, 32);
            this.Question11Panel.TabIndex = 31;
            // 
            // Question11Yes
            // 
            this.Question11Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question11Yes.ChoiceIndex = null;
            this.Question11Yes.Location = new System.Drawing.Point(573, 6);
            this.Question11Yes.Name = "Question11Yes";
            this.Question11Yes.Size = new System.Drawing.Size(46, 24);
            this.Question11Yes.TabIndex = 0;
            this.Question11Yes.Text = "Да";
            // 
            // Question11No
            // 
            this.Question11No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question11No.ChoiceIndex = null;
            this.Question11No.Location = new System.Drawing.Point(625, 6);
            this.Question11No.Name = "Question11No";
            this.Question11No.Size = new System.Drawing.Size(46, 24);
            this.Question11No.TabIndex = 0;
            this.Question11No.Text = "Нет";
            // 
            // Question12Panel
            // 
            this.Question12Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question12Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question12Panel.Controls.Add(this.Question12Yes);
            this.Question12Panel.Controls.Add(this.Question12No);
            this.Question12Panel.Controls.Add(this.Question12Label);
            this.Question12Panel.Location = new System.Drawing.Point(11, 96);
            this.Question12Panel.Name = "Question12Panel";
            this.Question12Panel.Size = new System.Drawing.Size(681, 32);
            this.Question12Panel.TabIndex = 33;
            // 
            // Question12Yes
            // 
            this.Question12Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question12Yes.ChoiceIndex = null;
            this.Question12Yes.Location = new System.Drawing.Point(573, 3);
            this.Question12Yes.Name = "Question12Yes";
            this.Question12Yes.Size = new System.Drawing.Size(46, 24);
            this.Question12Yes.TabIndex = 0;
            this.Question12Yes.Text = "Да";
            // 
            // Question12No
            // 
            this.Question12No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question12No.ChoiceIndex = null;
            this.Question12No.Location = new System.Drawing.Point(625, 3);
            this.Question12No.Name = "Question12No";
            this.Question12No.Size = new System.Drawing.Size(46, 24);
            this.Question12No.TabIndex = 0;
            this.Question12No.Text = "Нет";
            // 
            // Question13Panel
            // 
            this.Question13Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question13Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question13Panel.Controls.Add(this.Question13Yes);
            this.Question13Panel.Controls.Add(this.Question13No);
            this.Question13Panel.Controls.Add(this.Question13Label);
            this.Question13Panel.Location = new System.Drawing.Point(11, 127);
            this.Question13Panel.Name = "Question13Panel";
            this.Question13Panel.Size = new System.Drawing.Size(681, 32);
            this.Question13Panel.TabIndex = 35;
            // 
            // Question13Yes
            // 
            this.Question13Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question13Yes.ChoiceIndex = null;
            this.Question13Yes.Location = new System.Drawing.Point(573, 3);
            this.Question13Yes.Name = "Question13Yes";
            this.Question13Yes.Size = new System.Drawing.Size(46, 24);
            this.Question13Yes.TabIndex = 0;
            this.Question13Yes.Text = "Да";
            // 
            // Question13No
            // 
            this.Question13No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question13No.ChoiceIndex = null;
            this.Question13No.Location = new System.Drawing.Point(625, 3);
            this.Question13No.Name = "Question13No";
            this.Question13No.Size = new System.Drawing.Size(46, 24);
            this.Question13No.TabIndex = 0;
            this.Question13No.Text = "Нет";
            // 
            // Question14Panel
            // 
            this.Question14Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question14Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question14Panel.Controls.Add(this.Question14Yes);
            this.Question14Panel.Controls.Add(this.Question14No);
            this.Question14Panel.Controls.Add(this.Question14Label);
            this.Question14Panel.Location = new System.Drawing.Point(11, 158);
            this.Question14Panel.Name = "Question14Panel";
            this.Question14Panel.Size = new System.Drawing.Size(681, 32);
            this.Question14Panel.TabIndex = 37;
            // 
            // Question14Yes
            // 
            this.Question14Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question14Yes.ChoiceIndex = null;
            this.Question14Yes.Location = new System.Drawing.Point(573, 3);
            this.Question14Yes.Name = "Question14Yes";
            this.Question14Yes.Size = new System.Drawing.Size(46, 24);
            this.Question14Yes.TabIndex = 0;
            this.Question14Yes.Text = "Да";
            // 
            // Question14No
            // 
            this.Question14No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question14No.ChoiceIndex = null;
            this.Question14No.Location = new System.Drawing.Point(625, 3);
            this.Question14No.Name = "Question14No";
            this.Question14No.Size = new System.Drawing.Size(46, 24);
            this.Question14No.TabIndex = 0;
            this.Question14No.Text = "Нет";
            // 
            // Question15Panel
            // 
            this.Question15Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question15Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question15Panel.Controls.Add(this.Question15Yes);
            this.Question15Panel.Controls.Add(this.Question15No);
            this.Question15Panel.Controls.Add(this.Question15Label);
            this.Question15Panel.Location = new System.Drawing.Point(11, 189);
            this.Question15Panel.Name = "Question15Panel";
            this.Question15Panel.Size = new System.Drawing.Size(681, 32);
            this.Question15Panel.TabIndex = 39;
            // 
            // Question15Yes
            // 
            this.Question15Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question15Yes.ChoiceIndex = null;
            this.Question15Yes.Location = new System.Drawing.Point(573, 3);
            this.Question15Yes.Name = "Question15Yes";
            this.Question15Yes.Size = new System.Drawing.Size(46, 24);
            this.Question15Yes.TabIndex = 0;
            this.Question15Yes.Text = "Да";
            // 
            // Question15No
            // 
            this.Question15No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question15No.ChoiceIndex = null;
            this.Question15No.Location = new System.Drawing.Point(625, 3);
            this.Question15No.Name = "Question15No";
            this.Question15No.Size = new System.Drawing.Size(46, 24);
            this.Question15No.TabIndex = 0;
            this.Question15No.Text = "Нет";
            // 
            // Question16Panel
            // 
            this.Question16Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question16Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question16Panel.Controls.Add(this.Question16Yes);
            this.Question16Panel.Controls.Add(this.Question16No);
            this.Question16Panel.Controls.Add(this.Question16Label);
            this.Question16Panel.Location = new System.Drawing.Point(11, 220);
            this.Question16Panel.Name = "Question16Panel";
            this.Question16Panel.Size = new System.Drawing.Size(681, 32);
            this.Question16Panel.TabIndex = 41;
            // 
            // Question16Yes
            // 
            this.Question16Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question16Yes.ChoiceIndex = null;
            this.Question16Yes.Location = new System.Drawing.Point(573, 3);
            this.Question16Yes.Name = "Question16Yes";
            this.Question16Yes.Size = new System.Drawing.Size(46, 24);
            this.Question16Yes.TabIndex = 0;
            this.Question16Yes.Text = "Да";
            // 
            // Question16No
            // 
            this.Question16No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question16No.ChoiceIndex = null;
            this.Question16No.Location = new System.Drawing.Point(625, 3);
            this.Question16No.Name = "Question16No";
            this.Question16No.Size = new System.Drawing.Size(46, 24);
            this.Question16No.TabIndex = 0;
            this.Question16No.Text = "Нет";
            // 
            // Question17Panel
            // 
            this.Question17Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question17Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question17Panel.Controls.Add(this.Question17Yes);
            this.Question17Panel.Controls.Add(this.Question17No);
            this.Question17Panel.Controls.Add(this.Question17Label);
            this.Question17Panel.Location = new System.Drawing.Point(11, 251);
            this.Question17Panel.Name = "Question17Panel";
            this.Question17Panel.Size = new System.Drawing.Size(681, 32);
            this.Question17Panel.TabIndex = 43;
            // 
            // Question17Yes
            // 
            this.Question17Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question17Yes.ChoiceIndex = null;
            this.Question17Yes.Location = new System.Drawing.Point(573, 3);
            this.Question17Yes.Name = "Question17Yes";
            this.Question17Yes.Size = new System.Drawing.Size(46, 24);
            this.Question17Yes.TabIndex = 0;
            this.Question17Yes.Text = "Да";
            // 
            // Question17No
            // 
            this.Question17No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question17No.ChoiceIndex = null;
            this.Question17No.Location = new System.Drawing.Point(625, 3);
            this.Question17No.Name = "Question17No";
            this.Question17No.Size = new System.Drawing.Size(46, 24);
            this.Question17No.TabIndex = 0;
            this.Question17No.Text = "Нет";
            // 
            // Question18Panel
            // 
            this.Question18Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question18Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question18Panel.Controls.Add(this.Question18Yes);
            this.Question18Panel.Controls.Add(this.Question18No);
            this.Question18Panel.Controls.Add(this.Question18Label);
            this.Question18Panel.Location = new System.Drawing.Point(11, 282);
            this.Question18Panel.Name = "Question18Panel";
            this.Question18Panel.Size = new System.Drawing.Size(681, 32);
            this.Question18Panel.TabIndex = 45;
            // 
            // Question18Yes
            // 
            this.Question18Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question18Yes.ChoiceIndex = null;
            this.Question18Yes.Location = new System.Drawing.Point(573, 3);
            this.Question18Yes.Name = "Question18Yes";
            this.Question18Yes.Size = new System.Drawing.Size(46, 24);
            this.Question18Yes.TabIndex = 0;
            this.Question18Yes.Text = "Да";
            // 
            // Question18No
            // 
            this.Question18No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question18No.ChoiceIndex = null;
            this.Question18No.Location = new System.Drawing.Point(625, 3);
            this.Question18No.Name = "Question18No";
            this.Question18No.Size = new System.Drawing.Size(46, 24);
            this.Question18No.TabIndex = 0;
            this.Question18No.Text = "Нет";
            // 
            // Question19Panel
            // 
            this.Question19Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question19Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question19Panel.Controls.Add(this.Question19Yes);
            this.Question19Panel.Controls.Add(this.Question19Label);
            this.Question19Panel.Controls.Add(this.Question19No);
            this.Question19Panel.Location = new System.Drawing.Point(11, 313);
            this.Question19Panel.Name = "Question19Panel";
            this.Question19Panel.Size = new System.Drawing.Size(681, 32);
            this.Question19Panel.TabIndex = 47;
            // 
            // Question19Yes
            // 
            this.Question19Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question19Yes.ChoiceIndex = null;
            this.Question19Yes.Location = new System.Drawing.Point(573, 3);
            this.Question19Yes.Name = "Question19Yes";
            this.Question19Yes.Size = new System.Drawing.Size(46, 24);
            this.Question19Yes.TabIndex = 0;
            this.Question19Yes.Text = "Да";
            // 
            // Question19No
            // 
            this.Question19No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question19No.ChoiceIndex = null;
            this.Question19No.Location = new System.Drawing.Point(625, 3);
            this.Question19No.Name = "Question19No";
            this.Question19No.Size = new System.Drawing.Size(46, 24);
            this.Question19No.TabIndex = 0;
            this.Question19No.Text = "Нет";
            // 
            // Question20Panel
            // 
            this.Question20Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question20Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question20Panel.Controls.Add(this.Question20Label);
            this.Question20Panel.Controls.Add(this.Question20Yes);
            this.Question20Panel.Controls.Add(this.Question20No);
            this.Question20Panel.Location = new System.Drawing.Point(9, 19);
            this.Question20Panel.Name = "Question20Panel";
            this.Question20Panel.Size = new System.Drawing.Size(679, 45);
            this.Question20Panel.TabIndex = 49;
            // 
            // Question20Yes
            // 
            this.Question20Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question20Yes.ChoiceIndex = null;
            this.Question20Yes.Location = new System.Drawing.Point(573, 8);
            this.Question20Yes.Name = "Question20Yes";
            this.Question20Yes.Size = new System.Drawing.Size(46, 24);
            this.Question20Yes.TabIndex = 0;
            this.Question20Yes.Text = "Да";
            // 
            // Question20No
            // 
            this.Question20No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question20No.ChoiceIndex = null;
            this.Question20No.Location = new System.Drawing.Point(625, 8);
            this.Question20No.Name = "Question20No";
            this.Question20No.Size = new System.Drawing.Size(46, 24);
            this.Question20No.TabIndex = 0;
            this.Question20No.Text = "Нет";
            // 
            // Question21Panel
            // 
            this.Question21Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question21Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question21Panel.Controls.Add(this.Question21Yes);
            this.Question21Panel.Controls.Add(this.Question21Label);
            this.Question21Panel.Controls.Add(this.Question21No);
            this.Question21Panel.Location = new System.Drawing.Point(9, 63);
            this.Question21Panel.Name = "Question21Panel";
            this.Question21Panel.Size = new System.Drawing.Size(679, 32);
            this.Question21Panel.TabIndex = 51;
            // 
            // Question21Yes
            // 
            this.Question21Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question21Yes.ChoiceIndex = null;
            this.Question21Yes.Location = new System.Drawing.Point(573, 3);
            this.Question21Yes.Name = "Question21Yes";
            this.Question21Yes.Size = new System.Drawing.Size(46, 24);
            this.Question21Yes.TabIndex = 0;
            this.Question21Yes.Text = "Да";
            // 
            // Question21No
            // 
            this.Question21No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question21No.ChoiceIndex = null;
            this.Question21No.Location = new System.Drawing.Point(625, 3);
            this.Question21No.Name = "Question21No";
            this.Question21No.Size = new System.Drawing.Size(46, 24);
            this.Question21No.TabIndex = 0;
            this.Question21No.Text = "Нет";
            // 
            // Question22Panel
            // 
            this.Question22Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question22Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question22Panel.Controls.Add(this.Question22Yes);
            this.Question22Panel.Controls.Add(this.Question22No);
            this.Question22Panel.Controls.Add(this.Question22Label);
            this.Question22Panel.Location = new System.Drawing.Point(9, 94);
            this.Question22Panel.Name = "Question22Panel";
            this.Question22Panel.Size = new System.Drawing.Size(679, 32);
            this.Question22Panel.TabIndex = 53;
            // 
            // Question22Yes
            // 
            this.Question22Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question22Yes.ChoiceIndex = null;
            this.Question22Yes.Location = new System.Drawing.Point(573, 3);
            this.Question22Yes.Name = "Question22Yes";
            this.Question22Yes.Size = new System.Drawing.Size(46, 24);
            this.Question22Yes.TabIndex = 0;
            this.Question22Yes.Text = "Да";
            // 
            // Question22No
            // 
            this.Question22No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question22No.ChoiceIndex = null;
            this.Question22No.Location = new System.Drawing.Point(625, 3);
            this.Question22No.Name = "Question22No";
            this.Question22No.Size = new System.Drawing.Size(46, 24);
            this.Question22No.TabIndex = 0;
            this.Question22No.Text = "Нет";
            // 
            // Question23Panel
            // 
            this.Question23Panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Question23Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Question23Panel.Controls.Add(this.Question23Yes);
            this.Question23Panel.Controls.Add(this.Question23No);
            this.Question23Panel.Controls.Add(this.Question23Label);
            this.Question23Panel.Location = new System.Drawing.Point(9, 125);
            this.Question23Panel.Name = "Question23Panel";
            this.Question23Panel.Size = new System.Drawing.Size(679, 45);
            this.Question23Panel.TabIndex = 55;
            // 
            // Question23Yes
            // 
            this.Question23Yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question23Yes.ChoiceIndex = null;
            this.Question23Yes.Location = new System.Drawing.Point(573, 8);
            this.Question23Yes.Name = "Question23Yes";
            this.Question23Yes.Size = new System.Drawing.Size(46, 24);
            this.Question23Yes.TabIndex = 0;
            this.Question23Yes.Text = "Да";
            // 
            // Question23No
            // 
            this.Question23No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Question23No.ChoiceIndex = null;
            this.Question23No.Location = new System.Drawing.Point(625, 8);
            this.Question23No.Name = "Question23No";
            this.Question23No.Size = new System.Drawing.Size(46, 24);
            this.Question23No.TabIndex = 0;
            this.Question23No.Text = "Нет";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.Question1Panel);
            this.groupBox1.Controls.Add(this.Question02Panel);
            this.groupBox1.Controls.Add(this.Question01Panel);
            this.groupBox1.Location = new System.Drawing.Point(12, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(698, 127);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Поведенчиские факторы риска";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.dbcRadioPanel1);
            this.groupBox2.Controls.Add(this.Question6Panel);
            this.groupBox2.Controls.Add(this.Question5Panel);
            this.groupBox2.Controls.Add(this.Question4Panel);
            this.groupBox2.Controls.Add(this.Question3Panel);
            this.groupBox2.Location = new System.Drawing.Point(12, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(698, 193);
            this.groupBox2.TabIndex = 59;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Репродуктивные функции";
            // 
            // dbcRadioPanel1
            // 
            this.dbcRadioPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcRadioPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dbcRadioPanel1.Controls.Add(this.Question2AKUZNumBox);
            this.dbcRadioPanel1.Controls.Add(this.Question2Label);
            this.dbcRadioPanel1.Location = new System.Drawing.Point(12, 18);
            this.dbcRadioPanel1.Name = "dbcRadioPanel1";
            this.dbcRadioPanel1.Size = new System.Drawing.Size(681, 32);
            this.dbcRadioPanel1.TabIndex = 69;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.Question7Panel);
            this.groupBox3.Controls.Add(this.Question9Panel);
            this.groupBox3.Controls.Add(this.Question8Panel);
            this.groupBox3.Location = new System.Drawing.Point(10, 367);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(700, 127);
            this.groupBox3.TabIndex = 66;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Другие жалобы";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.Question19Panel);
            this.groupBox4.Controls.Add(this.Question18Panel);
            this.groupBox4.Controls.Add(this.Question17Panel);
            this.groupBox4.Controls.Add(this.Question15Panel);
            this.groupBox4.Controls.Add(this.Question16Panel);
            this.groupBox4.Controls.Add(this.Question14Panel);
            this.groupBox4.Controls.Add(this.Question10Panel);
            this.groupBox4.Controls.Add(this.Question13Panel);
            this.groupBox4.Controls.Add(this.Question12Panel);
            this.groupBox4.Controls.Add(this.Question11Panel);
            this.groupBox4.Location = new System.Drawing.Point(10, 500);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(700, 354);
            this.groupBox4.TabIndex = 67;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Перенесенные урологичские заболевания";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.Question20Panel);
            this.groupBox5.Controls.Add(this.Question23Panel);
            this.groupBox5.Controls.Add(this.Question22Panel);
            this.groupBox5.Controls.Add(this.Question21Panel);
            this.groupBox5.Location = new System.Drawing.Point(12, 860);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(698, 178);
            this.groupBox5.TabIndex = 68;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Перенесенные заболевания других органов";
            // 
            // ClinicalExaminationReproductiveManForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.DateCreationLabel);
            this.Controls.Add(this.DateCreationVCLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(730, 700);
            this.Name = "ClinicalExaminationReproductiveManForm";
            this.Size = new System.Drawing.Size(713, 700);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.Question01Panel.ResumeLayout(false);
            this.Question02Panel.ResumeLayout(false);
            this.Question1Panel.ResumeLayout(false);
            this.Question3Panel.ResumeLayout(false);
            this.Question4Panel.ResumeLayout(false);
            this.Question5Panel.ResumeLayout(false);
            this.Question6Panel.ResumeLayout(false);
            this.Question7Panel.ResumeLayout(false);
            this.Question8Panel.ResumeLayout(false);
            this.Question9Panel.ResumeLayout(false);
            this.Question10Panel.ResumeLayout(false);
            this.Question11Panel.ResumeLayout(false);
            this.Question12Panel.ResumeLayout(false);
            this.Question13Panel.ResumeLayout(false);
            this.Question14Panel.ResumeLayout(false);
            this.Question15Panel.ResumeLayout(false);
            this.Question16Panel.ResumeLayout(false);
            this.Question17Panel.ResumeLayout(false);
            this.Question18Panel.ResumeLayout(false);
            this.Question19Panel.ResumeLayout(false);
            this.Question20Panel.ResumeLayout(false);
            this.Question21Panel.ResumeLayout(false);
            this.Question21Panel.PerformLayout();
            this.Question22Panel.ResumeLayout(false);
            this.Question22Panel.PerformLayout();
            this.Question23Panel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.dbcRadioPanel1.ResumeLayout(false);
            this.dbcRadioPanel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }
}
