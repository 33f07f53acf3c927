/*
 * Builds a process that turns XML file contents of card notes into consolidation-info records,
 * either for one register or for one card note. Each constructor picks the applicable settings and
 * prepares a query over matching CARD_NOTE_FILE rows. Generate runs a marking process at once,
 * queues an optional clearing process, adds file columns plus root-specific key and type columns
 * to the query, and reads it row by row. For each row, QVWBody gets the file bytes from the
 * database or from file storage, applies every chosen setting's XSLT, and queues an insert for
 * each non-blank result. Nothing is inserted until the returned group process runs.
 */
using AKUZ.Entities;
using VCLib.Common;
using VCLib.Entities;
using VCLib.Server;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server.Holders.VimisRegister
{
	/// <summary>
	/// Объединяет данные из документа формата xml-шаблонов и выполняет консолидацию полученных результатов в регистрах.
	/// </summary>
	/// <threadsafety static="false" instance="false"/>
	internal class VimisConsolidator
	{
		private readonly List<ConsolidationSetting> _settings;
		private readonly QueryValue _cardNoteFilesQv;
		private readonly bool _overwrite;
		private readonly KernelId _rootObjectId;
		private readonly int _whereToSend;

		/// <summary>
		/// Создает консолидатор для регистра.
		/// </summary>
		[SuppressMessage("ReSharper", "InvokeAsExtensionMethod")]
		public VimisConsolidator(VIMIS_REGISTER register, IDictionary<Guid, ConsolidationSetting> settings)
			: this(Enumerable.Where(settings.Values, s => s.Entity == "AKUZ.VIMIS_REGISTER"
				|| register.DataName == s.Entity))
		{
			// A register is always rebuilt from scratch, so its old consolidated data is cleared
			// first.
			_overwrite = true;
			// Условия по регистру.
			var criteria = new Criteria();
			criteria.Add
			(
				new Criterion
				(
					VIMIS_REGISTER.siaVimisRegisterID,
					new ConstOperand(register.VimisRegisterID.Value)
				)
			);
			// Профили типа документа совпадают с назначением регистра.
			var operand = new MathOperator
			{
				Type = MathOperationType.BitAnd,
				Operand1 = new Path(CARD_NOTE_FILE.sipCardNote, CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sichVimisProfiles)
				{
					OwnerQueryLevel = 1
				},
				Operand2 = VIMIS_REGISTER.sichWhereToSend
			};
			// Bitwise AND of the document type's profiles with the register's WhereToSend must be
			// nonzero: profiles 3 and WhereToSend 2 give 2 and match, while WhereToSend 4 gives 0
			// and does not.
			criteria.Add
			(
				new Criterion
				(
					operand,
					new ConstOperand(0),
					CriterionOperator.Greater
				)
			);
			// The register's patient must equal the patient of the file's card note;
			// OwnerQueryLevel 1 points the path at the outer CARD_NOTE_FILE row.
			criteria.Add
			(
				new Criterion
				(
					VIMIS_REGISTER.sipPatient,
					new Path(CARD_NOTE_FILE.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient)
					{
						OwnerQueryLevel = 1
					}
				)
			);
			// Существует.
			var exists = new CriterionExists("AKUZ.VIMIS_REGISTER", criteria);
			// Файлы описаний, подходящие регистру.
			_cardNoteFilesQv = new QueryValue
			(
				"AKUZ.CARD_NOTE_FILE",
				exists
			)
			{
				// Lets the query also see rows not yet committed.
				IsolationLevel = IsolationLevel.ReadUncommitted
			};
			_rootObjectId = register.KernelId;
		}

		/// <summary>
		/// Создает консолидатор для описания.
		/// </summary>
		[SuppressMessage("ReSharper", "InvokeAsExtensionMethod")]
		public VimisConsolidator(CARD_NOTE cardNote, int whereToSend, IDictionary<Guid, ConsolidationSetting> settings)
			: this(Enumerable.Where(settings.Values, s => s.WhereToSend == 0 || whereToSend == s.WhereToSend))
		{
			_whereToSend = whereToSend;
			// Old data is cleared only for a card note that is already stored and whose file link
			// or file content was edited.
			_overwrite = !cardNote.IsNew && (cardNote.Fields[CARD_NOTE.silCardNoteFile].WasEdited
				|| cardNote.CardNoteFile.Fields[FILE.siaContent].WasEdited);
			_cardNoteFilesQv = new QueryValue
			(
				"AKUZ.CARD_NOTE_FILE",
				new Criterion
				(
					new Path(CARD_NOTE_FILE.sipCardNote, MEDICAL_RECORD.siaMedicalRecordID),
					new ConstOperand(((MEDICAL_RECORD)cardNote).MedicalRecordID.Value)
				)
			)
			{
				IsolationLevel = IsolationLevel.ReadUncommitted
			};
			_rootObjectId = cardNote.KernelId;
		}

		/// <summary>
		/// Инициализирует новый объект класса.
		/// </summary>
		private VimisConsolidator(IEnumerable<ConsolidationSetting> settings)
		{
			// Settings are copied into a list here, so the filter passed in by the public
			// constructors is run only once.
			_settings = new List<ConsolidationSetting>(settings);
		}

		/// <summary>
		/// Выполняет консолидацию.
		/// </summary>
		public Process Generate()
		{
			// Корневой объект.
			BaseObject rootObject = BaseObject.GetInstance(_rootObjectId.Entity, _rootObjectId.ObjectId);
			// Runs immediately, before any file is read, unlike the processes collected below.
			new Process("MarkVimisRegisterSuccess", rootObject).Run();
			var processes = new List<Process>();
			// Перезапись.
			if (_overwrite)
			{
				processes.Add(new Process("ClearVimisConsolidatedInfo", rootObject));
			}
			// Привязки полей для результата QV.
			var map = new Dictionary<Step, int>();
			// Лексема для выборки значений файла.
			var contentStep = new StepLexem
			(
				"Content",
				new QueryValue
				(
					FILE._Entity,
					new Criterion
					(
						FILE.siaFileID,
						new Path(FILE.siaFileID)
						{
							OwnerQueryLevel = 1
						}
					)
				)
				{
					// При выборке первого значения.
					Top = 1,
					// Блок контента.
					Value = FILE.siaContent
				}
			);
			// Each Step's value is its column index in the query result, in insertion order:
			// FileID 0, ObjectTypeID 1, content 2, FileNameForm 3, Folder 4, Name 5, CardNote 6.
			map.Add(FILE.siaFileID, map.Count);
			map.Add(BaseObject.SSObjectTypeID, map.Count);
			map.Add(contentStep, map.Count);
			map.Add(FILE.sichFileNameForm, map.Count);
			map.Add(FILE.siaFolder, map.Count);
			map.Add(FILE.siaName, map.Count);
			map.Add(CARD_NOTE_FILE.sipCardNote, map.Count);
			// Поля файла, затем первичный ключ и тип объекта для регистра.
			ILexem[] keys = map.Keys.ToArray();
			// File columns come first; the switch below appends two root-specific columns, which
			// QVWBody reads at values.Count - 2 and values.Count - 1.
			var values = new LexemList(new LexemList(keys));
			VIMIS_REGISTER register = null;
			CARD_NOTE cardNote = null;
			switch (rootObject)
			{
				case VIMIS_REGISTER objectTyped:
					register = objectTyped;
					// Регистр.
					values.Add(CARD_NOTE_FILE.sipCardNote);
					// For a register, the appended columns are the card note reference and the
					// card note's object type.
					values.Add(new Path(CARD_NOTE_FILE.sipCardNote, BaseObject.SSObjectTypeID));
					break;
				case CARD_NOTE objectTyped:
					cardNote = objectTyped;
					// Описание.
					var criteria = new Criteria();
					criteria.Add
					(
						new Criterion
						(
							VIMIS_REGISTER.sipPatient,
							new Path(CARD_NOTE_FILE.sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient)
							{
								OwnerQueryLevel = 1
							}
						)
					);
					criteria.Add
					(
						new Criterion
						(
							VIMIS_REGISTER.sichWhereToSend,
							new ConstOperand(_whereToSend)
						)
					);
					// For a card note, the register is found by the same patient and this
					// WhereToSend, and its key comes from the first match.
					values.Add
					(
						new StepLexem
						(
							"RegisterID",
							new QueryValue("AKUZ.VIMIS_REGISTER", criteria)
							{
								// При выборке первого значения.
								Top = 1,
								// Первичный ключ регистра.
								Value = VIMIS_REGISTER.siaVimisRegisterID
							}
						)
					);
					// The last column is a constant: the register type index for this WhereToSend.
					values.Add(new ConstOperand(VIMIS_REGISTER.DescriptionIndexFromSendType(_whereToSend)));
					break;
				default:
					throw new NotImplementedException($"Тип объекта {rootObject.Description.Name} не поддерживается");
			}
			// Replaces the query's selected columns with the list built above.
			_cardNoteFilesQv.Value = values;
			// Обход файлов и запись консолидированной информации.
			using var wrapper = new QueryValueWrapper
			(
				_cardNoteFilesQv,
				(reader, row) =>
					QVWBody(row, map, contentStep, cardNote, values, register, processes)
			);
			// Calls QVWBody once for each result row.
			wrapper.Run();
			// Queued processes keep their order: clearing, if any, then one insert per non-blank
			// transform result.
			return GroupProcess.Create(processes);
		}

		private void QVWBody(object[] row, Dictionary<Step, int> map, StepLexem contentStep, CARD_NOTE cardNote, LexemList values, VIMIS_REGISTER register, List<Process> processes)
		{
			// Content stored in the database comes back as a byte array; otherwise the row's file
			// is read from file storage.
			byte[]? blockContent = null;
			// В хранилище.
			if (row[map[contentStep]] is byte[] content)
			{
				blockContent = content;
			}
			else
			{
				// В файле.
				string fileNameForm = (int)row[map[FILE.sichFileNameForm]] == 0
					? $"{row[map[FILE.siaFileID]]}.{row[map[BaseObject.SSObjectTypeID]]}"
					: $"{row[map[FILE.siaName]]}";
				string file = System.IO.Path.Combine
				(
					VCLib.Server.BaseConfiguration.FileStorageFolder,
					$"{row[map[FILE.siaFolder]]}",
					fileNameForm
				);
				// A missing file leaves blockContent null, so the row yields no records.
				if (File.Exists(file))
				{
					blockContent = File.ReadAllBytes(file);
				}
			}
			// Блок содержимого существует.
			if (blockContent != null && blockContent.Length > 0)
			{
				// Аргументы преобразования.
				var arguments = new XsltArgumentList();
				// With a card note root, its own type and key are used; with a register root,
				// cardNote is null and the appended card note columns are used instead.
				arguments.AddParam("ObjectTypeID", "urn:card-note-input", $"{cardNote?.DataIndex ?? row[values.Count - 1]}");
				arguments.AddParam("PrimaryKey", "urn:card-note-input", $"{cardNote?.PrimaryKey ?? row[values.Count - 2]}");
				// Настройки "РВИ".
				foreach (ConsolidationSetting setting in _settings)
				{
					// Открытие потока.
					using var textReader = new StringReader(setting.XsltTemplate);
					using var xmlReader = XmlReader.Create(textReader);
					// Инициализация XSLT-преобразователя.
					var xslt = new XslCompiledTransform();
					// The template is compiled again for every setting and every row; a null
					// resolver leaves external references in the stylesheet unresolved.
					xslt.Load(xmlReader, XsltSettings.Default, null);
					// Разбор блока.
					using var inputStream = new MemoryStream(blockContent);
					var inputDocument = new XmlDocument();
					// The block is parsed again for each setting; a block that is not well-formed
					// XML makes Load throw.
					inputDocument.Load(inputStream);
					// Проведение преобразования.
					var result = new StringBuilder();
					// Открытие потока.
					using (var outputStream = new StringWriter(result))
					{
						xslt.Transform(inputDocument, arguments, outputStream);
					}
					// Результат преобразования.
					string resultBlock = result.ToString();
					// Blank transform output produces no record.
					if (!string.IsNullOrWhiteSpace(resultBlock))
					{
						// Запись потока.
						VIMIS_CONSOLIDATION_INFO info = VIMIS_CONSOLIDATION_INFO.GetInstance(true);
						info.TemplateBlock.Value = resultBlock;
						info.GroupType.Value = setting.GroupType;
						info.CardNoteID.Value = (Guid)row[map[CARD_NOTE_FILE.sipCardNote]];
						// With a card note root, the register is loaded from the appended columns:
						// type index from the last, key from the RegisterID subquery.
						info.VimisRegister = register ?? (VIMIS_REGISTER)BaseObject.GetInstance((int)row[values.Count - 1], (Guid)row[values.Count - 2]);
						// Позиция в потоке с начала для чтения и обработки.
						inputStream.Position = 0;
						// Значение приоритета.
						string priorityField = null;
						// Настройка включает выражение для выборки приоритета.
						if (!string.IsNullOrWhiteSpace(setting.PriorityXpath))
						{
							// Поиск приоритета.
							// ReSharper disable once PossibleNullReferenceException
							priorityField = inputDocument
								.SelectSingleNode(setting.PriorityXpath)?.Value;
						}
						// Настройка включает лексему для выборки приоритета.
						if (setting.PriorityLexem != null)
						{
							// Поиск приоритета.
							priorityField = Str.Evaluate(priorityField, null, setting.PriorityLexem, null, null);
						}
						// Внесение результата в регистр.
						info.PriorityField.Value = priorityField ?? "";
						// Процесс добавления консолидированных данных.
						processes.Add(KernelInsertProcess.Create(info));
					}
				}
			}
		}
	}
}
