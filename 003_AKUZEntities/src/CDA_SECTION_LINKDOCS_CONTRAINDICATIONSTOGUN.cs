using System;

using PriteTra.Common;
using PriteTra.Common.Fields;

using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
using AKUZ.Entities;
using EHR.Entities;
using PriteTra;
using PriteTra.Common.Collections;


namespace AKUZ.Entities
{

	#region CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN

	/// <summary>
	/// Секция связанных документов (Медицинские противопоказания к обороту гражданского, служебного оружия и патронов)
	///
	/// </summary>
	[Serializable]
	public class CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN : AKUZDataObject
	{


        #region Атрибуты
		/// <summary>
		/// Название поля в хранимке
		/// УИД секции со связанным документом
		/// </summary>
		public const string aCdaSectionLinkdocsContraindicationstogunID = "CdaSectionLinkdocsContraindicationstogunID";
		#endregion

		#region Ссылки на объекты



        /// <summary>
        /// Name of the contraindications relation, plus the key of the row collection.
        /// </summary>
        public const string pCdaContraindicationsToGun = "CdaContraindicationsToGun"; // Медицинские противопоказания к владению оружием
        public const string cCdaLinkdocsContraindicationstoguns = "CdaLinkdocsContraindicationstoguns"; // Связанные документы


		#endregion

		#region Описание типа объекта
		/// <summary>
		/// Описание типа объекта
		/// </summary>
		public const string ObjectDescription = "Связанные документы";
		#endregion

		/// <summary>
		/// AKUZ.CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN";



		#region Конструкторы
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN() : base("AKUZ.CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN")
		{
		}

		/// <summary>
		/// Used by the parameterless KernelGetObject to make a new instance under the same data
		/// name.
		/// </summary>
		protected CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN(string DataName) : base(DataName)
		{
		}

		protected CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Constructor for serialization
		/// </summary>
		protected CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion

		#region Методы
		/// <summary>
		/// Both overrides return this concrete type, so the casts in GetInstance succeed.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN(DataName);
		}

        #endregion

	#region Поля

		/// <summary>
		/// УИД секции со связанным документом
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaSectionLinkdocsContraindicationstogunID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionLinkdocsContraindicationstogunID];
			}
		}

		#endregion

	#region Объекты

		/// <summary>
		/// Медицинские противопоказания к владению оружием
		/// </summary>
		public AKUZ.Entities.CDA_CONTRAINDICATIONS_TO_GUN CdaContraindicationsToGun
		{
			get { return (AKUZ.Entities.CDA_CONTRAINDICATIONS_TO_GUN)Fields[pCdaContraindicationsToGun].Value; }
			set { Fields[pCdaContraindicationsToGun].Value = value; }
		}

		/// <summary>
		/// Строки со связанными документами
		/// </summary>
		public PriteTra.Common.Collections.ChildList CdaLinkdocsContraindicationstoguns
		{
			get
			{
				// The cast fails if the description declares a non-list field under this name.
				return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaLinkdocsContraindicationstoguns]));
			}
		}
		#endregion
		#region Логика

		/// <summary>
		/// "Возвращает требуемые атрибуцию"
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Base requirements are kept, and row requirements are added only in a validation
			// context.
			PriteTra.Expression.PathsCollection fields = base.GetRequiredAttributes(context);
			if (context is PriteTra.ValidationContext)
			{
				// Row requirements come from the row entity's description, nested under the
				// collection path so they apply to each row.
				fields.GetCollection(sicCdaLinkdocsContraindicationstoguns).Add(GetRequiredAttributes("AKUZ.CDA_LINKDOCS_CONTRAINDICATIONSTOGUN", context));
			}
			return fields;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// An empty list produces one error on the collection, and rows are not visited.
			if (CdaLinkdocsContraindicationstoguns.Count == 0)			{
				// The message asks for details of the annulled document, not a generic
				// required-field text.
				errors[this, sicCdaLinkdocsContraindicationstoguns] = "Необходимо заполнить сведения об аннулируемом документе";
			}
			else {
				// With at least one row, each row is validated into the same error collection.
				Validate(context, sicCdaLinkdocsContraindicationstoguns, errors);
			}

			return errors;
		}
		#endregion

		/// <summary>
		/// Возвращает/создает экземпляр для класса с локальным массивом объектов в памяти
		/// </summary>
		/// <param name="isNew">Определяет создавать или возвращать существующий в памяти</param>
		/// <param name="apartment">Ссылка на контейнер данных. Если null, то объект создается для кэша GetInstance</param>
		/// <returns>Экземпляр объекта</returns>
		public static new CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no container the instance comes from the shared GetInstance cache; otherwise
			// from the given container.
			if (apartment == null)
				return (CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает/создает экземпляр для класса с локальным массивом объектов в памяти
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта для ITableObject и IRowObject</param>
		/// <param name="apartment">Ссылка на контейнер данных. Если null, то объект создается для кэша GetInstance</param>
		/// <returns>Экземпляр объекта</returns>
		public static new CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_LINKDOCS_CONTRAINDICATIONSTOGUN)apartment.GetInstance(_Entity, primaryKey);
		}


		#region Expressions
		public static readonly PriteTra.Expression.StepString siaCdaSectionLinkdocsContraindicationstogunID = new PriteTra.Expression.StepString(aCdaSectionLinkdocsContraindicationstogunID);

		public static readonly PriteTra.Expression.StepString sipCdaContraindicationsToGun = new PriteTra.Expression.StepString(pCdaContraindicationsToGun);
		/// <summary>
		/// Collection path; the required-attribute nesting and the error key both rely on it.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicCdaLinkdocsContraindicationstoguns = new PriteTra.Expression.StepString(cCdaLinkdocsContraindicationstoguns);
		#endregion
	}

	#endregion
}
