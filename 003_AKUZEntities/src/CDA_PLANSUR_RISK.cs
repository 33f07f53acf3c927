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
	/// Степень риска оперативного вмешательства
	/// </summary>
	[Serializable]
	public partial class CDA_PLANSUR_RISK : AKUZ.Entities.AKUZDataObject
	{
		#region Описание полей сущности

		/// <summary>
		/// Идентификатор величины риска оперативного вмешательства
		/// </summary>
		public const string aCdaPlansurRiskID = "CdaPlansurRiskID";

		#endregion
		#region Описание ссылочных полей

		/// <summary>Псевдоним поля для доступа: CdaSectionPlansur</summary>
		public const string pCdaSectionPlansur = "CdaSectionPlansur";
		/// <summary>Псевдоним поля для доступа: EhrRusEhndeh99si</summary>
		public const string pEhrRusEhndeh99si = "EhrRusEhndeh99si";
		/// <summary>Псевдоним поля для доступа: EhrRusBl1q5ar6fu</summary>
		public const string pEhrRusBl1q5ar6fu = "EhrRusBl1q5ar6fu";

		#endregion
		/// <summary>Описание объекта  в структуре данных</summary>
		public new const string ObjectDescription = "Степень риска оперативного вмешательства";
		/// <summary>Первичный ключ</summary>
		public new const string _Entity = "AKUZ.CDA_PLANSUR_RISK";

		/// <summary>
		/// Registers the risk object under _Entity. The string must match a described entity, or
		/// construction through the base fails.
		/// </summary>
		public CDA_PLANSUR_RISK() : base(_Entity) { }

		protected CDA_PLANSUR_RISK(string DataName) : base(DataName) { }
		protected CDA_PLANSUR_RISK(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// The runtime uses this constructor to restore a serialized instance.
		/// </summary>
		protected CDA_PLANSUR_RISK(SerializationInfo info, StreamingContext context) : base(info, context) { }
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			// The factory hook returns CDA_PLANSUR_RISK so the casts in GetInstance succeed.
			return new CDA_PLANSUR_RISK(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_PLANSUR_RISK(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор величины риска оперативного вмешательства
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaPlansurRiskID
		{
			// The identifier is read as a GuidField.
			get { return (PriteTra.Common.Fields.GuidField) Fields[aCdaPlansurRiskID]; }
		}
		#endregion
		#region Связанные объекты

		/// <summary>Связанный объект "Секция: Хирургическая"</summary>
		public AKUZ.Entities.CDA_SECTION_PLANSUR CdaSectionPlansur
		{
			// Reading casts to CDA_SECTION_PLANSUR, and an empty link reads as null.
			get { return (AKUZ.Entities.CDA_SECTION_PLANSUR) Fields[pCdaSectionPlansur].Value; }
			set { Fields[pCdaSectionPlansur].Value = value; }
		}
		/// <summary>Связанный объект "Величина риска оперативного вмешательства"</summary>
		public EHR.Entities.EHR_RUS_EHNDEH99SI EhrRusEhndeh99si
		{
			// This directory link and the one below are kept under separate aliases. Setting one
			// does not change the other.
			get { return (EHR.Entities.EHR_RUS_EHNDEH99SI) Fields[pEhrRusEhndeh99si].Value; }
			set { Fields[pEhrRusEhndeh99si].Value = value; }
		}
		/// <summary>Связанный объект "Анестезиологическое пособие"</summary>
		public EHR.Entities.EHR_RUS_BL1Q5AR6FU EhrRusBl1q5ar6fu
		{
			// Reading casts to EHR_RUS_BL1Q5AR6FU, so only an object of that class or null may be
			// stored here.
			get { return (EHR.Entities.EHR_RUS_BL1Q5AR6FU) Fields[pEhrRusBl1q5ar6fu].Value; }
			set { Fields[pEhrRusBl1q5ar6fu].Value = value; }
		}
		#endregion

		/// <summary>
		/// When apartment is null the static lookup is used; otherwise the apartment supplies the
		/// object. isNew defaults to true.
		/// </summary>
		public new static CDA_PLANSUR_RISK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_PLANSUR_RISK) GetInstance(_Entity, isNew);
			return (CDA_PLANSUR_RISK) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks the object up by primaryKey. The result is cast directly, so a mismatch throws
		/// instead of returning null.
		/// </summary>
		public new static CDA_PLANSUR_RISK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_PLANSUR_RISK) GetInstance(_Entity, primaryKey);
			return (CDA_PLANSUR_RISK) apartment.GetInstance(_Entity, primaryKey);
		}

		#region Выражения

		/// <summary>
		/// Элемент доступа к полю 'Идентификатор величины риска оперативного вмешательства'
		/// </summary>
		public static readonly StepString siaCdaPlansurRiskID = new StepString(aCdaPlansurRiskID);
		/// <summary>
		/// Элемент доступа к ссылочному полю 'Секция: Хирургическая'
		/// </summary>
		public static readonly StepString sipCdaSectionPlansur = new StepString(pCdaSectionPlansur);
		/// <summary>
		/// Элемент доступа к ссылочному полю 'Величина риска оперативного вмешательства'
		/// </summary>
		public static readonly StepString sipEhrRusEhndeh99si = new StepString(pEhrRusEhndeh99si);
		/// <summary>
		/// Элемент доступа к ссылочному полю 'Анестезиологическое пособие'
		/// </summary>
		public static readonly StepString sipEhrRusBl1q5ar6fu = new StepString(pEhrRusBl1q5ar6fu);
		#endregion
	}
}
