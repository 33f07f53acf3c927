/*
 * Edits an oncology ambulance epicrisis object through thirteen sections, each with an Add button
 * and a Delete button whose names carry the numbers 01 to 13. OnObjectEdition reads those two
 * digits to pick the section. An Add button works on a clone: it creates the section there if it
 * is missing, opens the section's edit form, and merges the clone back only when the form returns
 * an object. A Delete button asks for confirmation and clears the section's path on the live
 * object. ValidationBeforeCreation and GetRequiredAttributes cover the same thirteen sections in
 * the same 01 to 13 order, and each change that goes through reaches the base OnObjectEdition with
 * an OnEditedEventArgs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Data;
using PriteTra.Types;
using VCLib.WinForms.Controls.Forms;

namespace AKUZ.Client
{
	public partial class CdaOnkoAmbulanceEpicrisisForm : CDAGreenBaseForm
	{
        /// <summary>
        /// Возвращает объект класса CDA_ONKO_AMBULANCE_EPICRISIS, установленный в контрол.
        /// </summary>
        CDA_ONKO_AMBULANCE_EPICRISIS CdaOnkoAmbulanceEpicrisis
        {
            // Casts whatever object the base form holds at its data path. A null there stays null,
            // and an object of any other type makes the cast throw, so this form only works when
            // bound to a CDA_ONKO_AMBULANCE_EPICRISIS.
            get { return (CDA_ONKO_AMBULANCE_EPICRISIS)DataObjectAtPath; }
        }

        public CdaOnkoAmbulanceEpicrisisForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Links each Add button to the Delete button with the same number, so the pair can be
		/// handled together through OnSectionEditionButtonChange. The designer creates every Delete
		/// button disabled. All thirteen pairs are registered before the base initialization runs.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.SetConnectedControls(this.button01Add, this.button01Delete);
            this.SetConnectedControls(this.button02Add, this.button02Delete);
            this.SetConnectedControls(this.button03Add, this.button03Delete);
            this.SetConnectedControls(this.button04Add, this.button04Delete);
            this.SetConnectedControls(this.button05Add, this.button05Delete);
            this.SetConnectedControls(this.button06Add, this.button06Delete);
            this.SetConnectedControls(this.button07Add, this.button07Delete);
            this.SetConnectedControls(this.button08Add, this.button08Delete);
            this.SetConnectedControls(this.button09Add, this.button09Delete);
            this.SetConnectedControls(this.button10Add, this.button10Delete);
            this.SetConnectedControls(this.button11Add, this.button11Delete);
            this.SetConnectedControls(this.button12Add, this.button12Delete);
            this.SetConnectedControls(this.button13Add, this.button13Delete);
            base.CustomInitControls();
		}

        /// <summary>
        /// Any exception from the base refresh is caught and shown in the form's browser area, with
        /// its message and stack trace, instead of being passed to the caller. The form therefore
        /// stays open even when its data could not be loaded.
        /// </summary>
        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception ex)
            {
                SetTextToWebBrowser(String.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
            }
        }

        /// <summary>
        /// Runs the base checks first, then checks each section in button order 01 to 13. Only
        /// sections 01 (general visit data), 02 (oncology diagnosis) and 13 (medical cards) get a
        /// non-null first message. For every other section that argument is null and only the
        /// unfilled-fields message is given.
        /// </summary>
        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();

            SectionValidation(CdaOnkoAmbulanceEpicrisis.CdaOnkoSectionAmbs, "Для формирования документа необходимо заполнить секцию \"Общие данные об обращении\".",
                "Для формирования документа необходимо заполнить незаполненные поля в секции \"Общие данные об обращении\".");

            SectionValidation(CdaOnkoAmbulanceEpicrisis.CdaOnkoSectionDgn, "Для формирования документа необходимо заполнить секцию \"Диагноз онко\".",
                "Для формирования документа необходимо заполнить незаполненные поля в секции \"Диагноз онко\".");

            SectionValidation(CdaOnkoAmbulanceEpicrisis.CdaOnkoSectionSocanam, null,
                "Для формирования документа необходимо заполнить незаполненные поля в секции \"Онкологический анамнез\".");

            SectionValidation(CdaOnkoAmbulanceEpicrisis.CdaOnkoSectionAmbsv, null,
                "Для формирования документа необходимо заполнить незаполненные поля в секции \"Сведения амбулаторно-поликлинического посещения\".");

            SectionValidation(CdaOnkoAmbulanceEpicrisis.CdaSectionAll, null,
                "Для формирования документа необходимо заполнить незаполненные поля в секции \"Патологические реакции\".");

            SectionValidation(CdaOnkoAmbulanceEpicrisis.CdaSectionVitalparam, null,
                "Для формирования документа необходимо заполнить незаполненные поля в секции \"Витальные параметры\".");

            SectionValidation(CdaOnkoAmbulanceEpicrisis.CdaOnkoSectionProc, null,
                "Для формирования документа необходимо заполнить незаполненные поля в секции \"Диагностические исследования и консультации\".");

            SectionValidation(CdaOnkoAmbulanceEpicrisis.CdaSectionImm, null,
                "Для формирования документа необходимо заполнить незаполненные поля в секции \"Вакцинация и иммунизация\".");

            SectionValidation(CdaOnkoAmbulanceEpicrisis.CdaOnkoSectionSum, null,
                "Для формирования документа необходимо заполнить незаполненные поля в секции \"Проведенное лечение опухоли\".");

            SectionValidation(CdaOnkoAmbulanceEpicrisis.CdaOnkoSectionSur, null,
                "Для формирования документа необходимо заполнить незаполненные поля в секции \"Хирургические вмешательства\".");

            SectionValidation(CdaOnkoAmbulanceEpicrisis.CdaSectionProcedure, null,
                "Для формирования документа необходимо заполнить незаполненные поля в секции \"Медицинские процедуры\".");

            SectionValidation(CdaOnkoAmbulanceEpicrisis.CdaOnkoSectionServices, null,
                "Для формирования документа необходимо заполнить незаполненные поля в секции \"Медицинские услуги\".");

            SectionValidation(CdaOnkoAmbulanceEpicrisis.VimisSectionMedicalCard, "Для формирования документа необходимо заполнить секцию \"Данные о медицинских картах пациента\".",
                "Для формирования документа необходимо заполнить незаполненные поля в секции \"Данных о медицинских картах пациента\".");
        }

        /// <summary>
        /// Builds the list of attribute paths this form treats as required: the thirteen section
        /// paths in button order, followed by whatever paths the base form reports for the same
        /// context.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection required = new PathsCollection();

            required.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionAmbs);
            required.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionDgn);
            required.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionSocanam);
            required.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionAmbsv);
            required.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaSectionAll);
            required.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaSectionVitalparam);
            required.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionProc);
            required.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaSectionImm);
            required.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionSum);
            required.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionSur);
            required.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaSectionProcedure);
            required.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionServices);
            required.Add(CDA_ONKO_AMBULANCE_EPICRISIS.silVimisSectionMedicalCard);
            required.Add(base.GetRequiredAttributes(context));

            return required;
        }

        /// <summary>
        /// Section buttons are told apart by name. Substring(6, 2) takes the two digits after
        /// "button", so "button07Add" gives "07". The name length then tells Add from Delete:
        /// "button07Add" has 11 characters and goes to the add branch, while "button07Delete" has
        /// 14 and goes to the delete branch. A name shorter than 8 characters would make Substring
        /// throw. createdObject ends up non-null only when a change was actually made.
        /// </summary>
        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject createdObject = null;

            if(sender is GlassButton)
            {
                string buttonNumber = (sender as GlassButton).Name.Substring(6, 2);

                // The section is edited on the object returned by Clone, not on the live
                // epicrisis. If the edit form returns null, nothing is merged and the live object
                // keeps its earlier state, including having no section at all.
                CDA_ONKO_AMBULANCE_EPICRISIS cdaOnkoAmbulanceEpicrisis = CdaOnkoAmbulanceEpicrisis.Clone() as CDA_ONKO_AMBULANCE_EPICRISIS;

                if((sender as GlassButton).Name.Length < 12)
                {
                    // Every case follows the same pattern. If the clone has no such section yet,
                    // GetInstance creates one in the clone's Apartment, and the section is then
                    // opened in its own form. The result is cast with "as" to that section's type,
                    // so a result of any other type counts as null. A number outside 01 to 13
                    // matches no case, leaves createdObject null, and nothing happens.
                    switch (buttonNumber)
                    {
                        case "01":
                            if (cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionAmbs == null)
                                cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionAmbs = CDA_ONKO_SECTION_AMBS.GetInstance(true, cdaOnkoAmbulanceEpicrisis.Apartment);
                            createdObject = (OpenFormProcess.Run(cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionAmbs, true, null, this)) as CDA_ONKO_SECTION_AMBS;
                            break;

                        case "02":
                            if (cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionDgn == null)
                                cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionDgn = CDA_ONKO_SECTION_DGN.GetInstance(true, cdaOnkoAmbulanceEpicrisis.Apartment);
                            createdObject = (OpenFormProcess.Run(cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionDgn, true, null, this)) as CDA_ONKO_SECTION_DGN;
                            break;

                        case "03":
                            if (cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionSocanam == null)
                                cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionSocanam = CDA_ONKO_SECTION_SOCANAM.GetInstance(true, cdaOnkoAmbulanceEpicrisis.Apartment);
                            createdObject = (OpenFormProcess.Run(cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionSocanam, true, null, this)) as CDA_ONKO_SECTION_SOCANAM;
                            break;

                        case "04":
                            if (cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionAmbsv == null)
                                cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionAmbsv = CDA_ONKO_SECTION_AMBSV.GetInstance(true, cdaOnkoAmbulanceEpicrisis.Apartment);
                            createdObject = (OpenFormProcess.Run(cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionAmbsv, true, null, this)) as CDA_ONKO_SECTION_AMBSV;
                            break;

                        case "05":
                            if (cdaOnkoAmbulanceEpicrisis.CdaSectionAll == null)
                                cdaOnkoAmbulanceEpicrisis.CdaSectionAll = CDA_SECTION_ALL.GetInstance(true, cdaOnkoAmbulanceEpicrisis.Apartment);
                            createdObject = (OpenFormProcess.Run(cdaOnkoAmbulanceEpicrisis.CdaSectionAll, true, null, this)) as CDA_SECTION_ALL;
                            break;

                        case "06":
                            if (cdaOnkoAmbulanceEpicrisis.CdaSectionVitalparam == null)
                                cdaOnkoAmbulanceEpicrisis.CdaSectionVitalparam = CDA_SECTION_VITALPARAM.GetInstance(true, cdaOnkoAmbulanceEpicrisis.Apartment);
                            // This section alone passes "needEhrForm" as the third argument to
                            // OpenFormProcess.Run; every other section passes null.
                            createdObject = (OpenFormProcess.Run(cdaOnkoAmbulanceEpicrisis.CdaSectionVitalparam, true, "needEhrForm", this)) as CDA_SECTION_VITALPARAM;
                            break;

                        case "07":
                            if (cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionProc == null)
                                cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionProc = CDA_ONKO_SECTION_PROC.GetInstance(true, cdaOnkoAmbulanceEpicrisis.Apartment);
                            createdObject = (OpenFormProcess.Run(cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionProc, true, null, this)) as CDA_ONKO_SECTION_PROC;
                            break;

                        case "08":
                            if (cdaOnkoAmbulanceEpicrisis.CdaSectionImm == null)
                                cdaOnkoAmbulanceEpicrisis.CdaSectionImm = CDA_SECTION_IMM.GetInstance(true, cdaOnkoAmbulanceEpicrisis.Apartment);
                            createdObject = (OpenFormProcess.Run(cdaOnkoAmbulanceEpicrisis.CdaSectionImm, true, null, this)) as CDA_SECTION_IMM;
                            break;

                        case "09":
                            if (cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionSum == null)
                                cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionSum = CDA_ONKO_SECTION_SUM.GetInstance(true, cdaOnkoAmbulanceEpicrisis.Apartment);
                            createdObject = (OpenFormProcess.Run(cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionSum, true, null, this)) as CDA_ONKO_SECTION_SUM;
                            break;

                        case "10":
                            if (cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionSur == null)
                                cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionSur = CDA_ONKO_SECTION_SUR.GetInstance(true, cdaOnkoAmbulanceEpicrisis.Apartment);
                            createdObject = (OpenFormProcess.Run(cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionSur, true, null, this)) as CDA_ONKO_SECTION_SUR;
                            break;

                        case "11":
                            if (cdaOnkoAmbulanceEpicrisis.CdaSectionProcedure == null)
                                cdaOnkoAmbulanceEpicrisis.CdaSectionProcedure = CDA_SECTION_PROCEDURE.GetInstance(true, cdaOnkoAmbulanceEpicrisis.Apartment);
                            createdObject = (OpenFormProcess.Run(cdaOnkoAmbulanceEpicrisis.CdaSectionProcedure, true, null, this)) as CDA_SECTION_PROCEDURE;
                            break;

                        case "12":
                            if (cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionServices == null)
                                cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionServices = CDA_ONKO_SECTION_SERVICES.GetInstance(true, cdaOnkoAmbulanceEpicrisis.Apartment);
                            createdObject = (OpenFormProcess.Run(cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionServices, true, null, this)) as CDA_ONKO_SECTION_SERVICES;
                            break;

                        case "13":
                            if (cdaOnkoAmbulanceEpicrisis.VimisSectionMedicalCard == null)
                                cdaOnkoAmbulanceEpicrisis.VimisSectionMedicalCard = VIMIS_SECTION_MEDICAL_CARD.GetInstance(true, cdaOnkoAmbulanceEpicrisis.Apartment);
                            createdObject = (OpenFormProcess.Run(cdaOnkoAmbulanceEpicrisis.VimisSectionMedicalCard, true, null, this)) as VIMIS_SECTION_MEDICAL_CARD;
                            break;
                    }

                    // The clone, including any section newly created on it, is copied onto the
                    // live object with Overwrite mode, and only after the form has returned a
                    // section. OnSectionEditionButtonChange is then told about the addition for
                    // the pressed button.
                    if (createdObject != null)
                    {
                        CdaOnkoAmbulanceEpicrisis.MergeFrom(cdaOnkoAmbulanceEpicrisis, MergeOverwriteMode.Overwrite);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, sender as GlassButton);
                    }
                }
                else
                {
                    // nameSection is used for the confirmation text and step is the attribute path
                    // to clear. Both stay at their defaults when the number matches no case, but
                    // createdObject then stays null, so no dialog is shown.
                    string nameSection = string.Empty;
                    Step step = null;
                    switch (buttonNumber)
                    {
                        case "01":
                            nameSection = "Общие данные об обращении";
                            // In the delete branch createdObject only holds the existing section,
                            // read from the clone, to test whether there is anything to delete.
                            // Nothing is created here.
                            createdObject = cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionAmbs;
                            step = CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionAmbs;
                            break;

                        case "02":
                            nameSection = "Диагноз онко";
                            createdObject = cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionDgn;
                            step = CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionDgn;
                            break;

                        case "03":
                            nameSection = "Онкологический анамнез";
                            createdObject = cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionSocanam;
                            step = CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionSocanam;
                            break;

                        case "04":
                            nameSection = "Сведения амбулаторно-поликлинического посещения";
                            createdObject = cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionAmbsv;
                            step = CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionAmbsv;
                            break;

                        case "05":
                            nameSection = "Патологические реакции";
                            createdObject = cdaOnkoAmbulanceEpicrisis.CdaSectionAll;
                            step = CDA_ONKO_AMBULANCE_EPICRISIS.silCdaSectionAll;
                            break;

                        case "06":
                            nameSection = "Витальные параметры";
                            createdObject = cdaOnkoAmbulanceEpicrisis.CdaSectionVitalparam;
                            step = CDA_ONKO_AMBULANCE_EPICRISIS.silCdaSectionVitalparam;
                            break;

                        case "07":
                            nameSection = "Диагностические исследования и консультации";
                            createdObject = cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionProc;
                            step = CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionProc;
                            break;

                        case "08":
                            nameSection = "Вакцинация и иммунизация";
                            createdObject = cdaOnkoAmbulanceEpicrisis.CdaSectionImm;
                            step = CDA_ONKO_AMBULANCE_EPICRISIS.silCdaSectionImm;
                            break;

                        case "09":
                            nameSection = "Проведенное лечение опухоли";
                            createdObject = cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionSum;
                            step = CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionSum;
                            break;

                        case "10":
                            nameSection = "Хирургические вмешательства";
                            createdObject = cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionSur;
                            step = CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionSur;
                            break;

                        case "11":
                            nameSection = "Медицинские процедуры";
                            createdObject = cdaOnkoAmbulanceEpicrisis.CdaSectionProcedure;
                            step = CDA_ONKO_AMBULANCE_EPICRISIS.silCdaSectionProcedure;
                            break;

                        case "12":
                            nameSection = "Медицинские услуги";
                            createdObject = cdaOnkoAmbulanceEpicrisis.CdaOnkoSectionServices;
                            step = CDA_ONKO_AMBULANCE_EPICRISIS.silCdaOnkoSectionServices;
                            break;

                        case "13":
                            nameSection = "Данные о медицинских картах пациента";
                            createdObject = cdaOnkoAmbulanceEpicrisis.VimisSectionMedicalCard;
                            step = CDA_ONKO_AMBULANCE_EPICRISIS.silVimisSectionMedicalCard;
                            break;
                    }

                    // The prompt appears only when the section exists. Choosing OK clears the
                    // section's path on the live object, not on the clone, and reports the
                    // deletion for the pressed button. If the section is missing or the user
                    // cancels, createdObject is reset to null so that the original event arguments
                    // are passed on.
                    if (createdObject != null && MessageBox.Show("Удалить " + nameSection + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        CdaOnkoAmbulanceEpicrisis.SetAttribute(step, null);
                        OnSectionEditionButtonChange(TypeOfAction.Deletion, sender as GlassButton);
                    }
                    else
                        createdObject = null;
                }
            }
            else if (sender is VCLibLinkBox)
                e = new OnEditedEventArgs();

			// Any successful add or delete replaces the incoming arguments with OnEditedEventArgs
			// before the base handler runs. A button that made no change passes its original
			// arguments through unchanged, and so does a sender that is neither a GlassButton nor
			// a VCLibLinkBox.
			if (createdObject != null)
				e = new OnEditedEventArgs();
			
			base.OnObjectEdition(sender, e);
		}

        /// <summary>
        /// Skips the section-button dispatch above and sends the edit straight to the base handler,
        /// always with a new OnEditedEventArgs.
        /// </summary>
        void DbcTextBox_OnEdited(object sender, EventArgs e)
        {
            base.OnObjectEdition(sender, new OnEditedEventArgs());
        }
	}
}
