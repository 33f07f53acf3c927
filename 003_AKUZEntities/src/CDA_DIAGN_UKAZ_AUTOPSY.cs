using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using VCLib.Entities;
using VCLib.SDProcessing;

using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Common;
using VMP.Entities;




namespace AKUZ.Entities
{
    /// <summary>
    /// Диагноз с указанием нозологической единицы
    /// </summary>
    [Serializable()]
    public class CDA_DIAGN_UKAZ_AUTOPSY : AKUZDataObject
	{
		#region constants
		/// <summary>
		/// Имя свойства DataObject'а: Идентификатор Диагноза с указанием нозологической единицы. 
		/// </summary>
		public const string aCdaDiagnUkazAutopsyID = "CdaDiagnUkazAutopsyID";

		/// <summary>
		/// The value must match the stored field name exactly, because Fields[...] is keyed by it.
		/// The StepString of the same name in the Steps region repeats the text, so a rename must
		/// change both.
		/// </summary>
		public const string aKlinichFormulDiagn = "KlinichFormulDiagn";

		public const string aMkbCode = "MkbCode";

		public const string aMkbDesc = "MkbDesc";

		/// <summary>
		/// The p prefix marks relations. Their properties read and write the related object through
		/// Fields[...].Value, not the field object itself.
		/// </summary>
		public const string pVidNozolEdinDiagn = "VidNozolEdinDiagn";

		public const string pStepenjObosnDiagn = "StepenjObosnDiagn";

		/// <summary>
		/// The diagnosis has two separate links, one to the diagnosis section and one to the
		/// pathoanatomical diagnosis section. Nothing in this class requires either to be set.
		/// </summary>
		public const string pCdaSectionDgnAutopsy = "CdaSectionDgnAutopsy";

		public const string pCdaSectionPathanatdgnAutopsy = "CdaSectionPathanatdgnAutopsy";

		#endregion constants

		/// <summary>
		/// Описание структуры
		/// </summary>
		public const string ObjectDescription = "Диагноз с указанием нозологической единицы";

        /// <summary>
        /// Идентификатор структуры
        /// </summary>
        public const string _Entity = "AKUZ.CDA_DIAGN_UKAZ_AUTOPSY";

		/// <summary>
		/// Конструктор по умолчанию.
		/// </summary>
		public CDA_DIAGN_UKAZ_AUTOPSY() : base("AKUZ.CDA_DIAGN_UKAZ_AUTOPSY") {}

		#region constructors
		/// <summary>
		/// Конструктор для наследников.
		/// </summary>
		/// <param name="DataName">Имя структуры</param>	
		protected CDA_DIAGN_UKAZ_AUTOPSY(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор объекта с набором данных, считанных из хранилища
		/// </summary>
		/// <param name="od">Описание объекта из каталога описаний структуры</param>
		/// <param name="apartment">Контроллер соединений с источниками данных</param>
		/// <param name="pkValue">Первичный ключ</param>	
		protected CDA_DIAGN_UKAZ_AUTOPSY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Конструктор для работы с XmlSerializer
		/// </summary>	
		protected CDA_DIAGN_UKAZ_AUTOPSY (SerializationInfo info, StreamingContext context) : base (info, context) {}
		#endregion constructors	
	
		#region Kernel-part
		/// <summary>
		/// Создание нового объекта (внутренняя функция)
		/// </summary>
		/// <param name="od">Описание объекта из каталога описаний структуры</param>
		/// <param name="apartment">Контроллер соединений с источниками данных</param>
		/// <param name="pkValue">Первичный ключ</param>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// The base class calls this factory for a loaded instance. Returning exactly this type
			// keeps the casts in GetInstance valid.
			return new CDA_DIAGN_UKAZ_AUTOPSY (od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создание нового объекта (внутренняя функция)
		/// </summary>
		/// <returns>Новый объект</returns>
		protected override BaseObject KernelGetObject()
		{
			// This passes DataName on rather than the _Entity literal, so the new object keeps the
			// structure name this instance was built with.
			return new CDA_DIAGN_UKAZ_AUTOPSY (DataName);
		}
		#endregion

		#region Field's Properties
		/// <summary>
		/// Идентификатор. (Имя свойства: Идентификатор Диагноза с указанием нозологической единицы)
		/// </summary>		
		public GuidField CdaDiagnUkazAutopsyID
		{
			// The explicit cast throws InvalidCastException if the object description gives this
			// name another field type.
			get { return (GuidField)Fields[aCdaDiagnUkazAutopsyID]; }
		}

		/// <summary>
		/// Описание
		/// </summary>		
		public StringField KlinichFormulDiagn
		{
			get { return (StringField)Fields[aKlinichFormulDiagn]; }
		}

		/// <summary>
		/// Код по классификатору MKB-10
		/// </summary>		
		public StringField MkbCode
		{
			get { return (StringField)Fields[aMkbCode]; }
		}

		/// <summary>
		/// Описание
		/// </summary>		
		public StringField MkbDesc
		{
			get { return (StringField)Fields[aMkbDesc]; }
		}
		#endregion

		#region Relation's Properties

	
		/// <summary>
		/// Вид нозологической единицы. (Имя свойства: Вид нозологической единицы (федер.))
		/// </summary>
		public EHR.Entities.EHR_RUS_MK291QG5LN VidNozolEdinDiagn
		{
			// Casting a null Value yields null, so an unset classifier reads as null rather than
			// failing.
			get { return (EHR.Entities.EHR_RUS_MK291QG5LN)Fields[pVidNozolEdinDiagn].Value; }
			set { Fields[pVidNozolEdinDiagn].Value = value; }
		}



		/// <summary>
		/// Степень обоснованности диагноза. (Имя свойства: Степень обоснованности диагноза (федер.))
		/// </summary>
		public EHR.Entities.EHR_RUS_APKE6AR2V5 StepenjObosnDiagn
		{
			get { return (EHR.Entities.EHR_RUS_APKE6AR2V5)Fields[pStepenjObosnDiagn].Value; }
			set { Fields[pStepenjObosnDiagn].Value = value; }
		}



		/// <summary>
		/// Секция диагнозов. (Имя свойства: Секция диагнозов)
		/// </summary>
		public CDA_SECTION_DGN_AUTOPSY CdaSectionDgnAutopsy
		{
			// An unset section link reads as null, so callers must check before dereferencing.
			get { return (CDA_SECTION_DGN_AUTOPSY)Fields[pCdaSectionDgnAutopsy].Value; }
			set { Fields[pCdaSectionDgnAutopsy].Value = value; }
		}



		/// <summary>
		/// Секция диагнозов. (Имя свойства: Секция диагнозов)
		/// </summary>
		public CDA_SECTION_PATHANATDGN_AUTOPSY CdaSectionPathanatdgnAutopsy
		{
			get { return (CDA_SECTION_PATHANATDGN_AUTOPSY)Fields[pCdaSectionPathanatdgnAutopsy].Value; }
			set { Fields[pCdaSectionPathanatdgnAutopsy].Value = value; }
		}

		#endregion

		#region Static Service helpers

		/// <summary>
		/// Создает или восстанавливает объект по идентификатору доменной структуры
		/// </summary>
		/// <param name="isNew">true, если создается новый объект. false, если кешируется объект в пуле объектов</param>
		/// <param name="apartment">Контроллер соединений с источниками данных. Если null - создается Apartment по умолчанию.</param>
		/// <returns>Созданный объект</returns>
		public static CDA_DIAGN_UKAZ_AUTOPSY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				// Without an apartment, the request goes to the BaseObject default. The cast
				// throws if what comes back for _Entity is not this type.
				return (CDA_DIAGN_UKAZ_AUTOPSY)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				// The supplied apartment serves the request in place of the default one.
				return (CDA_DIAGN_UKAZ_AUTOPSY)apartment.GetInstance(_Entity, isNew);
			}
		}

			
		/// <summary>
		/// Восстанавливает значение объекта по значению первичного ключа.
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контроллер соединений с источниками данных. Если null - создается Apartment по умолчанию.</param>
		/// <returns>Ссылка на созданный объект</returns>
		public static CDA_DIAGN_UKAZ_AUTOPSY GetInstance(object primaryKey, Apartment apartment = null)
		{
			// This routes the same way as the isNew overload. Only the lookup key differs.
			if (apartment == null)
			{
				return (CDA_DIAGN_UKAZ_AUTOPSY)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_DIAGN_UKAZ_AUTOPSY)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		#endregion
	
		#region Service Helpers

		#region Steps
		/// <summary>
		/// Идентификатор Диагноза с указанием нозологической единицы. 
		/// </summary>
		public readonly static StepString siaCdaDiagnUkazAutopsyID = new StepString("CdaDiagnUkazAutopsyID");

		/// <summary>
		/// Step strings name the path segments used in required-attribute lists and validation
		/// error keys. Each text must equal the constant of the same name.
		/// </summary>
		public readonly static StepString siaKlinichFormulDiagn = new StepString("KlinichFormulDiagn");

		public readonly static StepString siaMkbCode = new StepString("MkbCode");

		public readonly static StepString siaMkbDesc = new StepString("MkbDesc");

		public readonly static StepString sipVidNozolEdinDiagn = new StepString("VidNozolEdinDiagn");

		public readonly static StepString sipStepenjObosnDiagn = new StepString("StepenjObosnDiagn");

		public readonly static StepString sipCdaSectionDgnAutopsy = new StepString("CdaSectionDgnAutopsy");

		public readonly static StepString sipCdaSectionPathanatdgnAutopsy = new StepString("CdaSectionPathanatdgnAutopsy");

		#endregion
		#endregion




		
	}
}
