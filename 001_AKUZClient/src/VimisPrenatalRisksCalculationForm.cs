/*
 * Edits a document whose one optional section holds the results of a software calculation of
 * prenatal risks, shown with an add and a delete button. Both buttons send their clicks to
 * OnObjectEdition, which reads the button's name to choose the action. An addition is edited on a
 * clone and merged back only when the opened form returns an object. A deletion asks for
 * confirmation and then clears the section. Before a document is created, validation requires the
 * section, and GetRequiredAttributes adds its path to the base set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Client.CustomControls;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.ConfirmedResetHandling;
using PriteTra.Controls.ObjectList;
using EHR.Entities;
using PriteTra.UI.CustomMenu;
using System.Collections.Generic;
using System.Collections;

namespace AKUZ.Client
{
    public class VimisPrenatalRisksCalculationForm : CDAGreenBaseForm
    {
        #region private Entity-поля
        /// <summary>
        /// Casts the data object bound to the form; if a bound object is of another type, this
        /// getter throws InvalidCastException.
        /// </summary>
        private VIMIS_PRENATAL_RISKS_CALCULATION VimisPrenatalRisksCalculation
        {
            get { return (VIMIS_PRENATAL_RISKS_CALCULATION)this.DataObjectAtPath; }
        }
        #endregion

        private CDADeleteButton button1Delete;
        private CDAAddButton button1Add;
        private Label label1;
        private IContainer components;

        public VimisPrenatalRisksCalculationForm()
        {
            InitializeComponent();
        }

        #region Override methods
        protected override void CustomInitControls()
        {
            // Registers the add and delete buttons as a connected pair before base initialization
            // runs; the designer code starts the delete button disabled.
            this.SetConnectedControls(this.button1Add, this.button1Delete);
            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            // Any exception from the base refresh is caught here and does not reach the caller;
            // its message and stack trace are written as text into the form's web browser area.
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                this.SetTextToWebBrowser(String.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        protected override void ValidationBeforeCreation()
        {
            // Base checks run first. The results section is then checked, with one message for a
            // missing section and another for unfilled fields inside it.
            base.ValidationBeforeCreation();

            //Проверка заполнения секции
            this.SectionValidation(
                VimisPrenatalRisksCalculation.CdaVimisResultsPrenatalRisks, "Для формирования документа необходимо заполнить секцию \"Результаты программного расчета пренатальных рисков\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Результаты программного расчета пренатальных рисков\"",
                null
                );
        }

        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection paths = new PathsCollection();

            // The section path is added first, then every path the base form requires, so the
            // section is part of the required set in every context.
            paths.Add(VIMIS_PRENATAL_RISKS_CALCULATION.silCdaVimisResultsPrenatalRisks);
            paths.Add(base.GetRequiredAttributes(context));

            return paths;
        }
        #endregion

        /// <summary>
        /// Добавление внутренних секций из кнопок
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject objValue = null;
            if (sender is GlassButton)
            {
                GlassButton tButton = sender as GlassButton;
                // The character at index 6 is the section number that follows the six-letter
                // prefix; for both "button1Add" and "button1Delete" it is "1".
                String n = tButton.Name.Substring(6, 1);

                // Edits go to a clone, so the bound object stays unchanged unless MergeFrom runs
                // below.
                VIMIS_PRENATAL_RISKS_CALCULATION VimisPrenatalRisksCalculationClone = VimisPrenatalRisksCalculation.Clone() as VIMIS_PRENATAL_RISKS_CALCULATION;

                // Name length selects the action: "button1Add" has 10 characters and means
                // addition, while "button1Delete" has 13 and falls to the deletion branch.
                if (tButton.Name.Length == 10) //добавление
                {
                    //1   VIMIS_PRENATAL_RISKS_CALCULATION.CDA_VIMIS_RESULTS_PRENATAL_RISKS
                    if (n.Equals("1"))
                    {
                        if (VimisPrenatalRisksCalculationClone.CdaVimisResultsPrenatalRisks == null)
                        {
                            // A missing section is created on the clone, in the clone's apartment,
                            // so the edit form has an object to open.
                            VimisPrenatalRisksCalculationClone.CdaVimisResultsPrenatalRisks = CDA_VIMIS_RESULTS_PRENATAL_RISKS.GetInstance(
                                true, VimisPrenatalRisksCalculationClone.Apartment);
                        }
                        // A null return, or a result that is not of the section type, leaves
                        // objValue null and skips the merge below.
                        objValue = OpenFormProcess.Run(VimisPrenatalRisksCalculationClone.CdaVimisResultsPrenatalRisks, true, null, this) as CDA_VIMIS_RESULTS_PRENATAL_RISKS;
                    }

                    if (objValue != null)
                    {
                        // Merging the whole clone carries the new or edited section back into the
                        // bound object; the button state is then updated for an addition.
                        VimisPrenatalRisksCalculation.MergeFrom(VimisPrenatalRisksCalculationClone);

                        OnSectionEditionButtonChange(TypeOfAction.Addition, tButton);
                    }
                }
                else //Удаление члена в цепочке
                {
                    String SectionName = String.Empty;
                    Step sectionStep = null;
                    //1 VIMIS_PRENATAL_RISKS_CALCULATION.CDA_VIMIS_RESULTS_PRENATAL_RISKS
                    if (n.Equals("1")) { SectionName = "Результаты программного расчета пренатальных рисков"; objValue = VimisPrenatalRisksCalculationClone.CdaVimisResultsPrenatalRisks; sectionStep = VIMIS_PRENATAL_RISKS_CALCULATION.silCdaVimisResultsPrenatalRisks; }

                    // The confirmation is shown only when the section exists. A missing section or
                    // a Cancel answer leaves the data unchanged.
                    if (objValue != null && (MessageBox.Show("Удалить " + SectionName + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK))
                    {
                        // The section is cleared through its step on the bound object, not on the
                        // clone.
                        VimisPrenatalRisksCalculation.SetAttribute(sectionStep, null);

                        OnSectionEditionButtonChange(TypeOfAction.Deletion, tButton);
                    }
                    else
                        objValue = null;
                }
            }
            else if (sender is VCLibLinkBox)
            {
                // Edits from a link box always pass a fresh OnEditedEventArgs to the base handler.
                e = new OnEditedEventArgs();
            }

            // On the delete path objValue is set whenever the section exists, and reset to null if
            // the user cancels.
            if (objValue != null)
            {
                e = new OnEditedEventArgs();
            }
            // The base handler receives the original arguments, or an OnEditedEventArgs when a
            // section was added, edited or deleted.
            base.OnObjectEdition(sender, e);
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons carry the section entity name in Tag and share OnObjectEdition as their
        /// Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1Delete = new AKUZ.Client.CustomControls.CDADeleteButton(this.components);
            this.button1Add = new AKUZ.Client.CustomControls.CDAAddButton(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.Text = "Протокол программного расчета пренатальных рисков";
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button1Delete);
            this.splitContainer1.Panel2.Controls.Add(this.button1Add);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            // 
            // PrintEpicrisbutton
            // 
            this.PrintEpicrisbutton.AlternativeFormDirection = PriteTra.UI.GlassButton.Direction.Left;
            this.PrintEpicrisbutton.SetGrayWhenDisabled = PriteTra.UI.GlassButton.SetGray.Yes;
            this.PrintEpicrisbutton.SpecialSymbol = PriteTra.UI.GlassButton.SpecialSymbols.Play;
            // 
            // AdditionalDataButton
            // 
            this.AdditionalDataButton.AlternativeFormDirection = PriteTra.UI.GlassButton.Direction.Left;
            this.AdditionalDataButton.SetGrayWhenDisabled = PriteTra.UI.GlassButton.SetGray.Yes;
            this.AdditionalDataButton.SpecialSymbol = PriteTra.UI.GlassButton.SpecialSymbols.Play;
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
            this.button1Delete.TabIndex = 76;
            this.button1Delete.Tag = "CDA_VIMIS_RESULTS_PRENATAL_RISKS";
            this.button1Delete.Text = " ";
            this.button1Delete.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // button1Add
            // 
            this.button1Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1Add.BackColor = System.Drawing.Color.White;
            this.button1Add.CornerRadius = 1;
            this.button1Add.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.button1Add.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.button1Add.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
            this.button1Add.Location = new System.Drawing.Point(393, 160);
            this.button1Add.Name = "button1Add";
            this.button1Add.Size = new System.Drawing.Size(75, 23);
            this.button1Add.TabIndex = 5;
            this.button1Add.Tag = "CDA_VIMIS_RESULTS_PRENATAL_RISKS";
            this.button1Add.Text = "Добавить";
            this.button1Add.Click += new System.EventHandler(this.OnObjectEdition);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(12, 165);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(370, 13);
            this.label1.TabIndex = 68;
            this.label1.Text = "РЕЗУЛЬТАТЫ ПРОГРАММНОГО РАСЧЕТА ПРЕНАТАЛЬНЫХ РИСКОВ";
            // 
            // VimisPrenatalRisksCalculationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.EnableUserExtension = ((BaseDataForm.UserExtensionProperty)(0));
            this.FetchMode = ((PriteTra.UI.FetchMode)(0));
            this.FormSaveBehaviour = ((PriteTra.UI.SaveBehaviour)(0));
            this.Name = "VimisPrenatalRisksCalculationForm";
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
