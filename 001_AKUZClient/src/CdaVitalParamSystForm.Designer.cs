using System.Windows.Forms;
using PriteTra.Expression;
using static PriteTra.Expression.Format;
using PriteTra.UI;
using VCLib.WinForms;

namespace AKUZ.Client {
    public class CdaVitalParamSystForm : AKUZDataForm {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// CDA_VITAL_PARAM_SYST
        /// </summary>
        AKUZ.Entities.CDA_VITAL_PARAM_SYST CdaVitalParamSyst
        {
            get { return (AKUZ.Entities.CDA_VITAL_PARAM_SYST)DataObjectAtPath; }
        }  //CdaVitalParamSyst


        /// <summary>
        /// Класс для отображения панели CDA_VITAL_PARAM_SYST (Выбор системы исчисления витальных параметров)
        /// </summary>
         public CdaVitalParamSystForm ()  {
             InitializeComponent();             
         }  // CdaVitalParamSystForm


        /// <summary>
        /// Инициализация контролов
        /// </summary>
        protected override void CustomInitControls () {
            // Значение параметра
            ParameterValueAKUZNumBox.SetDataPath(
              AKUZ.Entities.CDA_VITAL_PARAM_SYST.siaParameterValue
             );
            Connect(ParameterValueAKUZNumBox);

            // Справочник единиц измерения
            EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(
              AKUZ.Entities.CDA_VITAL_PARAM_SYST.sipEhrRusS0JLHGTLBJ
             );
            Connect(EhrRusS0JLHGTLBJVCLibLinkBox);

            // Референтный интервал(От)
            RefIntMinAKUZNumBox.SetDataPath(
              AKUZ.Entities.CDA_VITAL_PARAM_SYST.siaRefIntMin
             );
            Connect(RefIntMinAKUZNumBox);

            // Справочник единиц измерения
            EhrRusS0JLHGTLBJMinVCLibLinkBox.SetDataPath(
              AKUZ.Entities.CDA_VITAL_PARAM_SYST.sipEhrRusS0JLHGTLBJMin
             );
            Connect(EhrRusS0JLHGTLBJMinVCLibLinkBox);

            // Референтный интервал(До)
            RefIntMaxAKUZNumBox.SetDataPath(
              AKUZ.Entities.CDA_VITAL_PARAM_SYST.siaRefIntMax
             );
            Connect(RefIntMaxAKUZNumBox);

            // Справочник единиц измерения
            EhrRusS0JLHGTLBJMaxVCLibLinkBox.SetDataPath(
              AKUZ.Entities.CDA_VITAL_PARAM_SYST.sipEhrRusS0JLHGTLBJMax
             );
            Connect(EhrRusS0JLHGTLBJMaxVCLibLinkBox);

            // Витальные параметры
            EhrRus672CB5S1Q8VCLibLinkBox.SetDataPath(
              AKUZ.Entities.CDA_VITAL_PARAM_SYST.sipEhrRus672CB5S1Q8
             );
             Connect(EhrRus672CB5S1Q8VCLibLinkBox);
        }  //CustomInitControls


        /// <summary> 
        /// Release the managed resources
        /// </summary>
        protected override void Dispose (bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }  // if
            base.Dispose(disposing);
        }  // Dispose


        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// </summary>
        private void InitializeComponent () {
            this.ParameterValueLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJLabel = new System.Windows.Forms.Label();
            this.RefIntMinLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJMinLabel = new System.Windows.Forms.Label();
            this.RefIntMaxLabel = new System.Windows.Forms.Label();
            this.EhrRusS0JLHGTLBJMaxLabel = new System.Windows.Forms.Label();
            this.ParameterValueAKUZNumBox = new AKUZNumBox();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new VCLibLinkBox();
            this.RefIntMinAKUZNumBox = new AKUZNumBox();
            this.EhrRusS0JLHGTLBJMinVCLibLinkBox = new VCLibLinkBox();
            this.RefIntMaxAKUZNumBox = new AKUZNumBox();
            this.EhrRusS0JLHGTLBJMaxVCLibLinkBox = new VCLibLinkBox();
            this.EhrRus672CB5S1Q8VCLibLinkBox = new VCLibLinkBox();
            this.EhrRus672CB5S1Q8Label = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ParameterValueLabel
            // 
            this.ParameterValueLabel.AutoSize = true;
            this.ParameterValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.ParameterValueLabel.Location = new System.Drawing.Point(14, 48);
            this.ParameterValueLabel.Name = "ParameterValueLabel";
            this.ParameterValueLabel.Size = new System.Drawing.Size(116, 13);
            this.ParameterValueLabel.TabIndex = 2;
            this.ParameterValueLabel.Text = "Значение параметра:";
            // 
            // EhrRusS0JLHGTLBJLabel
            // 
            this.EhrRusS0JLHGTLBJLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJLabel.Location = new System.Drawing.Point(14, 83);
            this.EhrRusS0JLHGTLBJLabel.Name = "EhrRusS0JLHGTLBJLabel";
            this.EhrRusS0JLHGTLBJLabel.Size = new System.Drawing.Size(168, 13);
            this.EhrRusS0JLHGTLBJLabel.TabIndex = 4;
            this.EhrRusS0JLHGTLBJLabel.Text = "Справочник единиц измерения:";
            this.RefIntMinLabel.AutoSize = true;
            this.RefIntMinLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefIntMinLabel.Location = new System.Drawing.Point(14, 118);
            this.RefIntMinLabel.Name = "RefIntMinLabel";
            this.RefIntMinLabel.Size = new System.Drawing.Size(149, 13);
            this.RefIntMinLabel.TabIndex = 6;
            this.RefIntMinLabel.Text = "Референтный интервал(От):";
            // 
            // EhrRusS0JLHGTLBJMinLabel
            // 
            this.EhrRusS0JLHGTLBJMinLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJMinLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJMinLabel.Location = new System.Drawing.Point(12, 156);
            this.EhrRusS0JLHGTLBJMinLabel.Name = "EhrRusS0JLHGTLBJMinLabel";
            this.EhrRusS0JLHGTLBJMinLabel.Size = new System.Drawing.Size(168, 13);
            this.EhrRusS0JLHGTLBJMinLabel.TabIndex = 8;
            this.EhrRusS0JLHGTLBJMinLabel.Text = "Справочник единиц измерения:";
            this.RefIntMaxLabel.AutoSize = true;
            this.RefIntMaxLabel.BackColor = System.Drawing.Color.Transparent;
            this.RefIntMaxLabel.Location = new System.Drawing.Point(14, 192);
            this.RefIntMaxLabel.Name = "RefIntMaxLabel";
            this.RefIntMaxLabel.Size = new System.Drawing.Size(151, 13);
            this.RefIntMaxLabel.TabIndex = 10;
            this.RefIntMaxLabel.Text = "Референтный интервал(До):";
            // 
            // EhrRusS0JLHGTLBJMaxLabel
            // 
            this.EhrRusS0JLHGTLBJMaxLabel.AutoSize = true;
            this.EhrRusS0JLHGTLBJMaxLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusS0JLHGTLBJMaxLabel.Location = new System.Drawing.Point(12, 228);
            this.EhrRusS0JLHGTLBJMaxLabel.Name = "EhrRusS0JLHGTLBJMaxLabel";
            this.EhrRusS0JLHGTLBJMaxLabel.Size = new System.Drawing.Size(168, 13);
            this.EhrRusS0JLHGTLBJMaxLabel.TabIndex = 12;
            this.EhrRusS0JLHGTLBJMaxLabel.Text = "Справочник единиц измерения:";
            // 
            // ParameterValueAKUZNumBox
            // 
            this.ParameterValueAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ParameterValueAKUZNumBox.Editing = false;
            this.ParameterValueAKUZNumBox.Location = new System.Drawing.Point(240, 48);
            this.ParameterValueAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ParameterValueAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ParameterValueAKUZNumBox.Name = "ParameterValueAKUZNumBox";
            this.ParameterValueAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.ParameterValueAKUZNumBox.TabIndex = 1;
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(240, 83);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 2;
            // 
            // RefIntMinAKUZNumBox
            // 
            this.RefIntMinAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RefIntMinAKUZNumBox.Editing = false;
            this.RefIntMinAKUZNumBox.Location = new System.Drawing.Point(240, 118);
            this.RefIntMinAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RefIntMinAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RefIntMinAKUZNumBox.Name = "RefIntMinAKUZNumBox";
            this.RefIntMinAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.RefIntMinAKUZNumBox.TabIndex = 3;
            // 
            // EhrRusS0JLHGTLBJMinVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJMinVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusS0JLHGTLBJMinVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJMinVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJMinVCLibLinkBox.Location = new System.Drawing.Point(240, 156);
            this.EhrRusS0JLHGTLBJMinVCLibLinkBox.Name = "EhrRusS0JLHGTLBJMinVCLibLinkBox";
            this.EhrRusS0JLHGTLBJMinVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusS0JLHGTLBJMinVCLibLinkBox.TabIndex = 4;
            // 
            // RefIntMaxAKUZNumBox
            // 
            this.RefIntMaxAKUZNumBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RefIntMaxAKUZNumBox.Editing = false;
            this.RefIntMaxAKUZNumBox.Location = new System.Drawing.Point(240, 192);
            this.RefIntMaxAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RefIntMaxAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RefIntMaxAKUZNumBox.Name = "RefIntMaxAKUZNumBox";
            this.RefIntMaxAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.RefIntMaxAKUZNumBox.TabIndex = 5;
            // 
            // EhrRusS0JLHGTLBJMaxVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJMaxVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRusS0JLHGTLBJMaxVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJMaxVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJMaxVCLibLinkBox.Location = new System.Drawing.Point(240, 228);
            this.EhrRusS0JLHGTLBJMaxVCLibLinkBox.Name = "EhrRusS0JLHGTLBJMaxVCLibLinkBox";
            this.EhrRusS0JLHGTLBJMaxVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRusS0JLHGTLBJMaxVCLibLinkBox.TabIndex = 6;
            // 
            // EhrRus672CB5S1Q8VCLibLinkBox
            // 
            this.EhrRus672CB5S1Q8VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus672CB5S1Q8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus672CB5S1Q8VCLibLinkBox.EnteredText = "";
            this.EhrRus672CB5S1Q8VCLibLinkBox.Location = new System.Drawing.Point(240, 17);
            this.EhrRus672CB5S1Q8VCLibLinkBox.Name = "EhrRus672CB5S1Q8VCLibLinkBox";
            this.EhrRus672CB5S1Q8VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.EhrRus672CB5S1Q8VCLibLinkBox.TabIndex = 0;
            // 
            // EhrRus672CB5S1Q8Label
            // 
            this.EhrRus672CB5S1Q8Label.AutoSize = true;
            this.EhrRus672CB5S1Q8Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus672CB5S1Q8Label.Location = new System.Drawing.Point(14, 17);
            this.EhrRus672CB5S1Q8Label.Name = "EhrRus672CB5S1Q8Label";
            this.EhrRus672CB5S1Q8Label.Size = new System.Drawing.Size(126, 13);
            this.EhrRus672CB5S1Q8Label.TabIndex = 14;
            this.EhrRus672CB5S1Q8Label.Text = "Витальные параметры:";
            // 
            // CdaVitalParamSystForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ParameterValueLabel);
            this.Controls.Add(this.ParameterValueAKUZNumBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.Controls.Add(this.RefIntMinLabel);
            this.Controls.Add(this.RefIntMinAKUZNumBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJMinLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJMinVCLibLinkBox);
            this.Controls.Add(this.RefIntMaxLabel);
            this.Controls.Add(this.RefIntMaxAKUZNumBox);
            this.Controls.Add(this.EhrRusS0JLHGTLBJMaxLabel);
            this.Controls.Add(this.EhrRusS0JLHGTLBJMaxVCLibLinkBox);
            this.Controls.Add(this.EhrRus672CB5S1Q8Label);
            this.Controls.Add(this.EhrRus672CB5S1Q8VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "CdaVitalParamSystForm";
            this.Size = new System.Drawing.Size(481, 267);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private AKUZNumBox ParameterValueAKUZNumBox;
        private VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private AKUZNumBox RefIntMinAKUZNumBox;
        private VCLibLinkBox EhrRusS0JLHGTLBJMinVCLibLinkBox;
        private AKUZNumBox RefIntMaxAKUZNumBox;
        private VCLibLinkBox EhrRusS0JLHGTLBJMaxVCLibLinkBox;
        private Label ParameterValueLabel;
        private Label EhrRusS0JLHGTLBJLabel;
        private Label RefIntMinLabel;
        private Label EhrRusS0JLHGTLBJMinLabel;
        private Label RefIntMaxLabel;
        private Label EhrRusS0JLHGTLBJMaxLabel;
        private VCLibLinkBox EhrRus672CB5S1Q8VCLibLinkBox;
        private Label EhrRus672CB5S1Q8Label;
    }
}
