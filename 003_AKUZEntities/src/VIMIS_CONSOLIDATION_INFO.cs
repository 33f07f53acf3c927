namespace AKUZ.Entities
{
	using System;
	using VCLib.Entities;
	using PriteTra.Common;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;

	/// <summary>
	/// Блок сводной информации ВИМИС (Объект данных).
	/// </summary>
	[Serializable]
	public class VIMIS_CONSOLIDATION_INFO : AKUZDataObject
	{

		/// <summary>
		/// Имя поля VimisConsolidationInfoID
		/// </summary>
		public const string aVimisConsolidationInfoID = "VimisConsolidationInfoID";

		/// <summary>
		/// Имя поля PriorityField
		/// </summary>
		public const string aPriorityField = "PriorityField";

		/// <summary>
		/// Имя поля GroupType
		/// </summary>
		public const string aGroupType = "GroupType";

		/// <summary>
		/// Имя поля TemplateBlock
		/// </summary>
		public const string aTemplateBlock = "TemplateBlock";

		/// <summary>
		/// Имя поля CardNoteID
		/// </summary>
		public const string aCardNoteID = "CardNoteID";

		/// <summary>
		/// Имя поля VimisRegister
		/// </summary>
		public const string pVimisRegister = "VimisRegister";

		/// <summary>
		/// Имя поля CardNote
		/// </summary>
		public const string pCardNote = "CardNote";

		/// <summary>
		/// Описание объекта данных VIMIS_CONSOLIDATION_INFO
		/// </summary>
		public const string ObjectDescription = "Блок сводной информации ВИМИС";

		/// <summary>
		/// Имя объекта данных
		/// </summary>
		public const string _Entity = "AKUZ.VIMIS_CONSOLIDATION_INFO";

		/// <summary>
		/// The name passed here is the same string as _Entity. Keep both equal if either changes.
		/// </summary>
		public VIMIS_CONSOLIDATION_INFO() : base("AKUZ.VIMIS_CONSOLIDATION_INFO")
		{
		}

		protected VIMIS_CONSOLIDATION_INFO(string DataName) : base(DataName)
		{
		}

		protected VIMIS_CONSOLIDATION_INFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor for this [Serializable] type. It only forwards to the base.
		/// </summary>
		protected VIMIS_CONSOLIDATION_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Factory hook that returns this concrete type, so objects the base creates can be cast to
		/// VIMIS_CONSOLIDATION_INFO.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new VIMIS_CONSOLIDATION_INFO(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new VIMIS_CONSOLIDATION_INFO(DataName);
		}

		#region Свойства полей объекта данных

		/// <summary>
		/// Ключевое поле (ID, первичный ключ объекта данных).
		/// </summary>		
		public GuidField VimisConsolidationInfoID
		{
			get
			{
				return (GuidField)this.Fields[aVimisConsolidationInfoID];
			}
		}

		/// <summary>
		/// Поле для отображения информации о приоритете
		/// </summary>		
		public StringField PriorityField
		{
			get
			{
				// This returns the field object, not the text. The priority text is read and
				// written through its Value.
				return (StringField)this.Fields[aPriorityField];
			}
		}

		/// <summary>
		/// Для хранения типа документа полученного в результате преобразования
		/// </summary>		
		public StringField GroupType
		{
			get
			{
				return (StringField)this.Fields[aGroupType];
			}
		}

		/// <summary>
		/// Шаблон трансформации для приведения блока к относительному виду
		/// </summary>		
		public StringField TemplateBlock
		{
			// This returns the field object, so the template text is reached through Value. This
			// class never checks that text.
			get
			{
				return (StringField)this.Fields[aTemplateBlock];
			}
		}

		/// <summary>
		/// Ссылка на извещение
		/// </summary>		
		public GuidField CardNoteID
		{
			get
			{
				// This gives the notification key as a plain GuidField. The notification link
				// itself is addressed by the field name pCardNote or the step sipCardNote.
				return (GuidField)this.Fields[aCardNoteID];
			}
		}

		#endregion

		#region Свойства ссылок на другие объекты

		/// <summary>
		/// The getter casts Value, so it gives null when no register is linked and throws
		/// InvalidCastException if the field holds another type.
		/// </summary>
		public VIMIS_REGISTER VimisRegister
		{
			get
			{
				return (VIMIS_REGISTER)this.Fields[pVimisRegister].Value;
			}
			set
			{
				this.Fields[pVimisRegister].Value = value;
			}
		}

		#endregion

		#region Создание объекта и работа с хранилищем объекта

		/// <summary>
		/// <para>Создает новый объект данных и инициализирует его полями по умолчанию.</para>
		/// </summary>
		/// <returns>
		/// Объект данных VIMIS_CONSOLIDATION_INFO.
		/// </returns>
		public static VIMIS_CONSOLIDATION_INFO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment, the shared BaseObject factory is used; otherwise the object is
			// created in the given apartment. The cast throws if _Entity resolves to another type.
			if (apartment == null)
			{
				return (VIMIS_CONSOLIDATION_INFO)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (VIMIS_CONSOLIDATION_INFO)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// <para>Позволяет загрузить объект данных VIMIS_CONSOLIDATION_INFO из хранилища объекта по первичному ключу.</para>
		/// </summary>
		/// <param name="primaryKey">Первичный ключ загружаемого объекта данных.</param>
		/// <returns>Объект данных VIMIS_CONSOLIDATION_INFO.</returns>
		public static VIMIS_CONSOLIDATION_INFO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Loading by key follows the same apartment rule as creation.
			if (apartment == null)
			{
				return (VIMIS_CONSOLIDATION_INFO)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (VIMIS_CONSOLIDATION_INFO)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion

		#region Объявление экземпляров Step
		/// <summary>
		/// Список шагов атрибутов (VimisConsolidationInfoID),
		/// содержащий описание выражений, идентифицирующих атрибуты объекта данных.
		/// </summary>
		public static readonly new StepString siaVimisConsolidationInfoID = new StepString(aVimisConsolidationInfoID);

		/// <summary>
		/// Список шагов атрибутов (PriorityField),
		/// содержащий описание выражений, идентифицирующих атрибуты объекта данных.
		/// </summary>
		public static readonly new StepString siaPriorityField = new StepString(aPriorityField);

		/// <summary>
		/// Список шагов атрибутов (GroupType),
		/// содержащий описание выражений, идентифицирующих атрибуты объекта данных.
		/// </summary>
		public static readonly new StepString siaGroupType = new StepString(aGroupType);

		/// <summary>
		/// Список шагов атрибутов (TemplateBlock),
		/// содержащий описание выражений, идентифицирующих атрибуты объекта данных.
		/// </summary>
		public static readonly new StepString siaTemplateBlock = new StepString(aTemplateBlock);

		/// <summary>
		/// Список шагов атрибутов (CardNoteID),
		/// содержащий описание выражений, идентифицирующих атрибуты объекта данных.
		/// </summary>
		public static readonly new StepString siaCardNoteID = new StepString(aCardNoteID);

		/// <summary>
		/// Список шагов атрибутов ссылок (VimisRegister),
		/// содержащий описание выражений, идентифицирующих атрибуты ссылок объекта данных.
		/// </summary>
		public static readonly new StepString sipVimisRegister = new StepString(pVimisRegister);

		/// <summary>
		/// Список шагов атрибутов ссылок (CardNote),
		/// содержащий описание выражений, идентифицирующих атрибуты ссылок объекта данных.
		/// </summary>
		public static readonly new StepString sipCardNote = new StepString(pCardNote);
		#endregion
	}
}
