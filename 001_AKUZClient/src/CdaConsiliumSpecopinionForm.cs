/*
 * Edits one special-opinion record: one multi-line text box for the opinion and two single-line
 * boxes for the participant identifier and its extension, each bound to an attribute path of
 * CDA_CONSILIUM_SPECOPINION. InitializeComponent only creates and places the controls.
 * CustomInitControls later gives each box its data path and connects it to the form. The form has
 * equal minimum and maximum sizes, so its layout cannot be resized.
 */
using AKUZ.Entities;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AKUZ.Client
{
    /// <summary>Описание формы.</summary>
    public partial class CdaConsiliumSpecopinionForm : AKUZDataForm
    {
        /// <summary>Контейнер для компонентов.</summary>
        private IContainer components;

        /// <summary>Особое мнение.</summary>
        private DbcTextBox SpecialOpinionDbcTextBox;

        /// <summary>Подпись к полю «Особое мнение».</summary>
        private Label AnamnezLabel;

        /// <summary>
        /// Caption "Расширение:" placed just above RefParticipantExtensionDbcTextBox, at x 340
        /// against the box's 343.
        /// </summary>
        private Label label1;

        /// <summary>Подпись к полю «Уникальный идентификатор участника консилиума».</summary>
        private Label MISIdLabel;
        /// <summary>
        /// Participant identifier box, bound to siaRefParticipant in CustomInitControls.
        /// </summary>
        private DbcTextBox RefParticipantDbcTextBox;

        /// <summary>Расширение.</summary>
        private DbcTextBox RefParticipantExtensionDbcTextBox;

        /// <summary>
        /// Объект для записи/чтения данных.
        /// </summary>
        private CDA_CONSILIUM_SPECOPINION CdaConsiliumSpecopinion
        {
            // A direct cast: a null data object gives null, and an object of any other type throws
            // InvalidCastException.
            get { return (CDA_CONSILIUM_SPECOPINION)DataObjectAtPath; }
        }

        public CdaConsiliumSpecopinionForm()
        {
            // Only builds the controls; data paths and connections are set in CustomInitControls.
            InitializeComponent();
        }

        /// <summary>Инициализация дополнительных контролов</summary>
        protected override void CustomInitControls()
        {
            // Инициализация контролов уникального атрибута.
            SpecialOpinionDbcTextBox.SetDataPath(CDA_CONSILIUM_SPECOPINION.siaSpecialOpinion);
            // The path is set before Connect, so the box already carries its attribute when it is
            // connected; the two boxes below follow the same order.
            this.Connect(SpecialOpinionDbcTextBox);
            // Инициализация контролов уникального атрибута.
            RefParticipantDbcTextBox.SetDataPath(CDA_CONSILIUM_SPECOPINION.siaRefParticipant);
            this.Connect(RefParticipantDbcTextBox);
            // Инициализация контролов уникального атрибута.
            RefParticipantExtensionDbcTextBox.SetDataPath(CDA_CONSILIUM_SPECOPINION.siaRefParticipantExtension);
            this.Connect(RefParticipantExtensionDbcTextBox);
        }

        /// <summary>
        /// Освобождение памяти, используемой формой.
        /// </summary>
        /// <param name="disposing">Истина, если машинно-управляемые объекты удалены,
        /// в противном случае ложь.</param>
        protected override void Dispose(bool disposing)
        {

            // InitializeComponent never creates components, so it can be null here; then only the
            // base disposal runs.
            if (disposing && (components != null))
            {

                components.Dispose();

            }

            // Runs whether disposing is true or false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab indexes alternate caption and box (0 to 5), so each label comes just before its
        /// field.
        /// </summary>
        private void InitializeComponent()
        {
            this.SpecialOpinionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.AnamnezLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.MISIdLabel = new System.Windows.Forms.Label();
            this.RefParticipantDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RefParticipantExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SpecialOpinionDbcTextBox
            // 
            this.SpecialOpinionDbcTextBox.Location = new System.Drawing.Point(3, 25);
            this.SpecialOpinionDbcTextBox.Multiline = true;
            this.SpecialOpinionDbcTextBox.Name = "SpecialOpinionDbcTextBox";
            this.SpecialOpinionDbcTextBox.Size = new System.Drawing.Size(436, 103);
            this.SpecialOpinionDbcTextBox.TabIndex = 1;
            // 
            // AnamnezLabel
            // 
            this.AnamnezLabel.AutoSize = true;
            this.AnamnezLabel.BackColor = System.Drawing.Color.Transparent;
            this.AnamnezLabel.Location = new System.Drawing.Point(0, 6);
            this.AnamnezLabel.Name = "AnamnezLabel";
            this.AnamnezLabel.Size = new System.Drawing.Size(89, 13);
            this.AnamnezLabel.TabIndex = 0;
            this.AnamnezLabel.Text = "Особое мнение:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(340, 139);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Расширение:";
            // 
            // MISIdLabel
            // 
            this.MISIdLabel.AutoSize = true;
            this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MISIdLabel.Location = new System.Drawing.Point(0, 139);
            this.MISIdLabel.Name = "MISIdLabel";
            this.MISIdLabel.Size = new System.Drawing.Size(273, 13);
            this.MISIdLabel.TabIndex = 2;
            this.MISIdLabel.Text = "Уникальный идентификатор участника консилиума:";
            // 
            // RefParticipantDbcTextBox
            // 
            this.RefParticipantDbcTextBox.Location = new System.Drawing.Point(3, 158);
            this.RefParticipantDbcTextBox.Name = "RefParticipantDbcTextBox";
            this.RefParticipantDbcTextBox.Size = new System.Drawing.Size(334, 20);
            this.RefParticipantDbcTextBox.TabIndex = 3;
            // 
            // RefParticipantExtensionDbcTextBox
            // 
            this.RefParticipantExtensionDbcTextBox.Location = new System.Drawing.Point(343, 158);
            this.RefParticipantExtensionDbcTextBox.Name = "RefParticipantExtensionDbcTextBox";
            this.RefParticipantExtensionDbcTextBox.Size = new System.Drawing.Size(96, 20);
            this.RefParticipantExtensionDbcTextBox.TabIndex = 5;
            // 
            // CdaConsiliumSpecopinionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MISIdLabel);
            this.Controls.Add(this.RefParticipantDbcTextBox);
            this.Controls.Add(this.RefParticipantExtensionDbcTextBox);
            this.Controls.Add(this.AnamnezLabel);
            this.Controls.Add(this.SpecialOpinionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(449, 186);
            this.MinimumSize = new System.Drawing.Size(449, 186);
            this.Name = "CdaConsiliumSpecopinionForm";
            this.Size = new System.Drawing.Size(449, 186);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
