/*
 * Binds an FRBT_PATIENT_ADDRESS object to controls and exchanges it with the register through
 * named VCLib processes; the controls are the address type link and the phone. Save asks for
 * confirmation and hands a clone to SendFRBTRecordAddressProcess. It picks the add or update
 * prompt from IsNewObj, and for a stored object it does nothing unless the form is dirty. The
 * toolbar button pulls the register's copy through LoadFRBTRecordAddressProcess and merges it over
 * the bound object. The Address button edits the nested FRBT_ADDRESS in a separate form. The first
 * refresh in UpdateContext records the loaded address type in PrevAddressTypeId, so later edits
 * can be compared with it.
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
     public class FrbtPatientAddressForm : AKUZDataForm
     {
          #region Member Data
          /// <summary>
          /// Cleared after the first refresh in UpdateContext, so PrevAddressTypeId is captured
          /// once; later refreshes, such as those after a merge or a lookup, leave it unchanged.
          /// </summary>
          private bool firstRefresh = true;
          #endregion

          public FrbtPatientAddressForm()
          {
               this.InitializeComponent();
          }

          protected override void CustomInitControls()
          {
               this.AddressTypeIdVCLibLinkBox.SetDataPath(FRBT_PATIENT_ADDRESS.sipAddressTypeId);
               // The link box is asked to load IdEHR of the chosen type, because the register
               // lookup below sends AddressTypeId.IdEHR.
               this.AddressTypeIdVCLibLinkBox.FetchAttributes = new PathsCollection(EHR_RUS_KQPRI5EUNV.siaIdEHR);
               this.Connect(this.AddressTypeIdVCLibLinkBox);

               this.PhoneDbcTextBox.SetDataPath(FRBT_PATIENT_ADDRESS.siaPhone);
               this.Connect(this.PhoneDbcTextBox);
          }

          protected override void Save()
          {
               // A new object is always offered for sending; answering No leaves it unsent and
               // still marked new.
               if (this.FrbtPatientAddress.IsNewObj.Value)
               {
                    if (MessageBox.Show("Вы уверены, что хотите добавить данные в регистр?", "Отправка данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                         this.SendFRBTRecordAddress();
                    }
               }
               else
               {
                    // A stored object that has not changed is not resent and gets no prompt.
                    if (this.IsDirty)
                    {
                         if (MessageBox.Show("Вы уверены, что хотите обновить данные в регистре?", "Обновление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                         {
                              this.SendFRBTRecordAddress();
                         }
                    }
               }
          }

          public override void RefreshData()
          {
               // The base refresh runs first, so PrevAddressTypeId takes the value the object
               // holds after it.
               base.RefreshData();

               if(this.Context == "UpdateContext" && firstRefresh)
               {
                    this.FrbtPatientAddress.PrevAddressTypeId = this.FrbtPatientAddress.AddressTypeId;
                    this.firstRefresh = false;
               }
          }

          #region Message Handlers
          private void Button1_Click(object sender, EventArgs e)
          {
               // A missing nested address is created through the object's Apartment, so the editor
               // always receives an instance.
               if (this.FrbtPatientAddress.FrbtAddress == null)
               {
                    this.FrbtPatientAddress.FrbtAddress = (FRBT_ADDRESS)this.FrbtPatientAddress.Apartment.GetInstance("AKUZ.FRBT_ADDRESS", true);
               }

               // The editor form works on a clone, and its result is taken from the process output
               // under the process key.
               FRBT_ADDRESS address = (FRBT_ADDRESS)this.FrbtPatientAddress.FrbtAddress.Clone();
               VCLib.Common.Process process = PriteTra.Processes.UI.OpenFormProcess.Create(address, true, null, this, new Path(FRBT_PATIENT_ADDRESS.sipFrbtAddress));

               address = process.Run()[process] as FRBT_ADDRESS;
               if (address != null)
               {
                    // Only a returned FRBT_ADDRESS is merged back, overwriting the nested object's
                    // fields; any other result changes nothing.
                    this.FrbtPatientAddress.FrbtAddress.MergeFrom(address, MergeOverwriteMode.Overwrite);
                    // SetDirty is called explicitly so that Save's IsDirty check sees the nested
                    // address edit and offers the update.
                    this.SetDirty();
                    this.RefreshData();
               }                    
          }

          #endregion

          #region Support Methods
          private void SendFRBTRecordAddress()
          {
               // The process receives a clone as input, not the bound object itself.
               FRBT_PATIENT_ADDRESS clone = (FRBT_PATIENT_ADDRESS)this.FrbtPatientAddress.Clone();
               VCLib.Common.Process process = new VCLib.Common.Process("SendFRBTRecordAddressProcess", clone);

               ProcessOutput outputs = process.Run();

               // A null output, or one holding neither key, shows nothing and leaves IsNewObj as
               // it was.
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
                              // Only a reported message marks the object as stored, so the next
                              // Save uses the update prompt; after an error it stays new and the
                              // add prompt returns.
                              this.FrbtPatientAddress.IsNewObj.Value = false;
                         }
                    }
               }
          }

          private FRBT_PATIENT_ADDRESS FrbtPatientAddress
          {
               // Casts the bound data object; a null binding yields null, and a binding of another
               // type throws InvalidCastException.
               get { return (FRBT_PATIENT_ADDRESS)this.DataObjectAtPath; }
          }

          private void ReadOneFrbtRecordAddressToolStripButton_Click(object sender, EventArgs e)
          {
               // The lookup is keyed by the address type, so without one only a warning is shown.
               if (this.FrbtPatientAddress.AddressTypeId != null)
               {
                    VCLib.Common.Process process = new VCLib.Common.Process("LoadFRBTRecordAddressProcess");
                    process.SetParameterValue("FrbtPatientAddressID", this.FrbtPatientAddress.FrbtPatientAddressID.Value);
                    // The type is sent by its IdEHR, which the link box fetches through
                    // FetchAttributes.
                    process.SetParameterValue("AddressTypeId", this.FrbtPatientAddress.AddressTypeId.IdEHR.Value);
                    process.SetParameterValue("PatientCard", this.FrbtPatientAddress.FrbtRecord.PatientCard.Value);

                    ProcessOutput output = process.Run();

                    string error = output["error"] as string;
                    
                    if (error != null)
                    {
                         MessageBox.Show(error, "Федеральный регистр больных туберкулёзом", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                         FRBT_PATIENT_ADDRESS adr = output[process] as FRBT_PATIENT_ADDRESS;
                         if (adr != null)
                         {
                              // The register copy overwrites the bound object's fields.
                              this.FrbtPatientAddress.MergeFrom(adr, MergeOverwriteMode.Overwrite);

                              // The dirty flag is cleared before the refresh, so Save treats the
                              // loaded data as unchanged until the user edits again.
                              this._IsDirty = false;
                              this.RefreshData();
                         }
                    }
               }
               else
               {
                    MessageBox.Show("Для запроса сведений о документе из регистра необходимо заполнить тип адреса", "Федеральный регистр больных туберкулёзом",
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

          private DbcTextBox PhoneDbcTextBox;
          private System.Windows.Forms.Label AddressTypeIdLabel;
          private System.Windows.Forms.Label PhoneLabel;
          private System.Windows.Forms.Button AddressButton;
          private VCLibLinkBox AddressTypeIdVCLibLinkBox;
          private System.Windows.Forms.ToolStrip RelativeToolStrip;          
          private System.Windows.Forms.ToolStripButton ReadOneFrbtRecordAddressToolStripButton;



          /// <summary>
          /// Fixes the control at 427x120 by making the minimum and maximum sizes equal. Wires the
          /// Address button to Button1_Click and the toolbar button to the register lookup.
          /// </summary>
          private void InitializeComponent()
          {
               System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrbtPatientAddressForm));
               this.AddressTypeIdLabel = new System.Windows.Forms.Label();
               this.PhoneLabel = new System.Windows.Forms.Label();
               this.PhoneDbcTextBox = new PriteTra.UI.DbcTextBox();
               this.AddressButton = new System.Windows.Forms.Button();
               this.AddressTypeIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
               this.RelativeToolStrip = new System.Windows.Forms.ToolStrip();
               this.ReadOneFrbtRecordAddressToolStripButton = new System.Windows.Forms.ToolStripButton();
               ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
               this.RelativeToolStrip.SuspendLayout();
               this.SuspendLayout();
               // 
               // AddressTypeIdLabel
               // 
               this.AddressTypeIdLabel.AutoSize = true;
               this.AddressTypeIdLabel.Location = new System.Drawing.Point(8, 31);
               this.AddressTypeIdLabel.Name = "AddressTypeIdLabel";
               this.AddressTypeIdLabel.Size = new System.Drawing.Size(68, 13);
               this.AddressTypeIdLabel.TabIndex = 2;
               this.AddressTypeIdLabel.Text = "Тип адреса:";
               // 
               // PhoneLabel
               // 
               this.PhoneLabel.AutoSize = true;
               this.PhoneLabel.Location = new System.Drawing.Point(8, 57);
               this.PhoneLabel.Name = "PhoneLabel";
               this.PhoneLabel.Size = new System.Drawing.Size(96, 13);
               this.PhoneLabel.TabIndex = 10;
               this.PhoneLabel.Text = "Номер телефона:";
               // 
               // PhoneDbcTextBox
               // 
               this.PhoneDbcTextBox.Location = new System.Drawing.Point(109, 54);
               this.PhoneDbcTextBox.Name = "PhoneDbcTextBox";
               this.PhoneDbcTextBox.Size = new System.Drawing.Size(301, 20);
               this.PhoneDbcTextBox.TabIndex = 2;
               // 
               // AddressButton
               // 
               this.AddressButton.Location = new System.Drawing.Point(20, 85);
               this.AddressButton.Name = "AddressButton";
               this.AddressButton.Size = new System.Drawing.Size(75, 23);
               this.AddressButton.TabIndex = 3;
               this.AddressButton.Text = "Адрес";
               this.AddressButton.UseVisualStyleBackColor = true;
               this.AddressButton.Click += new System.EventHandler(this.Button1_Click);
               // 
               // AddressTypeIdVCLibLinkBox
               // 
               this.AddressTypeIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
               this.AddressTypeIdVCLibLinkBox.EnteredText = "";
               this.AddressTypeIdVCLibLinkBox.Location = new System.Drawing.Point(109, 28);
               this.AddressTypeIdVCLibLinkBox.Name = "AddressTypeIdVCLibLinkBox";
               this.AddressTypeIdVCLibLinkBox.Size = new System.Drawing.Size(301, 20);
               this.AddressTypeIdVCLibLinkBox.TabIndex = 1;
               // 
               // RelativeToolStrip
               // 
               this.RelativeToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
               this.RelativeToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReadOneFrbtRecordAddressToolStripButton});
               this.RelativeToolStrip.Location = new System.Drawing.Point(0, 0);
               this.RelativeToolStrip.Name = "RelativeToolStrip";
               this.RelativeToolStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
               this.RelativeToolStrip.Size = new System.Drawing.Size(427, 25);
               this.RelativeToolStrip.TabIndex = 0;
               this.RelativeToolStrip.Text = "toolStrip2";
               // 
               // ReadOneFrbtRecordAddressToolStripButton
               // 
               this.ReadOneFrbtRecordAddressToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
               this.ReadOneFrbtRecordAddressToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
               this.ReadOneFrbtRecordAddressToolStripButton.Image = global::AKUZ.Client.Properties.Resources.find_16;
               this.ReadOneFrbtRecordAddressToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
               this.ReadOneFrbtRecordAddressToolStripButton.Name = "ReadOneFrbtRecordAddressToolStripButton";
               this.ReadOneFrbtRecordAddressToolStripButton.Size = new System.Drawing.Size(23, 22);
               this.ReadOneFrbtRecordAddressToolStripButton.Text = "toolStripButton1";
               this.ReadOneFrbtRecordAddressToolStripButton.ToolTipText = "Запросить контактные данные пациента";
               this.ReadOneFrbtRecordAddressToolStripButton.Click += new System.EventHandler(this.ReadOneFrbtRecordAddressToolStripButton_Click);
               // 
               // FrbtPatientAddressForm
               // 
               this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
               this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
               this.Controls.Add(this.RelativeToolStrip);
               this.Controls.Add(this.AddressTypeIdVCLibLinkBox);
               this.Controls.Add(this.AddressButton);
               this.Controls.Add(this.AddressTypeIdLabel);
               this.Controls.Add(this.PhoneLabel);
               this.Controls.Add(this.PhoneDbcTextBox);
               this.FetchMode = PriteTra.UI.FetchMode.None;
               this.MaximumSize = new System.Drawing.Size(427, 120);
               this.MinimumSize = new System.Drawing.Size(427, 120);
               this.Name = "FrbtPatientAddressForm";
               this.Size = new System.Drawing.Size(427, 120);
               ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
               this.RelativeToolStrip.ResumeLayout(false);
               this.RelativeToolStrip.PerformLayout();
               this.ResumeLayout(false);
               this.PerformLayout();

          }
          #endregion
     }
}
