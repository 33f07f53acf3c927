/*
 * Edits a return coupon of a sanatorium-resort card built from four sections: document details,
 * diagnoses, treatment information and recommended treatment. Each section has an add button and a
 * delete button, and all eight share one click handler. The handler reads the section number from
 * the button's name. It either edits the section on a clone and merges the result back, or clears
 * the section after the user confirms. Before the document is created, all four sections are
 * validated in that order, and the same four paths are reported as required attributes along with
 * the base form's.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using System.Collections;

namespace AKUZ.Client
{
    public partial class CdaDocumentCouponSpacardForm : AKUZ.Client.CDAGreenBaseForm
	{
		#region Properties

		/// <summary>
		/// Casts the base form's bound object, so this form only works when the object at its path
		/// is this document type; any other type makes the cast throw.
		/// </summary>
		private CDA_DOCUMENT_COUPON_SPACARD CdaDocumentCouponSpacard {
		  get { return (CDA_DOCUMENT_COUPON_SPACARD)this.DataObjectAtPath; }
		}
		#endregion // Properties

		public CdaDocumentCouponSpacardForm() {
			InitializeComponent();
		}

	    protected override void CustomInitControls()
	    {
	        // Pairs each section's add and delete button through the base form. The digits 1–4
	        // here must match the digits that OnObjectEdition reads from the button names.
	        this.SetConnectedControls(this.button1Add, this.button1Delete);
	        this.SetConnectedControls(this.button2Add, this.button2Delete);
	        this.SetConnectedControls(this.button3Add, this.button3Delete);
	        this.SetConnectedControls(this.button4Add, this.button4Delete);

	        base.CustomInitControls();
	    }

	    /// <summary>
		/// Метод обновления(сброса изменений) данных.
		/// </summary>
		public override void RefreshData()
		{
			// Any exception from the base refresh is caught, and its message and stack trace are
			// shown in the form's web browser instead of being rethrown. A failed refresh
			// therefore leaves the form open.
			try {
				base.RefreshData();
			}
			catch ( Exception ex ) {
				this.SetTextToWebBrowser( string.Format( "Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace ) );
			}
		}

        protected override void ValidationBeforeCreation()
        {
            // The base checks run first, so their messages come before the section messages.
            base.ValidationBeforeCreation();

            // Each call passes two messages: one for a section that is absent and one for a
            // section whose fields are incomplete. The order of the calls sets the order in which
            // problems are reported.
            this.SectionValidation(CdaDocumentCouponSpacard.CdaSectionDocinfoCouponSpacard,
                "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"",
                null);
            this.SectionValidation(CdaDocumentCouponSpacard.CdaSectionDgnDiagnosis,
                "Для формирования документа необходимо заполнить секцию \"Диагнозы\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Диагнозы\"",
                null);
            this.SectionValidation(CdaDocumentCouponSpacard.CdaSectionTreatmentInfo,
                "Для формирования документа необходимо заполнить секцию \"Информация о лечении\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Информация о лечении\"",
                null);
            this.SectionValidation(CdaDocumentCouponSpacard.CdaSectionTreatmentRecommend,
                "Для формирования документа необходимо заполнить секцию \"Рекомендованное лечение\"",
                "Для формирования документа необходимо заполнить незаполенные поля в секции \"Рекомендованное лечение\"",
                null);

        }

        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection paths = new PathsCollection();
            paths.Add(CDA_DOCUMENT_COUPON_SPACARD.silCdaSectionDocinfoCouponSpacard);
            paths.Add(CDA_DOCUMENT_COUPON_SPACARD.silCdaSectionDgnDiagnosis);
            paths.Add(CDA_DOCUMENT_COUPON_SPACARD.silCdaSectionTreatmentInfo);
            paths.Add(CDA_DOCUMENT_COUPON_SPACARD.silCdaSectionTreatmentRecommend);
            // The base form's required paths are appended after the four section paths, so
            // subclass and base requirements are combined.
            paths.Add(base.GetRequiredAttributes(context));
            return paths;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            PriteTra.Common.BaseObject baseObject = null;

            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                // Index 6 is the character right after the six-letter prefix "button", i.e. the
                // section digit. For example, "button3Delete" yields "3". Renaming a button breaks
                // this dispatch.
                var typeAct = button.Name.Substring(6, 1);


                // The section is created and edited on this clone. When the edit form returns
                // null, nothing is merged, so the live document keeps its previous sections.
                var obj = CdaDocumentCouponSpacard.Clone() as CDA_DOCUMENT_COUPON_SPACARD;

                // Only the add buttons have ten-character names ("button1Add"). Any other length,
                // such as the 13 characters of "button1Delete", takes the delete branch.
                if (button.Name.Length == 10)
                {
                    switch (typeAct)
                    {
                        case "1":
                        {
                            // An empty section is created on the clone in the document's apartment
                            // so that the edit form has an object to open.
                            if (obj.CdaSectionDocinfoCouponSpacard == null)
                            {
                                obj.CdaSectionDocinfoCouponSpacard = CDA_SECTION_DOCINFO_COUPON_SPACARD.GetInstance(
                                    true, obj.Apartment);
                            }
                            baseObject =
                                OpenFormProcess.Run(obj.CdaSectionDocinfoCouponSpacard, true, null, this)
                                    as CDA_SECTION_DOCINFO_COUPON_SPACARD;
                            break;
                        }
                        case "2":
                        {
                            if (obj.CdaSectionDgnDiagnosis == null)
                            {
                                obj.CdaSectionDgnDiagnosis = CDA_SECTION_DGN_DIAGNOSIS.GetInstance(
                                    true, obj.Apartment);
                            }
                            baseObject =
                                OpenFormProcess.Run(obj.CdaSectionDgnDiagnosis, true, null, this) as
                                    CDA_SECTION_DGN_DIAGNOSIS;
                            break;
                        }
                        case "3":
                        {
                            if (obj.CdaSectionTreatmentInfo == null)
                            {
                                obj.CdaSectionTreatmentInfo = CDA_SECTION_TREATMENT_INFO.GetInstance(
                                    true, obj.Apartment);
                            }
                            baseObject =
                                OpenFormProcess.Run(obj.CdaSectionTreatmentInfo, true, null, this) as
                                    CDA_SECTION_TREATMENT_INFO;
                            break;
                        }
                        case "4":
                        {
                            if (obj.CdaSectionTreatmentRecommend == null)
                            {
                                obj.CdaSectionTreatmentRecommend = CDA_SECTION_TREATMENT_RECOMMEND.GetInstance(
                                    true, obj.Apartment);
                            }
                            baseObject =
                                OpenFormProcess.Run(obj.CdaSectionTreatmentRecommend, true, null, this) as
                                    CDA_SECTION_TREATMENT_RECOMMEND;
                            break;
                        }
                    }

                    // A digit outside 1–4 leaves baseObject null, so neither a merge nor a
                    // button-state change happens.
                    if (baseObject != null)
                    {
                        // The whole clone is merged with overwrite, which carries the edited
                        // section into the live document.
                        CdaDocumentCouponSpacard.MergeFrom(obj, MergeOverwriteMode.Overwrite, null);
                        OnSectionEditionButtonChange(TypeOfAction.Addition, button);
                    }
                }
                else
                {
                    // The display name is used only in the confirmation prompt. The step is the
                    // attribute path that gets cleared.
                    string nameSection = string.Empty;
                    PriteTra.Expression.Step step = null;
                    switch (typeAct)
                    {
                        case "1":
                            {
                                nameSection = "Сведения о документе";
                                baseObject = obj.CdaSectionDocinfoCouponSpacard as CDA_SECTION_DOCINFO_COUPON_SPACARD;
                                step = CDA_DOCUMENT_COUPON_SPACARD.silCdaSectionDocinfoCouponSpacard;
                                break;
                            }
                        case "2":
                            {
                                nameSection = "Диагнозы";
                                baseObject = obj.CdaSectionDgnDiagnosis as CDA_SECTION_DGN_DIAGNOSIS;
                                step = CDA_DOCUMENT_COUPON_SPACARD.silCdaSectionDgnDiagnosis;
                                break;
                            }
                        case "3":
                            {
                                nameSection = "Информация о лечении";
                                baseObject = obj.CdaSectionTreatmentInfo as CDA_SECTION_TREATMENT_INFO;
                                step = CDA_DOCUMENT_COUPON_SPACARD.silCdaSectionTreatmentInfo;
                                break;
                            }
                        case "4":
                            {
                                nameSection = "Рекомендованное лечение";
                                baseObject = obj.CdaSectionTreatmentRecommend as CDA_SECTION_TREATMENT_RECOMMEND;
                                step = CDA_DOCUMENT_COUPON_SPACARD.silCdaSectionTreatmentRecommend;
                                break;
                            }
                    }

                    // Clearing requires both an existing section and an OK answer. An empty
                    // section or Cancel falls through and resets baseObject, so the base handler
                    // gets the original event args.
                    if (baseObject != null && MessageBox.Show("Удалить " + nameSection + "?", "Пользовательские действия",
                        MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // The attribute is cleared on the live document, not on the clone, so no
                        // merge is needed on this path.
                        CdaDocumentCouponSpacard.SetAttribute(step, null);
                        OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
                    }
                    else
                        baseObject = null;
                }
            }
            else
            {
                // Edits from a link box are also reported to the base handler as edited events,
                // even though no section was touched here.
                if (sender is PriteTra.UI.VCLibLinkBox)
                {
                    e = new CDAGreenBaseForm.OnEditedEventArgs();
                }
            }

            // Any non-null section, from either an add or a confirmed delete, is reported to the
            // base handler as an edit. A cancelled delete dialog resets it to null.
            if (baseObject != null)
            {
                e = new CDAGreenBaseForm.OnEditedEventArgs();
            }
            base.OnObjectEdition(sender, e);
        }

        private void CdaDocumentCouponSpacardForm_Load(object sender, EventArgs e)
        {

        }
    }
}
