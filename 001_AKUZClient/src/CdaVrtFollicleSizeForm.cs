/*
 * Edits a follicle size on a single 490×47 row made of a numeric box and a link box.
 * InitializeComponent, run from the constructor, positions both controls. CustomInitControls then
 * binds them to CDA_VRT_FOLLICLE_SIZE field paths and connects them to the form.
 */
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaVrtFollicleSizeForm : AKUZDataForm
    {
        private IContainer components;
        private VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private Label EhrRusApke6ar2v5Label;
        private AKUZNumBox SizeNumBox;

        private CDA_VRT_FOLLICLE_SIZE CdaVrtFollicleSize { get { return (CDA_VRT_FOLLICLE_SIZE)DataObjectAtPath; } }

        /// <summary>
        /// Создает новый экземпляр формы.
        /// </summary>
        public CdaVrtFollicleSizeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализирует дополнительные внутренние компоненты управления,
        /// привязывает их к проводнику формы и заполняет редактируемыми данными.
        /// </summary>
        protected override void CustomInitControls()
        {
            SizeNumBox.SetDataPath(CDA_VRT_FOLLICLE_SIZE.siaFollicleSize);
            Connect(SizeNumBox);

            ((DbcLinkBox2)EhrRusS0JLHGTLBJVCLibLinkBox).SetDataPath(new Path(CDA_VRT_FOLLICLE_SIZE.sipEhrRusS0JLHGTLBJ));
            Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
        }

        /// <summary>
        /// Освобождает используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SizeNumBox is limited to 0–100. It starts at x=240 and is 66 wide, ending at 306, so the
        /// link box at x=312 sits 6 pixels to its right.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusApke6ar2v5Label = new Label();
            this.EhrRusS0JLHGTLBJVCLibLinkBox = new VCLibLinkBox();
            this.SizeNumBox = new AKUZNumBox();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new Point(34, 13);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new Size(113, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 2;
            this.EhrRusApke6ar2v5Label.Text = "Размер фолликулов:";
            // 
            // EhrRusS0JLHGTLBJVCLibLinkBox
            // 
            this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = BorderStyle.Fixed3D;
            this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new Point(312, 10);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
            this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new Size(132, 20);
            this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 1;
            // 
            // SizeNumBox
            // 
            this.SizeNumBox.Editing = false;
            this.SizeNumBox.Location = new Point(240, 10);
            this.SizeNumBox.MaxValue = 100m;
            this.SizeNumBox.MinValue = 0m;
            this.SizeNumBox.Name = "SizeNumBox";
            this.SizeNumBox.Size = new Size(66, 20);
            this.SizeNumBox.TabIndex = 0;
            // 
            // CdaVrtFollicleSizeForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.SizeNumBox);
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
            this.FetchMode = FetchMode.None;
            this.Name = "CdaVrtFollicleSizeForm";
            this.Size = new Size(490, 47);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
