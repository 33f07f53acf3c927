/*
 * Edits a referral-to-consultation document made of two sections, each with an Add and a Delete
 * button. The buttons are paired per section, and all four send clicks to OnObjectEdition. That
 * method reads the section and the action from the button's name. Add works on a clone: it creates
 * the section if it is missing, opens the section's form and merges the clone back only if the
 * form returns an object. Delete asks the user to confirm, then sets the section link on the bound
 * object to null. Document creation and the required-attribute list both demand both sections.
 */
using System;
using System.Collections.Generic;

using PriteTra;
using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;

using PriteTra.Common.Fields;
using PriteTra.Controls.ObjectSelection;
using System.Windows.Forms;
using PriteTra.Controls.EditObjectControl.Forms;
using PriteTra.Processes.UI; 


using AKUZ.Entities;

namespace AKUZ.Client
{
    public partial class CdaRouteToConsultationForm : CDAGreenBaseForm
    {
        /// <summary>
        /// Типизированный доступ к объекту, привязанному к форме
        /// </summary>
        private CDA_ROUTE_TO_CONSULTATION CdaRouteToConsultation { get { return (CDA_ROUTE_TO_CONSULTATION)this.DataObjectAtPath; } }
        /// <summary>
        /// Конструктор формы 
        /// </summary>
        public CdaRouteToConsultationForm()
        {
            this.InitializeComponent();
        }



        #region Настройка видимости полей

        /// <summary>
        /// Настройка привязки полей к атрибутам
        /// </summary>
        protected override void CustomInitControls()
        {
            // Pairs each Add button with its Delete button, first for the section at index 1, then
            // for index 2. Both Delete buttons start disabled in the designer.
            this.SetConnectedControls(this.button1Add, this.button1Delete);
            this.SetConnectedControls(this.button2Add, this.button2Delete);
            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception exc)
            {
                // An exception from the base refresh does not propagate. Its message and stack
                // trace are passed to SetTextToWebBrowser instead.
                this.SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", exc.Message, exc.StackTrace));
            }
        }


        #endregion

        #region Контроль заполнения обязательных атрибутов
        /// <summary>
        /// Выполняет проверку перед созданием документа
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            // The purpose-and-organization section is checked before the diagnoses section. Each
            // call gets one message for a missing section and another for a section with unfilled
            // fields.
            this.SectionValidation(this.CdaRouteToConsultation.CdaSectionScoporgRouteToCons, "Для формирования документа необходимо заполнить секцию \"Цель направления и медицинская организация, куда направлен\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Цель направления и медицинская организация, куда направлен\"", null);
            this.SectionValidation(this.CdaRouteToConsultation.CdaSectionDgnRouteToCons, "Для формирования документа необходимо заполнить секцию \"Диагнозы\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Диагнозы\"", null);
        }
        /// <summary>
        /// Both section links are added as required paths ahead of the paths the base form returns.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = new PathsCollection();
            //Проверка на заполненность секций
            pc.Add(CDA_ROUTE_TO_CONSULTATION.silCdaSectionDgnRouteToCons);
            pc.Add(CDA_ROUTE_TO_CONSULTATION.silCdaSectionScoporgRouteToCons);

            pc.Add(base.GetRequiredAttributes(context));
            return pc;
        }
        #endregion // end region Проверка заполнения обязательных атрибутов.




        #region Работа с объектами выбранной цепочки

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject bo = null;
            GlassButton btn = sender as GlassButton;
            if (btn != null)
            {
                // The seventh character of the button name selects the section. For example,
                // "button2Delete" gives "2".
                string index = btn.Name.Substring(6, 1);
                // Editing happens on a clone, so the bound object stays unchanged if the section
                // form returns nothing.
                CDA_ROUTE_TO_CONSULTATION clone = this.CdaRouteToConsultation.Clone() as CDA_ROUTE_TO_CONSULTATION;
                // Only "button1Add" and "button2Add" are 10 characters long. "button1Delete" and
                // "button2Delete" have 13 and fall to the delete branch.
                if (btn.Name.Length == 10)
                {
                    switch (index)
                    {
                        case "1":   //Цель направления и медицинская организация, куда направлен
                            if (clone.CdaSectionScoporgRouteToCons == null)
                            {
                                clone.CdaSectionScoporgRouteToCons = CDA_SECTION_SCOPORG_ROUTE_TO_CONS.GetInstance(true, clone.Apartment);
                            }
                            // A null result from the form leaves bo null, which skips the merge
                            // and keeps the original event arguments.
                            bo = OpenFormProcess.Run(clone.CdaSectionScoporgRouteToCons, true, null, this, null) as CDA_SECTION_SCOPORG_ROUTE_TO_CONS;
                            break;

                        case "2":   //Диагнозы
                            if (clone.CdaSectionDgnRouteToCons == null)
                            {
                                clone.CdaSectionDgnRouteToCons = CDA_SECTION_DGN_ROUTE_TO_CONS.GetInstance(true, clone.Apartment);
                            }
                            bo = OpenFormProcess.Run(clone.CdaSectionDgnRouteToCons, true, null, this, null) as CDA_SECTION_DGN_ROUTE_TO_CONS;
                            break;
                    }
                    if (bo != null)
                    {
                        // The clone, including any newly created section, overwrites the bound
                        // object, and then the buttons are updated for an addition.
                        this.CdaRouteToConsultation.MergeFrom(clone, MergeOverwriteMode.Overwrite, null);
                        this.OnSectionEditionButtonChange(TypeOfAction.Addition, btn);
                    }
                }
                else
                {
                    string str = string.Empty;
                    Step step = null;
                    switch (index)
                    {
                        case "1":
                            str = "Цель направления и медицинская организация, куда направлен";
                            bo = clone.CdaSectionScoporgRouteToCons;
                            step = CDA_ROUTE_TO_CONSULTATION.silCdaSectionScoporgRouteToCons;
                            break;

                        case "2":
                            str = "Диагнозы";
                            bo = clone.CdaSectionDgnRouteToCons;
                            step = CDA_ROUTE_TO_CONSULTATION.silCdaSectionDgnRouteToCons;
                            break;

                    }
                    // Deletion needs an existing section and an OK from the user. Otherwise bo is
                    // reset to null, so the click is not reported as an edit.
                    if (bo != null && MessageBox.Show("Удалить " + str + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // Unlike Add, the deletion is applied to the bound object itself, not to
                        // the clone.
                        this.CdaRouteToConsultation.SetAttribute(step, null);
                        this.OnSectionEditionButtonChange(TypeOfAction.Deletion, btn);
                    }
                    else
                        bo = null;
                }
            }
            else if (sender is VCLibLinkBox)
            {
                // An edit from a VCLibLinkBox always reaches the base handler as an edit event.
                e = new OnEditedEventArgs();
            }
            // A completed add or a confirmed delete also replaces the click arguments with edit
            // arguments.
            if (bo != null)
            {
                e = new OnEditedEventArgs();
            }
            // Every sender reaches the base handler, with the original arguments or the replaced
            // ones.
            base.OnObjectEdition(sender, e);
        }
        #endregion
    } // end of class CdaRouteToConsultationForm
} // end of namespace AKUZ.Client
