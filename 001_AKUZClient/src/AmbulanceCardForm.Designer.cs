using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using VCLib.Common;
using AKUZ.Processes;
using System;

namespace AKUZ.Client
{
  partial class AmbulanceCardForm
  {
    private System.ComponentModel.IContainer components = null;

    private MenuStrip menuStrip1;
    private ToolStripMenuItem печатьToolStripMenuItem;
    private ToolStripMenuItem сохранитьToolStripMenuItem;
    private ToolStripMenuItem печатьЭтикеткиСоШтрихкодомToolStripMenuItem;
    private PatientForm PatientForm;
    private ToolStripMenuItem signalMarkToolStripMenuItem;
    private ToolStripMenuItem identificationToolStripMenuItem;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.menuStrip1 = new MenuStrip();
      this.печатьToolStripMenuItem = new ToolStripMenuItem();
      this.сохранитьToolStripMenuItem = new ToolStripMenuItem();
      this.печатьЭтикеткиСоШтрихкодомToolStripMenuItem = new ToolStripMenuItem();
      this.signalMarkToolStripMenuItem = new ToolStripMenuItem();
      this.identificationToolStripMenuItem = new ToolStripMenuItem();
      this.PatientForm = new PatientForm();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
      this.menuStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // menuStrip1
      // 
      this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.печатьToolStripMenuItem,
            this.сохранитьToolStripMenuItem,
            this.печатьЭтикеткиСоШтрихкодомToolStripMenuItem,
            this.signalMarkToolStripMenuItem,
            this.identificationToolStripMenuItem});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(800, 24);
      this.menuStrip1.TabIndex = 40;
      this.menuStrip1.Text = "menuStrip1";
      // 
      // печатьToolStripMenuItem
      // 
      this.печатьToolStripMenuItem.Image = global::AKUZ.Client.Properties.Resources.PrintHS;
      this.печатьToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
      this.печатьToolStripMenuItem.Name = "печатьToolStripMenuItem";
      this.печатьToolStripMenuItem.Size = new System.Drawing.Size(173, 20);
      this.печатьToolStripMenuItem.Text = "Печать титульного листа";
      this.печатьToolStripMenuItem.Click += new System.EventHandler(this.печатьToolStripMenuItem_Click);
      // 
      // сохранитьToolStripMenuItem
      // 
      this.сохранитьToolStripMenuItem.Image = global::AKUZ.Client.Properties.Resources.saveHS;
      this.сохранитьToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Black;
      this.сохранитьToolStripMenuItem.Name = "сохранитьToolStripMenuItem";
      this.сохранитьToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
      this.сохранитьToolStripMenuItem.Text = "Сохранить";
      this.сохранитьToolStripMenuItem.Click += new System.EventHandler(this.сохранитьToolStripMenuItem_Click);
      // 
      // печатьЭтикеткиСоШтрихкодомToolStripMenuItem
      // 
      this.печатьЭтикеткиСоШтрихкодомToolStripMenuItem.Image = global::AKUZ.Client.Properties.Resources.BC; 
      this.печатьЭтикеткиСоШтрихкодомToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
      this.печатьЭтикеткиСоШтрихкодомToolStripMenuItem.Name = "печатьЭтикеткиСоШтрихкодомToolStripMenuItem";
      this.печатьЭтикеткиСоШтрихкодомToolStripMenuItem.Size = new System.Drawing.Size(220, 20);
      this.печатьЭтикеткиСоШтрихкодомToolStripMenuItem.Text = "Печать этикетки со штрих-кодом";
      this.печатьЭтикеткиСоШтрихкодомToolStripMenuItem.Click += new System.EventHandler(this.печатьЭтикеткиСоШтрихкодомToolStripMenuItem_Click);
      // 
      // signalMarkToolStripMenuItem
      // 
      this.signalMarkToolStripMenuItem.Image = global::AKUZ.Client.Properties.Resources.WRN;
      this.signalMarkToolStripMenuItem.Name = "signalMarkToolStripMenuItem";
      this.signalMarkToolStripMenuItem.Size = new System.Drawing.Size(175, 20);
      this.signalMarkToolStripMenuItem.Text = "Сигнальная информация";
      this.signalMarkToolStripMenuItem.Click += new System.EventHandler(this.signalMarkToolStripMenuItem_Click);
      // 
      // identificationToolStripMenuItem
      // 
      this.identificationToolStripMenuItem.Image = global::AKUZ.Client.Properties.Resources.id_card1;
      this.identificationToolStripMenuItem.Name = "identificationToolStripMenuItem";
      this.identificationToolStripMenuItem.ShowShortcutKeys = false;
      this.identificationToolStripMenuItem.Size = new System.Drawing.Size(123, 20);
      this.identificationToolStripMenuItem.Text = "Идентификация";
      this.identificationToolStripMenuItem.Click += new EventHandler(this.identificationToolStripMenuItem_Click);
      // 
      // PatientForm
      // 
      this.PatientForm.DisplayAttributes = null;
      this.PatientForm.DisplayFormat = null;
      this.PatientForm.Dock = DockStyle.Fill;
      this.PatientForm.InModalState = false;
      this.PatientForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
      this.PatientForm.Location = new System.Drawing.Point(0, 24);
      this.PatientForm.MinimumSize = new System.Drawing.Size(800, 512);
      this.PatientForm.Name = "PatientForm";
      this.PatientForm.ShowErrorsForm = true;
      this.PatientForm.Size = new System.Drawing.Size(800, 532);
      this.PatientForm.TabIndex = 42;
      // 
      // AmbulanceCardForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.PatientForm);
      this.Controls.Add(this.menuStrip1);
      this.FetchMode = PriteTra.UI.FetchMode.Default;
      this.MaximumSize = new System.Drawing.Size(800, 556);
      this.MinimumSize = new System.Drawing.Size(800, 556);
      this.Name = "AmbulanceCardForm";
      this.Size = new System.Drawing.Size(800, 556);
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
