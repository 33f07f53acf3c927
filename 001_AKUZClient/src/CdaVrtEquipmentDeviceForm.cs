/*
 * Edits a VRT equipment device record through two text boxes, one for the id and one for the name.
 * The constructor lays the controls out in InitializeComponent. CustomInitControls then binds each
 * box to a CDA_VRT_EQUIPMENT_DEVICE field path and connects it to the form.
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
    public class CdaVrtEquipmentDeviceForm : AKUZDataForm
    {
        private IContainer components;
        private Label EhrRusApke6ar2v5Label;
        private DbcTextBox IdDbcTextBox;
        private Label label1;
        private DbcTextBox NamedbcTextBox1;

        /// <summary>
        /// ЦИА устройства оборудования ВРТ.
        /// </summary>
        private CDA_VRT_EQUIPMENT_DEVICE CdaVrtEquipmentDevice { get { return (CDA_VRT_EQUIPMENT_DEVICE)DataObjectAtPath; } }

        /// <summary>
        /// Создает новый экземпляр формы.
        /// </summary>
        public CdaVrtEquipmentDeviceForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Инициализирует дополнительные внутренние компоненты управления,
        /// привязывает их к проводнику формы и заполняет редактируемыми данными.
        /// </summary>
        protected override void CustomInitControls()
        {
            IdDbcTextBox.SetDataPath(CDA_VRT_EQUIPMENT_DEVICE.siaId);
            Connect(IdDbcTextBox);
            // The name path is wrapped in a new Path, while the id path is passed directly.
            NamedbcTextBox1.SetDataPath(new Path(CDA_VRT_EQUIPMENT_DEVICE.siaName));
            Connect(NamedbcTextBox1);       
        }

        /// <summary>
        /// Освобождает используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are freed only when disposing is true and the container exists. The base
            // cleanup runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only Size is set here, so 451×117 is just the starting size. The text boxes take tab
        /// order 0 then 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusApke6ar2v5Label = new Label();
            this.IdDbcTextBox = new DbcTextBox();
            this.label1 = new Label();
            this.NamedbcTextBox1 = new DbcTextBox();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusApke6ar2v5Label
            // 
            this.EhrRusApke6ar2v5Label.AutoSize = true;
            this.EhrRusApke6ar2v5Label.BackColor = Color.Transparent;
            this.EhrRusApke6ar2v5Label.Location = new Point(16, 9);
            this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
            this.EhrRusApke6ar2v5Label.Size = new Size(317, 13);
            this.EhrRusApke6ar2v5Label.TabIndex = 2;
            this.EhrRusApke6ar2v5Label.Text = "ID из cправочника оборудования информационной системы:";
            // 
            // IdDbcTextBox
            // 
            this.IdDbcTextBox.Location = new Point(19, 29);
            this.IdDbcTextBox.Name = "IdDbcTextBox";
            this.IdDbcTextBox.Size = new Size(397, 20);
            this.IdDbcTextBox.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(16, 56);
            this.label1.Name = "label1";
            this.label1.Size = new Size(382, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Наименование из справочника оборудования информационной системы:";
            // 
            // NamedbcTextBox1
            // 
            this.NamedbcTextBox1.Location = new Point(19, 76);
            this.NamedbcTextBox1.Name = "NamedbcTextBox1";
            this.NamedbcTextBox1.Size = new Size(397, 20);
            this.NamedbcTextBox1.TabIndex = 1;
            // 
            // CdaVrtEquipmentDeviceForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.NamedbcTextBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.IdDbcTextBox);
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.FetchMode = FetchMode.None;
            this.Name = "CdaVrtEquipmentDeviceForm";
            this.Size = new Size(451, 117);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
