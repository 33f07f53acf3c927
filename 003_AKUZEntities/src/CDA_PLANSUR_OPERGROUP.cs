using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using VCLib.Expressions;
using System.Runtime.Serialization;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Группы хирургических операций, проводимых в стационаре
	/// </summary>
	[Serializable]
	public partial class CDA_PLANSUR_OPERGROUP : AKUZ.Entities.AKUZDataObject
	{
		#region Описание полей сущности

		/// <summary>
		/// Идентификатор группы хирургических операций
		/// </summary>
		public const string aCdaPlansurOpergroupID = "CdaPlansurOpergroupID";

		#endregion
		#region Описание ссылочных полей

		/// <summary>Псевдоним поля для доступа: CdaSectionPlansur</summary>
		public const string pCdaSectionPlansur = "CdaSectionPlansur";
		/// <summary>Псевдоним поля для доступа: EhrRusC32006</summary>
		public const string pEhrRusC32006 = "EhrRusC32006";

		#endregion
		/// <summary>Описание объекта CDA_PLANSUR_OPERGROUP в структуре данных</summary>
		public new const string ObjectDescription = "Группы хирургических операций, проводимых в стационаре";
		/// <summary>Первичный ключ</summary>
		public new const string _Entity = "AKUZ.CDA_PLANSUR_OPERGROUP";

		/// <summary>
		/// Registers the group object under _Entity, which is also the key used by both GetInstance
		/// overloads.
		/// </summary>
		public CDA_PLANSUR_OPERGROUP() : base(_Entity) { }

		protected CDA_PLANSUR_OPERGROUP(string DataName) : base(DataName) { }
		protected CDA_PLANSUR_OPERGROUP(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// The runtime calls this constructor when restoring a serialized instance, and it only
		/// forwards to the base.
		/// </summary>
		protected CDA_PLANSUR_OPERGROUP(SerializationInfo info, StreamingContext context) : base(info, context) { }
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			// Returns the concrete class so that the casts in GetInstance hold.
			return new CDA_PLANSUR_OPERGROUP(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_PLANSUR_OPERGROUP(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор группы хирургических операций
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaPlansurOpergroupID
		{
			// The identifier is typed as a GuidField, and a different stored type makes the cast
			// throw.
			get { return (PriteTra.Common.Fields.GuidField) Fields[aCdaPlansurOpergroupID]; }
		}
		#endregion
		#region Связанные объекты

		/// <summary>Связанный объект "Секция: Хирургическая"</summary>
		public AKUZ.Entities.CDA_SECTION_PLANSUR CdaSectionPlansur
		{
			get { return (AKUZ.Entities.CDA_SECTION_PLANSUR) Fields[pCdaSectionPlansur].Value; }
			// The section link is stored as an object value. The getter returns null when nothing
			// is set.
			set { Fields[pCdaSectionPlansur].Value = value; }
		}
		/// <summary>Связанный объект "Группа хирургических операций (4.2.53)"</summary>
		public EHR.Entities.EHR_RUS_C32006 EhrRusC32006
		{
			// Links to an EHR_RUS_C32006 directory entry. The stored value must be of that class
			// or null, otherwise reading throws.
			get { return (EHR.Entities.EHR_RUS_C32006) Fields[pEhrRusC32006].Value; }
			set { Fields[pEhrRusC32006].Value = value; }
		}
		#endregion

		/// <summary>
		/// Uses the static lookup when apartment is null, and the apartment's own GetInstance
		/// otherwise.
		/// </summary>
		public new static CDA_PLANSUR_OPERGROUP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_PLANSUR_OPERGROUP) GetInstance(_Entity, isNew);
			return (CDA_PLANSUR_OPERGROUP) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks the object up by primaryKey. An object of another class makes the direct cast
		/// throw.
		/// </summary>
		public new static CDA_PLANSUR_OPERGROUP GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_PLANSUR_OPERGROUP) GetInstance(_Entity, primaryKey);
			return (CDA_PLANSUR_OPERGROUP) apartment.GetInstance(_Entity, primaryKey);
		}

		#region Выражения

		/// <summary>
		/// Элемент доступа к полю 'Идентификатор группы хирургических операций'
		/// </summary>
		public static readonly StepString siaCdaPlansurOpergroupID = new StepString(aCdaPlansurOpergroupID);
		/// <summary>
		/// Элемент доступа к ссылочному полю 'Секция: Хирургическая'
		/// </summary>
		public static readonly StepString sipCdaSectionPlansur = new StepString(pCdaSectionPlansur);
		/// <summary>
		/// Элемент доступа к ссылочному полю 'Группа хирургических операций (4.2.53)'
		/// </summary>
		public static readonly StepString sipEhrRusC32006 = new StepString(pEhrRusC32006);
		#endregion
	}
}
