/*
 * Three WinForms data forms for an ВРТ referral document: a main document form and two section
 * forms, one for purpose and organisation and one for diagnoses. The main form's add and delete
 * buttons all route to OnObjectEdition. It reads the section number and the action from the button
 * name. Editing runs on a clone of the document, opens the section form, and merges the result
 * back. Deleting asks for confirmation and then clears the section on the bound document. Before
 * creation both sections are validated and listed as required attributes. Each section form binds
 * its controls to data paths and connects them.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Controls.ObjectList;
using AKUZ.Entities;

namespace AKUZ.Client
{
    #region CdaDocumentDirectionVrtForm

    public partial class CdaDocumentDirectionVrtForm : CDAGreenBaseForm
    {
        /// <summary>
        /// Casts the bound object, so an object of another type at the path throws
        /// InvalidCastException.
        /// </summary>
        private CDA_DOCUMENT_DIRECTION_VRT CdaDocumentDirectionVrt {
			get { return (CDA_DOCUMENT_DIRECTION_VRT) DataObjectAtPath; }
		}

        public CdaDocumentDirectionVrtForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            SetConnectedControls(button1Add, button1Delete);
            SetConnectedControls(button2Add, button2Delete);
            base.CustomInitControls();
        }

        public override void RefreshData()
        {
            try
            {
                base.RefreshData();
            }
            catch (Exception e)
            {
                // Any exception from the base refresh is caught and shown, with its message and
                // stack trace, in the web browser area instead of propagating.
                SetTextToWebBrowser("Критическая ошибка! Обратитесь в техподдержку. (" + e.Message + ") Stack trace: " + e.StackTrace);
            }
        }

		protected override void ValidationBeforeCreation()
		{
			base.ValidationBeforeCreation();
			// The purpose section is validated first, then diagnoses, and both run after the base
			// checks.
			SectionValidation(CdaDocumentDirectionVrt.CdaSectionVrtPurpose,
				"Для формирования документа необходимо заполнить секцию \"Цель направления и медицинская организация\"",
				"Для формирования документа необходимо заполнить незаполненные поля в секции \"Цель направления и медицинская организация\"", null);

			SectionValidation(CdaDocumentDirectionVrt.CdaSectionVrtDgn,
				"Для формирования документа необходимо заполнить секцию \"Диагнозы\"",
				"Для формирования документа необходимо заполнить незаполненные поля в секции \"Диагнозы\"", null);
		}

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
			PathsCollection paths = new PathsCollection();
			paths.Add(CDA_DOCUMENT_DIRECTION_VRT.silCdaSectionVrtPurpose);
			paths.Add(CDA_DOCUMENT_DIRECTION_VRT.silCdaSectionVrtDgn);
			// The base form's required paths come after the two section paths.
			paths.Add(base.GetRequiredAttributes(context));

			return paths;
        }

        protected override void OnObjectEdition(object sender, EventArgs e)
        {
            BaseObject obj = null;
            GlassButton button = sender as GlassButton;
            if (button != null)
            {
                // The seventh character of the button name picks the section: "button1Add" gives
                // "1" and "button2Delete" gives "2".
                string form = button.Name.Substring(6, 1);
                // Edits go to a clone, so a cancelled section form leaves the bound document
                // unchanged.
                CDA_DOCUMENT_DIRECTION_VRT Doc = this.CdaDocumentDirectionVrt.Clone() as CDA_DOCUMENT_DIRECTION_VRT;
                // Only the "buttonNAdd" names are 10 characters long; the "buttonNDelete" names
                // are 13 and take the delete branch.
                if (button.Name.Length == 10)
                {
					switch (form)
					{
						case "1":
							// A missing section is created on the clone using the document's
							// Apartment before its form opens.
							if (Doc.CdaSectionVrtPurpose == null)
								Doc.CdaSectionVrtPurpose = CDA_SECTION_VRT_PURPOSE.GetInstance(true, Doc.Apartment);
							obj = OpenFormProcess.Run(Doc.CdaSectionVrtPurpose, true, null, this, null) as CDA_SECTION_VRT_PURPOSE;
							break;
						case "2":
							if (Doc.CdaSectionVrtDgn == null)
								Doc.CdaSectionVrtDgn = CDA_SECTION_VRT_DGN.GetInstance(true, Doc.Apartment);
							obj = OpenFormProcess.Run(Doc.CdaSectionVrtDgn, true, null, this, null) as CDA_SECTION_VRT_DGN;
							break;
					}
					// A non-null result means the section form was accepted, so the clone's
					// changes are merged back with overwrite.
					if (obj != null)
					{
						CdaDocumentDirectionVrt.MergeFrom(Doc, MergeOverwriteMode.Overwrite, null);
						OnSectionEditionButtonChange(TypeOfAction.Addition, button);
					}
                }
                else
                {
					string whatToDel = string.Empty;
					Step whereToDel = null;
					switch (form)
					{
						case "1":
							whatToDel = "Цель направления и медицинская организация";
							obj = Doc.CdaSectionVrtPurpose;
							whereToDel = CDA_DOCUMENT_DIRECTION_VRT.silCdaSectionVrtPurpose;
							break;
						case "2":
							whatToDel = "Диагнозы";
							obj = Doc.CdaSectionVrtDgn;
							whereToDel = CDA_DOCUMENT_DIRECTION_VRT.silCdaSectionVrtDgn;
							break;
					}
					// No prompt appears when the section is absent; a cancelled prompt resets obj
					// so no edited event is raised.
					if (obj != null && MessageBox.Show("Удалить " + whatToDel + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
					{
						// Clears the attribute on the bound document rather than the clone.
						this.CdaDocumentDirectionVrt.SetAttribute(whereToDel, null);
						OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
					}
					else
						obj = null;
                }
            }
            else if (sender is VCLibLinkBox)
                e = new OnEditedEventArgs();

            // Base handling receives OnEditedEventArgs when a section changed or a link box fired;
            // otherwise it gets the original event args.
            if (obj != null)
				e = new OnEditedEventArgs();
			base.OnObjectEdition(sender, e);
        }
    }
    #endregion

    #region CdaSectionVrtDgnForm

    public partial class CdaSectionVrtDgnForm : AKUZDataForm
    {
        private CDA_SECTION_VRT_DGN CdaSectionVrtDgn {
			get { return (CDA_SECTION_VRT_DGN) DataObjectAtPath; }
		}

        public CdaSectionVrtDgnForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Binds the list to the diagnoses collection path before connecting it.
            this.CdaVrtDiagnosissDbcListView2.SetDataPath(new Path(CDA_SECTION_VRT_DGN.sicCdaVrtDiagnosiss));
            this.Connect(this.CdaVrtDiagnosissDbcListView2);
        }
    }
    #endregion

    #region CdaSectionVrtPurposeForm

    public partial class CdaSectionVrtPurposeForm : AKUZDataForm
    {
        private CDA_SECTION_VRT_PURPOSE CdaSectionVrtPurpose {
			get { return (CDA_SECTION_VRT_PURPOSE) DataObjectAtPath; }
		}

        public CdaSectionVrtPurposeForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            // Each control gets its data path before Connect is called.
            this.EhrRusC42007VCLibLinkBox.SetDataPath(CDA_SECTION_VRT_PURPOSE.sipEhrRusC42007);
            this.Connect(this.EhrRusC42007VCLibLinkBox);
            this.LpuMainVCLibLinkBox.SetDataPath(CDA_SECTION_VRT_PURPOSE.sipLpuMain);
            this.Connect(this.LpuMainVCLibLinkBox);
            this.CommentDbcTextBox.SetDataPath(CDA_SECTION_VRT_PURPOSE.siaComment);
            this.Connect(this.CommentDbcTextBox);
        }
    }
    #endregion
}
