using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client

{
    public class CdaSectionPrvdsForm : AKUZDataForm
    {
        private global::PriteTra.UI.DbcListView2 CdaTransferredDiseasessDbcListView2;
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.Label CdaTransferredDiseasessLabel;

        AKUZ.Entities.CDA_SECTION_PRVDS CdaSectionPrvds
        {
            get { return (AKUZ.Entities.CDA_SECTION_PRVDS)this.DataObjectAtPath; }
        }
        /// <summary>
        /// Конструктор.
        /// </summary>
        public CdaSectionPrvdsForm()
            : base()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Инициализация компонентов с данными.
        /// </summary>
        protected override void CustomInitControls()
		{
			CdaTransferredDiseasessDbcListView2.SetDataPath(new Path(AKUZ.Entities.CDA_SECTION_PRVDS.sicCdaTransferredDiseasess));
			Connect(CdaTransferredDiseasessDbcListView2);
		}

        /// <param name="disposing">true, если необходимо освободить управляемые ресурсы; иначе false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.CdaTransferredDiseasessLabel = new global::System.Windows.Forms.Label();
            this.CdaTransferredDiseasessDbcListView2 = new global::PriteTra.UI.DbcListView2();
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            base.SuspendLayout();
            // 
            // CdaTransferredDiseasessLabel
            // 
            this.CdaTransferredDiseasessLabel.AutoSize = true;
            this.CdaTransferredDiseasessLabel.BackColor = global::System.Drawing.Color.Transparent;
            this.CdaTransferredDiseasessLabel.Location = new global::System.Drawing.Point(170, 4);
            this.CdaTransferredDiseasessLabel.Name = "CdaTransferredDiseasessLabel";
            this.CdaTransferredDiseasessLabel.Size = new global::System.Drawing.Size(153, 13);
            this.CdaTransferredDiseasessLabel.TabIndex = 4;
            this.CdaTransferredDiseasessLabel.Text = "Перенесенное заболевание:";
            // 
            // CdaTransferredDiseasessDbcListView2
            // 
            this.CdaTransferredDiseasessDbcListView2.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.CdaTransferredDiseasessDbcListView2.CanOpenObjects = true;
            this.CdaTransferredDiseasessDbcListView2.ForceReadOnly = false;
            this.CdaTransferredDiseasessDbcListView2.FullRowSelect = true;
            this.CdaTransferredDiseasessDbcListView2.GridLines = true;
            this.CdaTransferredDiseasessDbcListView2.HideSelection = false;
            this.CdaTransferredDiseasessDbcListView2.Location = new global::System.Drawing.Point(3, 24);
            this.CdaTransferredDiseasessDbcListView2.Name = "CdaTransferredDiseasessDbcListView2";
            this.CdaTransferredDiseasessDbcListView2.SelectedObject = null;
            this.CdaTransferredDiseasessDbcListView2.ShowItemToolTips = true;
            this.CdaTransferredDiseasessDbcListView2.Size = new global::System.Drawing.Size(484, 183);
            this.CdaTransferredDiseasessDbcListView2.StyleType = null;
            this.CdaTransferredDiseasessDbcListView2.TabIndex = 5;
            this.CdaTransferredDiseasessDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaTransferredDiseasessDbcListView2.View = global::System.Windows.Forms.View.Details;
            // 
            // CdaSectionPrvdsForm
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CdaTransferredDiseasessLabel);
            this.Controls.Add(this.CdaTransferredDiseasessDbcListView2);
            this.FetchMode = global::PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = global::PriteTra.UI.SaveBehaviour.Default;
            this.Name = "CdaSectionPrvdsForm";
            this.Size = new global::System.Drawing.Size(490, 210);
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();

        }

    }
}
