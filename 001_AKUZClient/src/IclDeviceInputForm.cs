/*
 * Collects patient data for a study on an ICL device, runs an external exchange service and turns
 * the file it writes into either ICL research parameters and files or filled-in analysis values.
 * SendButton_Click validates the input and hands off to ProcessRequest. CallICLService writes the
 * request file, arms a FileSystemWatcher on the expected output file and then starts the service
 * process. When the output file is created, OnCreate moves to the UI thread and actionOnCreate
 * reads the file and parses it. The parsed result then opens the matching editing form. The
 * watcher field doubles as the "waiting for a result" flag, and Closing tears it down and deletes
 * the temporary folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra.Expression;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using VCLib.Entities;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using Newtonsoft.Json;
using System.IO;
using AKUZ.Common;
using Path = System.IO.Path;
using File = System.IO.File;

namespace AKUZ.Client
{
	public partial class IclDeviceInputForm : AKUZDataForm
	{
		string temp_path = null; // Временный каталог для сохранения тек.формы ICL
		string service_path = null; // Путь к службе обмена с ICL
		/// <summary>
		/// Not read anywhere in this file; kept beside folder_output, which is the base folder for
		/// file names listed in a service response.
		/// </summary>
		string folder_input = null;
		/// <summary>
		/// Base folder joined with each name in a response's files list when attaching result
		/// files; Path.Combine returns the listed name unchanged if it is already an absolute path.
		/// </summary>
		string folder_output = null;
		/// <summary>
		/// Full path of the result file the service is expected to write; set by CallICLService
		/// before SetWatch, and later read by SetWatch and actionOnCreate.
		/// </summary>
		string outputfile = null;


		/// <summary>
		/// Non-null only while a result is awaited; SendButton_Click treats a non-null value as a
		/// running study and offers to restart it.
		/// </summary>
		FileSystemWatcher watcher;

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
		private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
		private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
		private PriteTra.UI.VCLibDateBox BirthdayVCLibDateBox;
		private PriteTra.UI.DbcComboBoxTbl GenderDbcComboBoxTbl;
		private PriteTra.UI.AKUZNumBox HeightAKUZNumBox;
		private PriteTra.UI.AKUZNumBox WeightAKUZNumBox;
		private PriteTra.UI.AKUZNumBox CigarettesAmountAKUZNumBox;
		private PriteTra.UI.DbcComboBoxTbl ProcedureCodeDbcComboBoxTbl;
		private System.Windows.Forms.Label LastNameLabel;
		private System.Windows.Forms.Label FirstNameLabel;
		private System.Windows.Forms.Label FatherNameLabel;
		private System.Windows.Forms.Label BirthdayLabel;
		private System.Windows.Forms.Label GenderLabel;
		private System.Windows.Forms.Label HeightLabel;
		private System.Windows.Forms.Label WeightLabel;
		private System.Windows.Forms.Label CigarettesAmountLabel;
		private System.Windows.Forms.Label ProcedureCodeLabel;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Button SendButton;


		/// <summary>
		/// Parameterless delegate used only to marshal actionOnCreate onto the form's thread from
		/// the watcher's event thread.
		/// </summary>
		public delegate void createDelegate();

		/// <summary>
		/// Typed view of the bound data object; the cast throws InvalidCastException if the form is
		/// bound to anything other than ICL_DEVICE_INPUT.
		/// </summary>
		private ICL_DEVICE_INPUT IclDeviceInput { get { return (ICL_DEVICE_INPUT)DataObjectAtPath; } }


		public IclDeviceInputForm()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Binds each input control to its ICL_DEVICE_INPUT attribute path and then connects it;
		/// SetDataPath has to come before Connect so the control is connected with its path already
		/// set.
		/// </summary>
		protected override void CustomInitControls()
		{
			// СИЧ Код процедуры ICL
			ProcedureCodeDbcComboBoxTbl.SetDataPath(ICL_DEVICE_INPUT.sichProcedureCode);
			Connect(ProcedureCodeDbcComboBoxTbl);

			// СИА Фамилия
			LastNameDbcTextBox.SetDataPath(ICL_DEVICE_INPUT.siaLastName);
			Connect(LastNameDbcTextBox);

			// СИА Имя
			FirstNameDbcTextBox.SetDataPath(ICL_DEVICE_INPUT.siaFirstName);
			Connect(FirstNameDbcTextBox);

			// СИА Отчество
			FatherNameDbcTextBox.SetDataPath(ICL_DEVICE_INPUT.siaFatherName);
			Connect(FatherNameDbcTextBox);

			// СИА Дата рождения
			BirthdayVCLibDateBox.SetDataPath(ICL_DEVICE_INPUT.siaBirthday);
			Connect(BirthdayVCLibDateBox);

			// СИЧ Пол (идентификатор пола ICL )
			GenderDbcComboBoxTbl.SetDataPath(ICL_DEVICE_INPUT.sichGender);
			Connect(GenderDbcComboBoxTbl);

			// СИА Рост
			HeightAKUZNumBox.SetDataPath(ICL_DEVICE_INPUT.siaHeight);
			Connect(HeightAKUZNumBox);

			// СИА Вес
			WeightAKUZNumBox.SetDataPath(ICL_DEVICE_INPUT.siaWeight);
			Connect(WeightAKUZNumBox);

			// СИА Кол-во сигарет в день(шт.)
			CigarettesAmountAKUZNumBox.SetDataPath(ICL_DEVICE_INPUT.siaCigarettesAmount);
			Connect(CigarettesAmountAKUZNumBox);
		}


		/// <summary>
		/// Entry point of a study: it handles an already running wait, checks the required fields
		/// and, only if every check passes, continues to ProcessRequest.
		/// </summary>
		private void SendButton_Click(object sender, EventArgs e)
		{
			if (watcher != null)
			{
				// Answering No keeps the current watcher and leaves without doing anything; Yes
				// drops the old watcher so a fresh one can be armed for the new request.
				if (MessageBox.Show("Процесс ожидания исследования запущен.\r\nПерезапустить?", "Исследование уже было запущено", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == System.Windows.Forms.DialogResult.Yes)
				{
					// Выключение старого watcher-а
					watcher.EnableRaisingEvents = false;
					// Events are disabled before unsubscribing and disposing so no Created
					// callback can start while the watcher is being torn down; setting it to null
					// clears the running-study flag.
					watcher.Created -= new FileSystemEventHandler(OnCreate);
					watcher.Dispose();
					watcher = null;
				}
				else
					return;
			}


			// Проверка обязательных полей
			ValidateErrorsCollection validate_errors = new ValidateErrorsCollection();

			// The procedure code is always required; height and weight are checked only when it is
			// known, and only for Spirobank, so for example a UA911 study passes with both empty.
			if (IclDeviceInput.ProcedureCode.IsNull)
				validate_errors[IclDeviceInput, ICL_DEVICE_INPUT.sichProcedureCode] = "Укажите исследование!";
			else
			{
				if (IclDeviceInput.ProcedureCode.Value == (int)CodeProceduresICL.Spirobank)
				{
					if (IclDeviceInput.Height.IsNull)
						validate_errors[IclDeviceInput, ICL_DEVICE_INPUT.siaHeight] = "Укажите рост!";

					if (IclDeviceInput.Weight.IsNull)
						validate_errors[IclDeviceInput, ICL_DEVICE_INPUT.siaWeight] = "Укажите вес!";
				}
			}


			// Any collected error is shown through the base form's validationResult and
			// ShowErrors, and the request is not sent.
			if (validate_errors.Count > 0)
			{
				validationResult = validate_errors;
				ShowErrors();

				return;
			}

			
			ProcessRequest();
		}


		/// <summary>
		/// Fills the linked ICL_DEVICE_RESEARCH from the service's JSON: the device type chosen by
		/// ProcedureCode picks the response class, each value becomes a named parameter, and the
		/// listed files are attached.
		/// </summary>
		private void ProcessResponseResearch(string content)
		{
			ICL_DEVICE_RESEARCH icl_device_research = IclDeviceInput.IclDeviceResearch;
			// Both lists are emptied first so a repeated study replaces earlier parameters and
			// files instead of adding to them.
			icl_device_research.IclResearchParams.Clear();
			icl_device_research.IclResearchFiles.Clear();

			// Assigned in every case that does not throw, so the shared date and file handling
			// after the switch can use it for any device.
			ProcedureResponse procedureResponse;

			switch ((CodeProceduresICL)IclDeviceInput.ProcedureCode.Value)
			{
				case CodeProceduresICL.ATESMedica:
					{
						ATESMedicaResponse response = JsonConvert.DeserializeObject<ATESMedicaResponse>(content);

						// Идентификатор результатов измерений в БД ЭКГ
						icl_device_research.AddResearchParam("Идентификатор результатов измерений в БД ЭКГ", null, response.data.examId);

						procedureResponse = response;

						break;
					}

				case CodeProceduresICL.UA911:
					{
                        Ua911Response response = JsonConvert.DeserializeObject<Ua911Response>(content);

						icl_device_research.AddResearchParam("Систолическое давление", null, response.data.sistPressure);
						icl_device_research.AddResearchParam("Диастолическое давление", null, response.data.diastPressure);
						icl_device_research.AddResearchParam("Пульс", null, response.data.pulse);

						procedureResponse = response;

						break;
					}

				case CodeProceduresICL.AMP01:
					{
                        Amp01Response response = JsonConvert.DeserializeObject<Amp01Response>(content);

						// AMP01 responses carry a units object next to data; leukocytes, pH and
						// specific weight are stored without a unit.
						icl_device_research.AddResearchParam("Билирубин", response.units.bilirubin, response.data.bilirubin);
						icl_device_research.AddResearchParam("Кровь", response.units.blood, response.data.blood);
						icl_device_research.AddResearchParam("Глюкоза", response.units.glucose, response.data.glucose);
						icl_device_research.AddResearchParam("Кетоны", response.units.ketones, response.data.ketones);
						icl_device_research.AddResearchParam("Лейкоциты", null, response.data.leukocytes);
						icl_device_research.AddResearchParam("Нитриты", response.units.nitrites, response.data.nitrites);
						icl_device_research.AddResearchParam("pH", null, response.data.pH);
						icl_device_research.AddResearchParam("Белок", response.units.protein, response.data.protein);
						icl_device_research.AddResearchParam("Удельный вес", null, response.data.specificWeight);
						icl_device_research.AddResearchParam("Уробилиноген", response.units.urobilinogen, response.data.urobilinogen);
						icl_device_research.AddResearchParam("Витамин С", response.units.vitaminC, response.data.vitaminC);

						procedureResponse = response;

						break;
					}

				case CodeProceduresICL.Spirobank:
					{
                        SpirobankIIResponse response = JsonConvert.DeserializeObject<SpirobankIIResponse>(content);

						icl_device_research.AddResearchParam("Оценочный возраст легких", null, response.data.ELA);
						icl_device_research.AddResearchParam("Форсированная жизненная емкость(ФЖЕЛ)", null, response.data.FVC);
						icl_device_research.AddResearchParam("Средний поток между 25% и 75% ФЖЕЛ", null, response.data.FEF2575);
						icl_device_research.AddResearchParam("Время форсированного выдоха", null, response.data.FET);
						icl_device_research.AddResearchParam("Объем, выдыхаемый в течение первой секунды теста(ОФВ1)", null, response.data.FEV1);
						icl_device_research.AddResearchParam("Лучший результат пикового потока выдоха(ПСВ)", null, response.data.PEF);
						icl_device_research.AddResearchParam("ОФВ1  / ОФВ05", null, response.data.FEV1_FEV05);
						icl_device_research.AddResearchParam("ОФВ1 / ОФВ6", null, response.data.FEV1_FEV6);
						icl_device_research.AddResearchParam("ОФВ1 / ПСВ", null, response.data.FEV1_PEF);
						icl_device_research.AddResearchParam("ОФВ1 / лучшее из <ЖЕЛ по выдоху> и <ЖЕЛ по вдоху> x 100", null, response.data.FEV1_VC);
						icl_device_research.AddResearchParam("ОФВ3 / ФЖЕЛ", null, response.data.FEV3_FVC);
						icl_device_research.AddResearchParam("Объем форсированного вдоха за первую секунду / ФЖЕЛ по вдоху", null, response.data.FIV1_FIVC);
						icl_device_research.AddResearchParam("Объем форсированного вдоха", null, response.data.FIVC);
						icl_device_research.AddResearchParam("Интерпретация результатов", null, response.data.INTERPRETATION);
						icl_device_research.AddResearchParam("Пиковый поток выдоха", null, response.data.PIF);
						icl_device_research.AddResearchParam("Степень контроля качества", null, response.data.QUALITYGRADE);
						icl_device_research.AddResearchParam("Отчет о качестве", null, response.data.QUALITYREPORT);
						icl_device_research.AddResearchParam("Лучшее значение объема, выдыхаемого в течение первой секунды теста", null, response.data.SESSIONBESTFEV1);
						icl_device_research.AddResearchParam("Лучшее значение ОФВ1 / ФЖЕЛ", null, response.data.SESSIONBESTFEV1_FVC);
						icl_device_research.AddResearchParam("Лучшее значение форсированной жизненной емкости легких", null, response.data.SESSIONBESTFVC);
						icl_device_research.AddResearchParam("Лучший результат пикового потока выдоха", null, response.data.SESSIONBESTPEF);
						icl_device_research.AddResearchParam("Индекс Тиффно", null, response.data.TiffnoInd);
						// Height and weight get fixed units here rather than units from the
						// response.
						icl_device_research.AddResearchParam("Рост", "см", response.data.height);
						icl_device_research.AddResearchParam("Вес", "кг", response.data.weight);
						icl_device_research.AddResearchParam("Кол-во сигарет в день", null, response.data.cigarettes);

						procedureResponse = response;

						break;
					}

				case CodeProceduresICL.Spiridoc:
					{
                        SpiridocResponse response = JsonConvert.DeserializeObject<SpiridocResponse>(content);

						icl_device_research.AddResearchParam("Пульс", null, response.data.pulse);
						icl_device_research.AddResearchParam("Уровень сатурации кислородом капиллярной крови", null, response.data.spo2);

						procedureResponse = response;

						break;
					}

				case CodeProceduresICL.MDI_Glucose:
					{
                        MCI_GlucoseResponse response = JsonConvert.DeserializeObject<MCI_GlucoseResponse>(content);

						icl_device_research.AddResearchParam("Уровень глюкозы в крови", response.units.glucose, response.data.glucose);

						procedureResponse = response;

						break;
					}

				case CodeProceduresICL.MDI_Cholestirine:
					{
                        MCI_CholestirineResponse response = JsonConvert.DeserializeObject<MCI_CholestirineResponse>(content);

						icl_device_research.AddResearchParam("Уровень холестерина в крови", response.units.chol, response.data.chol);

						procedureResponse = response;

						break;
					}

				case CodeProceduresICL.MDI_Tridlicerid:
					{
                        MCI_TridliceridResponse response = JsonConvert.DeserializeObject<MCI_TridliceridResponse>(content);

						icl_device_research.AddResearchParam("Уровень триглицеридов в крови", response.units.trigl, response.data.trigl);

                        procedureResponse = response;

						break;
					}

				default:
					// A procedure code with no matching response class stops processing;
					// actionOnCreate catches this through ExceptionHandler.
					throw new Exception("Незарегистрированный код процедуры ICL!");
			}

			
			// DateTime.Parse uses the current culture and throws FormatException if the response
			// date text cannot be parsed.
			icl_device_research.ProcedureDateTime.Value = DateTime.Parse(procedureResponse.date);


			// Each listed file is looked up under folder_output; names that do not exist on disk
			// are skipped without any message.
			foreach (string file in procedureResponse.files)
			{
				string path_file = Path.Combine(folder_output, file);
				
				if (File.Exists(path_file))
				{
					// AddNewChild creates the file entity inside IclResearchFiles; it is then
					// filled with the file's bytes and with its bare name, without the folder.
					ICL_RESEARCH_FILE iclResearchFile = (ICL_RESEARCH_FILE)icl_device_research.IclResearchFiles.AddNewChild();
					((FILE)iclResearchFile).SetContent(File.ReadAllBytes(path_file));
					((FILE)iclResearchFile).Name.Value = Path.GetFileName(path_file);
				}
			}
		}


		/// <summary>
		/// Used when the input has no ICL_DEVICE_RESEARCH: it loads the diagnostics results with
		/// their analysis templates and analyses, then copies response values into the analyses
		/// whose template codes match.
		/// </summary>
		private void ProcessResponseAnalysis(string content)
		{
			DIAGNOSTICS_RESULTS diagnostics_results = IclDeviceInput.DiagnosticsResults;


			// Загрузка связанных объектов
			diagnostics_results.FetchAttributes = new PathsCollection();
			diagnostics_results.FetchAttributes.Add(AMBULANCE_CARD_RECORD.siaPostingDate); // Ранее не были загружены

			// Template codes (code, code system and its name) are needed later to match response
			// keys to analyses.
			PathsCollection template_attributes = diagnostics_results.FetchAttributes.GetCollection(new PriteTra.Expression.Path(new ILexem[] { DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.silAnalysisMedicalServiceLink, ANALYSIS_MEDICAL_SERVICE_LINK.sipAnalysisTemplate }));
			PathsList paths = new PathsList(); // Ранее не были загружены
			paths.Add(new PriteTra.Expression.Path(new ILexem[] { ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCode }));
			paths.Add(new PriteTra.Expression.Path(new ILexem[] { ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCodeSystem }));
			paths.Add(new PriteTra.Expression.Path(new ILexem[] { ANALYSIS_TEMPLATE.sicAnalysisCodess, ANALYSIS_CODES.siaCodeSystemName }));
			template_attributes.Add(ANALYSIS_TEMPLATE.PrepareRequiredAttrs(paths, false));

			// Value-related analysis attributes are fetched so that the analysis objects edited
			// below are loaded.
			PathsCollection analysis_attributes = diagnostics_results.FetchAttributes.GetCollection(new PriteTra.Expression.Path(new ILexem[] { DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis }));
			paths = new PathsList(); // Ранее не были загружены
			paths.Add(new PriteTra.Expression.Path(ANALYSIS.siaValue));
			paths.Add(new PriteTra.Expression.Path(new ILexem[] { ANALYSIS.sipAnalysisDictionary, ANALYSIS_DICTIONARY.siaCode }));
			paths.Add(new PriteTra.Expression.Path(ANALYSIS.siaTemplateGuid));
			paths.Add(new PriteTra.Expression.Path(ANALYSIS.siaCheckBoxValue));
			paths.Add(new PriteTra.Expression.Path(ANALYSIS.sichValueType));
			paths.Add(new PriteTra.Expression.Path(ANALYSIS.siaDate));
			paths.Add(new PriteTra.Expression.Path(ANALYSIS.siaMultilineText));
			analysis_attributes.Add(ANALYSIS.PrepareRequiredAttrs(paths));

			// Must run before the loops below, which read templates and analyses that this fetch
			// loads.
			diagnostics_results.Fetch(false);




			// Response values keyed by code as produced by GetDictionary; these keys are compared
			// with template codes whose system is "ICL".
			Dictionary<string, object> values;
			ProcedureResponse procedureResponse;
			int total_values_count;

			switch ((CodeProceduresICL)IclDeviceInput.ProcedureCode.Value)
			{
				case CodeProceduresICL.ATESMedica:
					{
                        ProcedureResponse response = (ProcedureResponse)JsonConvert.DeserializeObject<ATESMedicaResponse>(content);

						values = response.GetDictionary();

                        procedureResponse = response;

						break;
					}

				case CodeProceduresICL.UA911:
					{
                        ProcedureResponse response = (ProcedureResponse)JsonConvert.DeserializeObject<Ua911Response>(content);

						values = response.GetDictionary();

                        procedureResponse = response;

						break;
					}

				case CodeProceduresICL.AMP01:
					{
                        ProcedureResponse response = (ProcedureResponse)JsonConvert.DeserializeObject<Amp01Response>(content);

						values = response.GetDictionary();

                        procedureResponse = response;

						break;
					}

				case CodeProceduresICL.Spirobank:
					{
                        ProcedureResponse response = (ProcedureResponse)JsonConvert.DeserializeObject<SpirobankIIResponse>(content);
						values = response.GetDictionary();

                        procedureResponse = response;

						break;
					}

				case CodeProceduresICL.Spiridoc:
					{
                        ProcedureResponse response = (ProcedureResponse)JsonConvert.DeserializeObject<SpiridocResponse>(content);

						values = response.GetDictionary();

                        procedureResponse = response;

						break;
					}

				case CodeProceduresICL.MDI_Glucose:
					{
                        ProcedureResponse response = (ProcedureResponse)JsonConvert.DeserializeObject<MCI_GlucoseResponse>(content);

						values = response.GetDictionary();

                        procedureResponse = response;

						break;
					}

				case CodeProceduresICL.MDI_Cholestirine:
					{
                        ProcedureResponse response = (ProcedureResponse)JsonConvert.DeserializeObject<MCI_CholestirineResponse>(content);

						values = response.GetDictionary();

                        procedureResponse = response;

						break;
					}

				case CodeProceduresICL.MDI_Tridlicerid:
					{
                        ProcedureResponse response = (ProcedureResponse)JsonConvert.DeserializeObject<MCI_TridliceridResponse>(content);
						
						values = response.GetDictionary();

                        procedureResponse = response;

						break;
					}
				
				default:
					throw new Exception("Незарегистрированный код процедуры ICL!");
			}
		

			// Counts the response values still to place; for example, a response with 3 values
			// starts at 3 and reaches 0 after the third matching code.
			total_values_count = values.Values.Count;

			// foreach analysis
			for (int inx = 0; inx < diagnostics_results.AnalysisDiagnosticResultLink.Analysis.RootChildren.Count; inx++)
			{
				// Each analysis finds its template through the apartment by TemplateGuid, so the
				// templates must be loaded by the fetch above.
				ANALYSIS analysis = (ANALYSIS)diagnostics_results.AnalysisDiagnosticResultLink.Analysis.RootChildren[inx];

				// Шаблон для текущего анализа
				ANALYSIS_TEMPLATE template = (ANALYSIS_TEMPLATE)diagnostics_results.Apartment.GetInstance("AKUZ.ANALYSIS_TEMPLATE", analysis.TemplateGuid.Value);

				// foreach код анализа
				foreach (ANALYSIS_CODES analysi_code in template.AnalysisCodess)
				{
					// Значения могут отличаться, например, Тестопрохождение Ua911(Value) и МСЭ УА911(Value2)
					if (analysi_code.CodeSystem.Value == "ICL" &&
						values.TryGetValue(analysi_code.Code.Value, out object value) &&
						value != null)
					{
						// The value is stored as text whatever its type; entries whose value is
						// null are skipped by the condition above.
						analysis.Value.Value = value.ToString();
						
						// Если заполнились все результаты - выход
						if (--total_values_count == 0)
							break;
					}
				}
			}


			// Same file attachment as for research results, but into DiagnosticsResultsFiles of
			// the diagnostics results.
			foreach (string file in procedureResponse.files)
			{
				string path_file = Path.Combine(folder_output, file);

				if (File.Exists(path_file))
				{
					DIAGNOSTICS_RESULTS_FILE page = (DIAGNOSTICS_RESULTS_FILE)diagnostics_results.DiagnosticsResultsFiles.AddNewChild();
					((FILE)page).SetContent(File.ReadAllBytes(path_file));
					((FILE)page).Name.Value = Path.GetFileName(path_file);
				}
			}
		}


		/// <summary>
		/// Writes the request text to filename_in, then starts the exchange service with the input
		/// and output paths as its two arguments.
		/// </summary>
		private void CallICLService(string request, string filename_in, string filename_out)
		{
			// WriteAllText overwrites any existing file; an IO error here propagates before the
			// watcher is armed or the process starts.
			File.WriteAllText(filename_in, request);

            
			System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
			// The service runs with its own folder as the working directory, so relative paths it
			// uses resolve next to its executable.
			info.WorkingDirectory = new System.IO.FileInfo(service_path).Directory.FullName;
			info.CreateNoWindow = false;
			info.UseShellExecute = false;
			info.FileName = service_path;
			info.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
			// The paths are quoted and joined with a space, so a path containing spaces stays
			// a single argument.
			info.Arguments = "\"" + filename_in + "\" \"" + filename_out + "\"";


			// The watcher is armed before the process starts so that an output file written very
			// quickly still raises a Created event.
			outputfile = filename_out;
			SetWatch();


			// Запускаем службу обмена с ICL
			System.Diagnostics.Process.Start(info);
		}


		/// <summary>
		/// Watches the output file's folder filtered to its exact file name; only the Created event
		/// is subscribed, so processing starts when the file first appears.
		/// </summary>
		private void SetWatch()
		{
			string path = Path.GetDirectoryName(outputfile);
			string filter = Path.GetFileName(outputfile);
			watcher = new FileSystemWatcher(path, filter);

			watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Attributes | NotifyFilters.LastWrite;
			watcher.Created += new FileSystemEventHandler(OnCreate);
			watcher.EndInit();
			watcher.EnableRaisingEvents = true;
		}


		/// <summary>
		/// FileSystemWatcher raises events on a worker thread; Invoke runs actionOnCreate
		/// synchronously on the form's thread because it touches controls and opens forms.
		/// </summary>
		public void OnCreate(Object sender, FileSystemEventArgs e)
		{
			if (InvokeRequired)
				Invoke(new createDelegate(actionOnCreate)); // запук в основном теле программы
			else
				actionOnCreate();
		}


		/// <summary>
		/// Reads the result file and dispatches it: research processing if the input has
		/// ICL_DEVICE_RESEARCH, analysis processing otherwise, then opens the form for the filled
		/// object.
		/// </summary>
		private void actionOnCreate()
		{
			int attempts = 0;
			string content = null;

			// The loop makes ten read passes; a pass that fails with IOException, such as while
			// the service still has the file open, waits 500 ms, and content keeps the text of the
			// last successful read.
			do
			{
				++attempts;

				try
				{
					using (FileStream file = new FileStream(outputfile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
						content = File.ReadAllText(outputfile);

				}
				catch (IOException)
				{
					System.Threading.Thread.Sleep(500);
				}

			} while (attempts < 10);

			// Content stays null only if every pass failed; the user is told and nothing further
			// happens.
			if (content == null)
				MessageBox.Show("Не удалось прочитать файл с результатами исследования.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);


			if (content != null)
			{
				if (IclDeviceInput.IclDeviceResearch != null)
				{
					// A parsing failure is reported through ExceptionHandler, and the research
					// form still opens with whatever was filled in.
					try
					{
						ProcessResponseResearch(content);
					}
					catch (Exception e)
					{
						ExceptionHandler.Catch(e);
					}

					// Opens the research object at its path under the input; when the run result
					// for this process is non-null, this input form is closed.
					VCLib.Common.Process process = OpenFormProcess.Create(IclDeviceInput.IclDeviceResearch, true, Context, this, new PriteTra.Expression.Path(ICL_DEVICE_INPUT.sipIclDeviceResearch));
					if (process.Run()[process] != null)
						CloseFormProcess.Run(this, false);

				}
				else
				{
					try
					{
						ProcessResponseAnalysis(content);
					}
					catch (Exception e)
					{
						ExceptionHandler.Catch(e);
					}

					// Opens the analyses of the diagnostics results at their full path under the
					// input; a non-null run result closes this input form, as in the research
					// branch.
					VCLib.Common.Process process = OpenFormProcess.Create(IclDeviceInput.DiagnosticsResults.AnalysisDiagnosticResultLink.Analysis, true, Context, this, new PriteTra.Expression.Path(new ILexem[] { ICL_DEVICE_INPUT.sipDiagnosticsResults, DIAGNOSTICS_RESULTS.silAnalysisDiagnosticResultLink, ANALYSIS_DIAGNOSTIC_RESULT_LINK.silAnalysis }));
					if (process.Run()[process] != null)
						CloseFormProcess.Run(this, false);
				}
			}
		}


		/// <summary>
		/// Returns a new empty collection each time, so this form adds no commands of its own.
		/// </summary>
		public override CommandCollection FormCommands
		{
			get { return new CommandCollection(); }
		}


		/// <summary>
		/// Stops any pending wait before closing so no Created callback reaches a closed form, then
		/// removes the temporary folder with everything in it.
		/// </summary>
		public override void Closing(bool discardData)
		{
			// Выключение watcher-а
			if (watcher != null)
			{
				watcher.EnableRaisingEvents = false;
				watcher.Created -= new FileSystemEventHandler(OnCreate);
				watcher.Dispose();
				watcher = null;
			}


			// Очистка каталога с временными данными
			if (temp_path != null)
			{
				// Deletion errors from locked files or missing rights are ignored so that closing
				// the form always reaches base.Closing.
				DirectoryInfo di = new DirectoryInfo(temp_path);
				try
				{
					di.Delete(true);
				}
				catch (IOException)
				{
				}
				catch (UnauthorizedAccessException)
				{
				}
			}


			base.Closing(discardData);
		}

		/// <summary>
		/// Overridden with an empty body, so saving through this form does nothing.
		/// </summary>
		protected override void Save()
		{
		}


		#region Windows Form Designer generated code

		/// <summary>
		/// Disposes the designer container when one exists; the watcher is released in Closing, not
		/// here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Designer layout: patient fields on one tab page, the procedure combo above it and the
		/// start button below, with the form fixed at 453 by 319 through equal minimum and maximum
		/// sizes.
		/// </summary>
		private void InitializeComponent()
		{
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.BirthdayLabel = new System.Windows.Forms.Label();
            this.GenderLabel = new System.Windows.Forms.Label();
            this.HeightLabel = new System.Windows.Forms.Label();
            this.WeightLabel = new System.Windows.Forms.Label();
            this.CigarettesAmountLabel = new System.Windows.Forms.Label();
            this.ProcedureCodeLabel = new System.Windows.Forms.Label();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.BirthdayVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.GenderDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.HeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.WeightAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.CigarettesAmountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ProcedureCodeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.SendButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(110, 10);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 8;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(137, 35);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 9;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // FatherNameLabel
            // 
            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.Location = new System.Drawing.Point(112, 60);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(57, 13);
            this.FatherNameLabel.TabIndex = 10;
            this.FatherNameLabel.Text = "Отчество:";
            // 
            // BirthdayLabel
            // 
            this.BirthdayLabel.AutoSize = true;
            this.BirthdayLabel.Location = new System.Drawing.Point(80, 85);
            this.BirthdayLabel.Name = "BirthdayLabel";
            this.BirthdayLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthdayLabel.TabIndex = 11;
            this.BirthdayLabel.Text = "Дата рождения:";
            // 
            // GenderLabel
            // 
            this.GenderLabel.AutoSize = true;
            this.GenderLabel.Location = new System.Drawing.Point(139, 110);
            this.GenderLabel.Name = "GenderLabel";
            this.GenderLabel.Size = new System.Drawing.Size(30, 13);
            this.GenderLabel.TabIndex = 12;
            this.GenderLabel.Text = "Пол:";
            // 
            // HeightLabel
            // 
            this.HeightLabel.AutoSize = true;
            this.HeightLabel.Location = new System.Drawing.Point(135, 135);
            this.HeightLabel.Name = "HeightLabel";
            this.HeightLabel.Size = new System.Drawing.Size(34, 13);
            this.HeightLabel.TabIndex = 13;
            this.HeightLabel.Text = "Рост:";
            // 
            // WeightLabel
            // 
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Location = new System.Drawing.Point(140, 160);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Size = new System.Drawing.Size(29, 13);
            this.WeightLabel.TabIndex = 14;
            this.WeightLabel.Text = "Вес:";
            // 
            // CigarettesAmountLabel
            // 
            this.CigarettesAmountLabel.AutoSize = true;
            this.CigarettesAmountLabel.Location = new System.Drawing.Point(13, 185);
            this.CigarettesAmountLabel.Name = "CigarettesAmountLabel";
            this.CigarettesAmountLabel.Size = new System.Drawing.Size(156, 13);
            this.CigarettesAmountLabel.TabIndex = 15;
            this.CigarettesAmountLabel.Text = "Кол-во сигарет в день (штук):";
            // 
            // ProcedureCodeLabel
            // 
            this.ProcedureCodeLabel.AutoSize = true;
            this.ProcedureCodeLabel.Location = new System.Drawing.Point(3, 14);
            this.ProcedureCodeLabel.Name = "ProcedureCodeLabel";
            this.ProcedureCodeLabel.Size = new System.Drawing.Size(65, 13);
            this.ProcedureCodeLabel.TabIndex = 3;
            this.ProcedureCodeLabel.Text = "Процедура:";
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(201, 10);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.LastNameDbcTextBox.TabIndex = 0;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(201, 35);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FirstNameDbcTextBox.TabIndex = 1;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(201, 60);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.FatherNameDbcTextBox.TabIndex = 2;
            // 
            // BirthdayVCLibDateBox
            // 
            this.BirthdayVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BirthdayVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthdayVCLibDateBox.Location = new System.Drawing.Point(201, 85);
            this.BirthdayVCLibDateBox.Name = "BirthdayVCLibDateBox";
            this.BirthdayVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BirthdayVCLibDateBox.TabIndex = 3;
            // 
            // GenderDbcComboBoxTbl
            // 
            this.GenderDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.GenderDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GenderDbcComboBoxTbl.FormattingEnabled = true;
            this.GenderDbcComboBoxTbl.Location = new System.Drawing.Point(201, 110);
            this.GenderDbcComboBoxTbl.Name = "GenderDbcComboBoxTbl";
            this.GenderDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.GenderDbcComboBoxTbl.TabIndex = 4;
            // 
            // HeightAKUZNumBox
            // 
            this.HeightAKUZNumBox.Editing = false;
            this.HeightAKUZNumBox.Location = new System.Drawing.Point(201, 135);
            this.HeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.HeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HeightAKUZNumBox.Name = "HeightAKUZNumBox";
            this.HeightAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.HeightAKUZNumBox.TabIndex = 5;
            // 
            // WeightAKUZNumBox
            // 
            this.WeightAKUZNumBox.Editing = false;
            this.WeightAKUZNumBox.Location = new System.Drawing.Point(201, 160);
            this.WeightAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.WeightAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightAKUZNumBox.Name = "WeightAKUZNumBox";
            this.WeightAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.WeightAKUZNumBox.TabIndex = 6;
            // 
            // CigarettesAmountAKUZNumBox
            // 
            this.CigarettesAmountAKUZNumBox.Editing = false;
            this.CigarettesAmountAKUZNumBox.Location = new System.Drawing.Point(201, 185);
            this.CigarettesAmountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CigarettesAmountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CigarettesAmountAKUZNumBox.Name = "CigarettesAmountAKUZNumBox";
            this.CigarettesAmountAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.CigarettesAmountAKUZNumBox.TabIndex = 7;
            // 
            // ProcedureCodeDbcComboBoxTbl
            // 
            this.ProcedureCodeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ProcedureCodeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProcedureCodeDbcComboBoxTbl.FormattingEnabled = true;
            this.ProcedureCodeDbcComboBoxTbl.Location = new System.Drawing.Point(97, 11);
            this.ProcedureCodeDbcComboBoxTbl.Name = "ProcedureCodeDbcComboBoxTbl";
            this.ProcedureCodeDbcComboBoxTbl.Size = new System.Drawing.Size(348, 21);
            this.ProcedureCodeDbcComboBoxTbl.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(3, 38);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(446, 247);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.BirthdayVCLibDateBox);
            this.tabPage1.Controls.Add(this.LastNameLabel);
            this.tabPage1.Controls.Add(this.CigarettesAmountAKUZNumBox);
            this.tabPage1.Controls.Add(this.LastNameDbcTextBox);
            this.tabPage1.Controls.Add(this.CigarettesAmountLabel);
            this.tabPage1.Controls.Add(this.FirstNameLabel);
            this.tabPage1.Controls.Add(this.WeightAKUZNumBox);
            this.tabPage1.Controls.Add(this.FirstNameDbcTextBox);
            this.tabPage1.Controls.Add(this.WeightLabel);
            this.tabPage1.Controls.Add(this.FatherNameLabel);
            this.tabPage1.Controls.Add(this.HeightAKUZNumBox);
            this.tabPage1.Controls.Add(this.FatherNameDbcTextBox);
            this.tabPage1.Controls.Add(this.HeightLabel);
            this.tabPage1.Controls.Add(this.BirthdayLabel);
            this.tabPage1.Controls.Add(this.GenderDbcComboBoxTbl);
            this.tabPage1.Controls.Add(this.GenderLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(438, 218);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Параметры для исследования";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // SendButton
            // 
            this.SendButton.Location = new System.Drawing.Point(3, 287);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(446, 27);
            this.SendButton.TabIndex = 2;
            this.SendButton.Text = "Начать исследование";
            this.SendButton.UseVisualStyleBackColor = true;
            this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
            // 
            // IclDeviceInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SendButton);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ProcedureCodeLabel);
            this.Controls.Add(this.ProcedureCodeDbcComboBoxTbl);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(453, 319);
            this.MinimumSize = new System.Drawing.Size(453, 319);
            this.Name = "IclDeviceInputForm";
            this.Size = new System.Drawing.Size(453, 319);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
