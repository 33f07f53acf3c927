/*
 * Top-level form for a CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO document made of three sections:
 * diagnoses, organisation info and linked documents, each with an add and a delete button.
 * OnObjectEdition reads the section and the action from the button's name. An add edits a clone
 * and merges it back only when the section form returns a result. A delete clears the section on
 * the original after confirmation. ValidationBeforeCreation insists on the first two sections, and
 * GetRequiredAttributes reports all three section paths plus the base ones.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Processes.UI;
using PriteTra.Entities;

using PriteTra.UI.Binding;
using PriteTra.Expression;
using PriteTra.UI.PageElement;
using PriteTra.UI.Common;
using VCLib.Common.Controls.Reporting;
using VCLib.Expressions;
using VCLib.Diagnostics.Logs;
using VCLib.Common.Controls.CommonWindows;
using VCLib.Common.Controls.DynamicControls;
using VCLib.Diagnostics.Logs;
using VCLib.Entities;
using VCLib.WinForms.Controls.Reporting.OpenXmlReport;
using VCLib.WinForms.Controls;
using VCLib.WinForms.Controls.Reporting;
using VCLib.WinForms.Controls.Reporting.AppReport;
using VCLib.WinForms.Controls.Reporting.CDAEditor;

using PriteTra.UI.PageElement;
using PriteTra.UI.GridPage;
using VCLib.Common.Controls;

using VCLib.WinForms.Controls.Reporting.RDInfoReport;
using VCLib.Diagnostics.Logs;
using AKUZ.Entities;

namespace AKUZ.Client
{
	public partial class CdaNewlyMalignantNeoplazmNotOnkoForm : CDAGreenBaseForm
	{
		CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO cdaNewlyMalignantNeoplazmNotOnko
		{
			get { return (CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO)DataObjectAtPath; }
		}

		public CdaNewlyMalignantNeoplazmNotOnkoForm()
			:
			base()
		{
			InitializeComponent();
		}
		
		protected override void CustomInitControls()
		{
						
			// Each add button is paired with the delete button of the same section number.
			// OnObjectEdition also decodes that number and the action from the button names, so
			// renaming a button changes which branch it takes.
			SetConnectedControls(button1Add, button1Delete);
			
			
			SetConnectedControls( button2Add, button2Delete );
					
			
			SetConnectedControls( button3Add, button3Delete );
					
			base.CustomInitControls();
		}

		public override void RefreshData()
		{
			try
			{
				// Any exception from the base refresh is caught. Its message and stack trace are
				// written through SetTextToWebBrowser, and the method returns normally, so callers
				// never see the failure.
				base.RefreshData();
			}
			catch (Exception ex)
			{
				SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
				return;
			}
		}

		protected override void ValidationBeforeCreation()
		{
			// The base checks run first. Then the diagnoses and organisation-info sections are
			// checked, each with one message for a missing section and one for unfilled fields
			// inside it.
			base.ValidationBeforeCreation();
			
			
			SectionValidation(cdaNewlyMalignantNeoplazmNotOnko.CdaSectionDgnOnko, "Для формирования документа необходимо заполнить секцию \"Диагнозы\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Диагнозы\"");
			
			
			SectionValidation(cdaNewlyMalignantNeoplazmNotOnko.CdaSectionOrginfoOnko, "Для формирования документа необходимо заполнить секцию \"Сведения о МО\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о МО\"");
			
		}
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection ret = new PathsCollection();
			
			
			//Requester Paths for Section: "CdaSectionDgnOnko"
			ret.Add(CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO.silCdaSectionDgnOnko);

			//Requester Paths for Section: "CdaSectionOrginfoOnko"
			ret.Add(CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO.silCdaSectionOrginfoOnko);

			//Requester Paths for Section: "CdaSectionLinkdocsDocOnko"
			ret.Add(CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO.silCdaSectionLinkdocsDocOnko);

			// The base paths are appended after this form's three section paths.
			ret.Add(base.GetRequiredAttributes(context));
			
			return ret;
		}
		
		protected override void OnObjectEdition(object sender, EventArgs e)
		{
			// bo ends up non-null only when an add or a delete took effect. That decides below
			// whether the base handler gets an OnEditedEventArgs.
			BaseObject bo = null;

			if (sender is PriteTra.UI.GlassButton)	//Обработка кнопок добавления и удаления секций
			{
				PriteTra.UI.GlassButton gb = sender as PriteTra.UI.GlassButton;
				// Example: "button2Add" and "button2Delete" both give "2" at index 6, which
				// selects the organisation-info section.
				string type = gb.Name.Substring(6, 1);	//Позиция подстроки, отвечающей за тип секции.

				// The add branch edits this clone, so cancelling the section form leaves the
				// document as it was.
				var cdaNewlyMalignantNeoplazmNotOnkoCopy = cdaNewlyMalignantNeoplazmNotOnko.Clone() as CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO;

				// "button1Add" has 10 characters and "button1Delete" has 13. Any length other than
				// 10 falls to the delete branch.
				if (gb.Name.Length == 10)	//Кнопка Add
				{

				switch (type)
				{
						
						case "1":
							// A missing section is created on the clone before its form opens, so
							// the form always edits an instance.
							if (cdaNewlyMalignantNeoplazmNotOnkoCopy.CdaSectionDgnOnko == null)
							{
								cdaNewlyMalignantNeoplazmNotOnkoCopy.CdaSectionDgnOnko = CDA_SECTION_DGN_ONKO.GetInstance(true, cdaNewlyMalignantNeoplazmNotOnkoCopy.Apartment);
							}
							
							// The result of OpenFormProcess.Run, cast to the section type, becomes
							// bo. A null result or a result of another type means nothing is
							// merged.
							bo = OpenFormProcess.Run(cdaNewlyMalignantNeoplazmNotOnkoCopy.CdaSectionDgnOnko, editMode: true, uid: null, wnd: this, path: null) as CDA_SECTION_DGN_ONKO;
							break;
						
						
						
						case "2":
							if (cdaNewlyMalignantNeoplazmNotOnkoCopy.CdaSectionOrginfoOnko == null)
							{
								cdaNewlyMalignantNeoplazmNotOnkoCopy.CdaSectionOrginfoOnko = CDA_SECTION_ORGINFO_ONKO.GetInstance(true, cdaNewlyMalignantNeoplazmNotOnkoCopy.Apartment);
							}
							
							bo = OpenFormProcess.Run(cdaNewlyMalignantNeoplazmNotOnkoCopy.CdaSectionOrginfoOnko, editMode: true, uid: null, wnd: this, path: null) as CDA_SECTION_ORGINFO_ONKO;
							break;
						
						
						
						case "3":
							if (cdaNewlyMalignantNeoplazmNotOnkoCopy.CdaSectionLinkdocsDocOnko == null)
							{
								cdaNewlyMalignantNeoplazmNotOnkoCopy.CdaSectionLinkdocsDocOnko = CDA_SECTION_LINKDOCS_DOC_ONKO.GetInstance(true, cdaNewlyMalignantNeoplazmNotOnkoCopy.Apartment);
							}
							
							bo = OpenFormProcess.Run(cdaNewlyMalignantNeoplazmNotOnkoCopy.CdaSectionLinkdocsDocOnko, editMode: true, uid: null, wnd: this, path: null) as CDA_SECTION_LINKDOCS_DOC_ONKO;
							break;
						
				}

				if( bo != null )
				{
					// Only with a result is the clone merged into the original document.
					// OnSectionEditionButtonChange is then told that a section was added.
					cdaNewlyMalignantNeoplazmNotOnko.MergeFrom(cdaNewlyMalignantNeoplazmNotOnkoCopy);
					OnSectionEditionButtonChange(TypeOfAction.Addition, gb);
				}
				}
			else
			{
			    string sectionType = string.Empty;
				Step siln = null;
			    
				// The delete branch takes the current section from the clone, together with that
				// section's attribute path. A type other than "1" to "3" leaves bo null, so
				// nothing is deleted.
				switch (type)
				{
					
					case "1":
						sectionType = "Диагноз";
						bo = cdaNewlyMalignantNeoplazmNotOnkoCopy.CdaSectionDgnOnko;
                        siln = CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO.silCdaSectionDgnOnko;
                        break;
                    
					
					case "2":
						sectionType = "Сведения о МО";
						bo = cdaNewlyMalignantNeoplazmNotOnkoCopy.CdaSectionOrginfoOnko;
                        siln = CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO.silCdaSectionOrginfoOnko;
                        break;
                    
					
					case "3":
						sectionType = "Связанные документы";
						bo = cdaNewlyMalignantNeoplazmNotOnkoCopy.CdaSectionLinkdocsDocOnko;
                        siln = CDA_NEWLY_MALIGNANT_NEOPLAZM_NOT_ONKO.silCdaSectionLinkdocsDocOnko;
                        break;
                    
				}

				// The confirmation appears only when the section exists. On OK the attribute is
				// set to null on the original document, not on the clone. On Cancel bo is reset,
				// so no edit is reported.
				if (bo != null && 
					System.Windows.Forms.MessageBox.Show("Удалить " + sectionType + "?", 
						"Пользовательские действия", 
						System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.OK)
				{
					cdaNewlyMalignantNeoplazmNotOnko.SetAttribute(siln, null);
					OnSectionEditionButtonChange(TypeOfAction.Deletion, gb);
				}
				else
					bo = null;
			}
			
			}
			else if( sender is PriteTra.UI.VCLibLinkBox )
			{
				// A link-box sender always passes a fresh OnEditedEventArgs to the base, whatever
				// came in.
				e = new OnEditedEventArgs();
			}
			
			if( bo != null )
			{
				e = new OnEditedEventArgs();
			}
			
			// The base handler always runs. It gets the incoming e unless one of the branches
			// above replaced it.
			base.OnObjectEdition(sender, e);
        }

    }
}
