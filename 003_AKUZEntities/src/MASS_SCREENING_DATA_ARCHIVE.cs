using EHR;
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using STOR.Entities;
using VCLib.Entities;
using VMP.Entities;
using System;
using AKUZ;
using AKUZ.Entities;
using FIAS.Entities;
using VCLib.Common;
using VCLib.Expressions;
using System.Linq;

namespace AKUZ.Entities
{
	/// <summary>
	/// CRUD-объект сущности "Сущность архива записей массового скрининга" - AKUZ.MASS_SCREENING_DATA_ARCHIVE
	/// </summary>
	[Serializable]
	public class MASS_SCREENING_DATA_ARCHIVE: AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Имя поля "Первичный ключ - GUID" - "MassScreeningDataArchiveID" (GUID)
		/// </summary>
		public const string aMassScreeningDataArchiveID = "MassScreeningDataArchiveID";
		/// <summary>
		/// Имя поля "Дата создания архива" - "LoadDate" (DATETIME)
		/// </summary>
		public const string aLoadDate = "LoadDate";
		/// <summary>
		/// Имя поля "Наименование архива" - "Name" (STRING)
		/// </summary>
		public const string aName = "Name";
		/// <summary>
		/// Имя поля "Статус обработки архива" - "ProcessingStatus" (CHOICE)
		/// </summary>
		public const string chProcessingStatus = "ProcessingStatus";
		/// <summary>
		/// Имя поля "Результат" - "Result" (CHOICE)
		/// </summary>
		public const string chResult = "Result";
		/// <summary>
		/// Имя поля "Фельдшер-оператор" - "Operator" (POINTER)
		/// </summary>
		public const string pOperator = "Operator";
		/// <summary>
		/// Имя поля "Должность оператора при создании архива" - "Post" (POINTER)
		/// </summary>
		public const string pPost = "Post";
		/// <summary>
		/// Имя поля "Должность обработчика архива" - "ExaminingPost" (POINTER)
		/// </summary>
		public const string pExaminingPost = "ExaminingPost";
		/// <summary>
		/// Имя поля "Прибор (диагностический комплекс)" - "PrgDevice" (POINTER)
		/// </summary>
		public const string pPrgDevice = "PrgDevice";
		/// <summary>
		/// Имя поля "Исследование" - "Research" (POINTER)
		/// </summary>
		public const string pResearch = "Research";
		/// <summary>
		/// Имя коллекции - "MassScreeningDataFiles"
		/// </summary>
		public const string cMassScreeningDataFiles = "MassScreeningDataFiles";
		/// <summary>
		/// Имя объекта - "Сущность архива записей массового скрининга"
		/// </summary>
		public const string ObjectDescription = "Сущность архива записей массового скрининга";
		/// <summary>
		/// Имя сущности - "AKUZ.MASS_SCREENING_DATA_ARCHIVE"
		/// </summary>
		public const string _Entity = "AKUZ.MASS_SCREENING_DATA_ARCHIVE";
		#endregion

		#region Static fields
		/// <summary>
		/// Имя поля "Первичный ключ - GUID" в определении сущности - "MassScreeningDataArchiveID"
		/// </summary>
		public static readonly StepString siaMassScreeningDataArchiveID =
			new StepString("MassScreeningDataArchiveID");
		/// <summary>
		/// Имя поля "Дата создания архива" в определении сущности - "LoadDate"
		/// </summary>
		public static readonly StepString siaLoadDate =
			new StepString("LoadDate");
		/// <summary>
		/// Имя поля "Наименование архива" в определении сущности - "Name"
		/// </summary>
		public static readonly StepString siaName =
			new StepString("Name");
		/// <summary>
		/// Имя поля "Статус обработки архива" в определении сущности - "ProcessingStatus"
		/// </summary>
		public static readonly StepString sichProcessingStatus =
			new StepString("ProcessingStatus");
		/// <summary>
		/// Имя поля "Результат" в определении сущности - "Result"
		/// </summary>
		public static readonly StepString sichResult =
			new StepString("Result");
		/// <summary>
		/// Имя поля "Фельдшер-оператор" в определении сущности - "Operator"
		/// </summary>
		public static readonly StepString sipOperator =
			new StepString("Operator");
		/// <summary>
		/// Имя поля "Должность оператора при создании архива" в определении сущности - "Post"
		/// </summary>
		public static readonly StepString sipPost =
			new StepString("Post");
		/// <summary>
		/// Имя поля "Должность обработчика архива" в определении сущности - "ExaminingPost"
		/// </summary>
		public static readonly StepString sipExaminingPost =
			new StepString("ExaminingPost");
		/// <summary>
		/// Имя поля "Прибор (диагностический комплекс)" в определении сущности - "PrgDevice"
		/// </summary>
		public static readonly StepString sipPrgDevice =
			new StepString("PrgDevice");
		/// <summary>
		/// Имя поля "Исследование" в определении сущности - "Research"
		/// </summary>
		public static readonly StepString sipResearch =
			new StepString("Research");
		/// <summary>
		/// Имя коллекции в определении сущности - "MassScreeningDataFiles"
		/// </summary>
		public static readonly StepString sicMassScreeningDataFiles =
			new StepString("MassScreeningDataFiles");

		/// <summary>
		/// Имена технологических форм, к которым привязан объект
		/// </summary>
		public static class Contexts
		{
			/// <summary>
			/// Обработка архива скрининга пользователем, заведённым в таблице AKUZ._USERS
			/// </summary>
			public const String HandleArchiveByPost = "HandleArchiveByPost";
			/// <summary>
			/// Обработка архива скрининга пользователем, заведённым в таблице STOR._USERS
			/// </summary>
			public const String HandleArchiveByOperator = "HandleArchiveByOperator";
		}

		/// <summary>
		/// Имена начальных значений поля "ProcessingStatus"
		/// </summary>
		public static class _ProcessingStatus
		{
			/// <summary>
			/// Без обработки - Numeric value - 0
			/// </summary>
			public const Int32 _0 = 0;
			/// <summary>
			/// Повторное обследование не требуется. Карта закрыта - Numeric value - 1
			/// </summary>
			public const Int32 _1 = 1;
			/// <summary>
			/// В обработке - Numeric value - 2
			/// </summary>
			public const Int32 _2 = 2;
			/// <summary>
			/// Обработана (все карты закрыты) - Numeric value - 3
			/// </summary>
			public const Int32 _3 = 3;
		}
		/// <summary>
		/// Имена начальных значений поля "Result"
		/// </summary>
		public static class _Result
		{
			/// <summary>
			/// Норма - Numeric value - 0
			/// </summary>
			public const Int32 _0 = 0;
			/// <summary>
			/// Патология - Numeric value - 1
			/// </summary>
			public const Int32 _1 = 1;
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Инициализация нового экземпляра класса MASS_SCREENING_DATA_ARCHIVE
		/// </summary>
		public MASS_SCREENING_DATA_ARCHIVE():
			base("AKUZ.MASS_SCREENING_DATA_ARCHIVE")
		{
		}

		/// <summary>
		/// Инициализация нового экземпляра класса MASS_SCREENING_DATA_ARCHIVE.
		/// В качестве DataName можно указать имя любого из наследников данной сущности.
		/// </summary>
		protected MASS_SCREENING_DATA_ARCHIVE(String DataName):
			base(DataName)
		{
		}

		/// <summary>
		/// Инициализация нового экземпляра класса MASS_SCREENING_DATA_ARCHIVE для указанного apartment.
		/// className - имя наследуемого класса.
		/// </summary>
		protected MASS_SCREENING_DATA_ARCHIVE(PriteTra.Description.IObjectDescription od, 
			PriteTra.Common.Apartment apartment, Object pkValue):
			base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Инициализация нового экземпляра класса MASS_SCREENING_DATA_ARCHIVE для указанного apartment
		/// при десереализации данных.
		/// </summary>
		protected MASS_SCREENING_DATA_ARCHIVE(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context): 
			base(info, context)
		{
		}
		#endregion

		#region Overridden methods
		/// <summary>
		/// Создает и возвращает новый экземпляр объекта MASS_SCREENING_DATA_ARCHIVE.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(
			PriteTra.Description.IObjectDescription od,
			PriteTra.Common.Apartment apartment, Object pkValue)
		{
			return new MASS_SCREENING_DATA_ARCHIVE(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает и возвращает новый экземпляр объекта MASS_SCREENING_DATA_ARCHIVE.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new MASS_SCREENING_DATA_ARCHIVE(this.DataName);
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Поле "Первичный ключ - GUID"
		/// </summary>
		public PriteTra.Common.Fields.GuidField MassScreeningDataArchiveID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)(this.Fields[(String)aMassScreeningDataArchiveID]);
			}
		}

		/// <summary>
		/// Поле "Дата создания архива"
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField LoadDate
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)(this.Fields[(String)aLoadDate]);
			}
		}

		/// <summary>
		/// Поле "Наименование архива"
		/// </summary>
		public PriteTra.Common.Fields.StringField Name
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)(this.Fields[(String)aName]);
			}
		}

		/// <summary>
		/// Поле "Статус обработки архива"
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField ProcessingStatus
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)(this.Fields[(String)chProcessingStatus]);
			}
		}

		/// <summary>
		/// Поле "Результат"
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField Result
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)(this.Fields[(String)chResult]);
			}
		}

		/// <summary>
		/// Указатель на "Фельдшер-оператор"
		/// </summary>
		public USERS Operator
		{
			get
			{
				return (USERS)this.Fields[(String)pOperator].Value;
			}

			set
			{
				this.Fields[(String)pOperator].Value = value;
			}
		}

		/// <summary>
		/// Указатель на "Должность оператора при создании архива"
		/// </summary>
		public POST Post
		{
			get
			{
				return (POST)this.Fields[(String)pPost].Value;
			}

			set
			{
				this.Fields[(String)pPost].Value = value;
			}
		}

		/// <summary>
		/// Указатель на "Должность обработчика архива"
		/// </summary>
		public POST ExaminingPost
		{
			get
			{
				return (POST)this.Fields[(String)pExaminingPost].Value;
			}

			set
			{
				this.Fields[(String)pExaminingPost].Value = value;
			}
		}

		/// <summary>
		/// Указатель на "Прибор (диагностический комплекс)"
		/// </summary>
		public PRG_DEVICE PrgDevice
		{
			get
			{
				return (PRG_DEVICE)this.Fields[(String)pPrgDevice].Value;
			}

			set
			{
				this.Fields[(String)pPrgDevice].Value = value;
			}
		}

		/// <summary>
		/// Указатель на "Исследование"
		/// </summary>
		public RESEARCH Research
		{
			get
			{
				return (RESEARCH)this.Fields[(String)pResearch].Value;
			}

			set
			{
				this.Fields[(String)pResearch].Value = value;
			}
		}

		/// <summary>
		/// Коллекция "MassScreeningDataFiles"
		/// </summary>
		public PriteTra.Common.Collections.ChildList MassScreeningDataFiles
		{
			get
			{
				return (PriteTra.Common.Collections.ChildList)this.Fields[(String)cMassScreeningDataFiles];
			}
		}
		#endregion

		#region Static methods
		/// <summary>
		/// Возвращает экземпляр объекта сущности AKUZ.MASS_SCREENING_DATA_ARCHIVE
		/// для указанного apartment.
		/// </summary>
		public static MASS_SCREENING_DATA_ARCHIVE GetInstance(
			Boolean isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (MASS_SCREENING_DATA_ARCHIVE)PriteTra.Common.BaseObject.GetInstance(
					_Entity, isNew);

			return (MASS_SCREENING_DATA_ARCHIVE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает экземпляр объекта сущности AKUZ.MASS_SCREENING_DATA_ARCHIVE.
		/// В качестве первого параметра нужно указать archivePK - Значение первичного ключа
		/// объекта, который необходимо получить.
		/// </summary>
		public static MASS_SCREENING_DATA_ARCHIVE GetInstance(
			Object primaryKey,
			PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (MASS_SCREENING_DATA_ARCHIVE)PriteTra.Common.BaseObject.GetInstance(
					_Entity, primaryKey);

			return (MASS_SCREENING_DATA_ARCHIVE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Override methods
		/// <summary>
		/// Metohd for including of additional initialization logic after creation svae to DB
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			// A new archive starts at 0 and Result stays unset. Until SetResult assigns a value,
			// GetStyle returns null for HandleArchiveByPost.
			this.ProcessingStatus.Value = (Int32)_ProcessingStatus._0;
		}

		/// <summary>
		/// Colours rows only for COLOR_TYPE in HandleArchiveByPost. No result gives null, 0 (norm)
		/// gives GREEN, and any other value gives RED. Every other style type or context goes to
		/// the base implementation.
		/// </summary>
		public override String GetStyle(String styleType, String context)
		{
			if (styleType == "COLOR_TYPE" && context == Contexts.HandleArchiveByPost) {
				if (Result.IsNull)
					return null;

				if (Result.Value == _Result._0)
					return "GREEN";

				return "RED";
			}

			return base.GetStyle(styleType, context);
		}

		public override void DefineCommands(CommandCollection collection, BaseObject bo, String context, CommandsRequestType requestType)
		{
			// Base commands are defined first, so the removals below act on the commands it adds.
			base.DefineCommands(collection, bo, context, requestType);

			switch (context) {
				case Contexts.HandleArchiveByPost: {
						// HandleArchiveByPost offers no create or delete commands for archives.
						collection.RemoveByName(NewObjectCommandName);
						collection.RemoveByName(DeleteObjectCommandName);
						break;
					}
				case Contexts.HandleArchiveByOperator: {
						// HandleArchiveByOperator adds a menu command under NewObjectCommandName
						// that starts the process named by this string.
						collection.AddToMenu(ProcessCommand.CreateForObject(NewObjectCommandName, "InputMassScreaningDataArchiveOpenProcess")); //Запустить процесс
						break;
					}
				default:
					break;
			}
		}

		/// <summary>
		/// Derives ProcessingStatus from the files. With no files it returns and leaves the status
		/// unchanged. If not every file has an ambulance card, the status is 0. If every file has a
		/// card and none has a protocol, it is 1. If every file has both, it is 3, and any other
		/// mix gives 2. Example: 5 files with 5 cards and 2 protocols give 2, and 5 files with 4
		/// cards give 0 whatever the protocols.
		/// </summary>
		public void SetProcessingStatus()
		{
			if (this.MassScreeningDataFiles.Count == 0)
				return;

			Int32 newProcessingStatus = _ProcessingStatus._3;
			Int32 countPrgDiagnosticsNull = 0;
			Int32 countAmbulanceCardNull = 0;

			// countPrgDiagnosticsNull counts files that have a protocol, and
			// countAmbulanceCardNull counts files that have a card.
			foreach (MASS_SCREENING_DATA_FILE file in MassScreeningDataFiles) {
				if (file.PrgDiagnostics != null)
					countPrgDiagnosticsNull += 1;

				if (file.AmbulanceCard != null)
					countAmbulanceCardNull += 1;
			}
			if (countAmbulanceCardNull != this.MassScreeningDataFiles.Count)
				newProcessingStatus = _ProcessingStatus._0;
			else if (countPrgDiagnosticsNull == 0)
				newProcessingStatus = _ProcessingStatus._1;
			else if (countPrgDiagnosticsNull == this.MassScreeningDataFiles.Count)
				newProcessingStatus = _ProcessingStatus._3;
			else
				newProcessingStatus = _ProcessingStatus._2;

			// Writes only on change, so a repeat call over the same files leaves the field as it
			// is.
			if (newProcessingStatus != this.ProcessingStatus.Value)
				this.ProcessingStatus.Value = newProcessingStatus;
		}

		/// <summary>
		/// Reads ProcessingStatus, so SetProcessingStatus must run first whenever the files have
		/// changed. Result is set only at status 3: it is 0 (norm) unless some file's protocol is
		/// not a norm decision, in which case it is 1. Any other status clears Result. Example:
		/// status 3 with three files, one protocol not norm, gives 1, and status 2 gives null.
		/// </summary>
		public void SetResult()
		{
			Int32? newResult = null;
			if (ProcessingStatus.Value == _ProcessingStatus._3) {
				newResult = _Result._0;
				if (ProcessingStatus.Value >= _ProcessingStatus._2)
					foreach (MASS_SCREENING_DATA_FILE maScrDatFile in MassScreeningDataFiles)
						if (maScrDatFile.PrgDiagnostics != null && !maScrDatFile.PrgDiagnostics.IsNormPrgDecision())
							newResult = _Result._1;
			}

			// Assigns or clears Result only when the new value differs from the stored one.
			if (Result.IsNull && newResult.HasValue)
				Result.Value = newResult.Value;
			else if (Result.HasValue) {
				if (!newResult.HasValue)
					Result.IsNull = true;
				else if (Result.Value != newResult.Value)
					Result.Value = newResult.Value;
			}
		}

		/// <summary>
		/// Заполнить из папки с DICOM-файлами
		/// </summary>
		public void FillFromDicomFileFolder(DicomFileDirectory directory, Func<InternalDicomFile, MassScreeningFileDto> mapDicomFileToDtoFunc)
		{
			// Sets the name, operator and load date from the folder, the current user and
			// LocalConfiguration's clock. It then adds one child per DICOM file, in the order the
			// directory enumerates them. Children are appended, so filling twice adds every file
			// again. ProcessingStatus and Result are not recomputed here.
			Name.Value = directory.Name;
			Operator = LocalConfiguration.CurrentUser;
			LoadDate.Value = LocalConfiguration.GetDateTime();
			// AddNewChild must return a MASS_SCREENING_DATA_FILE. Otherwise the as-cast yields
			// null and the call throws NullReferenceException.
			foreach (InternalDicomFile dicomFile in directory) {
				(MassScreeningDataFiles.AddNewChild() as MASS_SCREENING_DATA_FILE)
					.FillFromDicomFile(dicomFile, mapDicomFileToDtoFunc);
			}
		}
		#endregion
	}
}
