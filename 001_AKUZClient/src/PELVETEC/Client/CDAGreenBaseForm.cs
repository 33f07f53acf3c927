/*
 * A WinForms panel that displays a CDA medical document in an embedded browser and manages its
 * per-section buttons. RefreshData builds the document from the card note's template, checks it
 * against a schematron, reads its effective time, merges the result back into the bound object,
 * and renders either the transformed document or the accumulated Errors list. Open/add and delete
 * buttons are registered in pairs through SetConnectedControls, which must happen before the first
 * RefreshData so that UpdateCreateOrOpenButtons can find them. ValidationBeforeCreation fetches
 * and validates each section, using FindErrorPath to describe where nested errors sit.
 * OnObjectEdition decides which edit events mark the form dirty and trigger a refresh.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.XPath;
using PriteTra;
using PriteTra.Description;
using PriteTra.UI;
using PriteTra.Client;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.UI;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VCLib.Common;
using VCLib.Common.Collections;
using VCLib.Exceptions;
using VCLib.SDProcessing;
using VCLib.SDProcessing.Types;
using PELVETEC.Common;
using AKUZ.Entities;
using AKUZ.MessageObjects.CDA_RU02;
using Path = PriteTra.Expression.Path;
using MessageBox = System.Windows.Forms.MessageBox;

namespace AKUZ.Client
{
	using MessageBoxIcon = PriteTra.Common.UI.MessageBoxIcon;
	/// <summary>
	/// Base for CDA viewing forms; subclasses register their section button pairs and build
	/// sections through the protected helpers.
	/// </summary>
	public class CDAGreenBaseForm:CDABaseForm
	{
		/// <summary>
		/// Context name passed to OpenFormProcess when the additional-information form is opened
		/// from AdditionalInfoButton_Click.
		/// </summary>
		public const string CdaAddInfoContext = "CdaAddInfoContext";
		//Связанные контролы (Открыть Добавить) пары (Удалить).
		private Dictionary<string, Button> connectedControls;
		//Кнопка Открыть, Удалить соотвествующие секции.
		private Dictionary<string, VCLib.SDProcessing.Types.Tuple<Button, Button>> controlsWithSections;
		/// <summary>
		/// Designer container; it is released in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcLabel PatientdbcLabel;
		private System.Windows.Forms.Label CdaSectionLinkDiagnosissLabel;
		private System.Windows.Forms.WebBrowser webBrowser;
		protected System.Windows.Forms.Label label13;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private PriteTra.UI.VCLibLinkBox AuthorLinkBox;
		private System.Windows.Forms.Label teleconsultationAuthorLabel;
		protected System.Windows.Forms.SplitContainer splitContainer1;
		protected PriteTra.UI.GlassButton PrintEpicrisbutton;
		protected PriteTra.UI.GlassButton AdditionalDataButton;

		public CDAGreenBaseForm()
		{
			InitializeComponent();
			// The dictionaries are created after InitializeComponent, so nothing run during layout
			// can touch them.
			connectedControls	= new Dictionary<string, Button>();
			controlsWithSections = new Dictionary<string, VCLib.SDProcessing.Types.Tuple<Button, Button>>();
		}
		
		/// <summary>
		/// Casts the bound object; an object of any other type makes every access throw
		/// InvalidCastException.
		/// </summary>
		private CDA_DOCUMENT CdaDocument
		{
			get { return (CDA_DOCUMENT)DataObjectAtPath; }
		}


		protected override void CustomInitControls()
		{
			//Подготовка связки PATIENT
			PatientdbcLabel.SetDataPath(new Path(CdaDocument.sipCardNote, Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard, Entities.AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
			Connect(PatientdbcLabel);

			AuthorLinkBox.SetDataPath(new Path(CdaDocument.sipCardNote, MEDICAL_RECORD.sipPost));
			Connect(AuthorLinkBox); 
		}

		public override void RefreshData()
		{
			try
			{
				// Button captions are synced only on the first refresh; later changes go through
				// OnSectionEditionButtonChange.
				if (firstRefresh)
				{
					UpdateCreateOrOpenButtons();
				}

				base.RefreshData();

				// Errors already present, for example from earlier failures, are shown in place of
				// the document and no build is attempted.
				if (Errors.Count > 0)
				{
					SetTextToWebBrowser(Errors);
				}
				else if (CdaDocument.CardNoteField.HasValue)
				{
					// Work is done on a clone, so a failure before MergeFrom leaves the bound
					// document unchanged, apart from the ErrorDocMessage written in the catch
					// below.
					var fillDocument = CdaDocument.Clone() as CDA_DOCUMENT;
					// The document is regenerated when the form is dirty or no file exists yet;
					// otherwise the stored file is reused.
					if (IsDirty || fillDocument.CardNote.CardNoteFile == null)
					{
                        if (fillDocument.CardNote.EmdrTemplate != null && !fillDocument.CardNote.EmdrTemplate.Content.IsNull) 
						{
							var process = new Process("CREATE_DOCUMENT_FROM_MEMORY", fillDocument.CardNote);
							process.SetParameterValue("TemplateContent", (byte[])fillDocument.CardNote.EmdrTemplate.Content.Value);
							process.SetParameterValue("TemplateName", fillDocument.CardNote.EmdrTemplate.Name.Value);
							process.SetParameterValue("FormatHandler", fillDocument.CardNote.EmdrTemplate.ReportFileFormat.HandlerName.Value);
							process.SetParameterValue("ProcessingWay", fillDocument.CardNote.EmdrTemplate.ReportProcessingWay.Value);

							if (!fillDocument.CardNote.EmdrTemplate.OutputFormat.IsNull)
							{
								process.SetParameterValue("OutputFormat", fillDocument.CardNote.EmdrTemplate.OutputFormat.Value);
							}

							process.SetParameterValue("NEED_FETCH", true);
							process.SetParameterValue("SMART_FETCH", false);

							ReportResult reportResult = null;
							try
							{
								// The first ReportResult produced for this process holds the
								// generated content.
								reportResult = (process.Run()[process] as ReportResults)[0];
								// A successful build clears any error message left by an earlier
								// attempt.
								fillDocument.CardNote.ErrorDocMessage.IsNull = true;
							}
							catch (Exception ex)
							{
								string ms = null;
								CdaDocument.CardNote.ErrorDocMessage.Value = ex.ToString();
								// The loop keeps the innermost message: an outer "A" wrapping "B"
								// rethrows "B". The outer catch at the end of the method then adds
								// it to Errors.
								for (var e = ex; e != null; e = e.InnerException)
								{
									ms = e.Message;
								}
								throw new Exception(ms ?? "");
							}

							// A new file instance is linked back to the card note and takes the
							// template's name and description along with the generated bytes.
							fillDocument.CardNote.CardNoteFile = fillDocument.Apartment.GetInstance("AKUZ.CARD_NOTE_FILE", true) as CARD_NOTE_FILE;
							fillDocument.CardNote.CardNoteFile.CardNote = fillDocument.CardNote;
							fillDocument.CardNote.CardNoteFile.Name.Value = fillDocument.CardNote.EmdrTemplate.Name.Value;
							fillDocument.CardNote.CardNoteFile.FileDescription.Value = fillDocument.CardNote.EmdrTemplate.FileDescription.Value;
							fillDocument.CardNote.CardNoteFile.SetContent(reportResult.Content, null);
							fillDocument.CardNote.CardNoteFile.CreateDateTime.Value = LocalConfiguration.GetDateTime();
							
							// The text is decoded with the report's own encoding, and a leading or
							// trailing U+FEFF byte-order mark is stripped so the XML parses.
							fillDocument.SerializedCompletedDocument = reportResult.Encoding.GetString(reportResult.Content).Trim('\uFEFF');

							//Проверка схематроном
							if (fillDocument.CardNote.EmdrDocType.SchematronFile != null && !fillDocument.CardNote.EmdrDocType.SchematronFile.Content.IsNull)
							{
								// A validator exception is only reported and the build goes on; a
								// non-empty error string is stored in ErrorDocMessage, which later
								// makes the form show errors instead of the document.
								var schematron = Encoding.UTF8.GetString(fillDocument.CardNote.EmdrDocType.SchematronFile.Content.Value as byte[]).Trim('\uFEFF');
								Exception exception;
								var schematronErrors = AKUZ.Common.EmdrMethods.Schematron.Validate(schematron, fillDocument.SerializedCompletedDocument, true, out exception);

								if (exception != null)
								{
									ExceptionHandler.Catch(new ClientInformationException("Ошибка валидации по схематрону!", "Ошибка", MessageBoxIcon.Warning, exception, null));
								}
								
								if(schematronErrors != null && schematronErrors.Length > 0)
								{
									fillDocument.CardNote.ErrorDocMessage.Value = schematronErrors;
								}
							}
							

						}
						else
						{
							// A missing template, or one with no content, is reported through the
							// outer catch as an Errors entry.
							throw new Exception("Шаблон документа пуст!");
						}
						try
						{
							// name() tests match the elements by their qualified name, so no
							// namespace manager is needed. A missing node gives a null reference
							// that is caught below, and the refresh continues.
							using (TextReader textReader = new StringReader(fillDocument.SerializedCompletedDocument))
							{
								var xpathDocument = new XPathDocument(textReader);
								((AMBULANCE_CARD_RECORD)fillDocument.CardNote).PostingDate.Value = U.GetDateTimeFromSpecificString(xpathDocument.
									CreateNavigator().
									SelectSingleNode("//*[name()=\'ClinicalDocument\']").
									SelectSingleNode("*[name()=\'effectiveTime\']").
									GetAttribute("value", ""));
							}
						}
						catch (Exception ex)
						{
							MessageBox.Show("Произошла ошибка получения даты документа! " + ex.Message);
						}
						// Signatures are prefilled with PostingDate, which keeps its previous
						// value if reading the date failed.
						AKUZ.Common.EmdrMethods.PrefillCardNoteSignatures(fillDocument.CardNote, ((AMBULANCE_CARD_RECORD)fillDocument.CardNote).PostingDate.Value, true);
					}
					else if (fillDocument.SerializedCompletedDocument == null)
					{
						// When the file is not regenerated, its stored bytes are decoded only if
						// the serialized text is missing; with no template or no encoding name,
						// UTF-8 is used.
						if (!fillDocument.CardNote.CardNoteFile.Content.IsNull)
						{
							var encodingString = fillDocument.CardNote.EmdrTemplate?.Encoding.Value;
							if (encodingString != null)
							{
								fillDocument.SerializedCompletedDocument = Encoding.GetEncoding(encodingString).GetString(fillDocument.CardNote.CardNoteFile.GetContent()).Trim('\uFEFF');
							}
							else
							{
								fillDocument.SerializedCompletedDocument = Encoding.UTF8.GetString(fillDocument.CardNote.CardNoteFile.GetContent()).Trim('\uFEFF');
							}
						}
					}
					// Copies the clone's results, including the new file and the serialized text,
					// into the bound document.
					CdaDocument.MergeFrom(fillDocument);

					//Если при формировании ЭМД возникли ошибки, то показываем только их.
					if (!CdaDocument.CardNote.ErrorDocMessage.IsEmpty)
					{
						Errors.Add(CdaDocument.CardNote.ErrorDocMessage.Value);
						SetTextToWebBrowser(Errors);
					}
					else
					{
						// The XSLT transform of the serialized document is what the user sees when
						// there are no errors.
						SetTextToWebBrowser(GetTransformedCDADocumentWithXSLT(fillDocument.SerializedCompletedDocument));
					}
				}
                else
                {
                    Errors.Add("Данный документ не имеет медицинской документации. Просмотр невозможен"); 
                    SetTextToWebBrowser(Errors);
                }
			}
			catch (Exception ex)
			{
				// Any failure becomes one more Errors line, and the whole list is shown again.
				Errors.Add(ex.Message);
				SetTextToWebBrowser(Errors);
			}
		}

		/// <summary>
		/// Builds an "in X in Y" suffix by walking up parent attributes. For each parent whose
		/// description has a child or link attribute pointing back to the current object, it
		/// appends the current object's description and recurses unless that parent is the section.
		/// Example: an error on C, inside B, inside section S yields ' в "C" в "B"'. A null sb
		/// still recurses but appends nothing.
		/// </summary>
		void FindErrorPath(IObjectDescription objectDescription, string cdaSectionDataName, System.Text.StringBuilder sb)
		{
			foreach(var attr in objectDescription.Attributes.Values)
			{
				if(attr.IsParent && !attr.IsCalculating)
				{
					var ra = attr as IReferenceAttributeDescription;
					if(ra != null)
					{
						var relatedOd = BaseObject.GetObjectDescription(ra.RelatedObjectDescription.Name);
						foreach(var ra1 in relatedOd.Attributes.Values)
						{
							if ((ra1.IsChild == true && ((ra1 as IChildAttributeDescription)?.RelatedObjectDescription.Name == objectDescription.Name)) 
							    || (ra1.IsLink && (ra1 as IReferenceAttributeDescription)?.RelatedObjectDescription.Name == objectDescription.Name))
							{
								// The fragment is appended before the recursive call, so the
								// outermost object's name comes last in the text.
								sb?.Append(" в \"" + objectDescription.Description + "\"");
								if (ra.RelatedObjectDescription.Name != cdaSectionDataName)
								{
									FindErrorPath(
										relatedOd,
										cdaSectionDataName,
										sb);
								}
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// There are two passes. First, every section's required attribute paths are gathered and
		/// fetched in one call, so the second pass validates loaded values. Then error lines are
		/// collected per section, and finally the document-level checks run.
		/// </summary>
		protected override void ValidationBeforeCreation()
		{
			//Ссылаемся на все атрибуты секций и фетчим их.
			var paths = new PathsCollection();
			foreach(Path cdaSectionPath in CdaDocument.CdaSectionsPaths)
			{
				var section = CdaDocument.GetAttribute(cdaSectionPath) as BaseObject;
				if(section != null)
				{
					var vc = section.GetRequiredAttributes(new ValidationContext());
					if(!vc.IsEmpty)
					{
						// Paths are grouped under each section's own path, so a single Fetch
						// covers all sections.
						paths.GetCollection(new Path(cdaSectionPath)).Add(vc);
					}
				}
			}
			CdaDocument.FetchAttributes = paths;
			CdaDocument.Fetch(false);
			#region  Блок шаманства писем наз. ERROR POINTS
			//Проверка необязательных полей секций
			foreach(Path cdaSectionPath in CdaDocument.CdaSectionsPaths)
			{
				var section = CdaDocument.GetAttribute(cdaSectionPath) as BaseObject;

				if(section != null)
				{
					var validateErrorsCollection = section?.Validate();
					if(validateErrorsCollection?.Count > 0)
					{
						List<string> sections = new List<string>();

						string errorsInSection;
						foreach(KeyValuePair<KernelId, Dictionary<string, string>> pair in validateErrorsCollection)
						{
							// Errors on objects other than the section itself need a location
							// suffix from FindErrorPath.
							var isForeignAttribute = pair.Key.Entity != section.DataName;

							var sb = isForeignAttribute ? new System.Text.StringBuilder() : null;
							IObjectDescription objectDescription = BaseObject.GetObjectDescription(pair.Key.Entity);
							if(isForeignAttribute)
							{
								FindErrorPath(
									objectDescription,
									section.DataName,
									sb);
							}

							// Error keys are matched to attribute descriptions by name; a key with
							// no matching attribute produces no line.
							foreach(string key in pair.Value.Keys)
							{
								foreach (var attributeDescription in objectDescription.Attributes.Values)
								{
									if (attributeDescription.Name == key)
									{
										string lexem = sb == null 
											? attributeDescription.Description 
											: attributeDescription.Description + sb.ToString();
										// A plain required-field message yields "- Desc"; any
										// other message is appended in brackets, as in "- Desc
										// (message)".
										if (pair.Value[key] == "Обязательное поле")
										{
											sections.Add("- " + lexem);
										}
										else
										{
											sections.Add("- " + lexem  + " (" + pair.Value[key] + ")");
										}
									}
								}
							}
						}
						// The section header is added whenever Validate reports errors, even if no
						// line matched an attribute.
						errorsInSection = "Имеются незаполненные поля в секции \"" + ObjectDescriptionHelper.CurrentSet.GetObjectDescription(section.DataName).Description + "\":";
						Errors.Add(errorsInSection);
						foreach(string errors in sections)
						{
							Errors.Add(errors);
						}
					}
				}
			}
			#endregion
			CdaDocument.FillListErrors(Errors, isBirthCertificate, isProtocolPAE, isDeathCertificate, PatientCDA);
		}

		private void EventLinkBox_OnEdited(object sender, EventArgs e)
		{
			RefreshData();
		}
		//Метод, вызываемый в инициалайзах, добавляет значения в словарь контролов синхронизации со словположной (удалить - добавить, добавить - удалить)
		protected	void SetConnectedControls(Button openingAndAddingControl, Button deletingControl)
		{
			if(connectedControls.ContainsKey(openingAndAddingControl.Name))
			{
				throw new Exception($"Ключ кнопки {openingAndAddingControl.Name}, может содержатся в списке только один раз.");
			}
			if(connectedControls.ContainsKey(deletingControl.Name))
			{
				throw new Exception($"Ключ кнопки {deletingControl.Name}, может содержатся в списке только один раз.");
			}
			var tag = openingAndAddingControl.Tag as string;

			if(string.IsNullOrEmpty(tag))
			{
				throw new Exception($"Tag кнопки {openingAndAddingControl.Name} должен быть заполнен!");
			}

			if(controlsWithSections.ContainsKey(tag))
			{
				throw new Exception($"Значение секции {tag}, может содержатся в связке секция-контрол только один раз.");
			}

			connectedControls.Add(openingAndAddingControl.Name, deletingControl);
			controlsWithSections.Add(tag, new VCLib.SDProcessing.Types.Tuple<Button, Button>(openingAndAddingControl, deletingControl));
			connectedControls.Add(deletingControl.Name, openingAndAddingControl);
		}
		//Метод, ставящий надпись "Открыть" на контрол открыть\добавить и разлочивающий контрол "Удалить", если соответстующая секция заполнена
		protected virtual void UpdateCreateOrOpenButtons()
		{
			foreach(Path cdaSectionPath in CdaDocument.CdaSectionsPaths)
			{
				var section = CdaDocument.GetAttribute(cdaSectionPath) as BaseObject;
				if(section != null)
				{
					var key = section.Description.ShortName;
					if(controlsWithSections.ContainsKey(key))
					{
						var controlsTyple = controlsWithSections[key];
						controlsTyple.Item1.Text = "Открыть";
						controlsTyple.Item2.Enabled = true;
					}
				}
			}
		}

		/// <summary>
		/// Both buttons of every registered pair are disabled, whatever state their sections are
		/// in.
		/// </summary>
		protected	void	DisableAllSectionButtonsOnForm()
		{
			foreach (var controlsTyple in controlsWithSections.Values)
			{
				controlsTyple.Item1.Enabled = false;
				controlsTyple.Item2.Enabled = false;
			}
		}

		/// <summary>
		/// Prints whatever the browser currently shows: the document or the error list.
		/// </summary>
		private void PrintEpicrisbutton_Click(object sender, EventArgs e)
		{
			webBrowser.ShowPrintDialog();
		}

        /// <summary>
        /// TypeOfAction is treated as flags, and Deletion wins when both Deletion and Addition are
        /// set. For Deletion, button is the delete button: its partner gets the caption "Добавить".
        /// For Addition, button is the open/add button: its partner is enabled unless the lock flag
        /// is set. An unregistered button throws KeyNotFoundException.
        /// </summary>
        protected void OnSectionEditionButtonChange(TypeOfAction action, Button button)
		{
			if((action & TypeOfAction.Deletion) != 0)
			{
				if((action & TypeOfAction.WithConnectedControlLock) != 0)
				{
					connectedControls[button.Name].Enabled = false;
				}
				connectedControls[button.Name].Text = "Добавить";
				button.Enabled = false;
			}
			else
			{
				if((action & TypeOfAction.Addition) != 0)
				{
					if((action & TypeOfAction.WithConnectedControlLock) != 0)
					{
						connectedControls[button.Name].Enabled = false;
					}
					else
					{
						connectedControls[button.Name].Enabled = true;
					}

					if((action & TypeOfAction.WithSelfUnlockIfLocked) != 0)
					{
						button.Enabled = true;
					}
					button.Text = "Открыть";
				}
			}
		}


		/// <summary>
		/// Refreshes only for accepted events: an OnEditedEventArgs, any VCLibLinkBox sender, or a
		/// patient edit that returned a result. Other senders are ignored without marking the form
		/// dirty.
		/// </summary>
		protected virtual void OnObjectEdition(object sender, EventArgs e)
		{
			var isSatisfy = false;
			//Проблема передачи в форму Исхода обращения изменений сделанных на форму исходы обращения в составе карточки вызова была решена через "Секретные ивенты" (001БПВЕВЯ).
			//Если этот ивент соблюдается - то показываем вручную. 
			if ((e as OnEditedEventArgs) != null)
			{
				isSatisfy = true;
			}

			//Также проблема при показе Карты по СВО на Зеленой форме через секретные ивенты и необходимости просмотра документа, пришлось сделать, чтобы в случае объектов(например ДЗВР), 
			//Показывалась форма просмотра и загрузка шла, минуя обработчик-требовалку этого события, и "просеивание" таким образом событий, для отображения форм просмотра объектов.
			if (!isSatisfy)
			{
				if (sender is VCLibLinkBox)
				{
					isSatisfy = true;
				}
				if (!isSatisfy)
				{
					var label = sender as DbcLabel;
					if (label != null && label.Name == PatientdbcLabel.Name)
					{
						// The patient is edited on a clone, so cancelling the form leaves the card
						// untouched.
						var patient = ((AMBULANCE_CARD_RECORD)CdaDocument.CardNote).AmbulanceCard.Patient.Clone() as PATIENT;
						var result = false;
						// A null result means the form was cancelled; isSatisfy stays false and no
						// refresh happens.
						patient = OpenFormProcess.Run(patient, true, null, null, null, out result) as PATIENT;
						if (patient != null)
						{
							((AMBULANCE_CARD_RECORD)CdaDocument.CardNote).AmbulanceCard.Patient.MergeFrom(patient);
							PatientCDA = new PATIENTCDA();
							// PatientCDA is rebuilt from the merged patient because FillListErrors
							// later validates against it.
							PatientCDA.FillCDAPatient(((AMBULANCE_CARD_RECORD)CdaDocument.CardNote).AmbulanceCard.Patient);

							//Если карта вызова была создана по ЭМДу и у неё не пуст лексем превращения и задан исходный объект, то выполняем его заново (вдруг что-то добавили в секции или что-то связанное сменили.)
							if (CdaDocument.CardNote.EmdrTemplate != null && !CdaDocument.CardNote.EmdrTemplate.Lexem.IsEmpty && !CdaDocument.CardNote.EmdrBaseObjectName.IsEmpty && !CdaDocument.CardNote.EmdrBaseObjectID.IsEmpty)
							{
								Lexem lexem = null;
								try
								{
									// Parsing, fetching and evaluating each wrap their failure in
									// a ClientInformationException that leaves the handler, so no
									// refresh follows a failed step.
									lexem = LexemProcessor.Parse(CdaDocument.CardNote.EmdrTemplate.Lexem.Value);
								}
								catch (Exception ex)
								{
									throw new ClientInformationException($"Ошибка парсинга лексемы превращения объектов для объекта {CdaDocument.CardNote.EmdrTemplate.ConvertionFromEntity.EntityID.Value}.", $"Ошибка создания документа {CdaDocument.CardNote.Name.Value}", MessageBoxIcon.Error, ex);
								}

								try
								{
									PathsCollection paths = new PathsCollection();
									// Only the attributes the lexem reads are fetched before it
									// runs.
									paths.Add(LexemProcessor.GetRequiredAttributes(lexem));
									CdaDocument.CardNote.FetchAttributes = paths;
									CdaDocument.CardNote.Fetch(false);
								}
								catch (Exception ex)
								{
									throw new ClientInformationException($"Ошибка фетча необходимых атрибутов лексемы превращения объектов, создание документа остановлено! ", $"Ошибка создания документа {CdaDocument.CardNote.Name.Value}", MessageBoxIcon.Error, ex);
								}

								try
								{
									using (new ObjectDescriptionContext(new ObjectDescriptionSet(ObjectDescriptionHelper.CurrentSet)))
									{
										var hashtable = new Hashtable();
										// "from" is bound to the source object, loaded by its
										// stored entity name and Guid, and "to" to the CDA
										// document being refilled.
										new VariableLexem("from").PushValue(hashtable, CdaDocument.CardNote.Apartment.GetInstance(CdaDocument.CardNote.EmdrBaseObjectName.Value, new Guid(CdaDocument.CardNote.EmdrBaseObjectID.Value)));
										new VariableLexem("to").PushValue(hashtable, CdaDocument.CardNote.CdaDocument);
										lexem.Evaluate(CdaDocument.CardNote, hashtable);
									}
								}
								catch (Exception ex)
								{
									throw new ClientInformationException($"Ошибка выполнения лексемы превращения объектов, создание документа остановлено!", $"Ошибка создания документа {CdaDocument.CardNote.Name.Value}", MessageBoxIcon.Warning, ex);
								}
							}
							isSatisfy = true;
						}
					}
				}
			}
			
			//В событии может прийти одна из этих сущностей или мессадж для того, чтобы показать форму просмотра нового результата обращения, прикрепленного к карте вызова (т.к. СВО) - 001БПВЕВЯ.
			if (isSatisfy)
			{
				SetDirty();
				RefreshData();
			}
		}

		private void PatientdbcLabel_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Double-clicking the patient label goes through the same edit path as other controls.
			OnObjectEdition(sender, e);
		}

		protected void SetTextToWebBrowser(string text)
		{
			// Renders into this form's browser using the base overload.
			SetTextToWebBrowser(webBrowser, text);
		}

		protected void SetTextToWebBrowser(List<string> errors)
		{
			SetTextToWebBrowser(webBrowser, errors);
		}
		//Метод обертка, расчитанный на добавление сгенерированной секции в секции карты вызовы и предварительной проверки.
		protected	void InsertSectionInComponents(List<POCD_MT000040Component3> components, POCD_MT000040Component3 sectionResult)
		{
			// A null section result is skipped, so section builders may return null for "nothing
			// to add".
			if(sectionResult != null)
			{
				components.Add(sectionResult);
			}
		}
		//Метод установки таймфилда, на основе данных из датафильда на 17\18 линии, если дата текущая, то ставим текущее время. Иначе лочим.
		protected internal static void SetTimeToControl(DateTimeField firstDateAutoFillControl, DateTimeField secondTimeAutoFillControl, VCLibDateBox timeControlWhichNeedsToBeRefreshed)
		{
			if (!firstDateAutoFillControl.IsNull)
			{
				if (firstDateAutoFillControl.Value.Date.Equals(LocalConfiguration.GetDateTime().Date))
				{
					secondTimeAutoFillControl.Value = firstDateAutoFillControl.Value.Date.Add(LocalConfiguration.GetDateTime().TimeOfDay);
				}
				else
				{
					secondTimeAutoFillControl.IsNull = true;
				}
			}
			else
			{
				secondTimeAutoFillControl.IsNull = true;
			}
			timeControlWhichNeedsToBeRefreshed.RefreshData();
		}

		//Устаревший метод на обновления времени в датаконтроле атрибута типа дата и время, во взрывере он заменен на проверку IsNull и Styles.Changed....
		protected internal static void UpdateTimeOnControl(DateTimeField dateControl, DateTimeField timeControl)
		{
			// A null time truncates the date to midnight; otherwise the date takes the time
			// field's full value, including its date part.
			if (!dateControl.IsNull)
			{
				if (timeControl.IsNull)
				{
					dateControl.Value = dateControl.Value.Date;
				}
				else
				{
					dateControl.Value = timeControl.Value;
				}
			}
		}
		//Устаревший метод на обновления времени в датаконтроле атрибута типа дата и время, во взрывере он заменен на проверку IsNull и Styles.Changed....
		protected internal static void UpdateTimeOnControlWithoutCurrentDate(DateTimeField dateControl, DateTimeField timeControl)
		{
			// The date part is combined with the time-of-day, and the result is written back to
			// the time field so both hold the same value.
			if (timeControl.IsNull)
			{
				dateControl.Value = dateControl.Value.Date;
			}
			else
			{
				dateControl.Value = dateControl.Value.Date.Add(timeControl.Value.TimeOfDay);
				timeControl.Value = dateControl.Value;
			}
		}

		private void AdditionalInfoButton_Click(object sender, EventArgs e)
		{
			// The additional-information form edits a clone; changes are merged and marked dirty
			// only when it returns an object. The view is refreshed either way.
			var form = CdaDocument.Clone() as CDA_DOCUMENT;
			form = OpenFormProcess.Run(form, true, CdaAddInfoContext, this) as CDA_DOCUMENT;
			if (form != null)
			{
				CdaDocument.MergeFrom(form);
				SetDirty();
			}
			RefreshData();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout: the browser fills the left panel and the author box and buttons sit on the
		/// right. The author link box's OnEdited goes to OnObjectEdition, and the label
		/// double-click, print and additional-info buttons are wired to their handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.PatientdbcLabel = new PriteTra.UI.DbcLabel();
			this.CdaSectionLinkDiagnosissLabel = new System.Windows.Forms.Label();
			this.webBrowser = new System.Windows.Forms.WebBrowser();
			this.AuthorLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.teleconsultationAuthorLabel = new System.Windows.Forms.Label();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label13 = new System.Windows.Forms.Label();
			this.PrintEpicrisbutton = new PriteTra.UI.GlassButton();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.AdditionalDataButton = new PriteTra.UI.GlassButton();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// PatientdbcLabel
			// 
			this.PatientdbcLabel.AutoSize = true;
			this.PatientdbcLabel.BackColor = System.Drawing.Color.Transparent;
			this.PatientdbcLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PatientdbcLabel.ForeColor = System.Drawing.Color.Navy;
			this.PatientdbcLabel.Location = new System.Drawing.Point(80, 6);
			this.PatientdbcLabel.Name = "PatientdbcLabel";
			this.PatientdbcLabel.Size = new System.Drawing.Size(66, 13);
			this.PatientdbcLabel.TabIndex = 1;
			this.PatientdbcLabel.Text = "dbcLabel1";
			this.PatientdbcLabel.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PatientdbcLabel_MouseDoubleClick);
			// 
			// CdaSectionLinkDiagnosissLabel
			// 
			this.CdaSectionLinkDiagnosissLabel.AutoSize = true;
			this.CdaSectionLinkDiagnosissLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaSectionLinkDiagnosissLabel.Location = new System.Drawing.Point(6, 6);
			this.CdaSectionLinkDiagnosissLabel.Name = "CdaSectionLinkDiagnosissLabel";
			this.CdaSectionLinkDiagnosissLabel.Size = new System.Drawing.Size(50, 13);
			this.CdaSectionLinkDiagnosissLabel.TabIndex = 0;
			this.CdaSectionLinkDiagnosissLabel.Text = "Пациент";
			// 
			// webBrowser
			// 
			this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser.Location = new System.Drawing.Point(0, 0);
			this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.Size = new System.Drawing.Size(579, 665);
			this.webBrowser.TabIndex = 0;
			// 
			// AuthorLinkBox
			// 
			this.AuthorLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.AuthorLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AuthorLinkBox.EnteredText = "";
			this.AuthorLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.AuthorLinkBox.ForceReadOnly = true;
			this.AuthorLinkBox.Location = new System.Drawing.Point(10, 57);
			this.AuthorLinkBox.Name = "AuthorLinkBox";
			this.AuthorLinkBox.Size = new System.Drawing.Size(494, 20);
			this.AuthorLinkBox.TabIndex = 33;
			this.AuthorLinkBox.OnEdited += new System.EventHandler(this.OnObjectEdition);
			// 
			// teleconsultationAuthorLabel
			// 
			this.teleconsultationAuthorLabel.AutoSize = true;
			this.teleconsultationAuthorLabel.BackColor = System.Drawing.Color.Transparent;
			this.teleconsultationAuthorLabel.Location = new System.Drawing.Point(12, 39);
			this.teleconsultationAuthorLabel.Name = "teleconsultationAuthorLabel";
			this.teleconsultationAuthorLabel.Size = new System.Drawing.Size(116, 13);
			this.teleconsultationAuthorLabel.TabIndex = 32;
			this.teleconsultationAuthorLabel.Text = "АВТОР ДОКУМЕНТА";
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Дата прикрепления";
			this.columnHeader1.Width = 136;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Описание";
			this.columnHeader2.Width = 287;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Dock = System.Windows.Forms.DockStyle.Top;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label13.Location = new System.Drawing.Point(0, 0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(511, 30);
			this.label13.TabIndex = 0;
			this.label13.Text = "ДОКУМЕНТ В ФОРМАТЕ CDA";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PrintEpicrisbutton
			// 
			this.PrintEpicrisbutton.BackColor = System.Drawing.Color.White;
			this.PrintEpicrisbutton.CornerRadius = 1;
			this.PrintEpicrisbutton.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PrintEpicrisbutton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.PrintEpicrisbutton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.PrintEpicrisbutton.Location = new System.Drawing.Point(10, 618);
			this.PrintEpicrisbutton.Name = "PrintEpicrisbutton";
			this.PrintEpicrisbutton.Size = new System.Drawing.Size(125, 23);
			this.PrintEpicrisbutton.TabIndex = 18;
			this.PrintEpicrisbutton.Text = "Печать протокола";
			this.PrintEpicrisbutton.Click += new System.EventHandler(this.PrintEpicrisbutton_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(2, 25);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.webBrowser);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.splitContainer1.Panel2.Controls.Add(this.AdditionalDataButton);
			this.splitContainer1.Panel2.Controls.Add(this.label13);
			this.splitContainer1.Panel2.Controls.Add(this.teleconsultationAuthorLabel);
			this.splitContainer1.Panel2.Controls.Add(this.PrintEpicrisbutton);
			this.splitContainer1.Panel2.Controls.Add(this.AuthorLinkBox);
			this.splitContainer1.Size = new System.Drawing.Size(1104, 667);
			this.splitContainer1.SplitterDistance = 581;
			this.splitContainer1.SplitterWidth = 10;
			this.splitContainer1.TabIndex = 34;
			// 
			// AdditionalDataButton
			// 
			this.AdditionalDataButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.AdditionalDataButton.BackColor = System.Drawing.Color.White;
			this.AdditionalDataButton.CornerRadius = 1;
			this.AdditionalDataButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.AdditionalDataButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
			this.AdditionalDataButton.GlowColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(201)))), ((int)(((byte)(201)))));
			this.AdditionalDataButton.Location = new System.Drawing.Point(10, 83);
			this.AdditionalDataButton.Name = "AdditionalDataButton";
			this.AdditionalDataButton.Size = new System.Drawing.Size(494, 23);
			this.AdditionalDataButton.TabIndex = 35;
			this.AdditionalDataButton.Tag = "";
			this.AdditionalDataButton.Text = "Дополнительная информация";
			this.AdditionalDataButton.Click += new System.EventHandler(this.AdditionalInfoButton_Click);
			// 
			// CDAGreenBaseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.PatientdbcLabel);
			this.Controls.Add(this.CdaSectionLinkDiagnosissLabel);
			this.FetchMode = default(PriteTra.UI.FetchMode);
			this.MinimumSize = new System.Drawing.Size(1109, 699);
			this.Name = "CDAGreenBaseForm";
			this.Size = new System.Drawing.Size(1109, 699);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Marker type: OnObjectEdition checks only whether an event's arguments are of this type.
		/// </summary>
		public class OnEditedEventArgs : EventArgs
		{
			public OnEditedEventArgs()
			{
			}
		}
	}
}
