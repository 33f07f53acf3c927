namespace AKUZ.Entities
{
	using System;
	using VCLib.Entities;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;

	/// <summary>
	/// Настройка сбора сводной информации по ВИМИС (Объект данных).
	/// </summary>
	[Serializable]
	public class VIMIS_CONSOLIDATION_SETTING : AKUZDataObject
	{

		/// <summary>
		/// Имя поля VimisConsolidationSettingID
		/// </summary>
		public const string aVimisConsolidationSettingID = "VimisConsolidationSettingID";

		/// <summary>
		/// Имя поля GroupType
		/// </summary>
		public const string aGroupType = "GroupType";

		/// <summary>
		/// Имя поля PriorityXpath
		/// </summary>
		public const string aPriorityXpath = "PriorityXpath";

		/// <summary>
		/// Имя поля PriorityLexem
		/// </summary>
		public const string aPriorityLexem = "PriorityLexem";

		/// <summary>
		/// Имя поля XsltTemplate
		/// </summary>
		public const string aXsltTemplate = "XsltTemplate";

		/// <summary>
		/// Имя поля Entities
		/// </summary>
		public const string pEntities = "Entities";

		/// <summary>
		/// Описание объекта данных VIMIS_CONSOLIDATION_SETTING
		/// </summary>
		public const string ObjectDescription = "Настройка сбора сводной информации по ВИМИС";

		/// <summary>
		/// Имя объекта данных
		/// </summary>
		public const string _Entity = "AKUZ.VIMIS_CONSOLIDATION_SETTING";

		/// <summary>
		/// Имя процесса получения списка доступных документов для ВИМИС
		/// </summary>
		public const string ExportVimisSettingProcess = "ExportVimisSettingProcess";

		/// <summary>
		/// The name passed here is the same string as _Entity. Keep both equal if either changes.
		/// </summary>
		public VIMIS_CONSOLIDATION_SETTING() : base("AKUZ.VIMIS_CONSOLIDATION_SETTING")
		{
		}

		protected VIMIS_CONSOLIDATION_SETTING(string DataName) : base(DataName)
		{
		}

		protected VIMIS_CONSOLIDATION_SETTING(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor for this [Serializable] type. It only forwards to the base.
		/// </summary>
		protected VIMIS_CONSOLIDATION_SETTING(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook that returns this concrete type, so objects the base creates can be cast to
		/// VIMIS_CONSOLIDATION_SETTING.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new VIMIS_CONSOLIDATION_SETTING(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VIMIS_CONSOLIDATION_SETTING(DataName);
		}

		#region Свойства полей объекта данных

		/// <summary>
		/// Ключевое поле (ID, первичный ключ объекта данных).
		/// </summary>		
		public GuidField VimisConsolidationSettingID
		{
			get
			{
				return (GuidField)this.Fields[aVimisConsolidationSettingID];
			}
		}

		/// <summary>
		/// The field name "GroupType" is the same string used by VIMIS_CONSOLIDATION_INFO.
		/// </summary>
		public StringField GroupType
		{
			get
			{
				return (StringField)this.Fields[aGroupType];
			}
		}

		/// <summary>
		/// This and the next two properties return StringField objects as they are. This class adds
		/// no validation, so empty or null contents are not rejected here.
		/// </summary>
		public StringField PriorityXpath
		{
			get
			{
				return (StringField)this.Fields[aPriorityXpath];
			}
		}

		public StringField PriorityLexem
		{
			get
			{
				return (StringField)this.Fields[aPriorityLexem];
			}
		}

		public StringField XsltTemplate
		{
			get
			{
				return (StringField)this.Fields[aXsltTemplate];
			}
		}

		#endregion

		#region Свойства ссылок на другие объекты

		/// <summary>
		/// The getter casts Value, so it gives null when unset and throws InvalidCastException if
		/// the field holds another type.
		/// </summary>
		public ENTITIES Entities
		{
			get
			{
				return (ENTITIES)this.Fields[pEntities].Value;
			}
			set
			{
				this.Fields[pEntities].Value = value;
			}
		}

		#endregion

		#region Создание объекта и работа с хранилищем объекта

		/// <summary>
		/// <para>Создает новый объект данных и инициализирует его полями по умолчанию.</para>
		/// </summary>
		/// <returns>
		/// Объект данных VIMIS_CONSOLIDATION_SETTING.
		/// </returns>
		public static VIMIS_CONSOLIDATION_SETTING GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the shared BaseObject factory is used; otherwise the object is
			// created in the given apartment. The cast throws if _Entity resolves to another type.
			if (apartment == null)
			{
				return (VIMIS_CONSOLIDATION_SETTING)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (VIMIS_CONSOLIDATION_SETTING)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// <para>Позволяет загрузить объект данных VIMIS_CONSOLIDATION_SETTING из хранилища объекта по первичному ключу.</para>
		/// </summary>
		/// <param name="primaryKey">Первичный ключ загружаемого объекта данных.</param>
		/// <returns>Объект данных VIMIS_CONSOLIDATION_SETTING.</returns>
		public static VIMIS_CONSOLIDATION_SETTING GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Loading by key follows the same apartment rule as creation.
			if (apartment == null)
			{
				return (VIMIS_CONSOLIDATION_SETTING)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (VIMIS_CONSOLIDATION_SETTING)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion

		#region Объявление экземпляров Step
		/// <summary>
		/// Список шагов атрибутов (VimisConsolidationSettingID),
		/// содержащий описание выражений, идентифицирующих атрибуты объекта данных.
		/// </summary>
		public static readonly new StepString siaVimisConsolidationSettingID = new StepString(aVimisConsolidationSettingID);

		/// <summary>
		/// Список шагов атрибутов (GroupType),
		/// содержащий описание выражений, идентифицирующих атрибуты объекта данных.
		/// </summary>
		public static readonly new StepString siaGroupType = new StepString(aGroupType);

		/// <summary>
		/// Список шагов атрибутов (PriorityXpath),
		/// содержащий описание выражений, идентифицирующих атрибуты объекта данных.
		/// </summary>
		public static readonly new StepString siaPriorityXpath = new StepString(aPriorityXpath);

		/// <summary>
		/// Список шагов атрибутов (PriorityLexem),
		/// содержащий описание выражений, идентифицирующих атрибуты объекта данных.
		/// </summary>
		public static readonly new StepString siaPriorityLexem = new StepString(aPriorityLexem);

		/// <summary>
		/// Список шагов атрибутов (XsltTemplate),
		/// содержащий описание выражений, идентифицирующих атрибуты объекта данных.
		/// </summary>
		public static readonly new StepString siaXsltTemplate = new StepString(aXsltTemplate);

		/// <summary>
		/// Список шагов атрибутов ссылок (Entities),
		/// содержащий описание выражений, идентифицирующих атрибуты ссылок объекта данных.
		/// </summary>
		public static readonly new StepString sipEntities = new StepString(pEntities);
		#endregion
	}
}
