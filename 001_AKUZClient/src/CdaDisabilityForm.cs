/*
 * Shows and edits the disability block of a CDA_DISABILITY object inside a larger data form. The
 * constructor builds the controls. CustomInitControls then gives each control a field path on
 * CDA_DISABILITY and passes it to Connect, which ties the control to the object at
 * DataObjectAtPath. Two date boxes share one field path: one shows it as a short date, the other
 * as HH:mm time. The last two inputs sit in a group box at the bottom of a panel fixed at 772 by
 * 185.
 */
using System.ComponentModel;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
    /// <summary>
    /// Содержимое части формы "Блок инвалидности" в ССД.
    /// </summary>
    public class CdaDisabilityForm : AKUZDataForm
    {
        /// <summary>
        /// Holds designer components. InitializeComponent never assigns it, so Dispose checks it
        /// for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibLinkBox EhrRusP360COA3OBVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusU1FH80PJ5VVCLibLinkBox;
        private PriteTra.UI.VCLibDateBox DateBeginDisabilityVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRus52JE1MN039VCLibLinkBox;
        private PriteTra.UI.AKUZNumBox LossProfessionalAbilityAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox EhrRusHa8113kbqcVCLibLinkBox;
        private System.Windows.Forms.Label EhrRusP360COA3OBLabel;
        private System.Windows.Forms.Label EhrRusU1FH80PJ5VLabel;
        private System.Windows.Forms.Label DateBeginDisabilityLabel;
        private System.Windows.Forms.Label EhrRus52JE1MN039Label;
        private System.Windows.Forms.Label LossProfessionalAbilityLabel;
        private System.Windows.Forms.Label EhrRusHa8113kbqcLabel;
        private PriteTra.UI.VCLibDateBox DisabilityTimeVcLibDateBox;
        private System.Windows.Forms.GroupBox groupBox1;
        
        /// <summary>
        /// Данные формы о блоке инвалидности
        /// </summary>
        private CDA_DISABILITY CdaDisability
        {
            get { return (CDA_DISABILITY)DataObjectAtPath; }
        }
        
        public CdaDisabilityForm()
        {
            InitializeComponent();
        }

        #region Инициализация элементов управления формы данными

        /// <summary>
        /// Each control gets its data path before it is passed to Connect, and every pair below
        /// keeps that order.
        /// </summary>
        protected override void CustomInitControls()
        {
            EhrRusP360COA3OBVCLibLinkBox.SetDataPath(CDA_DISABILITY.sipEhrRusP360COA3OB);
            Connect(EhrRusP360COA3OBVCLibLinkBox);
            
            EhrRusU1FH80PJ5VVCLibLinkBox.SetDataPath(CDA_DISABILITY.sipEhrRusU1FH80PJ5V);
            Connect(EhrRusU1FH80PJ5VVCLibLinkBox);
            
            DateBeginDisabilityVCLibDateBox.SetDataPath(CDA_DISABILITY.siaDateBeginDisability);
            Connect(DateBeginDisabilityVCLibDateBox);
            
			// This box uses the same path as the date box above, so both edit one value. The
			// designer hides its button and sets Time input with an HH:mm format, so this box
			// supplies the time part and the other the date.
			DisabilityTimeVcLibDateBox.SetDataPath(CDA_DISABILITY.siaDateBeginDisability);
            Connect(DisabilityTimeVcLibDateBox);
            
            EhrRus52JE1MN039VCLibLinkBox.SetDataPath(CDA_DISABILITY.sipEhrRus52JE1MN039);
            Connect(EhrRus52JE1MN039VCLibLinkBox);
            
            // The designer limits this number box to 0 through 100, matching the percent in its
            // label.
            LossProfessionalAbilityAKUZNumBox.SetDataPath(CDA_DISABILITY.siaLossProfessionalAbility);
            Connect(LossProfessionalAbilityAKUZNumBox);
            
            EhrRusHa8113kbqcVCLibLinkBox.SetDataPath(CDA_DISABILITY.sipEhrRusHa8113kbqc);
            Connect(EhrRusHa8113kbqcVCLibLinkBox);
        }

        #endregion

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When components is null the call is skipped, and base.Dispose runs in either case so
            // the base form still releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaDisabilityForm));
            this.EhrRusP360COA3OBLabel = new System.Windows.Forms.Label();
            this.EhrRusU1FH80PJ5VLabel = new System.Windows.Forms.Label();
            this.DateBeginDisabilityLabel = new System.Windows.Forms.Label();
            this.EhrRus52JE1MN039Label = new System.Windows.Forms.Label();
            this.LossProfessionalAbilityLabel = new System.Windows.Forms.Label();
            this.EhrRusHa8113kbqcLabel = new System.Windows.Forms.Label();
            this.EhrRusP360COA3OBVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusU1FH80PJ5VVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DateBeginDisabilityVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRus52JE1MN039VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LossProfessionalAbilityAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.EhrRusHa8113kbqcVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DisabilityTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EhrRusP360COA3OBLabel
            // 
            this.EhrRusP360COA3OBLabel.AutoSize = true;
            this.EhrRusP360COA3OBLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusP360COA3OBLabel.Location = new System.Drawing.Point(12, 10);
            this.EhrRusP360COA3OBLabel.Name = "EhrRusP360COA3OBLabel";
            this.EhrRusP360COA3OBLabel.Size = new System.Drawing.Size(121, 13);
            this.EhrRusP360COA3OBLabel.TabIndex = 0;
            this.EhrRusP360COA3OBLabel.Text = "Группы инвалидности:";
            // 
            // EhrRusU1FH80PJ5VLabel
            // 
            this.EhrRusU1FH80PJ5VLabel.AutoSize = true;
            this.EhrRusU1FH80PJ5VLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusU1FH80PJ5VLabel.Location = new System.Drawing.Point(12, 35);
            this.EhrRusU1FH80PJ5VLabel.Name = "EhrRusU1FH80PJ5VLabel";
            this.EhrRusU1FH80PJ5VLabel.Size = new System.Drawing.Size(201, 13);
            this.EhrRusU1FH80PJ5VLabel.TabIndex = 2;
            this.EhrRusU1FH80PJ5VLabel.Text = "Порядок установления инвалидности:";
            // 
            // DateBeginDisabilityLabel
            // 
            this.DateBeginDisabilityLabel.AutoSize = true;
            this.DateBeginDisabilityLabel.BackColor = System.Drawing.Color.Transparent;
            this.DateBeginDisabilityLabel.Location = new System.Drawing.Point(12, 60);
            this.DateBeginDisabilityLabel.Name = "DateBeginDisabilityLabel";
            this.DateBeginDisabilityLabel.Size = new System.Drawing.Size(183, 13);
            this.DateBeginDisabilityLabel.TabIndex = 4;
            this.DateBeginDisabilityLabel.Text = "Дата установления инвалидности:";
            // 
            // EhrRus52JE1MN039Label
            // 
            this.EhrRus52JE1MN039Label.AutoSize = true;
            this.EhrRus52JE1MN039Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus52JE1MN039Label.Location = new System.Drawing.Point(12, 85);
            this.EhrRus52JE1MN039Label.Name = "EhrRus52JE1MN039Label";
            this.EhrRus52JE1MN039Label.Size = new System.Drawing.Size(240, 13);
            this.EhrRus52JE1MN039Label.TabIndex = 6;
            this.EhrRus52JE1MN039Label.Text = "Срок, на который установлена инвалидность:";
            // 
            // LossProfessionalAbilityLabel
            // 
            this.LossProfessionalAbilityLabel.AutoSize = true;
            this.LossProfessionalAbilityLabel.BackColor = System.Drawing.Color.Transparent;
            this.LossProfessionalAbilityLabel.Location = new System.Drawing.Point(9, 19);
            this.LossProfessionalAbilityLabel.Name = "LossProfessionalAbilityLabel";
            this.LossProfessionalAbilityLabel.Size = new System.Drawing.Size(301, 13);
            this.LossProfessionalAbilityLabel.TabIndex = 8;
            this.LossProfessionalAbilityLabel.Text = "Степень утраты профессиональной трудоспособности, %:";
            // 
            // EhrRusHa8113kbqcLabel
            // 
            this.EhrRusHa8113kbqcLabel.AutoSize = true;
            this.EhrRusHa8113kbqcLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusHa8113kbqcLabel.Location = new System.Drawing.Point(9, 44);
            this.EhrRusHa8113kbqcLabel.Name = "EhrRusHa8113kbqcLabel";
            this.EhrRusHa8113kbqcLabel.Size = new System.Drawing.Size(445, 13);
            this.EhrRusHa8113kbqcLabel.TabIndex = 10;
            this.EhrRusHa8113kbqcLabel.Text = "Срок, на который установлена степень утраты профессиональной трудоспособности:" +
                "";
            // 
            // EhrRusP360COA3OBVCLibLinkBox
            // 
            this.EhrRusP360COA3OBVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusP360COA3OBVCLibLinkBox.EnteredText = "";
            this.EhrRusP360COA3OBVCLibLinkBox.Location = new System.Drawing.Point(475, 10);
            this.EhrRusP360COA3OBVCLibLinkBox.Name = "EhrRusP360COA3OBVCLibLinkBox";
            this.EhrRusP360COA3OBVCLibLinkBox.Size = new System.Drawing.Size(294, 20);
            this.EhrRusP360COA3OBVCLibLinkBox.TabIndex = 0;
            // 
            // EhrRusU1FH80PJ5VVCLibLinkBox
            // 
            this.EhrRusU1FH80PJ5VVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusU1FH80PJ5VVCLibLinkBox.EnteredText = "";
            this.EhrRusU1FH80PJ5VVCLibLinkBox.Location = new System.Drawing.Point(475, 35);
            this.EhrRusU1FH80PJ5VVCLibLinkBox.Name = "EhrRusU1FH80PJ5VVCLibLinkBox";
            this.EhrRusU1FH80PJ5VVCLibLinkBox.Size = new System.Drawing.Size(294, 20);
            this.EhrRusU1FH80PJ5VVCLibLinkBox.TabIndex = 1;
            // 
            // DateBeginDisabilityVCLibDateBox
            // 
            this.DateBeginDisabilityVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateBeginDisabilityVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateBeginDisabilityVCLibDateBox.Location = new System.Drawing.Point(475, 60);
            this.DateBeginDisabilityVCLibDateBox.Name = "DateBeginDisabilityVCLibDateBox";
            this.DateBeginDisabilityVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DateBeginDisabilityVCLibDateBox.TabIndex = 2;
            // 
            // EhrRus52JE1MN039VCLibLinkBox
            // 
            this.EhrRus52JE1MN039VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus52JE1MN039VCLibLinkBox.EnteredText = "";
            this.EhrRus52JE1MN039VCLibLinkBox.Location = new System.Drawing.Point(475, 85);
            this.EhrRus52JE1MN039VCLibLinkBox.Name = "EhrRus52JE1MN039VCLibLinkBox";
            this.EhrRus52JE1MN039VCLibLinkBox.Size = new System.Drawing.Size(294, 20);
            this.EhrRus52JE1MN039VCLibLinkBox.TabIndex = 4;
            // 
            // LossProfessionalAbilityAKUZNumBox
            // 
            this.LossProfessionalAbilityAKUZNumBox.Editing = false;
            this.LossProfessionalAbilityAKUZNumBox.Location = new System.Drawing.Point(472, 19);
            this.LossProfessionalAbilityAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.LossProfessionalAbilityAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.LossProfessionalAbilityAKUZNumBox.Name = "LossProfessionalAbilityAKUZNumBox";
            this.LossProfessionalAbilityAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.LossProfessionalAbilityAKUZNumBox.TabIndex = 0;
            // 
            // EhrRusHa8113kbqcVCLibLinkBox
            // 
            this.EhrRusHa8113kbqcVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusHa8113kbqcVCLibLinkBox.EnteredText = "";
            this.EhrRusHa8113kbqcVCLibLinkBox.Location = new System.Drawing.Point(472, 44);
            this.EhrRusHa8113kbqcVCLibLinkBox.Name = "EhrRusHa8113kbqcVCLibLinkBox";
            this.EhrRusHa8113kbqcVCLibLinkBox.Size = new System.Drawing.Size(294, 20);
            this.EhrRusHa8113kbqcVCLibLinkBox.TabIndex = 1;
            // 
            // DisabilityTimeVcLibDateBox
            // 
            this.DisabilityTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DisabilityTimeVcLibDateBox.ButtonVisible = false;
            this.DisabilityTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.DisabilityTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.DisabilityTimeVcLibDateBox.Location = new System.Drawing.Point(601, 60);
            this.DisabilityTimeVcLibDateBox.Name = "DisabilityTimeVcLibDateBox";
            this.DisabilityTimeVcLibDateBox.Size = new System.Drawing.Size(77, 20);
            this.DisabilityTimeVcLibDateBox.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.LossProfessionalAbilityAKUZNumBox);
            this.groupBox1.Controls.Add(this.EhrRusHa8113kbqcVCLibLinkBox);
            this.groupBox1.Controls.Add(this.EhrRusHa8113kbqcLabel);
            this.groupBox1.Controls.Add(this.LossProfessionalAbilityLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 111);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(769, 70);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Утрата профессиональной трудоспособности";
            // 
            // CdaDisabilityForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.DisabilityTimeVcLibDateBox);
            this.Controls.Add(this.EhrRusP360COA3OBLabel);
            this.Controls.Add(this.EhrRusP360COA3OBVCLibLinkBox);
            this.Controls.Add(this.EhrRusU1FH80PJ5VLabel);
            this.Controls.Add(this.EhrRusU1FH80PJ5VVCLibLinkBox);
            this.Controls.Add(this.DateBeginDisabilityLabel);
            this.Controls.Add(this.DateBeginDisabilityVCLibDateBox);
            this.Controls.Add(this.EhrRus52JE1MN039Label);
            this.Controls.Add(this.EhrRus52JE1MN039VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(772, 185);
            this.MinimumSize = new System.Drawing.Size(772, 185);
            this.Name = "CdaDisabilityForm";
            this.Size = new System.Drawing.Size(772, 185);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

    }
}
