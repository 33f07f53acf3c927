/*
 * Defines a stored executor entity for chemical-toxicological lab parameters, built on
 * AKUZDataObject. Besides its identifier it has two string fields for an executor identifier and
 * its extension, and references to a lab parameter entity and a post. On initialization it fills
 * ExecutorId with a fixed string, so new instances start with that value set, while the extension
 * stays empty.
 */
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using AKUZ.Entities;
using OBSC.Entities;
using PHARM.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{

	[System.Serializable]
	public class CDA_EXECUTOR_CHEM_TOX : AKUZDataObject
	{
		/// <summary>
		/// Keys for Fields. ExecutorId and ExecutorIdExtension are plain string fields, unlike the
		/// p-keyed entity references.
		/// </summary>
		public const string aCdaExecutorChemToxID = "CdaExecutorChemToxID";
		public const string aExecutorId = "ExecutorId";
		public const string aExecutorIdExtension = "ExecutorIdExtension";
		public const string pCdaLabParameterChemTox = "CdaLabParameterChemTox";
		public const string pPost = "Post";

		public const string ObjectDescription = "Исполнитель";
		public const string _Entity = "AKUZ.CDA_EXECUTOR_CHEM_TOX";

		public CDA_EXECUTOR_CHEM_TOX() :base(_Entity) {}
		protected CDA_EXECUTOR_CHEM_TOX(string DataName) : base(DataName) {}
		protected CDA_EXECUTOR_CHEM_TOX(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_EXECUTOR_CHEM_TOX(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_EXECUTOR_CHEM_TOX(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_EXECUTOR_CHEM_TOX(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField CdaExecutorChemToxID
		{
			get { return (GuidField)(Fields[aCdaExecutorChemToxID]); }
		}
		public StringField ExecutorId
		{
			// Returns the field object, so Initialize assigns the identifier through its Value.
			get { return (StringField)(Fields[aExecutorId]); }
		}
		public StringField ExecutorIdExtension
		{
			get { return (StringField)(Fields[aExecutorIdExtension]); }
		}

		/// <summary>
		/// Показатели химико-токсикологических исследований
		/// </summary>
		public CDA_LAB_PARAMETER_CHEM_TOX CdaLabParameterChemTox
		{
			get { return (CDA_LAB_PARAMETER_CHEM_TOX)(Fields[pCdaLabParameterChemTox].Value); }
			set { Fields[pCdaLabParameterChemTox].Value = value; }
		}

		/// <summary>
		/// Должность
		/// </summary>
		public POST Post
		{
			get { return (POST)(Fields[pPost].Value); }
			set { Fields[pPost].Value = value; }
		}

		#endregion

		#region Методы
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="isNew">Объект будет новым</param>
		/// <param name="apartment">Apartment объекта</param>
		/// <returns></returns>
		public static CDA_EXECUTOR_CHEM_TOX GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Picks the apartment's factory when one is passed, otherwise BaseObject.GetInstance,
			// and casts to this class.
			if (apartment == null)
				return (CDA_EXECUTOR_CHEM_TOX)(BaseObject.GetInstance(_Entity, isNew));
			else
				return (CDA_EXECUTOR_CHEM_TOX)(apartment.GetInstance(_Entity, isNew));
		}
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="primaryKey">Объект будет загружен из БД по первичному ключу</param>
		/// <param name="apartment">Apartment объекта</param>
		/// <returns></returns>
		public static CDA_EXECUTOR_CHEM_TOX GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_EXECUTOR_CHEM_TOX)(BaseObject.GetInstance(_Entity, primaryKey));
			else
				return (CDA_EXECUTOR_CHEM_TOX)(apartment.GetInstance(_Entity, primaryKey));
		}
		/// <summary>
		/// Base setup runs first, so the literal assigned afterwards is what ExecutorId holds when
		/// this method returns, whatever the base put there. ExecutorIdExtension is not touched.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			ExecutorId.Value = "1.2.643.5.1.13.13.12.2.50.12233.100.1.1.70";

		}
		#endregion

		#region Атрибуты
		/// <summary>
		/// Static paths matching the key constants, usable as field addresses for this entity.
		/// </summary>
		public static readonly StepString siaCdaExecutorChemToxID = new StepString(aCdaExecutorChemToxID);
		public static readonly StepString siaExecutorId = new StepString(aExecutorId);
		public static readonly StepString siaExecutorIdExtension = new StepString(aExecutorIdExtension);
		public static readonly StepString sipCdaLabParameterChemTox = new StepString(pCdaLabParameterChemTox);
		public static readonly StepString sipPost = new StepString(pPost);

		#endregion
	}
}
