/*
 * Lays out a fixed-size panel of labelled controls and binds each one to a field of a
 * CDA_MEDEXAMINFO_DIRECTION record. InitializeComponent creates and positions the controls.
 * CustomInitControls, an override of the base form's hook, then gives each control a data path and
 * passes it to Connect. The direction date and the completion date each feed two controls: a wide
 * date box and a narrow HH:mm box bound to the same path, so both edit one value. The record
 * itself is read through the inherited DataObjectAtPath.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Interop;
using VCLib.Client;
using VCLib.WinForms.Controls;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;
using STOR.Entities;
using PriteTra.Expression;
using PriteTra.Classes;
using PriteTra.Services;
using PriteTra.UI;
using PriteTra.UI.Common;
using GraphicObjects;

namespace AKUZ.Client
{
    public class CdaMedexaminfoDirectionForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRusUfv619e3suVcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.VCLibDateBox DirectionTimeDateBox;
        private System.Windows.Forms.Label TreatmentDateLabel;
        private PriteTra.UI.VCLibDateBox DirectionDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusCncm76clkeVcLibLinkBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox EhrRusC42001VcLibLinkBox;
        private System.Windows.Forms.Label label3;
        private PriteTra.UI.VCLibLinkBox EhrRusC44006VcLibLinkBox;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox CompletionDateVcLibDateBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibDateBox CompletionTimeVcLibDateBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label MISIdLabel;
        private PriteTra.UI.DbcTextBox DocRefIdDbcTextBox;
        private PriteTra.UI.DbcTextBox DocRefExtensionDbcTextBox;
        
        /// <summary>
        /// This is an explicit cast, so a null DataObjectAtPath gives null and an object of any
        /// other type throws InvalidCastException.
        /// </summary>
        private CDA_MEDEXAMINFO_DIRECTION CdaMedexaminfoDirection
        {
            get
            {
                return (CDA_MEDEXAMINFO_DIRECTION)DataObjectAtPath;
            }
        }
		public CdaMedexaminfoDirectionForm()
		{            
            InitializeComponent();
		}

		/// <summary>
		/// Link boxes are cast to DbcLinkBox2 before SetDataPath is called on them. Each control
		/// gets its data path before it is passed to Connect.
		/// </summary>
		protected override void CustomInitControls()
		{
            ((DbcLinkBox2)this.EhrRusUfv619e3suVcLibLinkBox).SetDataPath(CDA_MEDEXAMINFO_DIRECTION.sipEhrRusUfv619e3su);
            this.Connect(EhrRusUfv619e3suVcLibLinkBox);

            this.DirectionDateVCLibDateBox.SetDataPath(CDA_MEDEXAMINFO_DIRECTION.siaDirectionDate);
            this.Connect(DirectionDateVCLibDateBox);

            // This uses the same path as DirectionDateVCLibDateBox; this box shows only the time
            // part, in the format HH:mm.
            this.DirectionTimeDateBox.SetDataPath(CDA_MEDEXAMINFO_DIRECTION.siaDirectionDate);
            this.Connect(DirectionTimeDateBox);

            ((DbcLinkBox2)this.EhrRusCncm76clkeVcLibLinkBox).SetDataPath(CDA_MEDEXAMINFO_DIRECTION.sipEhrRusCncm76clke);
            this.Connect(EhrRusCncm76clkeVcLibLinkBox);

            ((DbcLinkBox2)this.EhrRusC42001VcLibLinkBox).SetDataPath(CDA_MEDEXAMINFO_DIRECTION.sipEhrRusC42001);
            this.Connect(EhrRusC42001VcLibLinkBox);

            ((DbcLinkBox2)this.EhrRusC44006VcLibLinkBox).SetDataPath(CDA_MEDEXAMINFO_DIRECTION.sipEhrRusC44006);
            this.Connect(EhrRusC44006VcLibLinkBox);

            this.CompletionDateVcLibDateBox.SetDataPath(CDA_MEDEXAMINFO_DIRECTION.siaCompletionDate);
            this.Connect(CompletionDateVcLibDateBox);

            // This shares siaCompletionDate with CompletionDateVcLibDateBox, in the same
            // date-and-time pairing as the direction fields.
            this.CompletionTimeVcLibDateBox.SetDataPath(CDA_MEDEXAMINFO_DIRECTION.siaCompletionDate);
            this.Connect(CompletionTimeVcLibDateBox);

            this.DocRefIdDbcTextBox.SetDataPath(CDA_MEDEXAMINFO_DIRECTION.siaDocRefId);
            this.Connect(DocRefIdDbcTextBox);

            this.DocRefExtensionDbcTextBox.SetDataPath(CDA_MEDEXAMINFO_DIRECTION.siaDocRefExtension);
            this.Connect(DocRefExtensionDbcTextBox);
		}

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and the field is set;
            // base.Dispose then releases the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The maximum and minimum sizes are both 555x299, so the panel can't be resized.
        /// errorProvider and presetProvider are not declared in this class, so they come from the
        /// base form, and BeginInit/EndInit wraps them while the controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusUfv619e3suVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DirectionTimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.TreatmentDateLabel = new System.Windows.Forms.Label();
            this.DirectionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusCncm76clkeVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusC42001VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label3 = new System.Windows.Forms.Label();
            this.EhrRusC44006VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CompletionDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CompletionTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label6 = new System.Windows.Forms.Label();
            this.MISIdLabel = new System.Windows.Forms.Label();
            this.DocRefIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DocRefExtensionDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusUfv619e3suVcLibLinkBox
            // 
            this.EhrRusUfv619e3suVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusUfv619e3suVcLibLinkBox.EnteredText = "";
            this.EhrRusUfv619e3suVcLibLinkBox.Location = new System.Drawing.Point(3, 22);
            this.EhrRusUfv619e3suVcLibLinkBox.Name = "EhrRusUfv619e3suVcLibLinkBox";
            this.EhrRusUfv619e3suVcLibLinkBox.Size = new System.Drawing.Size(544, 20);
            this.EhrRusUfv619e3suVcLibLinkBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(0, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Вид направления:";
            // 
            // DirectionTimeDateBox
            // 
            this.DirectionTimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DirectionTimeDateBox.ButtonVisible = false;
            this.DirectionTimeDateBox.DateTimeFormat = "HH:mm";
            this.DirectionTimeDateBox.EditTextInShortDateFromat = true;
            this.DirectionTimeDateBox.InputDateFormat = VCLibDateBox.InputFormat.Date;
            this.DirectionTimeDateBox.Location = new System.Drawing.Point(477, 64);
            this.DirectionTimeDateBox.Name = "DirectionTimeDateBox";
            this.DirectionTimeDateBox.Size = new System.Drawing.Size(70, 20);
            this.DirectionTimeDateBox.TabIndex = 4;
            // 
            // TreatmentDateLabel
            // 
            this.TreatmentDateLabel.AutoSize = true;
            this.TreatmentDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.TreatmentDateLabel.Location = new System.Drawing.Point(0, 45);
            this.TreatmentDateLabel.Name = "TreatmentDateLabel";
            this.TreatmentDateLabel.Size = new System.Drawing.Size(105, 13);
            this.TreatmentDateLabel.TabIndex = 2;
            this.TreatmentDateLabel.Text = "Дата направления:";
            // 
            // DirectionDateVCLibDateBox
            // 
            this.DirectionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DirectionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DirectionDateVCLibDateBox.Location = new System.Drawing.Point(3, 64);
            this.DirectionDateVCLibDateBox.Name = "DirectionDateVCLibDateBox";
            this.DirectionDateVCLibDateBox.Size = new System.Drawing.Size(468, 20);
            this.DirectionDateVCLibDateBox.TabIndex = 3;
            // 
            // EhrRusCncm76clkeVcLibLinkBox
            // 
            this.EhrRusCncm76clkeVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusCncm76clkeVcLibLinkBox.EnteredText = "";
            this.EhrRusCncm76clkeVcLibLinkBox.Location = new System.Drawing.Point(3, 106);
            this.EhrRusCncm76clkeVcLibLinkBox.Name = "EhrRusCncm76clkeVcLibLinkBox";
            this.EhrRusCncm76clkeVcLibLinkBox.Size = new System.Drawing.Size(544, 20);
            this.EhrRusCncm76clkeVcLibLinkBox.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(0, 87);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(249, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Уточнение типа консультации по направлению:";
            // 
            // EhrRusC42001VcLibLinkBox
            // 
            this.EhrRusC42001VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC42001VcLibLinkBox.EnteredText = "";
            this.EhrRusC42001VcLibLinkBox.Location = new System.Drawing.Point(3, 148);
            this.EhrRusC42001VcLibLinkBox.Name = "EhrRusC42001VcLibLinkBox";
            this.EhrRusC42001VcLibLinkBox.Size = new System.Drawing.Size(544, 20);
            this.EhrRusC42001VcLibLinkBox.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(360, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Уточнение условия оказания медицинской помощи по направлению:";
            // 
            // EhrRusC44006VcLibLinkBox
            // 
            this.EhrRusC44006VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC44006VcLibLinkBox.EnteredText = "";
            this.EhrRusC44006VcLibLinkBox.Location = new System.Drawing.Point(3, 190);
            this.EhrRusC44006VcLibLinkBox.Name = "EhrRusC44006VcLibLinkBox";
            this.EhrRusC44006VcLibLinkBox.Size = new System.Drawing.Size(544, 20);
            this.EhrRusC44006VcLibLinkBox.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 171);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(178, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Статус выполнения направления:";
            // 
            // CompletionDateVcLibDateBox
            // 
            this.CompletionDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CompletionDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.CompletionDateVcLibDateBox.Location = new System.Drawing.Point(3, 232);
            this.CompletionDateVcLibDateBox.Name = "CompletionDateVcLibDateBox";
            this.CompletionDateVcLibDateBox.Size = new System.Drawing.Size(468, 20);
            this.CompletionDateVcLibDateBox.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(0, 213);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Дата выполнения:";
            // 
            // CompletionTimeVcLibDateBox
            // 
            this.CompletionTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CompletionTimeVcLibDateBox.ButtonVisible = false;
            this.CompletionTimeVcLibDateBox.DateTimeFormat = "HH:mm";
            this.CompletionTimeVcLibDateBox.EditTextInShortDateFromat = true;
            this.CompletionTimeVcLibDateBox.InputDateFormat = VCLibDateBox.InputFormat.Date;
            this.CompletionTimeVcLibDateBox.Location = new System.Drawing.Point(477, 232);
            this.CompletionTimeVcLibDateBox.Name = "CompletionTimeVcLibDateBox";
            this.CompletionTimeVcLibDateBox.Size = new System.Drawing.Size(70, 20);
            this.CompletionTimeVcLibDateBox.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(435, 255);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Расширение:";
            // 
            // MISIdLabel
            // 
            this.MISIdLabel.AutoSize = true;
            this.MISIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.MISIdLabel.Location = new System.Drawing.Point(0, 255);
            this.MISIdLabel.Name = "MISIdLabel";
            this.MISIdLabel.Size = new System.Drawing.Size(167, 13);
            this.MISIdLabel.TabIndex = 14;
            this.MISIdLabel.Text = "Ссылка на исходный документ:";
            // 
            // DocRefIdDbcTextBox
            // 
            this.DocRefIdDbcTextBox.Location = new System.Drawing.Point(3, 274);
            this.DocRefIdDbcTextBox.Name = "DocRefIdDbcTextBox";
            this.DocRefIdDbcTextBox.Size = new System.Drawing.Size(429, 20);
            this.DocRefIdDbcTextBox.TabIndex = 15;
            // 
            // DocRefExtensionDbcTextBox
            // 
            this.DocRefExtensionDbcTextBox.Location = new System.Drawing.Point(438, 274);
            this.DocRefExtensionDbcTextBox.Name = "DocRefExtensionDbcTextBox";
            this.DocRefExtensionDbcTextBox.Size = new System.Drawing.Size(109, 20);
            this.DocRefExtensionDbcTextBox.TabIndex = 17;
            // 
            // CdaMedexaminfoDirectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScrollMargin = new System.Drawing.Size(0, 20);
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label6);
            this.Controls.Add(this.MISIdLabel);
            this.Controls.Add(this.DocRefIdDbcTextBox);
            this.Controls.Add(this.DocRefExtensionDbcTextBox);
            this.Controls.Add(this.CompletionTimeVcLibDateBox);
            this.Controls.Add(this.DirectionTimeDateBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TreatmentDateLabel);
            this.Controls.Add(this.CompletionDateVcLibDateBox);
            this.Controls.Add(this.DirectionDateVCLibDateBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EhrRusC44006VcLibLinkBox);
            this.Controls.Add(this.EhrRusC42001VcLibLinkBox);
            this.Controls.Add(this.EhrRusCncm76clkeVcLibLinkBox);
            this.Controls.Add(this.EhrRusUfv619e3suVcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(555, 299);
            this.MinimumSize = new System.Drawing.Size(555, 299);
            this.Name = "CdaMedexaminfoDirectionForm";
            this.Size = new System.Drawing.Size(555, 299);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }        
    }
}
