/*
 * Binds an FRBT_PATIENT_DOCUMENT to controls and exchanges it with the register through VCLib
 * processes; the fields are document type, series, number, issue date and issuing organisation.
 * Save sends only when the owning FrbtPatient is already stored. In that case a new document, or a
 * dirty stored one, is confirmed and passed as a clone to SendFRBTPatientDocument. The toolbar
 * lookup needs type, series and number, sends them with the patient's SNILS to
 * LoadFRBTPatientDocumentProcess, and merges the result over the bound object. On the first
 * refresh in UpdateContext, the current series, number and type are copied to the Prev fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.UI;
using VCLib.Expressions.Parser;
using PriteTra.Expression;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Common;
using VCLib.Common;


namespace AKUZ.Client
{
     public class FrbtPatientDocumentForm : AKUZDataForm
     {
          #region Member Data
          /// <summary>
          /// Cleared once the Prev fields have been filled, so they keep the values from the first
          /// refresh only.
          /// </summary>
          private bool firstRefresh = true;
          private string formContext;
          #endregion

          public FrbtPatientDocumentForm()
          {
               this.InitializeComponent();
          }
          /// <summary>
          /// Same as the default constructor, and also keeps the given context string in
          /// formContext.
          /// </summary>
          public FrbtPatientDocumentForm(string context)
          {
               this.InitializeComponent();
               formContext = context;
          }

          protected override void CustomInitControls()
          {
               this.SerialDbcTextBox.SetDataPath(FRBT_PATIENT_DOCUMENT.siaSerial);
               this.Connect(this.SerialDbcTextBox);

               this.NumberDbcTextBox.SetDataPath(FRBT_PATIENT_DOCUMENT.siaNumber);
               this.Connect(this.NumberDbcTextBox);

               this.PassDateVCLibDateBox.SetDataPath(FRBT_PATIENT_DOCUMENT.siaPassDate);
               this.Connect(this.PassDateVCLibDateBox);

               this.passOrgDbcTextBox.SetDataPath(FRBT_PATIENT_DOCUMENT.siaPassOrg);
               this.Connect(this.passOrgDbcTextBox);

               this.DocumentIdVCLibLinkBox.SetDataPath(FRBT_PATIENT_DOCUMENT.sipDocumentId);
               // The document type link fetches only IdEHR of EHR_RUS_NK0469, gathered in a
               // one-item collection.
               PathsCollection coll = new PathsCollection();
               coll.Add(EHR_RUS_NK0469.siaIdEHR);
               this.DocumentIdVCLibLinkBox.FetchAttributes = coll;
               this.Connect(this.DocumentIdVCLibLinkBox);
          }

          /// <summary>
          /// When the owning patient is still new, Save does nothing at all: it shows no prompt and
          /// sends nothing.
          /// </summary>
          protected override void Save()
          {
               //проверка на существование записи в регистре
               if(!this.FrbtPatientDocument.FrbtPatient.IsNewObj.Value)
               {
                    // A new document is offered for adding; answering No leaves it unsent and
                    // still new.
                    if (this.FrbtPatientDocument.IsNewObj.Value)
                    {
                         if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?", "Отправка данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                         {
                              this.SendFRBTPatientDocument();
                         }
                    }
                    else
                    {
                         // A stored document that has not changed is not resent and gets no
                         // prompt.
                         if (this.IsDirty)
                         {
                              if (MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?", "Обновление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                              {
                                   this.SendFRBTPatientDocument();
                              }
                         }
                    }
               }
          }

          public override void RefreshData()
          {
               // The Prev values are taken before the base refresh runs, from whatever the object
               // holds at that moment.
               if (this.Context == "UpdateContext" && firstRefresh)
               {
                    // Series and number are copied as values into the existing Prev fields, while
                    // PrevDocumentId is given the same link reference as DocumentId.
                    this.FrbtPatientDocument.PrevSerial.Value = this.FrbtPatientDocument.Serial.Value;
                    this.FrbtPatientDocument.PrevNumber.Value = this.FrbtPatientDocument.Number.Value;
                    this.FrbtPatientDocument.PrevDocumentId = this.FrbtPatientDocument.DocumentId;
                    this.firstRefresh = false;
               }
               base.RefreshData();
          }

          #region Support Methods
          private void SendFRBTPatientDocument()
          {
               FRBT_PATIENT_DOCUMENT clone = (FRBT_PATIENT_DOCUMENT)this.FrbtPatientDocument.Clone();
               // The process receives a clone as input, not the bound object itself.
               VCLib.Common.Process process = new VCLib.Common.Process("SendFRBTPatientDocument", clone);

               ProcessOutput outputs = process.Run();

               // A null output, or one holding neither key, shows nothing and leaves IsNewObj
               // unchanged.
               if (outputs != null)
               {
                    string error = outputs["error"] as string;

                    if (error != null)
                    {
                         MessageBox.Show(error, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                         string message = outputs["message"] as string;

                         if (message != null)
                         {
                              MessageBox.Show(message, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                              // Only a reported message marks the document as stored, so the next
                              // Save takes the update branch; after an error it stays new.
                              this.FrbtPatientDocument.IsNewObj.Value = false;
                         }
                    }
               }
          }

          private FRBT_PATIENT_DOCUMENT FrbtPatientDocument
          {
               // Casts the bound data object; a null binding yields null, and a binding of another
               // type throws InvalidCastException.
               get { return (FRBT_PATIENT_DOCUMENT)this.DataObjectAtPath; }
          }

          private void ReadOnePatientDocumentToolStripButton_Click(object sender, EventArgs e)
          {
               // All of type, series and number must be filled; if any is missing, the list of
               // required fields is shown and no request is made.
               if (this.FrbtPatientDocument.DocumentId != null && !this.FrbtPatientDocument.Number.IsNull && !this.FrbtPatientDocument.Serial.IsNull)
               {
                    VCLib.Common.Process process = new VCLib.Common.Process("LoadFRBTPatientDocumentProcess");
                    process.SetParameterValue("FrbtPatientDocumentID", this.FrbtPatientDocument.FrbtPatientDocumentID.Value);
                    // SNILS is read from the owning patient, not from the document itself.
                    process.SetParameterValue("SNILS", this.FrbtPatientDocument.FrbtPatient.Snils.Value);
                    process.SetParameterValue("Number", this.FrbtPatientDocument.Number.Value);
                    process.SetParameterValue("Serial", this.FrbtPatientDocument.Serial.Value);
                    // The type is sent as DocumentId.EhrRusID.
                    process.SetParameterValue("DocumentId", this.FrbtPatientDocument.DocumentId.EhrRusID.Value);

                    ProcessOutput output = process.Run();

                    string error = output["error"] as string;

                    if (error != null)
                    {
                         MessageBox.Show(error, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                         // The loaded document comes back under the process key; any other result
                         // is ignored.
                         FRBT_PATIENT_DOCUMENT doc = output[process] as FRBT_PATIENT_DOCUMENT;
                         if (doc != null)
                         {
                              // The register copy overwrites the bound object's fields, and the
                              // refresh shows them.
                              this.FrbtPatientDocument.MergeFrom(doc, MergeOverwriteMode.Overwrite);
                              this.RefreshData();
                         }
                    }
               }
               else 
               {
                    MessageBox.Show("Для запроса сведений о документе из регистра необходимо заполнить поля: \n- Тип документа\n- Серия документа\n- Номер документа", "Федеральный регистр больных туберкулёзом",
                             MessageBoxButtons.OK, MessageBoxIcon.Warning);
               }
          }


          #endregion

          #region Auto Generated
          private System.ComponentModel.IContainer components;

          protected override void Dispose(bool disposing)
          {
               if (disposing && (this.components != null))
               {
                    this.components.Dispose();
               }
               base.Dispose(disposing);
          }

          private DbcTextBox SerialDbcTextBox;
          private DbcTextBox NumberDbcTextBox;
          private VCLibDateBox PassDateVCLibDateBox;
          private DbcTextBox passOrgDbcTextBox;
          private VCLibLinkBox DocumentIdVCLibLinkBox;
          private System.Windows.Forms.Label SerialLabel;
          private System.Windows.Forms.Label NumberLabel;
          private System.Windows.Forms.Label PassDateLabel;
          private System.Windows.Forms.Label passOrgLabel;
          private System.Windows.Forms.Label DocumentIdLabel;
          private System.Windows.Forms.ToolStrip RecordsToolStrip;
          private System.Windows.Forms.ToolStripButton ReadOnePatientDocumentToolStripButton;


          /// <summary>
          /// Places the type, series, number, issue date and organisation rows below a
          /// right-to-left toolbar that holds the lookup button. The control size is 447x142 and
          /// FetchMode is None.
          /// </summary>
          private void InitializeComponent()
          {
               System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrbtPatientDocumentForm));
               this.SerialLabel = new System.Windows.Forms.Label();
               this.NumberLabel = new System.Windows.Forms.Label();
               this.PassDateLabel = new System.Windows.Forms.Label();
               this.passOrgLabel = new System.Windows.Forms.Label();
               this.DocumentIdLabel = new System.Windows.Forms.Label();
               this.SerialDbcTextBox = new PriteTra.UI.DbcTextBox();
               this.NumberDbcTextBox = new PriteTra.UI.DbcTextBox();
               this.PassDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
               this.passOrgDbcTextBox = new PriteTra.UI.DbcTextBox();
               this.DocumentIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
               this.RecordsToolStrip = new System.Windows.Forms.ToolStrip();
               this.ReadOnePatientDocumentToolStripButton = new System.Windows.Forms.ToolStripButton();
               ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
               this.RecordsToolStrip.SuspendLayout();
               this.SuspendLayout();
               // 
               // SerialLabel
               // 
               this.SerialLabel.AutoSize = true;
               this.SerialLabel.Location = new System.Drawing.Point(12, 60);
               this.SerialLabel.Name = "SerialLabel";
               this.SerialLabel.Size = new System.Drawing.Size(98, 13);
               this.SerialLabel.TabIndex = 2;
               this.SerialLabel.Text = "Серия документа:";
               // 
               // NumberLabel
               // 
               this.NumberLabel.AutoSize = true;
               this.NumberLabel.Location = new System.Drawing.Point(219, 60);
               this.NumberLabel.Name = "NumberLabel";
               this.NumberLabel.Size = new System.Drawing.Size(101, 13);
               this.NumberLabel.TabIndex = 4;
               this.NumberLabel.Text = "Номер документа:";
               // 
               // PassDateLabel
               // 
               this.PassDateLabel.AutoSize = true;
               this.PassDateLabel.Location = new System.Drawing.Point(12, 87);
               this.PassDateLabel.Name = "PassDateLabel";
               this.PassDateLabel.Size = new System.Drawing.Size(280, 13);
               this.PassDateLabel.TabIndex = 6;
               this.PassDateLabel.Text = "Дата выдачи документа, удостоверяющего личность:";
               // 
               // passOrgLabel
               // 
               this.passOrgLabel.AutoSize = true;
               this.passOrgLabel.Location = new System.Drawing.Point(12, 113);
               this.passOrgLabel.Name = "passOrgLabel";
               this.passOrgLabel.Size = new System.Drawing.Size(174, 13);
               this.passOrgLabel.TabIndex = 8;
               this.passOrgLabel.Text = "Организация выдачи документа:";
               // 
               // DocumentIdLabel
               // 
               this.DocumentIdLabel.AutoSize = true;
               this.DocumentIdLabel.Location = new System.Drawing.Point(12, 35);
               this.DocumentIdLabel.Name = "DocumentIdLabel";
               this.DocumentIdLabel.Size = new System.Drawing.Size(86, 13);
               this.DocumentIdLabel.TabIndex = 0;
               this.DocumentIdLabel.Text = "Тип документа:";
               // 
               // SerialDbcTextBox
               // 
               this.SerialDbcTextBox.Location = new System.Drawing.Point(116, 57);
               this.SerialDbcTextBox.Name = "SerialDbcTextBox";
               this.SerialDbcTextBox.Size = new System.Drawing.Size(97, 20);
               this.SerialDbcTextBox.TabIndex = 3;
               // 
               // NumberDbcTextBox
               // 
               this.NumberDbcTextBox.Location = new System.Drawing.Point(326, 57);
               this.NumberDbcTextBox.Name = "NumberDbcTextBox";
               this.NumberDbcTextBox.Size = new System.Drawing.Size(109, 20);
               this.NumberDbcTextBox.TabIndex = 5;
               // 
               // PassDateVCLibDateBox
               // 
               this.PassDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
               this.PassDateVCLibDateBox.EditTextInShortDateFromat = true;
               this.PassDateVCLibDateBox.Location = new System.Drawing.Point(315, 83);
               this.PassDateVCLibDateBox.Name = "PassDateVCLibDateBox";
               this.PassDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
               this.PassDateVCLibDateBox.TabIndex = 7;
               // 
               // passOrgDbcTextBox
               // 
               this.passOrgDbcTextBox.Location = new System.Drawing.Point(193, 110);
               this.passOrgDbcTextBox.Name = "passOrgDbcTextBox";
               this.passOrgDbcTextBox.Size = new System.Drawing.Size(242, 20);
               this.passOrgDbcTextBox.TabIndex = 9;
               // 
               // DocumentIdVCLibLinkBox
               // 
               this.DocumentIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
               this.DocumentIdVCLibLinkBox.EnteredText = "";
               this.DocumentIdVCLibLinkBox.Location = new System.Drawing.Point(116, 31);
               this.DocumentIdVCLibLinkBox.Name = "DocumentIdVCLibLinkBox";
               this.DocumentIdVCLibLinkBox.Size = new System.Drawing.Size(319, 20);
               this.DocumentIdVCLibLinkBox.TabIndex = 1;
               // 
               // RecordsToolStrip
               // 
               this.RecordsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReadOnePatientDocumentToolStripButton});
               this.RecordsToolStrip.Location = new System.Drawing.Point(0, 0);
               this.RecordsToolStrip.Name = "RecordsToolStrip";
               this.RecordsToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
               this.RecordsToolStrip.Size = new System.Drawing.Size(447, 25);
               this.RecordsToolStrip.TabIndex = 31;
               this.RecordsToolStrip.Text = "toolStrip2";
               // 
               // ReadOnePatientDocumentToolStripButton
               // 
               this.ReadOnePatientDocumentToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
               this.ReadOnePatientDocumentToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
               this.ReadOnePatientDocumentToolStripButton.Image = global::AKUZ.Client.Properties.Resources.find_16;
               this.ReadOnePatientDocumentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
               this.ReadOnePatientDocumentToolStripButton.Name = "ReadOnePatientDocumentToolStripButton";
               this.ReadOnePatientDocumentToolStripButton.Size = new System.Drawing.Size(23, 22);
               this.ReadOnePatientDocumentToolStripButton.Text = "toolStripButton1";
               this.ReadOnePatientDocumentToolStripButton.ToolTipText = "Запросить сведения о документе из регистра";
               this.ReadOnePatientDocumentToolStripButton.Click += new System.EventHandler(this.ReadOnePatientDocumentToolStripButton_Click);
               // 
               // FrbtPatientDocumentForm
               // 
               this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
               this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
               this.Controls.Add(this.RecordsToolStrip);
               this.Controls.Add(this.SerialLabel);
               this.Controls.Add(this.SerialDbcTextBox);
               this.Controls.Add(this.NumberLabel);
               this.Controls.Add(this.NumberDbcTextBox);
               this.Controls.Add(this.PassDateLabel);
               this.Controls.Add(this.PassDateVCLibDateBox);
               this.Controls.Add(this.passOrgLabel);
               this.Controls.Add(this.passOrgDbcTextBox);
               this.Controls.Add(this.DocumentIdLabel);
               this.Controls.Add(this.DocumentIdVCLibLinkBox);
               this.FetchMode = PriteTra.UI.FetchMode.None;
               this.Name = "FrbtPatientDocumentForm";
               this.Size = new System.Drawing.Size(447, 142);
               ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
               this.RecordsToolStrip.ResumeLayout(false);
               this.RecordsToolStrip.PerformLayout();
               this.ResumeLayout(false);
               this.PerformLayout();

          }
          #endregion
     }
}
