using PriteTra.UI;
using static VCLib.Client.VCLibDataForm;
namespace AKUZ.Client
{
    partial class CdaSectionSurTicketForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent( )
        {
            this.components = new System.ComponentModel.Container();
            this.SvedenRezuljtProvedOperVmeshatLabel = new System.Windows.Forms.Label();
            this.SvedenRezuljtProvedOperVmeshatDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SvedenRezuljtProvedOperVmeshatLabel
            // 
            this.SvedenRezuljtProvedOperVmeshatLabel.AutoSize = true;
            this.SvedenRezuljtProvedOperVmeshatLabel.BackColor = System.Drawing.Color.Transparent;
            this.SvedenRezuljtProvedOperVmeshatLabel.Location = new System.Drawing.Point(12, 10);
            this.SvedenRezuljtProvedOperVmeshatLabel.Name = "SvedenRezuljtProvedOperVmeshatLabel";
            this.SvedenRezuljtProvedOperVmeshatLabel.Size = new System.Drawing.Size(352, 13);
            this.SvedenRezuljtProvedOperVmeshatLabel.TabIndex = 0;
            this.SvedenRezuljtProvedOperVmeshatLabel.Text = "Сведения о результатах проведения оперативного вмешательства:";
            // 
            // SvedenRezuljtProvedOperVmeshatDbcListView2
            // 
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.CanOpenObjects = true;
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.ForceReadOnly = false;
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.FullRowSelect = true;
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.GridLines = true;
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.HideSelection = false;
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.Location = new System.Drawing.Point(15, 30);
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.Name = "SvedenRezuljtProvedOperVmeshatDbcListView2";
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.SelectedObject = null;
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.ShowItemToolTips = true;
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.Size = new System.Drawing.Size(457, 120);
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.StyleType = null;
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.TabIndex = 1;
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.UseCompatibleStateImageBehavior = false;
            this.SvedenRezuljtProvedOperVmeshatDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaSectionSurTicketForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.SvedenRezuljtProvedOperVmeshatLabel);
            this.Controls.Add(this.SvedenRezuljtProvedOperVmeshatDbcListView2);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.None;
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = SaveBehaviour.Default;
            this.MaximumSize = new System.Drawing.Size(640, 640);
            this.Name = "CdaSectionSurTicketForm";
            this.Size = new System.Drawing.Size(490, 178);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DbcListView2 SvedenRezuljtProvedOperVmeshatDbcListView2;
        private System.Windows.Forms.Label SvedenRezuljtProvedOperVmeshatLabel;
    }
}
