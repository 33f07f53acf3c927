/*
 * Edits the extract text of an OUTCOME_OF_INSPECTION in a word-processor control bound to its
 * siaExtract attribute. GetRequiredAttributes adds the post and the patient reached through event
 * and card, which the archive import reads. Building the editor's context menu adds an item that
 * opens a patient archive limited to three record types of the same patient, excluding the current
 * event. When that archive form returns an object, its HTML is pasted into the text.
 * BeforeValidate runs the editor's own step before the base validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Service.Files;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;
using PriteTra.Service;
using PriteTra.Client;
using PriteTra.Expression;
using PriteTra.Processes.UI;


namespace AKUZ.Client
{
    public class ExtractWordProcesserForm : AKUZDataForm
    {
        private IContainer components;
        private DbcWordProcessor dbcWordProcessor1;

        public override string Caption
        {
            get
            {
                return "Выписка из консультативной поликлиники";
            }
        }

        private OUTCOME_OF_INSPECTION OutcomeOfInspection
        {
            get
            {
                // The cast assumes the form's data path resolves to an OUTCOME_OF_INSPECTION.
                return (OUTCOME_OF_INSPECTION)DataObjectAtPath;
            }
        }

        public ExtractWordProcesserForm()
        {
            this.InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            this.dbcWordProcessor1.SetDataPath(OUTCOME_OF_INSPECTION.siaExtract);

            // The processor holds its content as a document-type object.
            this.dbcWordProcessor1.ObjectType = DbcWordProcessor.DataObjectType.Document;
            this.Connect(this.dbcWordProcessor1);
        }
        
        /// <summary>
        /// The two extra paths match what insertInArchiveItem_Click reads: Post, and Patient
        /// through AmbulanceEvent and AmbulanceCard.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);

            result.Add(new Path(MEDICAL_RECORD.sipPost));
            result.Add(new Path(AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient));

            return result;
        }

        protected override bool BeforeValidate()
        {
            // The editor's step runs first, then the base result is returned.
            dbcWordProcessor1.BeforeValidate();
            return base.BeforeValidate();
        }

        void dbcWordProcessor1_ContextMenuEnterEventMain(object sender, VCLib.WinForms.Controls.WordProcessor.ContextMenuEventArgs e)
        {
            ContextMenuStrip cms = e.contextMenu;
            // A separator goes ahead of the archive item each time the menu is built.
            cms.Items.Add("-");
            System.Windows.Forms.ToolStripMenuItem tsmItem = new ToolStripMenuItem("Вставить из архива");
            tsmItem.Name = "Вставить из архива";
            tsmItem.Click += new EventHandler(insertInArchiveItem_Click);
            cms.Items.Add(tsmItem);
        }


        private void insertInArchiveItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only these entity types are offered as archive sources.
                List<string> sources = new List<string>();
                sources.Add("AKUZ.MEDICAL_EXAMINATION");
                sources.Add("AKUZ.DIAGNOSTICS_RESULTS");
                sources.Add("AKUZ.SURGICAL_OPERATION");
                PatientArxiveForm patientArxiveForm = new PatientArxiveForm(sources, PatientArxiveForm.ArchiveSort.Dafault, true);
                patientArxiveForm.SchemaComponent = UIHelper.GetSchemaComponent(this);
                patientArxiveForm.NeedReturnObject = true;
                patientArxiveForm.Patient = OutcomeOfInspection.AmbulanceEvent.AmbulanceCard.Patient;
                // Records of the current event are left out of the archive.
                patientArxiveForm.ExcludeEventId = OutcomeOfInspection.AmbulanceEvent.EventID.Value;

                //Пост врача, который выписывает из поликлиники
                patientArxiveForm.Init(OutcomeOfInspection.Post);

                // Only a BaseObject result triggers a paste, and the pasted content is the archive
                // form's DataHtml rather than the returned object.
                object result = OpenFormProcess.Run(patientArxiveForm, true);

                if (result is BaseObject)
                {
                    dbcWordProcessor1.SuperPaste(patientArxiveForm.DataHtml);
                }
            }
            catch (Exception ee)
            {
                // Any failure in this menu action goes to ExceptionHandler.Catch instead of
                // propagating.
                ExceptionHandler.Catch(ee);
            }
        }

        #region Windows

        /// <summary>
        /// Освободить все ресурсы
        /// </summary>
        /// <param name="disposing">истинно, если нужно освободить управляемые ресурсы</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором

        /// <summary>
        /// Обязательный метод для поддержки конструктора, не изменяйте
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.dbcWordProcessor1 = new PriteTra.UI.DbcWordProcessor();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // dbcWordProcessor1
            // 
            this.dbcWordProcessor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbcWordProcessor1.Location = new System.Drawing.Point(3, 3);
            this.dbcWordProcessor1.Name = "dbcWordProcessor1";
            this.dbcWordProcessor1.Printable = true;
            this.dbcWordProcessor1.Size = new System.Drawing.Size(994, 494);
            this.dbcWordProcessor1.TabIndex = 0;
            this.dbcWordProcessor1.ContextMenuEnterEventMain += new System.EventHandler<VCLib.WinForms.Controls.WordProcessor.ContextMenuEventArgs>(this.dbcWordProcessor1_ContextMenuEnterEventMain);
            // 
            // ExtractWordProcesserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dbcWordProcessor1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "ExtractWordProcesserForm";
            this.Size = new System.Drawing.Size(1000, 500);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
