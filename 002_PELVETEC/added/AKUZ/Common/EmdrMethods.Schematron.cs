using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace AKUZ.Common
{
    /// <summary>
    /// Helpers of the electronic medical documents (SEMD) that the client forms share.
    /// </summary>
    public static partial class EmdrMethods
    {
        /// <summary>
        /// Checks a document against the Schematron rules of its document type (ISO or 1.5 Schematron, XPath 1.0 tests).
        /// </summary>
        public static class Schematron
        {
            private static readonly string[] Namespaces = { "http://purl.oclc.org/dsdl/schematron", "http://www.ascc.net/xml/schematron" };

            /// <summary>
            /// The messages of the failed asserts (with includeReports also of the reports that fire), a line each; empty
            /// when the document meets the rules. Within a pattern a node is checked by the first rule whose context it
            /// matches. A rule or test that cannot be evaluated (an XPath 2.0 expression, a variable) is skipped and the
            /// first such error comes back in exception, as does an error reading the schema or the document.
            /// </summary>
            public static string Validate(string schematron, string xml, bool includeReports, out Exception exception)
            {
                exception = null;
                var messages = new StringBuilder();
                try
                {
                    var schema = XDocument.Parse(schematron);
                    var ns = new XmlNamespaceManager(new NameTable());
                    foreach (var declaration in Elements(schema.Root, "ns"))
                        ns.AddNamespace((string)declaration.Attribute("prefix"), (string)declaration.Attribute("uri"));
                    var document = new XPathDocument(new StringReader(xml)).CreateNavigator();
                    foreach (var pattern in Elements(schema.Root, "pattern"))
                    {
                        var checkedNodes = new List<XPathNavigator>();
                        foreach (var rule in Elements(pattern, "rule"))
                        {
                            try
                            {
                                var context = (string)rule.Attribute("context");
                                if (string.IsNullOrEmpty(context))
                                    continue;
                                var select = string.Join(" | ", context.Split('|').Select(c => c.Trim()).Select(c => c.StartsWith("/") ? c : "//" + c));
                                foreach (XPathNavigator node in document.Select(select, ns))
                                {
                                    if (checkedNodes.Any(n => n.IsSamePosition(node)))
                                        continue;
                                    checkedNodes.Add(node.Clone());
                                    foreach (var check in rule.Elements().Where(e => IsSchematron(e.Name)))
                                    {
                                        var isAssert = check.Name.LocalName == "assert";
                                        if (!isAssert && !(includeReports && check.Name.LocalName == "report"))
                                            continue;
                                        var result = (bool)node.Evaluate("boolean(" + (string)check.Attribute("test") + ")", ns);
                                        if (result != isAssert)
                                            messages.AppendLine(Message(check, node, ns));
                                    }
                                }
                            }
                            catch (Exception ex) when (ex is XPathException || ex is ArgumentException)
                            {
                                if (exception == null)
                                    exception = ex;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    exception = ex;
                }
                return messages.ToString().TrimEnd();
            }

            private static bool IsSchematron(XName name)
            {
                return Namespaces.Contains(name.NamespaceName);
            }

            private static IEnumerable<XElement> Elements(XElement parent, string localName)
            {
                return parent == null ? Enumerable.Empty<XElement>() : parent.Descendants().Where(e => e.Name.LocalName == localName && IsSchematron(e.Name));
            }

            /// <summary>The text of an assert or report, its value-of and name elements evaluated on the node.</summary>
            private static string Message(XElement check, XPathNavigator node, XmlNamespaceManager ns)
            {
                var text = new StringBuilder();
                foreach (var part in check.Nodes())
                {
                    var element = part as XElement;
                    if (element == null)
                        text.Append((part as XText)?.Value);
                    else if (element.Name.LocalName == "value-of")
                        text.Append(node.Evaluate("string(" + (string)element.Attribute("select") + ")", ns));
                    else if (element.Name.LocalName == "name")
                        text.Append(node.Name);
                    else
                        text.Append(element.Value);
                }
                return string.Join(" ", text.ToString().Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
            }
        }
    }
}
