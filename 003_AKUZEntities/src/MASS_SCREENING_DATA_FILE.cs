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

namespace AKUZ.Entities
{
	/// <summary>
	/// CRUD-объект сущности "Данные из файла, который находится в архиве массового скрининга" - AKUZ.MASS_SCREENING_DATA_FILE
	/// </summary>
	[Serializable]
	public class MASS_SCREENING_DATA_FILE: AKUZDataObject
	{
		#region Constants
		/// <summary>
		/// Имя поля "Первичный ключ - GUID" - "MassScreeningDataFileID" (GUID)
		/// </summary>
		public const string aMassScreeningDataFileID = "MassScreeningDataFileID";
		/// <summary>
		/// Имя поля "Название файла" - "FileName" (STRING)
		/// </summary>
		public const string aFileName = "FileName";
		/// <summary>
		/// Имя поля "ФИО" - "FIO" (STRING)
		/// </summary>
		public const string aFIO = "FIO";
		/// <summary>
		/// Имя поля "Дата рождения" - "Birthdate" (DATETIME)
		/// </summary>
		public const string aBirthdate = "Birthdate";
		/// <summary>
		/// Имя поля "Номер страхового свидетельства пенсионного страхования" - "Snils" (STRING)
		/// </summary>
		public const string aSnils = "Snils";
		/// <summary>
		/// Имя поля "Адрес" - "Address" (STRING)
		/// </summary>
		public const string aAddress = "Address";
		/// <summary>
		/// Имя поля "Дата диагностики" - "StudyDate" (DATETIME)
		/// </summary>
		public const string aStudyDate = "StudyDate";
		/// <summary>
		/// Имя поля "Пол" - "Sex" (CHOICE)
		/// </summary>
		public const string chSex = "Sex";
		/// <summary>
		/// Имя поля "Архив скрининга" - "Archive" (POINTER)
		/// </summary>
		public const string pArchive = "Archive";
		/// <summary>
		/// Имя поля "Карта вызова бригады" - "AmbulanceCard" (POINTER)
		/// </summary>
		public const string pAmbulanceCard = "AmbulanceCard";
		/// <summary>
		/// Имя поля "Диагностический протокол" - "PrgDiagnostics" (POINTER)
		/// </summary>
		public const string pPrgDiagnostics = "PrgDiagnostics";
		/// <summary>
		/// Имя объекта - "Данные из файла, который находится в архиве массового скрининга"
		/// </summary>
		public const string ObjectDescription =
			"Данные из файла, который находится в архиве массового скрининга";
		/// <summary>
		/// Имя сущности - "AKUZ.MASS_SCREENING_DATA_FILE"
		/// </summary>
		public const string _Entity = "AKUZ.MASS_SCREENING_DATA_FILE";
		#endregion

		#region Static fields
		/// <summary>
		/// Имя поля "Первичный ключ - GUID" в определении сущности - "MassScreeningDataFileID"
		/// </summary>
		public static readonly StepString siaMassScreeningDataFileID =
			new StepString("MassScreeningDataFileID");
		/// <summary>
		/// Имя поля "Название файла" в определении сущности - "FileName"
		/// </summary>
		public static readonly StepString siaFileName =
			new StepString("FileName");
		/// <summary>
		/// Имя поля "ФИО" в определении сущности - "FIO"
		/// </summary>
		public static readonly StepString siaFIO =
			new StepString("FIO");
		/// <summary>
		/// Имя поля "Дата рождения" в определении сущности - "Birthdate"
		/// </summary>
		public static readonly StepString siaBirthdate =
			new StepString("Birthdate");
		/// <summary>
		/// Имя поля "Номер страхового свидетельства пенсионного страхования" в определении сущности - "Snils"
		/// </summary>
		public static readonly StepString siaSnils =
			new StepString("Snils");
		/// <summary>
		/// Имя поля "Адрес" в определении сущности - "Address"
		/// </summary>
		public static readonly StepString siaAddress =
			new StepString("Address");
		/// <summary>
		/// Имя поля "Дата диагностики" в определении сущности - "StudyDate"
		/// </summary>
		public static readonly StepString siaStudyDate =
			new StepString("StudyDate");
		/// <summary>
		/// Имя поля "Пол" в определении сущности - "Sex"
		/// </summary>
		public static readonly StepString sichSex =
			new StepString("Sex");
		/// <summary>
		/// Имя поля "Архив скрининга" в определении сущности - "Archive"
		/// </summary>
		public static readonly StepString sipArchive =
			new StepString("Archive");
		/// <summary>
		/// Имя поля "Карта вызова бригады" в определении сущности - "AmbulanceCard"
		/// </summary>
		public static readonly StepString sipAmbulanceCard =
			new StepString("AmbulanceCard");
		/// <summary>
		/// Имя поля "Диагностический протокол" в определении сущности - "PrgDiagnostics"
		/// </summary>
		public static readonly StepString sipPrgDiagnostics =
			new StepString("PrgDiagnostics");

		/// <summary>
		/// Имена начальных значений поля "Sex"
		/// </summary>
		public static class _Sex
		{
			/// <summary>
			/// 0 - Numeric value - 0
			/// </summary>
			public const Int32 _0 = 0;
			/// <summary>
			/// Мужской - Numeric value - 1
			/// </summary>
			public const Int32 _1 = 1;
			/// <summary>
			/// Женский - Numeric value - 2
			/// </summary>
			public const Int32 _2 = 2;
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Инициализация нового экземпляра класса MASS_SCREENING_DATA_FILE
		/// </summary>
		public MASS_SCREENING_DATA_FILE():
			base("AKUZ.MASS_SCREENING_DATA_FILE")
		{
		}

		/// <summary>
		/// Инициализация нового экземпляра класса MASS_SCREENING_DATA_FILE.
		/// В качестве DataName можно указать имя любого из наследников данной сущности.
		/// </summary>
		protected MASS_SCREENING_DATA_FILE(String DataName):
			base(DataName)
		{
		}

		/// <summary>
		/// Инициализация нового экземпляра класса MASS_SCREENING_DATA_FILE для указанного apartment.
		/// className - имя наследуемого класса.
		/// </summary>
		protected MASS_SCREENING_DATA_FILE(PriteTra.Description.IObjectDescription od, 
			PriteTra.Common.Apartment apartment, Object pkValue):
			base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Инициализация нового экземпляра класса MASS_SCREENING_DATA_FILE для указанного apartment
		/// при десереализации данных.
		/// </summary>
		protected MASS_SCREENING_DATA_FILE(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context): 
			base(info, context)
		{
		}
		#endregion

		#region Overridden methods
		/// <summary>
		/// Создает и возвращает новый экземпляр объекта MASS_SCREENING_DATA_FILE.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(
			PriteTra.Description.IObjectDescription od,
			PriteTra.Common.Apartment apartment, Object pkValue)
		{
			return new MASS_SCREENING_DATA_FILE(od, apartment, pkValue);
		}

		/// <summary>
		/// Создает и возвращает новый экземпляр объекта MASS_SCREENING_DATA_FILE.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new MASS_SCREENING_DATA_FILE(this.DataName);
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Поле "Первичный ключ - GUID"
		/// </summary>
		public PriteTra.Common.Fields.GuidField MassScreeningDataFileID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)(this.Fields[(String)aMassScreeningDataFileID]);
			}
		}

		/// <summary>
		/// Поле "Название файла"
		/// </summary>
		public PriteTra.Common.Fields.StringField FileName
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)(this.Fields[(String)aFileName]);
			}
		}

		/// <summary>
		/// Поле "ФИО"
		/// </summary>
		public PriteTra.Common.Fields.StringField FIO
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)(this.Fields[(String)aFIO]);
			}
		}

		/// <summary>
		/// Поле "Дата рождения"
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField Birthdate
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)(this.Fields[(String)aBirthdate]);
			}
		}

		/// <summary>
		/// Поле "Номер страхового свидетельства пенсионного страхования"
		/// </summary>
		public PriteTra.Common.Fields.StringField Snils
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)(this.Fields[(String)aSnils]);
			}
		}

		/// <summary>
		/// Поле "Адрес"
		/// </summary>
		public PriteTra.Common.Fields.StringField Address
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)(this.Fields[(String)aAddress]);
			}
		}

		/// <summary>
		/// Поле "Дата диагностики"
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField StudyDate
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)(this.Fields[(String)aStudyDate]);
			}
		}

		/// <summary>
		/// Поле "Пол"
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField Sex
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)(this.Fields[(String)chSex]);
			}
		}

		/// <summary>
		/// Указатель на "Архив скрининга"
		/// </summary>
		public MASS_SCREENING_DATA_ARCHIVE Archive
		{
			get
			{
				return (MASS_SCREENING_DATA_ARCHIVE)this.Fields[(String)pArchive].Value;
			}

			set
			{
				this.Fields[(String)pArchive].Value = value;
			}
		}

		/// <summary>
		/// Указатель на "Карта вызова бригады"
		/// </summary>
		public AMBULANCE_CARD AmbulanceCard
		{
			get
			{
				return (AMBULANCE_CARD)this.Fields[(String)pAmbulanceCard].Value;
			}

			set
			{
				this.Fields[(String)pAmbulanceCard].Value = value;
			}
		}

		/// <summary>
		/// Указатель на "Диагностический протокол"
		/// </summary>
		public PRG_DIAGNOSTICS PrgDiagnostics
		{
			get
			{
				return (PRG_DIAGNOSTICS)this.Fields[(String)pPrgDiagnostics].Value;
			}

			set
			{
				this.Fields[(String)pPrgDiagnostics].Value = value;
			}
		}
		#endregion

		#region Static methods
		/// <summary>
		/// Возвращает экземпляр объекта сущности AKUZ.MASS_SCREENING_DATA_FILE
		/// для указанного apartment.
		/// </summary>
		public static MASS_SCREENING_DATA_FILE GetInstance(
			Boolean isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (MASS_SCREENING_DATA_FILE)PriteTra.Common.BaseObject.GetInstance(
					_Entity, isNew);

			return (MASS_SCREENING_DATA_FILE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает экземпляр объекта сущности AKUZ.MASS_SCREENING_DATA_FILE.
		/// В качестве первого параметра нужно указать archivePK - Значение первичного ключа
		/// объекта, который необходимо получить.
		/// </summary>
		public static MASS_SCREENING_DATA_FILE GetInstance(
			Object primaryKey,
			PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (MASS_SCREENING_DATA_FILE)PriteTra.Common.BaseObject.GetInstance(
					_Entity, primaryKey);

			return (MASS_SCREENING_DATA_FILE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Override methods
		/// <summary>
		/// Metohd for including of additional initialization logic after creation svae to DB
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();

			// New rows start at 0, which is also the value FillFromDto uses for SexEnum.None or
			// any value it does not map.
			this.Sex.Value = (Int32)_Sex._0;
		}

		/// <summary>
		/// For COLOR_TYPE in HandleArchiveByOperator, a row is GREEN once it links an ambulance
		/// card and RED otherwise. In HandleArchiveByPost, a row without a protocol gets null, a
		/// norm decision gets GREEN and anything else gets RED. Other contexts and style types go
		/// to the base implementation.
		/// </summary>
		public override String GetStyle(String styleType, String context)
		{
			if (styleType == "COLOR_TYPE") {
				if (context == MASS_SCREENING_DATA_ARCHIVE.Contexts.HandleArchiveByOperator) {
					if (AmbulanceCard != null)
						return "GREEN";
					else
						return "RED";
				}
				else if (context == MASS_SCREENING_DATA_ARCHIVE.Contexts.HandleArchiveByPost) {
					if (PrgDiagnostics == null)
						return null;

					if (PrgDiagnostics.IsNormPrgDecision())
						return "GREEN";
					else
						return "RED";
				}
			}

			return base.GetStyle(styleType, context);
		}

		/// <summary>
		/// Создать диагностический протокол
		/// </summary>
		public PRG_DIAGNOSTICS CreatePrgDiagnostics(Boolean inSameApartment,
			PRG_RISK_GROUP_DICTIONARY defaultRiskGroup, PRG_CONTINGENT defaultContingent,
			ENUMS defaultPrgDecision)
		{
			// defaultRiskGroup and defaultPrgDecision are required. defaultContingent may be null
			// only when the patient already has a PrgContingent. AmbulanceCard, its Patient and
			// Archive must be set because both branches dereference them. When defaultContingent
			// is null, the contingent check already dereferences AmbulanceCard.Patient, so a
			// missing card throws NullReferenceException there rather than ArgumentNullException.
			if (defaultRiskGroup == null)
				throw new ArgumentNullException(nameof(defaultRiskGroup));

			if (defaultContingent == null && AmbulanceCard.Patient.PrgContingent == null)
				throw new ArgumentNullException(nameof(defaultContingent));

			if (defaultPrgDecision == null)
				throw new ArgumentNullException(nameof(defaultPrgDecision));

			PRG_DIAGNOSTICS prgDiagnostics = null;
			AMBULANCE_CARD ambulanceCard = null;

			// With inSameApartment, the protocol is built in this object's apartment and
			// references are assigned as they are. Otherwise the protocol comes from GetInstance
			// without an apartment, and research, device, patient contingent, card, risk group and
			// decision are mapped into its apartment with GetTheSame.
			if (inSameApartment) {
				prgDiagnostics = PRG_DIAGNOSTICS.GetInstance(true, this.Apartment);
				prgDiagnostics.Research = this.Archive.Research;
				prgDiagnostics.PrgDevice = this.Archive.PrgDevice;
				// The patient's own contingent wins, and the default is used only when it is null.
				prgDiagnostics.PrgContingent = AmbulanceCard.Patient.PrgContingent ?? defaultContingent;
				ambulanceCard = AmbulanceCard;
				prgDiagnostics.AmbulanceCard = ambulanceCard;
				prgDiagnostics.PrgRiskGroupDictionary = defaultRiskGroup;
				prgDiagnostics.PrgDecision = defaultPrgDecision;
			}
			else {
				prgDiagnostics = PRG_DIAGNOSTICS.GetInstance(true);
				prgDiagnostics.Research = this.Archive.Research.GetTheSame(prgDiagnostics.Apartment);
				prgDiagnostics.PrgDevice = this.Archive.PrgDevice.GetTheSame(prgDiagnostics.Apartment);
				prgDiagnostics.PrgContingent = AmbulanceCard.Patient.PrgContingent?.GetTheSame(prgDiagnostics.Apartment) ?? defaultContingent.GetTheSame(prgDiagnostics.Apartment);
				ambulanceCard = AmbulanceCard.GetTheSame(prgDiagnostics.Apartment);
				prgDiagnostics.AmbulanceCard = ambulanceCard;
				prgDiagnostics.PrgRiskGroupDictionary = defaultRiskGroup.GetTheSame(prgDiagnostics.Apartment);
				prgDiagnostics.PrgDecision = defaultPrgDecision.GetTheSame(prgDiagnostics.Apartment);
			}

			// The event is created in the protocol's apartment and linked to the same card as the
			// protocol, which is added to its AmbulanceRecords. Nothing is saved here, and this
			// file's PrgDiagnostics is not set by this method.
			var prgEvent = PRG_EVENT.GetInstance(true, prgDiagnostics.Apartment);
			prgEvent.AmbulanceRecords.Add(prgDiagnostics);
			prgEvent.AmbulanceCard = ambulanceCard;

			return prgDiagnostics;
		}

		/// <summary>
		/// Заполнить из DICOM-файла
		/// </summary>
		public void FillFromDicomFile(InternalDicomFile file, Func<InternalDicomFile, MassScreeningFileDto> mapFileFunc)
		{
			// FileName comes from the file itself. All other fields come from the DTO the mapping
			// delegate returns, which must not be null.
			FileName.Value = file.FileName;
			MassScreeningFileDto fileDataDto = mapFileFunc.Invoke(file);
			FillFromDto(fileDataDto);
		}

		private void FillFromDto(MassScreeningFileDto dto)
		{
			// Empty strings and null dates leave the current value, so refilling from a file with
			// fewer values does not erase data already present. Sex is the exception and is always
			// overwritten.
			if (!string.IsNullOrEmpty(dto.Snils))
				this.Snils.Value = dto.Snils;

			if (!string.IsNullOrEmpty(dto.FIO))
				this.FIO.Value = dto.FIO;

			if (dto.Birthdate != null)
				this.Birthdate.Value = dto.Birthdate.Value;

			if (!string.IsNullOrEmpty(dto.Address))
				this.Address.Value = dto.Address;

			// Female maps to 2 and Male to 1, while None and any unlisted value map to 0.
			switch (dto.Sex) {
				case MassScreeningFileDto.SexEnum.Female:
					this.Sex.Value = _Sex._2;
					break;
				case MassScreeningFileDto.SexEnum.Male:
					this.Sex.Value = _Sex._1;
					break;
				case MassScreeningFileDto.SexEnum.None:
				default:
					this.Sex.Value = _Sex._0;
					break;
			}

			if (dto.StudyDate != null)
				this.StudyDate.Value = dto.StudyDate.Value;
		}
		#endregion
	}
}
