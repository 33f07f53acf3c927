/*
 * Supplies the shared logic for the CDA forms that derive from this class. It declares the data
 * paths that must be loaded for a CDA document and resets the error list on each refresh before
 * running a validation hook. It renders messages into a WebBrowser control and turns CDA XML into
 * display text through an XSLT template named in the document type. Validation helpers add their
 * messages to the shared Errors list, which the HTML helpers can then show.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;

using AKUZ.Entities;
using VCLib.Entities;

using VCLib.Diagnostics;
using PriteTra.Client;
using System.Web;

using Path = PriteTra.Expression.Path;

namespace AKUZ.Client
{
    /// <summary>
    /// Предок для форм умершего и мертворожденного
    /// </summary>
    public partial class CDABaseForm : AKUZDataForm
    {
        /// <summary>
        /// Возможные ошибки
        /// </summary>
        protected List<string> Errors;

        /// <summary>
        /// Пациент в формате CDA
        /// </summary>
        protected PATIENTCDA PatientCDA;


        protected bool isBirthCertificate;

        protected bool isProtocolPAE;

        protected bool isDeathCertificate;

        /// <summary>
        /// Stays true until the first RefreshData call, which then replaces Errors with a fresh
        /// list before clearing it.
        /// </summary>
        protected bool firstRefresh = true;
        public CDABaseForm()
            : base()
        {
            // Errors is created here so SectionValidation can add to it even before the first
            // refresh.
            Errors = new List<string>();
        }

        /// <summary>
        /// Документ CDA
        /// </summary>
        private CDA_DOCUMENT CdaDocument
        {
            get
            {
                // The form's bound data object is cast to CDA_DOCUMENT, so a form bound to any
                // other type throws InvalidCastException whenever this property is read.
                return (CDA_DOCUMENT)DataObjectAtPath;
            }
        }

        /// <summary>
        /// Обновление данных
        /// </summary>
        public override void RefreshData()
        {
            if (firstRefresh)
            {
                Errors = new List<string>();
                firstRefresh = false;
            }

            // Messages from the previous refresh are dropped so that only the current validation
            // pass fills the list.
            Errors.Clear();

            // The validation hook runs before the base refresh, so its messages are already in
            // Errors when base.RefreshData executes.
            ValidationBeforeCreation();

            base.RefreshData();
        }


        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base set is extended with paths that each start at the document's card note and
            // descend through relations to one attribute. They cover the template, the record
            // author, the patient and the organization whose data the CDA document needs.
            PathsCollection result = base.GetRequiredAttributes(context);

            // Создаем обязательный аттрибут - шаблон документа
            result.Add(new Path(CdaDocument.sipCardNote, 
                CARD_NOTE.sipEmdrTemplate, 
                VCLib.Entities.FILE.siaFileDescription));
            // The XSLT template name requested here is the value GetTransformedCDADocumentWithXSLT
            // checks and reads.
            result.Add(new Path(CdaDocument.sipCardNote, 
                CARD_NOTE.sipEmdrTemplate, 
                EMDR_TEMPLATE.sipEmdrDocType, 
                EMDR_DOC_TYPE.siaSemdXsltTemplateName));

            // Создаем обязательные аттрибуты из создателя медицинской записи
            result.Add(new Path(CdaDocument.sipCardNote, MEDICAL_RECORD.sipPost));
            // Author paths go from the card note, treated as a MEDICAL_RECORD, through its post to
            // the worker's name, post type, division chain and SNILS.
            result.Add(new Path(CdaDocument.sipCardNote, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaFirstName));
            result.Add(new Path(CdaDocument.sipCardNote, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaLastName));
            result.Add(new Path(CdaDocument.sipCardNote, MEDICAL_RECORD.sipPost, RESOURCE.sipPostType, POST_TYPE.sipEhrRusMdp365));
            result.Add(new Path(CdaDocument.sipCardNote, MEDICAL_RECORD.sipPost, POST.sipEhrRus7pjsam6gjm));
            result.Add(new Path(CdaDocument.sipCardNote, MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.sipEhrRusMdr308));
            result.Add(new Path(CdaDocument.sipCardNote, MEDICAL_RECORD.sipPost, POST.sipWorker, WORKER.siaSnils));

            // Создаем PatientCDA
            result.Add(new Path(CdaDocument.sipCardNote, 
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,  
                AMBULANCE_CARD.sipPatient, 
                PATIENT.siaUniqueId));
            result.Add(new Path(CdaDocument.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, 
                AMBULANCE_CARD.sipPatient, 
                PATIENT.siaLastName));
            result.Add(new Path(CdaDocument.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, 
                AMBULANCE_CARD.sipPatient, 
                PATIENT.siaFirstName));
            result.Add(new Path(CdaDocument.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, 
                AMBULANCE_CARD.sipPatient, 
                PATIENT.siaFatherName));
            // The patient's SNILS is reached through a related object rather than a plain
            // attribute, so the path has an extra step.
            result.Add(new Path(CdaDocument.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, 
                AMBULANCE_CARD.sipPatient, 
                PATIENT.sipSNILS, 
                SNILS.siaSnilsID));
            result.Add(new Path(CdaDocument.sipCardNote, 
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, 
                AMBULANCE_CARD.sipPatient, 
                PATIENT.sipSex, 
                ENUMS.siaCode));
            result.Add(new Path(CdaDocument.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, 
                AMBULANCE_CARD.sipPatient, 
                PATIENT.siaBirthday));
            result.Add(new Path(CdaDocument.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, 
                AMBULANCE_CARD.sipPatient, 
                PATIENT.sipAddressLegal, 
                PATIENT_ADDRESS.siaAddressFederalService));
            result.Add(new Path(CdaDocument.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipPatient,
                PATIENT.sipAddressReal,
                PATIENT_ADDRESS.siaAddressFederalService));
            // Phone numbers are a collection, so these two paths ask for the type and the number
            // of each phone in it.
            result.Add(new Path(CdaDocument.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, 
                AMBULANCE_CARD.sipPatient, 
                PATIENT.sicPhoneNumbers, 
                PHONE_NUMBER.sichPhoneType));
            result.Add(new Path(CdaDocument.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, 
                AMBULANCE_CARD.sipPatient, 
                PATIENT.sicPhoneNumbers, 
                PHONE_NUMBER.siaNumber));

            // создаем организацию (используем карту вызова)
            result.Add(new Path(CdaDocument.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, 
                AMBULANCE_CARD.sipCardLpu,
                LPU_MAIN.siaName));
            result.Add(new Path(CdaDocument.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, 
                AMBULANCE_CARD.sipCardLpu,
                LPU_MAIN.sipEhrRusMdr308));
            result.Add(new Path(CdaDocument.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipCardLpu,
                LPU_MAIN.siaAddressString));
            // The region code is reached in four steps from the organization: address, then city,
            // then region, then its code.
            result.Add(new Path(CdaDocument.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard,
                AMBULANCE_CARD.sipCardLpu,
                LPU_MAIN.silAddress,
                ADDRESS.sipCity,
                CITY.sipRegion,
                REGION.siaCode));
            result.Add(new Path(CdaDocument.sipCardNote,
                AMBULANCE_CARD_RECORD.sipAmbulanceCard, 
                AMBULANCE_CARD.sipCardLpu,
                LPU_MAIN.siaPhone));

            return result;
        }

        /// <summary>
        /// Предварительная валидация перед созданием документа
        /// </summary>
        protected virtual void ValidationBeforeCreation()
        {
        }

        /// <summary>
        /// Вывод в веб форму текста, который выдал валидатор, что с объектом не так
        /// </summary>
        protected void SetTextToWebBrowser(WebBrowser wb, string textToBeShown)
        {
            // The single text becomes one table row; the page wrapper is added by
            // SetAndShowHTMLInWebBrowser.
            StringBuilder html = new StringBuilder();
            html.AppendLine("<tr>");
            html.AppendLine("<td>" + textToBeShown + "</td>");
            html.AppendLine("</tr>");

            SetAndShowHTMLInWebBrowser(wb, html, html.ToString());
        }

        /// <summary>
        /// Вывод в веб форму текста, что есть ошибка
        /// </summary>
        protected void SetTextToWebBrowser(WebBrowser wb, List<string> errors)
        {
            // Each error becomes its own table row, so an empty list produces a page with an empty
            // table.
            StringBuilder htmlPart = new StringBuilder();
            foreach (string error in errors)
            {
                htmlPart.AppendLine("<tr>");
                htmlPart.AppendLine("<td>" + error + "</td>");
                htmlPart.AppendLine("</tr>");
            }

            SetAndShowHTMLInWebBrowser(wb, htmlPart, htmlPart.ToString());
        }

        private static void SetAndShowHTMLInWebBrowser(WebBrowser webBrowser, StringBuilder sb, string html)
        {
            // The passed builder is replaced by a new one; only the html string is placed inside
            // the table body.
            sb = new StringBuilder();
            sb.AppendLine("<html>");
            sb.AppendLine("<head>");
            sb.AppendLine("<title>HTML-Document</title>");
            sb.AppendLine("  <meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />");
            sb.AppendLine("</head>");
            sb.AppendLine("<body>");
            sb.AppendLine("<table>");
            sb.AppendLine(html);
            sb.AppendLine("</table>");
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");

            // Navigation is enabled before the blank-page navigation below.
            webBrowser.AllowNavigation = true;

            // A WebBrowser has no Document until it has navigated once. Navigating to a blank page
            // and pumping messages until it is loaded gives it a document to write into.
            if (webBrowser.Document == null)
            {
                webBrowser.Navigate("about:blank");
                do
                {
                    // Pumping messages lets the control finish loading; this loop blocks the
                    // calling UI thread until the browser is idle and has a Document.
                    System.Windows.Forms.Application.DoEvents();
                }
                while (webBrowser.IsBusy || webBrowser.Document == null);
            }

            // OpenNew(true) replaces whatever the browser showed before, so repeated calls display
            // only the latest content.
            webBrowser.Document.OpenNew(true);
            webBrowser.Document.Write(sb.ToString());
            webBrowser.Visible = true;
        }

        /// <summary>
        /// Получение трансформированного документа с помощью XSLT для показа пользователю
        /// </summary>
        protected string GetTransformedCDADocumentWithXSLT(string documentInCda)
        {
            string result = string.Empty;

            // The document type comes from the card note whose template-name path was declared in
            // GetRequiredAttributes.
            EMDR_DOC_TYPE documentType = CdaDocument.CardNote.EmdrDocType;

            // An empty template name throws before any file access is tried.
            if (documentType.SemdXsltTemplateName.IsEmpty)
            {
                throw new Exception("Не указано имя xslt-шаблона в типе документа!");
            }

            // Задание имени шаблона
            string xsltTemplateName;
            // The extension is appended only when missing: a stored name "Form1" becomes
            // "Form1.xsl", while "Form1.xsl" stays unchanged.
            if (documentType.SemdXsltTemplateName.Value.EndsWith(".xsl"))
            {
                xsltTemplateName = documentType.SemdXsltTemplateName.Value;
            }
            else
            {
                xsltTemplateName = documentType.SemdXsltTemplateName.Value + ".xsl";
            }

            // The template is looked up relative to the executing assembly's folder, for example
            // <assembly folder>\Templates\IEMKXslt\Form1.xsl.
            string xsltPath = System.IO.Path.Combine(
                    System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                    "Templates\\IEMKXslt\\" + xsltTemplateName);

            XslCompiledTransform xslt = new XslCompiledTransform();
            // Loading happens outside the try block, so a missing or invalid template file raises
            // its own exception instead of the wrapped one below.
            xslt.Load(xsltPath);

            try
            {
                using (StringWriter sw = new StringWriter())
                {
                    using (XmlTextWriter writer = new XmlTextWriter(sw))
                    {
                        using (StringReader sr = new StringReader(documentInCda))
                        {
                            // Setting XmlResolver to null stops the reader from resolving external
                            // resources referenced by the input XML; no XSLT argument list is
                            // passed.
                            xslt.Transform(new XmlTextReader(sr) { XmlResolver = null }, null, writer);
                        }
                    }

                    // The text is read after the XmlTextWriter has been disposed, by which point
                    // it has been flushed into the StringWriter.
                    return sw.ToString();
                }                
            }
            catch (Exception e)
            {
                // Any transformation failure is rethrown as a new Exception carrying only the
                // original message text; the original exception is not attached as InnerException.
                throw new Exception(String.Format("Ошибка при трансформации xml документа в формате CDA c xslt ({0}). {1}", result, e.Message));
            }          
        }

        /// <summary>
        /// Валидация секции
        /// </summary>
        protected void SectionValidation(BaseObject sectionToBeValidated, string textToBeShownIfSectionIsNull, string textToBeShownIfSectionIsntValidated,
            ValidationContext validationContext = null)
        {
            // A missing section records its message only when that message is non-empty, then the
            // method returns.
            if (sectionToBeValidated == null)
            {
                if (!string.IsNullOrEmpty(textToBeShownIfSectionIsNull))
                {
                    Errors.Add(textToBeShownIfSectionIsNull);
                }

                return;
            }
        }
    }
}
