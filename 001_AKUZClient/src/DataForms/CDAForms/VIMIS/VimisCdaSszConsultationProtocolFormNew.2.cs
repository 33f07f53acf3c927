/*
 * Before the consultation protocol form validates, makes sure its card note has a rendered file
 * and that the document holds the serialized CDA text. The work is done on a clone, which is
 * merged back into the form's object at the end. When the form has unsaved edits or no file
 * exists, the file is regenerated from the note's template by running a report process. The
 * posting date is then read from the generated XML and signatures are prefilled. When a file
 * exists but the serialized text does not, the text is decoded from the stored file.
 */
namespace AKUZ.Client.DataForms.CDAForms.VIMIS;

public partial class VimisCdaSszConsultationProtocolFormNew : AKUZDataForm
{
    /// <summary>
    /// Returns false only when base validation fails. Every other path that returns gives true,
    /// including the one that shows a message because no card note is linked.
    /// </summary>
    protected override bool BeforeValidate()
    {
        if (!base.BeforeValidate())
            return false;
        if (!this.VimisConsultationProtocolCustom.CardNoteField.HasValue)
        {
            System.Windows.Forms.MessageBox.Show("Данный документ не имеет медицинской документации. Просмотр невозможен");
            return true;
        }
        // All changes go to this clone and reach the form's object only through MergeFrom below.
        // If the empty-template exception is thrown, the form's object is left untouched.
        AKUZ.Entities.CDA_DOCUMENT cdaDocument = this.VimisConsultationProtocolCustom.Clone() as AKUZ.Entities.CDA_DOCUMENT;
        if (IsDirty || cdaDocument.CardNote.CardNoteFile == null)
        {
            // A missing template, or one without content, throws the exception in the else branch,
            // and that exception leaves BeforeValidate.
            if (cdaDocument.CardNote.EmdrTemplate != null && !cdaDocument.CardNote.EmdrTemplate.Content.IsNull)
            {
                VCLib.Common.Process process = new VCLib.Common.Process("CREATE_DOCUMENT_FROM_MEMORY", (object) cdaDocument.CardNote);
                process.SetParameterValue("TemplateContent", (object) (byte[]) cdaDocument.CardNote.EmdrTemplate.Content.Value);
                process.SetParameterValue("TemplateName", (object) cdaDocument.CardNote.EmdrTemplate.Name.Value);
                process.SetParameterValue("FormatHandler", (object) cdaDocument.CardNote.EmdrTemplate.ReportFileFormat.HandlerName.Value);
                process.SetParameterValue("ProcessingWay", (object) cdaDocument.CardNote.EmdrTemplate.ReportProcessingWay.Value);
                // OutputFormat is passed only when the template sets it.
                if (!cdaDocument.CardNote.EmdrTemplate.OutputFormat.IsNull)
                    process.SetParameterValue("OutputFormat", (object) cdaDocument.CardNote.EmdrTemplate.OutputFormat.Value);
                process.SetParameterValue("NEED_FETCH", (object) true);
                process.SetParameterValue("SMART_FETCH", (object) false);
                VCLib.Common.Collections.ReportResult reportResult = (VCLib.Common.Collections.ReportResult) null;
                try
                {
                    // Run returns a collection keyed by the process itself, and the first
                    // ReportResult is taken from it. On success, any earlier error text is
                    // cleared.
                    reportResult = ((VCLib.Common.Collections.ReportResults) process.Run()[(object) process])[0];
                    cdaDocument.CardNote.ErrorDocMessage.IsNull = true;
                }
                catch (System.Exception ex)
                {
                    // On failure, reportResult stays null, so no new file is built, but execution
                    // still goes on to the date parsing below.
                    cdaDocument.CardNote.CardNoteFile = (AKUZ.Entities.CARD_NOTE_FILE) null;
                    cdaDocument.CardNote.ErrorDocMessage.Value = ex.ToString();
                    PriteTra.Client.ExceptionHandler.Catch((System.Exception) new VCLib.Exceptions.ClientInformationException("Ошибка при создании документа", "Ошибка создания документа " + cdaDocument.CardNote.Name.Value + "", PriteTra.Common.UI.MessageBoxIcon.Error, ex, (VCLib.Common.Process) null));
                }
                if (reportResult != null)
                {
                    // A new file entity is created in the document's apartment and linked both
                    // ways to the card note.
                    cdaDocument.CardNote.CardNoteFile = cdaDocument.Apartment.GetInstance("AKUZ.CARD_NOTE_FILE", true) as AKUZ.Entities.CARD_NOTE_FILE;
                    cdaDocument.CardNote.CardNoteFile.CardNote = cdaDocument.CardNote;
                    cdaDocument.CardNote.CardNoteFile.Name.Value = cdaDocument.CardNote.EmdrTemplate.Name.Value;
                    cdaDocument.CardNote.CardNoteFile.FileDescription.Value = cdaDocument.CardNote.EmdrTemplate.FileDescription.Value;
                    cdaDocument.CardNote.CardNoteFile.SetContent(reportResult.Content, (PriteTra.Expression.LexemList) null);
                    cdaDocument.CardNote.CardNoteFile.CreateDateTime.Value = AKUZ.Entities.LocalConfiguration.GetDateTime();
                    // The content is decoded with the report's own encoding, and any U+FEFF
                    // byte-order marks at either end are trimmed before the text is parsed as XML.
                    cdaDocument.SerializedCompletedDocument = reportResult.Encoding.GetString(reportResult.Content).Trim(new char[1]
                    {
                        '\uFEFF'
                    });
                }
            }
            else
                throw new System.Exception("Шаблон документа пуст!");
            try
            {
                using (System.IO.TextReader input = (System.IO.TextReader) new System.IO.StringReader(cdaDocument.SerializedCompletedDocument))
                {
                    System.Xml.XPath.XPathDocument xpathDocument = new System.Xml.XPath.XPathDocument(input);
                    // Matching on name() finds unprefixed elements even under a default namespace.
                    // The value attribute of effectiveTime becomes the posting date.
                    cdaDocument.CardNote.PostingDate.Value = VCLib.SDProcessing.U.GetDateTimeFromSpecificString(xpathDocument.CreateNavigator().SelectSingleNode("//*[name()='ClinicalDocument']").SelectSingleNode("*[name()='effectiveTime']").GetAttribute("value", ""));
                }
            }
            catch (System.Exception ex)
            {
                // A parse failure, such as missing text after a failed generation or a missing
                // node, only shows a message, and the posting date keeps its earlier value.
                System.Windows.Forms.MessageBox.Show("Произошла ошибка получения даты документа! " + ex.Message);
            }
            // Signatures are prefilled with whatever posting date the note holds, whether or not
            // parsing succeeded.
            AKUZ.Common.EmdrMethods.PrefillCardNoteSignatures(cdaDocument.CardNote, cdaDocument.CardNote.PostingDate.Value, true);
        }
        else if (cdaDocument.SerializedCompletedDocument == null && !cdaDocument.CardNote.CardNoteFile.Content.IsNull)
        {
            // A null template or a null encoding name both give null here, which selects the UTF-8
            // fallback.
            string name = cdaDocument.CardNote.EmdrTemplate?.Encoding.Value;
            if (name != null)
                cdaDocument.SerializedCompletedDocument = System.Text.Encoding.GetEncoding(name).GetString(cdaDocument.CardNote.CardNoteFile.GetContent()).Trim(new char[1]
                {
                    '\uFEFF'
                });
            else
                cdaDocument.SerializedCompletedDocument = System.Text.Encoding.UTF8.GetString(cdaDocument.CardNote.CardNoteFile.GetContent()).Trim(new char[1]
                {
                    '\uFEFF'
                });
        }
        // Overwrite mode copies the clone's values over the form's bound object.
        this.VimisConsultationProtocolCustom.MergeFrom(cdaDocument, PriteTra.Common.MergeOverwriteMode.Overwrite, (PriteTra.Expression.PathsCollection) null);
        return true;
    }
}
