/*
 * A data-bound edit form for a REQUEST_ADD_PRINT_ELEMENT object with three fields: menu name,
 * template name and LPU. CustomInitControls binds each control to its entity field through
 * SetDataPath and Connect. RefreshData locks the LPU box when SupervisorClientModule is not
 * loaded. The "..." button fills the template name, which the designer makes read-only.
 */
using System.Windows.Forms;

namespace AKUZ.Client
{
	public class RequestAddPrintElementForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components = null;
		
        /// <summary>
        /// Explicit cast of the base DataObjectAtPath; a bound object of another type throws
        /// InvalidCastException here.
        /// </summary>
        private AKUZ.Entities.REQUEST_ADD_PRINT_ELEMENT RequestAddPrintElement
        {
            get { return (AKUZ.Entities.REQUEST_ADD_PRINT_ELEMENT)DataObjectAtPath; }
        }

        
        public RequestAddPrintElementForm()
        {
            InitializeComponent();
        }

		protected override void CustomInitControls()
		{
            MenuNameDbcTextBox.SetDataPath(AKUZ.Entities.REQUEST_ADD_PRINT_ELEMENT.siaMenuName);
	        Connect(MenuNameDbcTextBox);
	        ShablonNameDbcTextBox.SetDataPath(AKUZ.Entities.REQUEST_ADD_PRINT_ELEMENT.siaShablonName);
	        Connect(ShablonNameDbcTextBox);
            LpuMainVCLibLinkBox.SetDataPath(AKUZ.Entities.REQUEST_ADD_PRINT_ELEMENT.sipLpuMain);
	        Connect(LpuMainVCLibLinkBox);
		}

        public override void RefreshData()
        {
            // Nothing in this form sets ForceReadOnly back to false, so the LPU box stays locked
            // once this runs.
            if (!SupervisorClientModule.IsLoaded)
            {
                LpuMainVCLibLinkBox.ForceReadOnly = true;
            }

            base.RefreshData();
        }

        private void Addbutton_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog Open = new OpenFileDialog();
            Open.RestoreDirectory = true;
            Open.Filter = "Word files(*.doc)|*.doc|Exel files(*.xls)|*.xls";

            // Cancelling the dialog leaves the stored template name unchanged.
            if (Open.ShowDialog() == DialogResult.OK)
            {
                // Stores the full path of the chosen file. The value is set on the entity
                // directly, so the text box is refreshed by hand to show it.
                RequestAddPrintElement.ShablonName.Value = Open.FileName;
                this.ShablonNameDbcTextBox.RefreshData();
            }
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.MenuNameLabel = new System.Windows.Forms.Label();
            this.ShablonNameLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.MenuNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ShablonNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.Addbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // MenuNameLabel
            // 
            this.MenuNameLabel.AutoSize = true;
            this.MenuNameLabel.Location = new System.Drawing.Point(9, 33);
            this.MenuNameLabel.Name = "MenuNameLabel";
            this.MenuNameLabel.Size = new System.Drawing.Size(143, 13);
            this.MenuNameLabel.TabIndex = 0;
            this.MenuNameLabel.Text = "Добавленный пункт меню:";
            // 
            // ShablonNameLabel
            // 
            this.ShablonNameLabel.AutoSize = true;
            this.ShablonNameLabel.Location = new System.Drawing.Point(9, 59);
            this.ShablonNameLabel.Name = "ShablonNameLabel";
            this.ShablonNameLabel.Size = new System.Drawing.Size(122, 13);
            this.ShablonNameLabel.TabIndex = 2;
            this.ShablonNameLabel.Text = "Добавленный шаблон:";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(9, 6);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(31, 13);
            this.LpuMainLabel.TabIndex = 4;
            this.LpuMainLabel.Text = "ЛПУ";
            // 
            // MenuNameDbcTextBox
            // 
            this.MenuNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MenuNameDbcTextBox.Location = new System.Drawing.Point(157, 30);
            this.MenuNameDbcTextBox.Name = "MenuNameDbcTextBox";
            this.MenuNameDbcTextBox.Size = new System.Drawing.Size(330, 20);
            this.MenuNameDbcTextBox.TabIndex = 1;
            // 
            // ShablonNameDbcTextBox
            // 
            this.ShablonNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ShablonNameDbcTextBox.ForceReadOnly = true;
            this.ShablonNameDbcTextBox.Location = new System.Drawing.Point(157, 56);
            this.ShablonNameDbcTextBox.Name = "ShablonNameDbcTextBox";
            this.ShablonNameDbcTextBox.Size = new System.Drawing.Size(284, 20);
            this.ShablonNameDbcTextBox.TabIndex = 3;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(157, 4);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(330, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 5;
            // 
            // Addbutton
            // 
            this.Addbutton.Location = new System.Drawing.Point(448, 55);
            this.Addbutton.Name = "Addbutton";
            this.Addbutton.Size = new System.Drawing.Size(39, 23);
            this.Addbutton.TabIndex = 6;
            this.Addbutton.Text = "...";
            this.Addbutton.UseVisualStyleBackColor = true;
            this.Addbutton.Click += new System.EventHandler(this.Addbutton_Click);
            // 
            // RequestAddPrintElementForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Addbutton);
            this.Controls.Add(this.MenuNameLabel);
            this.Controls.Add(this.MenuNameDbcTextBox);
            this.Controls.Add(this.ShablonNameLabel);
            this.Controls.Add(this.ShablonNameDbcTextBox);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.FetchMode = default(PriteTra.UI.FetchMode);
            this.MaximumSize = new System.Drawing.Size(490, 81);
            this.MinimumSize = new System.Drawing.Size(490, 81);
            this.Name = "RequestAddPrintElementForm";
            this.Size = new System.Drawing.Size(490, 81);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private PriteTra.UI.DbcTextBox MenuNameDbcTextBox;
        private System.Windows.Forms.Label MenuNameLabel;
        private PriteTra.UI.DbcTextBox ShablonNameDbcTextBox;
        private System.Windows.Forms.Label ShablonNameLabel;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Button Addbutton;
    }
}
