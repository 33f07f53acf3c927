/*
 * Shows a questionnaire protocol document with two optional sections, each driven by an Add/Delete
 * button pair that all route to OnObjectEdition. An addition opens the section, created if
 * missing, on a clone of the protocol and merges the clone back only when the edit form returns an
 * object. A deletion asks for confirmation and clears the section's path on the live protocol.
 * Refresh failures are caught and shown as text, and the form section is checked before a document
 * is created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.Processes.UI;

using AKUZ.Entities;
using AKUZ.Client.Interfaces;
using PriteTra.UI;
using PriteTra;
using PriteTra.Common;
using PriteTra.UI.Common;

using GE = PriteTra.Expression.Step;
using PC = PriteTra.Expression.PathsCollection;
using P = PriteTra.Expression.Path;
using Thread = System.Threading.Thread;
using VCLib.Reporting;

namespace AKUZ.Client
{
	/// <summary>
	/// Представление документа типа ПРОТОКОЛ АНКЕТИРОВАНИЯ
	/// </summary>
	public partial class CdaQuestionnaireProtocolForm : CDAGreenBaseForm
	{
	    private AKUZ.Entities.CDA_QUESTIONNAIRE_PROTOCOL CdaQuestionnaireProtocol =>
			(AKUZ.Entities.CDA_QUESTIONNAIRE_PROTOCOL)DataObjectAtPath;

		public CdaQuestionnaireProtocolForm() : base()
		{
			InitializeComponent();
		
		}
		
		protected override void CustomInitControls()
		{
			// Each Add button is paired with its own Delete button before the base initialisation
			// runs.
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
		    catch (Exception ex)
		    {
		        // The exception is not rethrown; its message and stack trace go to
		        // SetTextToWebBrowser instead.
		        SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", ex.Message, ex.StackTrace));
		    }
		}

        protected override void ValidationBeforeCreation()
        {
            base.ValidationBeforeCreation();
            SectionValidation(CdaQuestionnaireProtocol.CdaSectionForm, "Для формирования документа необходимо заполнить секцию \"Анкета\"");
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection ret = new PathsCollection();
			//Секция "CDA_SECTION_FORM"
			ret.Add(AKUZ.Entities.CDA_QUESTIONNAIRE_PROTOCOL.silCdaSectionForm);
			//Секция "CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS"
			ret.Add(AKUZ.Entities.CDA_QUESTIONNAIRE_PROTOCOL.silCdaSectionLinkdocsMedprescriptions);
			
			// The two section paths are listed first, then all paths the base form requires.
			ret.Add(base.GetRequiredAttributes(context));
			return ret;
		}

		protected override void OnObjectEdition(object sender, EventArgs e)
		{
			BaseObject eObj = null;
			GlassButton button;

			if ((button = sender as GlassButton) != null)
			{
				// The section number sits at index 6 of the button name: "button1Add" gives "1",
				// "button2Delete" gives "2". Length 10 matches the Add names ("button1Add"), while
				// the Delete names are 13 characters long.
				string buttonNumber = button.Name.Substring(6, 1);
				// Changes are made on a clone, so the live protocol is touched only if MergeFrom
				// runs after the edit form returns an object.
				CDA_QUESTIONNAIRE_PROTOCOL tempProjectObject = ((BaseObject)this.CdaQuestionnaireProtocol).Clone() as CDA_QUESTIONNAIRE_PROTOCOL;

				if (button.Name.Length == 10) // Добавить
				{
					switch (buttonNumber)
					{
                        case "1": 
							if (tempProjectObject.CdaSectionForm == null)
							{
								// A missing section is created in the clone's Apartment, so the
								// edit form always receives an object.
								tempProjectObject.CdaSectionForm = CDA_SECTION_FORM.GetInstance(true, tempProjectObject.Apartment);
							}
							eObj = OpenFormProcess.Run(tempProjectObject.CdaSectionForm, true, null, this) as CDA_SECTION_FORM;
							break;
								
                        case "2": 
							if (tempProjectObject.CdaSectionLinkdocsMedprescriptions == null)
							{
								tempProjectObject.CdaSectionLinkdocsMedprescriptions = CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS.GetInstance(true, tempProjectObject.Apartment);
							}
							eObj = OpenFormProcess.Run(tempProjectObject.CdaSectionLinkdocsMedprescriptions, true, null, this) as CDA_SECTION_LINKDOCS_MEDPRESCRIPTIONS;
							break;						
									
					}
					if (eObj != null)
					{
						// The clone, now holding the edited section, overwrites the live protocol.
						this.CdaQuestionnaireProtocol.MergeFrom(tempProjectObject,
							MergeOverwriteMode.Overwrite, null);
						OnSectionEditionButtonChange(TypeOfAction.Addition, button);
					}
				}
				else
				{
					GE gframe = null;
					switch (buttonNumber)
					{
						case "1":
							eObj = tempProjectObject.CdaSectionForm;
							gframe = CDA_QUESTIONNAIRE_PROTOCOL.silCdaSectionForm;
							break;
                        case "2":
							eObj = tempProjectObject.CdaSectionLinkdocsMedprescriptions;
							gframe = CDA_QUESTIONNAIRE_PROTOCOL.silCdaSectionLinkdocsMedprescriptions;
							break;
                    }
					// Deletion needs an existing section and an OK answer; otherwise eObj is reset
					// to null, so the base handler receives the original event arguments.
					if (eObj != null && MessageBox.Show("Удалить " + eObj.Description.Description + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
					{
						// Deletion is applied directly to the live protocol by setting the section
						// path to null, not to the clone.
						this.CdaQuestionnaireProtocol.SetAttribute(gframe, null);
						OnSectionEditionButtonChange(TypeOfAction.Deletion, button);
					}
					else
						eObj = null;
				}
			}
			else if (sender is PriteTra.UI.VCLibLinkBox)
			{
				e = new OnEditedEventArgs();
			}
			
			// An accepted addition or a confirmed deletion, like a link box edit, is reported to
			// the base handler as OnEditedEventArgs.
			if (eObj != null)
			{
				e = new OnEditedEventArgs();
			}
			
			base.OnObjectEdition(sender, e);
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
				components.Dispose();
			base.Dispose( disposing );
		}
		
		
		
	}
}
