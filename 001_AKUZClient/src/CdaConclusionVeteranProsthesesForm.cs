/*
 * Edit form for the veteran prostheses conclusion, which holds three sections: document
 * information, benefits and linked documents. Each section has an Add and a Delete button, all
 * routed to OnObjectEdition, which reads the section number from the button name. Adding edits a
 * clone in a child form and merges it back only when that form returns an object; deleting clears
 * the section on the bound object after confirmation. All three sections are reported as required,
 * and the first two are checked before the document is built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.ObjectSearch;
using PriteTra.UI.Web;
using PriteTra.Controls.ListView.GroupsStyles;
using PriteTra.Expression;
using PriteTra.Subsystems.Caching;
using PriteTra.Subsystems.Licensing;
using PriteTra.Subsystems.Localization;
using PriteTra.Subsystems.Reporting;
using PriteTra.Subsystems.Reporting.PrintingEngine;

using VCLib.Client;
using VCLib.Client.Plugin;
using VCLib.Common;
using VCLib.Common.Extenders;
using VCLib.Expressions;

using AKUZ.Common;
using AKUZ.Entities;

using VCLib.SDProcessing.Entities;

namespace AKUZ.Client
{
   public partial class CdaConclusionVeteranProsthesesForm : CDAGreenBaseForm
   {
      public CdaConclusionVeteranProsthesesForm()
      {
         InitializeComponent();
      }


		/// <summary>
		/// Direct cast of the bound object, so a bound object of another type throws
		/// InvalidCastException, while null passes through.
		/// </summary>
		CDA_CONCLUSION_VETERAN_PROSTHESES CdaConclusionVeteranProstheses => (CDA_CONCLUSION_VETERAN_PROSTHESES)DataObjectAtPath;



      protected override void CustomInitControls()
      {
         //Назначение кнопок для работы с секциями
         SetConnectedControls(button1Add, button1Delete);
         SetConnectedControls(button2Add, button2Delete);
         SetConnectedControls(button3Add, button3Delete);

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
            // A failure during refresh is shown in the embedded browser with its message and stack
            // trace instead of reaching the caller.
            SetTextToWebBrowser(string.Format("Критическая ошибка! Обратитесь в техподдержку. ({0}) Stack trace: {1}", exc.Message, exc.StackTrace));
         }
      }

      protected override void ValidationBeforeCreation()
      {
         // Base checks run first. Each SectionValidation call gets one message for an absent
         // section and one for a section with unfilled fields.
         base.ValidationBeforeCreation();

         //Условия выполнения по обязательным секциям для печати документа
         SectionValidation(CdaConclusionVeteranProstheses.CdaSectionDocumentInformation, "Для формирования документа необходимо заполнить секцию \"Сведения о документе\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Сведения о документе\"");
         SectionValidation(CdaConclusionVeteranProstheses.CdaSectionVeteranBenefits, "Для формирования документа необходимо заполнить секцию \"Льготы\"", "Для формирования документа необходимо заполнить незаполенные поля в секции \"Льготы\"");
        
      }

      /// <summary>
      /// Получение обязательных секций
      /// </summary>
      /// <param name="context"></param>
      /// <returns></returns>
      public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
      {
         // The three section paths are listed first, then the base form's required paths are
         // appended, so both sets apply.
         PriteTra.Expression.PathsCollection pc = new PriteTra.Expression.PathsCollection();
         pc.Add(CDA_CONCLUSION_VETERAN_PROSTHESES.silCdaSectionDocumentInformation);
         pc.Add(CDA_CONCLUSION_VETERAN_PROSTHESES.silCdaSectionVeteranBenefits);

         //Секция Связанные документы обязательна
         pc.Add(CDA_CONCLUSION_VETERAN_PROSTHESES.silCdaVeteranLinkdocs);

         pc.Add(base.GetRequiredAttributes(context));
         return pc;
      }

      protected override void OnObjectEdition(object sender, EventArgs e)
      {
         BaseObject editedObject = null;

         //редактирование внутренних секции - открытие форм для работы с ними
         GlassButton btSender = sender as GlassButton;
         if (btSender != null)
         {
            // The digit after the six-letter prefix picks the section: for "button2Delete", index
            // 6 gives "2".
            string ind = btSender.Name.Substring(6, 1);
            // Edits go to a clone so a cancelled child form leaves the bound object unchanged.
            CDA_CONCLUSION_VETERAN_PROSTHESES clone = this.CdaConclusionVeteranProstheses.Clone() as CDA_CONCLUSION_VETERAN_PROSTHESES;

            // The name length tells Add from Delete: "button1Add" has 10 characters,
            // "button1Delete" has 13.
            if (btSender.Name.Length == 10)
            {
               switch (ind)
               {
                  case "1":
                     {
                        if (clone.CdaSectionDocumentInformation == null)
                        {
                           // A missing section is created on the clone, in the clone's apartment,
                           // so the child form has an object to edit.
                           clone.CdaSectionDocumentInformation = CDA_SECTION_DOCUMENT_INFORMATION.GetInstance(true, clone.Apartment);
                        }
                        editedObject = OpenFormProcess.Run(clone.CdaSectionDocumentInformation, true, null, this) as CDA_SECTION_DOCUMENT_INFORMATION;
                        break;
                     }
                  case "2":
                     {
                        if (clone.CdaSectionVeteranBenefits == null)
                        {
                           clone.CdaSectionVeteranBenefits = CDA_SECTION_VETERAN_BENEFITS.GetInstance(true, clone.Apartment);
                        }
                        editedObject = OpenFormProcess.Run(clone.CdaSectionVeteranBenefits, true, null, this) as CDA_SECTION_VETERAN_BENEFITS;
                        break;
                     }
                  case "3":
                     {
                        if (clone.CdaVeteranLinkdocs == null)
                        {
                           clone.CdaVeteranLinkdocs = CDA_VETERAN_LINKDOCS.GetInstance(true, clone.Apartment);
                        }
                        editedObject = OpenFormProcess.Run(clone.CdaVeteranLinkdocs, true, null, this) as CDA_VETERAN_LINKDOCS;
                        break;
                     }
                  // An unknown digit leaves editedObject null, so nothing is merged.
                  default:
                     break;
               }
               // A null result of the cast means the child form returned nothing, so the bound
               // object and the buttons stay as they were.
               if (editedObject != null)
               {
                  // The clone, with its edited section, is merged into the bound object before the
                  // addition is reported for this button.
                  CdaConclusionVeteranProstheses.MergeFrom(clone);
                  OnSectionEditionButtonChange(TypeOfAction.Addition, btSender);
               }
            }
            else
            {
               string str = string.Empty;
               Step prop = null;

               switch (ind)
               {
                  // Here the clone only shows whether the section exists and supplies its display
                  // name. The removal itself targets the bound object through the section's path.
                  case "1": str = "Сведения о документе"; editedObject = clone.CdaSectionDocumentInformation; prop = CDA_CONCLUSION_VETERAN_PROSTHESES.silCdaSectionDocumentInformation; break;
                  case "2": str = "Льготы"; editedObject = clone.CdaSectionVeteranBenefits; prop = CDA_CONCLUSION_VETERAN_PROSTHESES.silCdaSectionVeteranBenefits; break;
                  case "3": str = "Связанные документы"; editedObject = clone.CdaVeteranLinkdocs; prop = CDA_CONCLUSION_VETERAN_PROSTHESES.silCdaVeteranLinkdocs; break;
               }
               if (editedObject != null)
               {
                  // On cancel, editedObject is reset so the base handler receives the original
                  // event args.
                  if (MessageBox.Show("Удалить " + str + "?", "Пользовательские действия", MessageBoxButtons.OKCancel) == DialogResult.OK)
                  {
                     this.CdaConclusionVeteranProstheses.SetAttribute(prop, null);
                     OnSectionEditionButtonChange(TypeOfAction.Deletion, btSender);
                  }
                  else
                     editedObject = null;

               }
            }
         }
         else if (sender is VCLibLinkBox)
         {
            // Any link box edit counts as an edit.
            e = new CDAGreenBaseForm.OnEditedEventArgs();
         }
         // A completed add or delete passes OnEditedEventArgs to the base handler. Otherwise the
         // original args go through.
         if (editedObject != null)e = new CDAGreenBaseForm.OnEditedEventArgs();
         base.OnObjectEdition(sender, e);
      }

   }
}
