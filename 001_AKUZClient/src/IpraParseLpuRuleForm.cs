/*
 * A WinForms data form for editing one AKUZ.Entities.IPRA_PARSE_LPU_RULE record. It binds a filter
 * editor to the rule text, a number box to the processing order and a link box to the
 * organization. Each binding sets a data path and then calls Connect, and the form is explicitly
 * left writable.
 */
namespace AKUZ.Client
{
    public class IpraParseLpuRuleForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private VCLib.Client.dbcFilterEditor ParseRuleDbcTextBox;
        private PriteTra.UI.AKUZNumBox RuleOrderAKUZNumBox;
        private System.Windows.Forms.Label RuleOrderLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private System.Windows.Forms.Label LpuMainLabel;

        private AKUZ.Entities.IPRA_PARSE_LPU_RULE IpraParseLpuRule
        {
            get { return (AKUZ.Entities.IPRA_PARSE_LPU_RULE)DataObjectAtPath; }
        }

        public IpraParseLpuRuleForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            ParseRuleDbcTextBox.SetDataPath(AKUZ.Entities.IPRA_PARSE_LPU_RULE.siaParseRule);
            // The designer sets EntName to null, so the filter editor gets its entity name,
            // AKUZ.IPRA_MAIN, here.
            ParseRuleDbcTextBox.EntName = "AKUZ.IPRA_MAIN";
            this.Connect(ParseRuleDbcTextBox);

            // The designer limits this box to values from 0 to 100.
            RuleOrderAKUZNumBox.SetDataPath(AKUZ.Entities.IPRA_PARSE_LPU_RULE.siaRuleOrder);
            this.Connect(RuleOrderAKUZNumBox);

            LpuMainVCLibLinkBox.SetDataPath(AKUZ.Entities.IPRA_PARSE_LPU_RULE.sipOrganization);
            this.Connect(LpuMainVCLibLinkBox);

            // Clears ForceReadOnly so the bound fields stay editable.
            this.ForceReadOnly = false;
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true and it is not null, and
            // base.Dispose always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.RuleOrderLabel = new System.Windows.Forms.Label();
            this.ParseRuleDbcTextBox = new VCLib.Client.dbcFilterEditor();
            this.RuleOrderAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RuleOrderLabel
            // 
            this.RuleOrderLabel.AutoSize = true;
            this.RuleOrderLabel.Location = new System.Drawing.Point(9, 6);
            this.RuleOrderLabel.Name = "RuleOrderLabel";
            this.RuleOrderLabel.Size = new System.Drawing.Size(110, 13);
            this.RuleOrderLabel.TabIndex = 0;
            this.RuleOrderLabel.Text = "Порядок обработки:";
            // 
            // ParseRuleDbcTextBox
            // 
            this.ParseRuleDbcTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParseRuleDbcTextBox.EntName = null;
            this.ParseRuleDbcTextBox.Location = new System.Drawing.Point(3, 16);
            this.ParseRuleDbcTextBox.Name = "ParseRuleDbcTextBox";
            this.ParseRuleDbcTextBox.ShowCalculated = false;
            this.ParseRuleDbcTextBox.Size = new System.Drawing.Size(488, 172);
            this.ParseRuleDbcTextBox.TabIndex = 0;
            // 
            // RuleOrderAKUZNumBox
            // 
            this.RuleOrderAKUZNumBox.Editing = false;
            this.RuleOrderAKUZNumBox.Location = new System.Drawing.Point(128, 3);
            this.RuleOrderAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.RuleOrderAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RuleOrderAKUZNumBox.Name = "RuleOrderAKUZNumBox";
            this.RuleOrderAKUZNumBox.Size = new System.Drawing.Size(60, 20);
            this.RuleOrderAKUZNumBox.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.ParseRuleDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(494, 191);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Правило:";
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(309, 3);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(185, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 3;
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(194, 6);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(109, 13);
            this.LpuMainLabel.TabIndex = 2;
            this.LpuMainLabel.Text = "МО прикрепления:";
            // 
            // IpraParseLpuRuleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.RuleOrderLabel);
            this.Controls.Add(this.RuleOrderAKUZNumBox);
            this.Controls.Add(this.LpuMainLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(500, 222);
            this.Name = "IpraParseLpuRuleForm";
            this.Size = new System.Drawing.Size(500, 222);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
