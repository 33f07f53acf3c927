/*
 * Serves HTML-processing requests for a server host: Prepare switches on the process name, parses
 * the HTML it is given, and writes the result to the process output. Some cases read HTML from a
 * parameter and return plain text or tag strings by tag name or class name. Other cases load the
 * Examination attribute of a MEDICAL_EXAMINATION, unpack it, and extract values from HTML tables,
 * from class-named tags or from a JSON array of template blocks. One case passes word-processor
 * fragments to ParserWordToHtml. A private helper turns a failed RestSharp response into a logged
 * message and aborts the process.
 */
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PHARM.Entities;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using VCLib.Server;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Entities.Templates;
using Newtonsoft.Json;
using HtmlSharp;
using HtmlSharp.Elements;
using HtmlSharp.Elements.Tags;

namespace PELVETEC.Server
{
    /// <summary>
    /// Holds no state of its own: each Prepare call creates its own parser, so no data is kept
    /// between processes.
    /// </summary>
    internal class HtmlParserHolder : HolderBase
    {
        static public readonly ComponentKey Key = new ComponentKey("PELVETEC", "HtmlParserHolder");

        public override List<ProcessKey> GetProcessKeys()
        {
            // Starting from the base list keeps the processes the base class registers.
            List<ProcessKey> list = base.GetProcessKeys();
            // Every process name handled in Prepare must be registered here.
            list.Add(new ProcessKey("HtmlToPlainText", null));
            list.Add(new ProcessKey("GetPlainTagByName", null));
            list.Add(new ProcessKey("GetTagByName", null));
            list.Add(new ProcessKey("GetMEAttributes", null));
            list.Add(new ProcessKey("GetMEAttributeByClassName", null));
            list.Add(new ProcessKey("GetPlainTagByClassName", null));
            list.Add(new ProcessKey("GetTagByClassName", null));
            list.Add(new ProcessKey("GetMEAttributeFromJsonByClassName", null));
            list.Add(new ProcessKey("GetHtmlFromWordProcessor", null));
            return list;
        }
        /// <summary>
        /// A process name with no matching case writes nothing to the output.
        /// </summary>
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case "HtmlToPlainText":
                    {
                        // Parameters are cast directly, so a parameter of another type throws
                        // InvalidCastException before any output is written.
                        var html = (string)process.GetParameter("html"); //Получение параметра
                        // The output starts as the raw HTML, so if parsing throws, the finally
                        // block still stores the unparsed input before the exception propagates.
                        string plain = html;
                        try
                        {
                            HtmlParser hp = new HtmlParser();
                            plain = hp.Parse(html).GetPlainText();
                        }
                        finally
                        {
                            processOutput[process] = plain;
                        }
                        break;
                    }
                case "GetPlainTagByName":
                    {
                        var html = (string)process.GetParameter("html"); //Получение параметра
                        var tagName = (string)process.GetParameter("tagName"); //Получение параметра
                        // The list is filled in document order. When nothing matches, the output
                        // is an empty array. If parsing fails, the finally block stores the tags
                        // collected so far before the exception propagates.
                        List<string> listRes = new List<string>();
                        try
                        {
                             HtmlParser hp = new HtmlParser();
                             var tgs = hp.Parse(html).FindAll(tagName);

                             foreach (Tag item in tgs)
                             {
                                 listRes.Add(item.GetPlainText());
                             }
                        }
                        finally
                        {
                            processOutput[process] = listRes.ToArray();
                        }
                        break;
                    }
                case "GetTagByName":
                    {
                        var html = (string)process.GetParameter("html"); //Получение параметра
                        var tagName = (string)process.GetParameter("tagName"); //Получение параметра
                        List<string> listRes = new List<string>();
                        try
                        {
                            HtmlParser hp = new HtmlParser();
                            var tgs = hp.Parse(html).FindAll(tagName);

                            foreach (Tag item in tgs)
                            {
                                // Differs from GetPlainTagByName only in storing each tag's
                                // ToString result instead of its plain text.
                                listRes.Add(item.ToString());
                            }
                        }
                        finally
                        {
                            processOutput[process] = listRes.ToArray();
                        }
                        break;
                    }
                case "GetTagByClassName":
                    {
                        var html = (string)process.GetParameter("html"); //Получение параметра
                        var className = (string)process.GetParameter("className"); //Получение параметра
                        List<string> listRes = new List<string>();
                        try
                        {
                            HtmlParser hp = new HtmlParser();
                            var htmlDoc = hp.Parse(html);
                            // Matches tags by class attribute instead of tag name. The output is
                            // built the same way as in GetTagByName.
                            var tgs = htmlDoc.GetTagsByClassName(className);
                            foreach (Tag item in tgs)
                            {
                                listRes.Add(item.ToString());
                            }
                        }
                        finally
                        {
                            processOutput[process] = listRes.ToArray();
                        }
                        break;
                    }
                case "GetPlainTagByClassName":
                    {
                        var html = (string)process.GetParameter("html"); //Получение параметра
                        var className = (string)process.GetParameter("className"); //Получение параметра
                        List<string> listRes = new List<string>();
                        try
                        {
                            HtmlParser hp = new HtmlParser();
                            var htmlDoc = hp.Parse(html);
                            var tgs = htmlDoc.GetTagsByClassName(className);
                            foreach (Tag item in tgs)
                            {
                                // Like GetTagByClassName, but stores each matched tag's plain
                                // text.
                                listRes.Add(item.GetPlainText());
                            }
                        }
                        finally
                        {
                            processOutput[process] = listRes.ToArray();
                        }
                        break;
                    }
                case "GetMEAttributes":
                    {
                        // The Id is unboxed straight to Guid, so a missing or non-Guid value
                        // throws here.
                        var id = (Guid)process.GetParameter("Id"); //Получение параметра
                        Dictionary<string, string> meAttributes = new Dictionary<string, string>();
                        // The instance is loaded by type name and id. Examination is added to its
                        // fetch list before Fetch so that this attribute is loaded.
                        MEDICAL_EXAMINATION me = (MEDICAL_EXAMINATION)BaseObject.GetInstance("AKUZ.MEDICAL_EXAMINATION", id);
                        me.FetchAttributes.Add(AKUZ.Entities.MEDICAL_EXAMINATION.siaExamination);
                        me.Fetch(false);                        
                        // An empty Examination leaves the dictionary empty, and that empty
                        // dictionary is still written as the output.
                        if(!me.Examination.IsEmpty)
                        {
                            string html = me.Examination.Value; 
                            // The stored value is unpacked by evaluating an UnPackString
                            // expression with no context. The as cast gives null if the result is
                            // not a string.
                            html = new PriteTra.Expression.UnPackString(new ConstOperand(me.Examination.Value)).Evaluate(null, null) as string;

                            try
                            {
                                HtmlParser hp = new HtmlParser();
                                var tgs = hp.Parse(html).FindAll("table");

                                foreach (Tag item in tgs)
                                {
                                    // Tables without a class attribute are skipped, and the class
                                    // name becomes the dictionary key.
                                    Table t = item as Table;
                                    string attrName = t.Class;
                                    if (!string.IsNullOrEmpty(attrName))
                                    {
                                        // Positions are fixed: the body must be the table's second
                                        // child, and the value row must be the body's fourth
                                        // child. For example, a table whose second child is a
                                        // TBody with at least four children yields that fourth
                                        // row's plain text.
                                        TBody tBody = t.Children[1] as TBody;
                                        if (tBody != null)
                                        {
                                            TR tRBody = tBody.Children[3] as TR;

                                            // A duplicate class name overwrites the earlier entry,
                                            // and a body whose fourth child is not a row is skipped.
                                            if (tRBody != null)
                                                meAttributes[attrName] = tRBody.GetPlainText();
                                        }
                                    }
                                }
                            }
                            catch(Exception ex)
                            {
                                // Any exception ends the loop. Entries gathered so far are kept,
                                // and the exception text is added under one fixed key. Because the
                                // loop has ended, that key is added only once.
                                meAttributes.Add("Ошибка парсинга", ex.ToString());
                            }
                        }
                        processOutput[process] = meAttributes;
                        break;
                    }
                case "GetMEAttributeByClassName":
                    {
                        // The examination comes from the process object, not from an id parameter.
                        var me = (MEDICAL_EXAMINATION)process.Object; //Получение параметра
                        var tagName = (string)process.GetParameter("atribute"); //Получение параметра
                        // The fetch list is replaced so that only Examination is fetched, and the
                        // caller's list is put back right after the fetch.
                        var oldFetch = me.FetchAttributes;
                        me.FetchAttributes = new PathsCollection();
                        me.FetchAttributes.Add(AKUZ.Entities.MEDICAL_EXAMINATION.siaExamination);
                        me.Fetch(false);
                        me.FetchAttributes = oldFetch;
                        if (me.Examination.IsEmpty)
                        {                           
                            // This return leaves Prepare, which has the same effect as break
                            // because nothing follows the switch.
                            processOutput[process] = string.Empty;
                            return;
                        }

                        string html = me.Examination.Value;
                        html = new PriteTra.Expression.UnPackString(new ConstOperand(me.Examination.Value)).Evaluate(null, null) as string;
                        StringBuilder sb = new StringBuilder();
                        try
                        {
                            HtmlParser hp = new HtmlParser();
                            // The atribute parameter is matched against class names, not tag
                            // names.
                            var tgs = hp.Parse(html).GetTagsByClassName(tagName);

                            foreach (Tag item in tgs)
                            {
                                // All tags with the class are concatenated, one per line. Errors
                                // are logged, not returned as content.
                                sb.AppendLine(item.GetPlainText());
                            }
                        }
                        catch(Exception ex)
                        {
                            // Only the message is logged. The finally block still stores whatever
                            // text was gathered before the failure.
                            TraceWrapper.WriteLine(ex.Message);
                        }
                        finally
                        {
                            processOutput[process] = sb.ToString();
                        }
                        break;
                    }
                case "GetMEAttributeFromJsonByClassName":
                    {
                        // Loads Examination the same way as GetMEAttributeByClassName, but then
                        // reads the unpacked value as JSON.
                        var me = (MEDICAL_EXAMINATION)process.Object; //Получение параметра
                        var tagName = (string)process.GetParameter("atribute"); //Получение параметра
                        var oldFetch = me.FetchAttributes;
                        me.FetchAttributes = new PathsCollection();
                        me.FetchAttributes.Add(AKUZ.Entities.MEDICAL_EXAMINATION.siaExamination);
                        me.Fetch(false);
                        me.FetchAttributes = oldFetch;
                        if (me.Examination.IsEmpty)
                        {
                            processOutput[process] = string.Empty;
                            return;
                        }

                        string html = me.Examination.Value;
                        html = new PriteTra.Expression.UnPackString(new ConstOperand(me.Examination.Value)).Evaluate(null, null) as string;
                        StringBuilder sb = new StringBuilder();
                        try
                        {
                            // The unpacked value here is a JSON array of template blocks, not
                            // HTML. When no block's reservedWord matches, contentElement is null,
                            // and the output is empty.
                            TemplateContentBlock contentElement = JsonConvert.DeserializeObject<TemplateContentBlock[]>(html).FirstOrDefault(x => string.Equals(x.reservedWord, tagName));
                            if (contentElement != null)
                                sb.AppendLine(contentElement.content);
                        }
                        catch(Exception ex)
                        {
                            // Invalid JSON is logged, and the output stays an empty string.
                            TraceWrapper.WriteLine(ex.Message);
                        }
                        finally
                        {
                            processOutput[process] = sb.ToString();
                        }
                        break;
                    }
                case "GetHtmlFromWordProcessor":
                     {
                        // The fragments are joined into one HTML string, which is then cleared of
                        // form controls.
                        var htmlArray = (string[])process.GetParameter("htmlContent");
                        processOutput[process] = ParserWordToHtml.ArrayContentToHtml(htmlArray);
                        break;
                    }
            }
        }

        /// <summary>
        /// Checks a RestSharp response and aborts the process with a message that includes the
        /// request address adr.
        /// </summary>
        private void CheckError(RestResponse restResponse, Process process, string adr)
        {
            if (restResponse == null)
            {
                TraceWrapper.WriteLine("Ошибка получения списка диагнозов!");
                process.Abort("Ответ из вернулся пустой. Обратитесь к администратору!");
            }
            string error = string.Empty;

            // A message is built only when RestSharp reports a transport-level Error status. Any
            // other status, even a non-success HTTP code, leaves error empty, so no abort happens.
            if (restResponse.ResponseStatus == ResponseStatus.Error)
            {
                // Prefers the exception message and falls back to ErrorMessage.
                if (restResponse.ErrorException != null)
                {
                    error = restResponse.ErrorException.Message;
                }
                else
                {
                    error = restResponse.ErrorMessage;
                }

                // The HTTP code chooses a fixed text around the base message. OK and NoContent
                // keep the base message unchanged, and NotFound replaces it without the detail.
                switch (restResponse.StatusCode)
                {
                    case HttpStatusCode.OK: break;
                    case HttpStatusCode.NoContent: break;
                    case HttpStatusCode.MovedPermanently:
                    case HttpStatusCode.TemporaryRedirect:
                        error = string.Format("Ошибка получения/отправки сообщений: {0}. Статус: Перенаправление на URL, который необходимо использовать для доступа к ресурсу. Адрес нового месторасположения указывается в поле Location в заголовке ответа сервера.", error);
                        break;
                    case HttpStatusCode.BadRequest:
                        error = string.Format("Ошибка получения/отправки сообщений: {0}. Статус: Ошибка при выполнении операции", error);
                        break;
                    case HttpStatusCode.Unauthorized:
                        error = string.Format("Ошибка получения/отправки сообщений: {0}. Статус: Требуется авторизация", error);
                        break;
                    case HttpStatusCode.Forbidden:
                        error = string.Format("Ошибка получения/отправки сообщений: Недостаточно прав для осуществления операции.{0}", error);
                        break;
                    case HttpStatusCode.RequestTimeout:
                        error = string.Format("Ошибка получения/отправки сообщений: Превышено максимальное время обработки запроса.{0}", error);
                        break;
                    case HttpStatusCode.NotFound:
                        error = string.Format("Ошибка получения/отправки сообщений: Запись не найдена");
                        break;                    
                    default:
                        // Unlisted codes carry both the code name and the base message.
                        error = string.Format("Неизвестная ошибка получения/отправки сообщений: {0}. {1}", restResponse.StatusCode.ToString(), error);
                        break;
                }
            }

            // For example, an Error status with code Unauthorized and message "timeout" produces a
            // wrapped message, which is then combined with adr, logged and passed to Abort.
            if (!string.IsNullOrEmpty(error))
            {
                error = string.Format("Ошибка:{0}. Запрос:{1}", error, adr);
                TraceWrapper.WriteLine(error);
                process.Abort(error);
            }
        }
    }

}
