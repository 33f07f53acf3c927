using System.Windows.Forms;
using PriteTra.Expression;
using static PriteTra.Expression.Format;
using PriteTra.UI;
using VCLib.WinForms;

namespace AKUZ.Client {
    public class CdaConciliumMemberForm : AKUZDataForm {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// CDA_CONCILIUM_MEMBER
        /// </summary>
        AKUZ.Entities.CDA_CONCILIUM_MEMBER CdaConciliumMember
        {
            get { return (AKUZ.Entities.CDA_CONCILIUM_MEMBER)DataObjectAtPath; }
        }  //CdaConciliumMember


	
        /// <summary>
        /// Класс для отображения панели CDA_CONCILIUM_MEMBER (Состав врачебной комиссии)
        /// </summary>
         public CdaConciliumMemberForm ()  {
             InitializeComponent();             
         }  // CdaConciliumMemberForm


        /// <summary>
        /// Инициализация контролов
        /// </summary>
        protected override void CustomInitControls () {
            // Роль члена врачебной комиссии
            EhrRusRl682VCLibLinkBox.SetDataPath(
              AKUZ.Entities.CDA_CONCILIUM_MEMBER.sipEhrRusRl682
             );
            Connect(EhrRusRl682VCLibLinkBox);

            // Врач
            postLinkBox.SetDataPath(
              AKUZ.Entities.CDA_CONCILIUM_MEMBER.sipPost
             );
            Connect(postLinkBox);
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
            this.EhrRusRl682Label = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.EhrRusRl682VCLibLinkBox = new VCLibLinkBox();
            this.postLinkBox = new PostLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusRl682Label
            // 
            this.EhrRusRl682Label.AutoSize = true;
            this.EhrRusRl682Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusRl682Label.Location = new System.Drawing.Point(5, 3);
            this.EhrRusRl682Label.Name = "EhrRusRl682Label";
            this.EhrRusRl682Label.Size = new System.Drawing.Size(176, 13);
            this.EhrRusRl682Label.TabIndex = 2;
            this.EhrRusRl682Label.Text = "Роль члена врачебной комиссии:";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(5, 28);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(34, 13);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Врач:";
            // 
            // EhrRusRl682VCLibLinkBox
            // 
            this.EhrRusRl682VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusRl682VCLibLinkBox.EnteredText = "";
            this.EhrRusRl682VCLibLinkBox.Location = new System.Drawing.Point(186, 3);
            this.EhrRusRl682VCLibLinkBox.Name = "EhrRusRl682VCLibLinkBox";
            this.EhrRusRl682VCLibLinkBox.Size = new System.Drawing.Size(301, 20);
            this.EhrRusRl682VCLibLinkBox.TabIndex = 0;
            // 
            // postLinkBox
            // 
            this.postLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.postLinkBox.EnteredText = "";
            this.postLinkBox.Location = new System.Drawing.Point(186, 28);
            this.postLinkBox.Name = "postLinkBox";
            this.postLinkBox.Size = new System.Drawing.Size(301, 20);
            this.postLinkBox.TabIndex = 1;
            // 
            // CdaConciliumMemberForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.postLinkBox);
            this.Controls.Add(this.EhrRusRl682Label);
            this.Controls.Add(this.EhrRusRl682VCLibLinkBox);
            this.Controls.Add(this.PostLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 52);
            this.MinimumSize = new System.Drawing.Size(490, 52);
            this.Name = "CdaConciliumMemberForm";
            this.Size = new System.Drawing.Size(490, 52);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Label EhrRusRl682Label;
        private VCLibLinkBox EhrRusRl682VCLibLinkBox;
        private Label PostLabel;
        private PostLinkBox postLinkBox;
    }
}
