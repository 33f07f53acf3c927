/*
 * Defines a stored executor entity on AKUZDataObject. It holds a generated-style identifier field
 * and three references, to surgical interventions, a post and a surgery-pregnancy entity, each
 * read and written through the Value of a named field. Instances are created or loaded through the
 * GetInstance overloads, and the class adds no validation rules.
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
	public class CDA_EXECUTOR : AKUZDataObject
	{
		/// <summary>
		/// Keys into the inherited Fields collection. The a key backs a typed field object, and the
		/// p keys back entity references.
		/// </summary>
		public const string aCdaExecutorID = "CdaExecutorID";
		public const string pCdaSurgicalInterventions = "CdaSurgicalInterventions";
		public const string pPost = "Post";
		public const string pCdaSurgeryPregnancy = "CdaSurgeryPregnancy";

		public const string ObjectDescription = "Исполнитель";
		public const string _Entity = "AKUZ.CDA_EXECUTOR";

		public CDA_EXECUTOR() :base(_Entity) {}
		protected CDA_EXECUTOR(string DataName) : base(DataName) {}
		protected CDA_EXECUTOR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_EXECUTOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Both factory overrides return CDA_EXECUTOR, so instances the base class builds keep this
		/// type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_EXECUTOR(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_EXECUTOR(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField CdaExecutorID
		{
			get { return (GuidField)(Fields[aCdaExecutorID]); }
		}

		/// <summary>
		/// Описание хирургического вмешательства
		/// </summary>
		public CDA_SURGICAL_INTERVENTIONS CdaSurgicalInterventions
		{
			// Assigning null clears the reference, and reading a Value of another type throws
			// InvalidCastException.
			get { return (CDA_SURGICAL_INTERVENTIONS)(Fields[pCdaSurgicalInterventions].Value); }
			set { Fields[pCdaSurgicalInterventions].Value = value; }
		}

		/// <summary>
		/// Должность
		/// </summary>
		public POST Post
		{
			get { return (POST)(Fields[pPost].Value); }
			set { Fields[pPost].Value = value; }
		}
		public CDA_SURGERY_PREGNANCY CdaSurgeryPregnancy
		{
			get { return (CDA_SURGERY_PREGNANCY)(Fields[pCdaSurgeryPregnancy].Value); }
			set { Fields[pCdaSurgeryPregnancy].Value = value; }
		}

		#endregion

		#region Методы
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="isNew">Объект будет новым</param>
		/// <param name="apartment">Apartment объекта</param>
		/// <returns></returns>
		public static CDA_EXECUTOR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment, creation goes to BaseObject.GetInstance; otherwise the given
			// apartment creates the instance.
			if (apartment == null)
				return (CDA_EXECUTOR)(BaseObject.GetInstance(_Entity, isNew));
			else
				return (CDA_EXECUTOR)(apartment.GetInstance(_Entity, isNew));
		}
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="primaryKey">Объект будет загружен из БД по первичному ключу</param>
		/// <param name="apartment">Apartment объекта</param>
		/// <returns></returns>
		public static CDA_EXECUTOR GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_EXECUTOR)(BaseObject.GetInstance(_Entity, primaryKey));
			else
				return (CDA_EXECUTOR)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion

		#region Атрибуты
		/// <summary>
		/// StepString paths over the same keys, shared by all instances.
		/// </summary>
		public static readonly StepString siaCdaExecutorID = new StepString(aCdaExecutorID);
		public static readonly StepString sipCdaSurgicalInterventions = new StepString(pCdaSurgicalInterventions);
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipCdaSurgeryPregnancy = new StepString(pCdaSurgeryPregnancy);

		#endregion
	}
}
