/*
 * Converts a FILE entity's stored content into HTML, JPG images or image byte arrays, depending on
 * the process name. The HTML and byte-array cases parse the content as XML, take each nonXMLBody
 * element whose only child is a "text" element, base64-decode it, and convert the payload only if
 * it starts with the PDF signature. The two JPG cases hand the whole content to the converter as a
 * PDF. Every case fetches the content first and writes its result into processOutput keyed by the
 * process itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Entities;
using VCLib.PDFFactory;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server
{
	public class PDFFactoryHandler : BaseHandler
	{
		public const string Name = "PDFFactoryHandler";

        /// <summary>
        /// Builds a fresh list instead of extending base.GetProcessKeys(), so only these four
        /// process names route here.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            return new List<ProcessKey>
            {
                new ProcessKey("PdfToHtmlProcess"),
                new ProcessKey("PdfToJpgProcess"),
                new ProcessKey("PdfToBitmapsStreamProcess"),
                new ProcessKey("PdfToBitmapByteArrayProcess")
            };
        }

		public override void Prepare(Process process, ProcessOutput processOutput)
		{
			switch (process.Name)
			{
				case "PdfToHtmlProcess":
					{
						FILE lFile = (FILE) process.Object;
						// The content attribute must be registered before Fetch, otherwise Content
						// is not loaded.
						lFile.FetchAttributes.Add(FILE.siaContent);
						lFile.Fetch();

						// Missing content yields null, not an empty list, so callers can tell "no
						// file content" apart from "no PDFs found".
						if (lFile.Content.IsNull)
						{
							processOutput[process] = null;
							return;
						}

						List<string> result = new List<string>();

						// The finally below assigns whatever was collected so far, even when XML
						// loading or base64 decoding throws; the exception still propagates after
						// the assignment.
						using (MemoryStream ms = new MemoryStream((byte[]) lFile.Content.Value))
						{
                            try
                            {
								XmlDocument lDoc = new XmlDocument();
								// With no resolver, DTDs and external entities referenced by the
								// document are not fetched.
								lDoc.XmlResolver = null;
								lDoc.Load(ms);
								XmlNodeList list = lDoc.GetElementsByTagName("nonXMLBody");

								for (int i = 0; i < list.Count; i++)
								{
									// The child must be an element named "text"; a bare text node
									// is named "#text", and a body with a second child is skipped.
									if (list[i].ChildNodes.Count == 1 && list[i].ChildNodes[0].Name == "text")
									{
										byte[] pdfDocument = Convert.FromBase64String(list[i].ChildNodes[0].InnerText);

										// Requires more than ten bytes and a leading "%PDF"
										// signature; a decoded payload starting with "<?xml", for
										// example, is ignored.
										if (pdfDocument.Length > 10)
											if (pdfDocument[0] == '%' && pdfDocument[1] == 'P' && 
												pdfDocument[2] == 'D' && pdfDocument[3] == 'F')
											{
												using (MemoryStream pdfStream = new MemoryStream(pdfDocument))
												{
                                                    try
                                                    {
														result.Add(PdfToHtml.GetHtmlFromPDF(pdfStream));
													}
													catch
                                                    {
														// A failed conversion drops only this document; the
														// remaining nonXMLBody elements are still processed.
														continue;
                                                    }
												}
											}
									}
								}
							}
							finally { processOutput[process] = result; }
                        }
					}
					break;
				case "PdfToJpgProcess":
					{
						FILE lFile = (FILE) process.Object;
						lFile.FetchAttributes.Add(FILE.siaContent);
						lFile.Fetch();

						if (lFile.Content.IsNull)
						{
							processOutput[process] = null;
							return;
						}

						// The whole content is treated as a PDF, and any conversion failure
						// yields null.
						using (MemoryStream ms = new MemoryStream((byte[]) lFile.Content.Value))
						{
                            try
                            {
								processOutput[process] = PDFToImg.GetJpgsFromPDF(ms);
							}
							catch 
                            {
								processOutput[process] = null;
							}
						}
					}
					break;
				case "PdfToBitmapsStreamProcess":
					{
						FILE lFile = (FILE) process.Object;
						lFile.FetchAttributes.Add(FILE.siaContent);
						lFile.Fetch();

						// Conversion exceptions are not caught here and reach the caller directly.
						using (MemoryStream ms = new MemoryStream((byte[]) lFile.Content.Value))
						{
							processOutput[process] = PDFToImg.GetJpgStreamsFromPDF(ms);
						}
					}
					break;
				case "PdfToBitmapByteArrayProcess":
					{
						FILE lFile = (FILE) process.Object;
						lFile.FetchAttributes.Add(FILE.siaContent);
						lFile.Fetch();

						if ( lFile.Content.IsNull )
						{
							processOutput[process] = null;
							return;
						}

						// One inner list of image byte arrays per PDF that produced images.
						List<List<byte[]>> result = new List<List<byte[]>>();

						using (MemoryStream ms = new MemoryStream((byte[]) lFile.Content.Value))
						{
                            try
                            {
								XmlDocument lDoc = new XmlDocument();
								lDoc.XmlResolver = null;
								lDoc.Load(ms);
								XmlNodeList list = lDoc.GetElementsByTagName("nonXMLBody");

								for (int i = 0; i < list.Count; i++)
								{
									if (list[i].ChildNodes.Count == 1 && list[i].ChildNodes[0].Name == "text")
									{
										byte[] pdfDocument = Convert.FromBase64String(list[i].ChildNodes[0].InnerText);

										if (pdfDocument.Length > 10)
											if (pdfDocument[0] == '%' && pdfDocument[1] == 'P' && 
												pdfDocument[2] == 'D' && pdfDocument[3] == 'F')
											{
												using (MemoryStream pdfStream = new MemoryStream(pdfDocument))
												{
													try
													{
														List<byte[]> imgArrayList = new List<byte[]>();
														imgArrayList = PdfToHtml.GetImageFromPdf(pdfStream);

														// Only non-empty lists are added, so an index in
														// result does not match the position of its
														// nonXMLBody element.
														if (imgArrayList.Count > 0)
														{
															result.Add(imgArrayList);
														}

														// An empty image list is traced instead of stored.
														if (imgArrayList.Count == 0)
														{
															TraceWrapper.WriteLine("Несоотвествие версий pdf-декомпилятора и виртуальной " +
															                       "машины NET");
														}
													}
													catch (Exception ex)
													{
														// The exception message is traced, and the loop
														// moves on to the next element.
														TraceWrapper.WriteLine("Ошибка чтения pdf-файла. Ошибка: "+ex.Message);
														continue;
													}
												}
											}
									}
								}
							}
							finally	{ processOutput[process] = result; }
						}
					}
					break;
			}
		}
	}
}
