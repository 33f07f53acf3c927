/*
 * Edits a laboratory protocol object made of four optional sections: specimens, analysers, lab
 * results and services. Each section has an Add and a Delete button, and clicks on all eight go to
 * OnObjectEdition, which reads the section number from the button's name. An add works on a clone
 * of the protocol, opens the section's editor, and merges the clone back only when the editor
 * returns an object. A delete asks for confirmation, then clears that attribute on the live
 * protocol. RefreshData shows any exception text in the web browser control instead of rethrowing
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.WinForms.Controls;

using GraphicObjects;

using AKUZ.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    #region CDA_LABOROTORY_PROTOCOL
    public class CdaLaborotoryProtocolRenmezoForm : CDAGreenBaseForm
    {
      public const string CdaLaborotoryProtocolRenmezoFormContext = "CdaLaborotoryProtocolRenmezoFormContext";

      /// <summary>
      /// Casts the bound object to the protocol type; if a different type is bound, the cast throws
      /// InvalidCastException.
      /// </summary>
      private CDA_LABOROTORY_PROTOCOL_RENMEZO CdaLaborotoryProtocol
      {
        get { return (CDA_LABOROTORY_PROTOCOL_RENMEZO)DataObjectAtPath; }
      }

      public CdaLaborotoryProtocolRenmezoForm()
      {
        InitializeComponent();

      }

      protected override void CustomInitControls()
      {
        // Each Add button is paired with the Delete button of the same number. The pairs are set
        // before the base initialisation runs, and the Delete buttons start disabled in
        // InitializeComponent.
        SetConnectedControls(button1Add, button1Delete);
        SetConnectedControls(button2Add, button2Delete);
        SetConnectedControls(button3Add, button3Delete);
        SetConnectedControls(button4Add, button4Delete);
        

        base.CustomInitControls();
      }

      public override void RefreshData()
      {
        try
        {
          // Any failure during refresh is caught here, so the form stays open. The message and
          // stack trace are shown in the web browser control rather than propagated.
          base.RefreshData();
        }
        catch (Exception ex)
        {
          var mes = String.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace);
          SetTextToWebBrowser(mes);
        }
      }

      protected override void ValidationBeforeCreation()
      {
        // The base checks run first, then each section is checked. The first message is for a
        // missing section, the second for a section with unfilled fields.
        base.ValidationBeforeCreation();

        SectionValidation(
          CdaLaborotoryProtocol.CdaSectionSpecimensRenmezo,
          "Для формирования документа необходимо заполнить секцию \"Информация об исследованных материалах\"",
          "Для формирования документа необходимо заполнить незаполенные поля в секции \"Информация об исследованных материалах\""
          );

        SectionValidation(
          CdaLaborotoryProtocol.CdaSectionAnalysersRenmezo,
          "Для формирования документа необходимо заполнить секцию \"Оборудование и расходные материалы\"",
          "Для формирования документа необходимо заполнить незаполенные поля в секции \"Оборудование и расходные материалы\""
          );

        // The services section is listed in GetRequiredAttributes but is not passed to
        // SectionValidation here.
        SectionValidation(
          CdaLaborotoryProtocol.CdaSectionReslabRenmezo,
          "Для формирования документа необходимо заполнить секцию \"Результаты лабораторных исследований\"",
          "Для формирования документа необходимо заполнить незаполенные поля в секции \"Результаты лабораторных исследований\""
          );
      }

      public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
      {
        PathsCollection pc = new PathsCollection();

        pc.Add(CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo);
        pc.Add(CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionAnalysersRenmezo);
        pc.Add(CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionReslabRenmezo);
        pc.Add(CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionServices);

        // The four section paths come first, followed by whatever paths the base class requires.
        pc.Add(base.GetRequiredAttributes(context));

        return pc;
      }

      protected override void OnObjectEdition(Object sender, EventArgs e)
      {
        BaseObject o = null;
        GlassButton button = sender as GlassButton;
        if (button != null)
        {       
          // "button" is six characters long, so index 6 holds the row digit: "button3Delete" gives
          // "3". This works only while rows are numbered 1 to 9.
          string nom = button.Name.Substring(6, 1);

          // Edits go into a clone, so the live protocol changes only if an add succeeds and
          // MergeFrom runs.
          CDA_LABOROTORY_PROTOCOL_RENMEZO CdaLaborotoryProtocolRenmezoForm = (CDA_LABOROTORY_PROTOCOL_RENMEZO)CdaLaborotoryProtocol.Clone();

          // "buttonXAdd" has 10 characters, the same as "button1Add", while "button1Delete" has
          // 13. The name length alone therefore separates Add from Delete.
          if (button.Name.Length == "buttonXAdd".Length)
          {
            switch (nom)
            {
              case "1":
                  {
                    // A missing section is created on the clone, in the clone's Apartment, so the
                    // editor always gets an object to fill.
                    if (CdaLaborotoryProtocolRenmezoForm.CdaSectionSpecimensRenmezo == null)
                      CdaLaborotoryProtocolRenmezoForm.CdaSectionSpecimensRenmezo = CDA_SECTION_SPECIMENS_RENMEZO.GetInstance(true, CdaLaborotoryProtocolRenmezoForm.Apartment);
                    // The "as" cast leaves o null when Run returns null or another type, and then
                    // nothing is merged.
                    o = OpenFormProcess.Run(CdaLaborotoryProtocolRenmezoForm.CdaSectionSpecimensRenmezo, true, null, this, null) as CDA_SECTION_SPECIMENS_RENMEZO;
                    break;
                  }
              case "2":
                  {
                    if (CdaLaborotoryProtocolRenmezoForm.CdaSectionAnalysersRenmezo == null)
                      CdaLaborotoryProtocolRenmezoForm.CdaSectionAnalysersRenmezo = CDA_SECTION_ANALYSERS_RENMEZO.GetInstance(true, CdaLaborotoryProtocolRenmezoForm.Apartment);
                    o = OpenFormProcess.Run(CdaLaborotoryProtocolRenmezoForm.CdaSectionAnalysersRenmezo, true, null, this, null) as CDA_SECTION_ANALYSERS_RENMEZO;
                    break;
                  }
              case "3":
                  {
                    if (CdaLaborotoryProtocolRenmezoForm.CdaSectionReslabRenmezo == null)
                      CdaLaborotoryProtocolRenmezoForm.CdaSectionReslabRenmezo = CDA_SECTION_RESLAB_RENMEZO.GetInstance(true, CdaLaborotoryProtocolRenmezoForm.Apartment);
                    o = OpenFormProcess.Run(CdaLaborotoryProtocolRenmezoForm.CdaSectionReslabRenmezo, true, null, this, null) as CDA_SECTION_RESLAB_RENMEZO;
                    break;
                  }
              case "4":
                  {
                    if (CdaLaborotoryProtocolRenmezoForm.CdaSectionServices == null)
                      CdaLaborotoryProtocolRenmezoForm.CdaSectionServices = CDA_SECTION_SERVICES.GetInstance(true, CdaLaborotoryProtocolRenmezoForm.Apartment);
                    o = OpenFormProcess.Run(CdaLaborotoryProtocolRenmezoForm.CdaSectionServices, true, null, this, null) as CDA_SECTION_SERVICES;

                    break;
                  }
            }
            if (o != null)
            {

              // After the merge, the clicked button is reported as an addition and the form is
              // marked dirty.
              CdaLaborotoryProtocol.MergeFrom(CdaLaborotoryProtocolRenmezoForm);

              OnSectionEditionButtonChange(TypeOfAction.Addition, button);
              SetDirty();
            }

          }
          else
          {
            // objName is used in the confirmation text, and s is the attribute path that gets
            // cleared on the live protocol.
            String objName = String.Empty;
            Step s = null;

            switch (nom)
            {
              case "1":
                {
                  objName = "Информация об исследованных материалах";
                  o = CdaLaborotoryProtocolRenmezoForm.CdaSectionSpecimensRenmezo;
                  s = CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionSpecimensRenmezo;
                }
                break;
              case "2":
                {
                  objName = "Оборудование и расходные материалы";
                  o = CdaLaborotoryProtocolRenmezoForm.CdaSectionAnalysersRenmezo;
                  s = CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionAnalysersRenmezo;
                }
                break;
              case "3":
                {
                  objName = "Результаты лабораторных исследований";
                  o = CdaLaborotoryProtocolRenmezoForm.CdaSectionReslabRenmezo;
                  s = CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionReslabRenmezo;
                }
                break;
              case "4":
                {
                  objName = "Перечень оказанных медицинских услуг";
                  o = CdaLaborotoryProtocolRenmezoForm.CdaSectionServices;
                  s = CDA_LABOROTORY_PROTOCOL_RENMEZO.silCdaSectionServices;
                }
                break;
            }

            // The prompt appears only when the section exists on the clone. For an empty section,
            // o stays null and nothing changes.
            if (o != null)
            {
              if (MessageBox.Show(@"Удалить " + objName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
              {
                  // The attribute is cleared on the live protocol, not on the clone. Cancelling
                  // sets o to null, so the original event args go to the base handler.
                  CdaLaborotoryProtocol.SetAttribute(s, null);
                  OnSectionEditionButtonChange(TypeOfAction.Deletion, button); 
              }
              else
                o = null;
            }
          
          }// if


        }
        else if (sender is VCLibLinkBox)
        {
          // A link box sender always gets OnEditedEventArgs, whether or not a section was edited.
          e = new OnEditedEventArgs();
        }

        // On both add and delete, a non-null section replaces the event args so the base handler
        // receives OnEditedEventArgs; a cancelled delete prompt resets it to null.
        if (o != null)
        {
          e = new OnEditedEventArgs();
        }

        // The base handler runs for every sender, including cancelled and empty cases.
        base.OnObjectEdition(sender, e);
      }

      protected override void Dispose(bool disposing)
      {
        // components is disposed only when disposing is true and the field was assigned.
        if (disposing && (components != null))
        {
          components.Dispose();
        }
        base.Dispose(disposing);
      }

  /// <summary>
  /// Builds four rows, each with a label, an Add button and a Delete button; every button click
  /// goes to OnObjectEdition. Add buttons carry the section type name in Tag. Button names must
  /// keep the "buttonNAdd"/"buttonNDelete" form, because OnObjectEdition parses them. This method
  /// also sets the inherited title label text, the PrintEpicrisbutton tab index and the
  /// AdditionalDataButton location.
  /// </summary>
  private void InitializeComponent()
  {
    this.button1Add = new PriteTra.UI.GlassButton();
    this.label1 = new System.Windows.Forms.Label();
    this.button1Delete = new PriteTra.UI.GlassButton();
    this.button2Add = new PriteTra.UI.GlassButton();
    this.label2 = new System.Windows.Forms.Label();
    this.button2Delete = new PriteTra.UI.GlassButton();
    this.button3Add = new PriteTra.UI.GlassButton();
    this.label3 = new System.Windows.Forms.Label();
    this.button3Delete = new PriteTra.UI.GlassButton();
    this.button4Add = new PriteTra.UI.GlassButton();
    this.label4 = new System.Windows.Forms.Label();
    this.button4Delete = new PriteTra.UI.GlassButton();
    this.splitContainer1.Panel2.SuspendLayout();
    this.splitContainer1.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
    this.SuspendLayout();
    // 
    // label13
    // 
    this.label13.Text = "ПРОТОКОЛ ЛАБОРАТОРНОГО ИССЛЕДОВАНИЯ";
    // 
    // splitContainer1.Panel2
    // 
    this.splitContainer1.Panel2.Controls.Add(this.button4Add);
    this.splitContainer1.Panel2.Controls.Add(this.label4);
    this.splitContainer1.Panel2.Controls.Add(this.button4Delete);
    this.splitContainer1.Panel2.Controls.Add(this.button3Add);
    this.splitContainer1.Panel2.Controls.Add(this.label3);
    this.splitContainer1.Panel2.Controls.Add(this.button3Delete);
    this.splitContainer1.Panel2.Controls.Add(this.button2Add);
    this.splitContainer1.Panel2.Controls.Add(this.label2);
    this.splitContainer1.Panel2.Controls.Add(this.button2Delete);
    this.splitContainer1.Panel2.Controls.Add(this.button1Add);
    this.splitContainer1.Panel2.Controls.Add(this.label1);
    this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
    // 
    // PrintEpicrisbutton
    // 
    this.PrintEpicrisbutton.TabIndex = 20;
    // 
    // AdditionalDataButton
    // 
    this.AdditionalDataButton.Location = new System.Drawing.Point(10, 131);
    // 
    // button1Add
    // 
    this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.button1Add.BackColor = System.Drawing.Color.White;
    this.button1Add.CornerRadius = 1;
    this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
    this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
    this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
    this.button1Add.Location = new System.Drawing.Point(394, 160);
    this.button1Add.Name = "button1Add";
    this.button1Add.Size = new System.Drawing.Size(75, 23);
    this.button1Add.TabIndex = 5;
    this.button1Add.Tag = "CDA_SECTION_SPECIMENS_RENMEZO";
    this.button1Add.Text = "Добавить";
    this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
    // 
    // label1
    // 
    this.label1.AutoSize = true;
    this.label1.BackColor = System.Drawing.Color.Transparent;
    this.label1.Location = new System.Drawing.Point(7, 165);
    this.label1.Name = "label1";
    this.label1.Size = new System.Drawing.Size(288, 13);
    this.label1.TabIndex = 39;
    this.label1.Text = "ИНФОРМАЦИЯ ОБ ИССЛЕДОВАННЫХ МАТЕРИАЛАХ";
    // 
    // button1Delete
    // 
    this.button1Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.button1Delete.BackColor = System.Drawing.Color.White;
    this.button1Delete.CornerRadius = 1;
    this.button1Delete.Enabled = false;
    this.button1Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
    this.button1Delete.Location = new System.Drawing.Point(474, 160);
    this.button1Delete.Name = "button1Delete";
    this.button1Delete.Size = new System.Drawing.Size(30, 23);
    this.button1Delete.TabIndex = 6;
    this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
    // 
    // button2Add
    // 
    this.button2Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.button2Add.BackColor = System.Drawing.Color.White;
    this.button2Add.CornerRadius = 1;
    this.button2Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
    this.button2Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
    this.button2Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
    this.button2Add.Location = new System.Drawing.Point(394, 189);
    this.button2Add.Name = "button2Add";
    this.button2Add.Size = new System.Drawing.Size(75, 23);
    this.button2Add.TabIndex = 7;
    this.button2Add.Tag = "CDA_SECTION_ANALYSERS_RENMEZO";
    this.button2Add.Text = "Добавить";
    this.button2Add.Click += new System.EventHandler(this.OnObjectEdition);
    // 
    // label2
    // 
    this.label2.AutoSize = true;
    this.label2.BackColor = System.Drawing.Color.Transparent;
    this.label2.Location = new System.Drawing.Point(7, 194);
    this.label2.Name = "label2";
    this.label2.Size = new System.Drawing.Size(256, 13);
    this.label2.TabIndex = 42;
    this.label2.Text = "ОБОРУДОВАНИЕ И РАСХОДНЫЕ МАТЕРИАЛЫ";
    // 
    // button2Delete
    // 
    this.button2Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.button2Delete.BackColor = System.Drawing.Color.White;
    this.button2Delete.CornerRadius = 1;
    this.button2Delete.Enabled = false;
    this.button2Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
    this.button2Delete.Location = new System.Drawing.Point(474, 189);
    this.button2Delete.Name = "button2Delete";
    this.button2Delete.Size = new System.Drawing.Size(30, 23);
    this.button2Delete.TabIndex = 8;
    this.button2Delete.Click += new System.EventHandler(this.OnObjectEdition);
    // 
    // button3Add
    // 
    this.button3Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.button3Add.BackColor = System.Drawing.Color.White;
    this.button3Add.CornerRadius = 1;
    this.button3Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
    this.button3Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
    this.button3Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
    this.button3Add.Location = new System.Drawing.Point(394, 218);
    this.button3Add.Name = "button3Add";
    this.button3Add.Size = new System.Drawing.Size(75, 23);
    this.button3Add.TabIndex = 9;
    this.button3Add.Tag = "CDA_SECTION_RESLAB_RENMEZO";
    this.button3Add.Text = "Добавить";
    this.button3Add.Click += new System.EventHandler(this.OnObjectEdition);
    // 
    // label3
    // 
    this.label3.AutoSize = true;
    this.label3.BackColor = System.Drawing.Color.Transparent;
    this.label3.Location = new System.Drawing.Point(7, 223);
    this.label3.Name = "label3";
    this.label3.Size = new System.Drawing.Size(271, 13);
    this.label3.TabIndex = 45;
    this.label3.Text = "РЕЗУЛЬТАТЫ ЛАБОРАТОРНЫХ ИССЛЕДОВАНИЙ";
    // 
    // button3Delete
    // 
    this.button3Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.button3Delete.BackColor = System.Drawing.Color.White;
    this.button3Delete.CornerRadius = 1;
    this.button3Delete.Enabled = false;
    this.button3Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
    this.button3Delete.Location = new System.Drawing.Point(474, 218);
    this.button3Delete.Name = "button3Delete";
    this.button3Delete.Size = new System.Drawing.Size(30, 23);
    this.button3Delete.TabIndex = 10;
    this.button3Delete.Click += new System.EventHandler(this.OnObjectEdition);
    // 
    // button4Add
    // 
    this.button4Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.button4Add.BackColor = System.Drawing.Color.White;
    this.button4Add.CornerRadius = 1;
    this.button4Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
    this.button4Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
    this.button4Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
    this.button4Add.Location = new System.Drawing.Point(394, 247);
    this.button4Add.Name = "button4Add";
    this.button4Add.Size = new System.Drawing.Size(75, 23);
    this.button4Add.TabIndex = 11;
    this.button4Add.Tag = "CDA_SECTION_SERVICES";
    this.button4Add.Text = "Добавить";
    this.button4Add.Click += new System.EventHandler(this.OnObjectEdition);
    // 
    // label4
    // 
    this.label4.AutoSize = true;
    this.label4.BackColor = System.Drawing.Color.Transparent;
    this.label4.Location = new System.Drawing.Point(7, 252);
    this.label4.Name = "label4";
    this.label4.Size = new System.Drawing.Size(267, 13);
    this.label4.TabIndex = 48;
    this.label4.Text = "ПЕРЕЧЕНЬ ОКАЗАННЫХ МЕДИЦИНСКИХ УСЛУГ";
    // 
    // button4Delete
    // 
    this.button4Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
    this.button4Delete.BackColor = System.Drawing.Color.White;
    this.button4Delete.CornerRadius = 1;
    this.button4Delete.Enabled = false;
    this.button4Delete.Image = global::AKUZ.Client.Properties.Resources.delete1;
    this.button4Delete.Location = new System.Drawing.Point(474, 247);
    this.button4Delete.Name = "button4Delete";
    this.button4Delete.Size = new System.Drawing.Size(30, 23);
    this.button4Delete.TabIndex = 12;
    this.button4Delete.Click += new System.EventHandler(this.OnObjectEdition);
    // 
    // CdaLaborotoryProtocolRenmezoForm
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.FetchMode = PriteTra.UI.FetchMode.None;
    this.Name = "CdaLaborotoryProtocolRenmezoForm";
    this.splitContainer1.Panel2.ResumeLayout(false);
    this.splitContainer1.Panel2.PerformLayout();
    this.splitContainer1.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();

  }

      private IContainer components;
      /// <summary>
      /// Row N (1 to 4) uses buttonNAdd, labelN and buttonNDelete, in the order specimens,
      /// analysers, lab results, services. This order matches the switch cases in OnObjectEdition.
      /// </summary>
      private GlassButton button1Add;
      private Label label1;
      private GlassButton button1Delete;
      private GlassButton button2Add;
      private Label label2;
      private GlassButton button2Delete;
      private GlassButton button3Add;
      private Label label3;
      private GlassButton button3Delete;
      private GlassButton button4Add;
      private Label label4;
      private GlassButton button4Delete;
    }
    #endregion
}
