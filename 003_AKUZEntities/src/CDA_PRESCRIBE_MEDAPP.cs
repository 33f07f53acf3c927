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
	/// Секция: Назначенные препараты
	/// </summary>
	[Serializable]
	public partial class CDA_PRESCRIBE_MEDAPP : CDA_SECTION_DRUG_MEDPRESCRIPTIONS
	{
		#region Описание ссылочных полей

		/// <summary>Псевдоним поля для доступа: CdaSectionPrescribeMedapp</summary>
		public const string pCdaSectionPrescribeMedapp = "CdaSectionPrescribeMedapp";
		/// <summary>Псевдоним поля для доступа: EhrRusS0JLHGTLBJ</summary>
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		/// <summary>Псевдоним поля для доступа: EhrRusS0JLHGTLBJdose</summary>
		public const string pEhrRusS0JLHGTLBJdose = "EhrRusS0JLHGTLBJdose";
		/// <summary>Псевдоним поля для доступа: EhrRusS0JLHGTLBJinjection</summary>
		public const string pEhrRusS0JLHGTLBJinjection = "EhrRusS0JLHGTLBJinjection";

		#endregion
		/// <summary>Описание объекта DRUG_MEDPRESCRIPTIONS в структуре данных</summary>
		public new const string ObjectDescription = "Секция: Назначенные препараты";
		/// <summary>Первичный ключ</summary>
		public new const string _Entity = "AKUZ.CDA_PRESCRIBE_MEDAPP";

		/// <summary>
		/// Registers under this class's own _Entity. The new declaration hides the constant
		/// inherited from CDA_SECTION_DRUG_MEDPRESCRIPTIONS, so lookups here never use the base
		/// name.
		/// </summary>
		public CDA_PRESCRIBE_MEDAPP() : base(_Entity) { }

		/// <summary>
		/// Keeps a caller-supplied data name, which KernelGetObject() reuses for blank copies.
		/// </summary>
		protected CDA_PRESCRIBE_MEDAPP(string DataName) : base(DataName) { }
		protected CDA_PRESCRIBE_MEDAPP(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// The runtime calls this constructor when restoring a serialized instance.
		/// </summary>
		protected CDA_PRESCRIBE_MEDAPP(SerializationInfo info, StreamingContext context) : base(info, context) { }
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			// Returns CDA_PRESCRIBE_MEDAPP so that the casts in GetInstance succeed.
			return new CDA_PRESCRIBE_MEDAPP(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_PRESCRIBE_MEDAPP(DataName);
		}

		#region Связанные объекты

		/// <summary>Связанный объект "Направление назначений от подразделения"</summary>
		public AKUZ.Entities.CDA_SECTION_PRESCRIBE_MEDAPP CdaSectionPrescribeMedapp
		{
			// Reading casts to CDA_SECTION_PRESCRIBE_MEDAPP, and an empty link reads as null.
			get { return (AKUZ.Entities.CDA_SECTION_PRESCRIBE_MEDAPP) Fields[pCdaSectionPrescribeMedapp].Value; }
			set { Fields[pCdaSectionPrescribeMedapp].Value = value; }
		}
		/// <summary>Связанный объект "Лекарственный препарат, инфузионные среды и питательные композиции(4.2.104)"</summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
		{
			// This property and the two below share the type EHR_RUS_S0JLHGTLBJ but use different
			// aliases. Each one holds its own reference, and setting one leaves the others
			// unchanged.
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ) Fields[pEhrRusS0JLHGTLBJ].Value; }
			set { Fields[pEhrRusS0JLHGTLBJ].Value = value; }
		}
		/// <summary>Связанный объект "Лекарственный препарат, инфузионные среды и питательные композиции(4.2.104)"</summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJdose
		{
			// Stored under the alias with the dose suffix, so it can point to a different
			// directory entry than EhrRusS0JLHGTLBJ.
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ) Fields[pEhrRusS0JLHGTLBJdose].Value; }
			set { Fields[pEhrRusS0JLHGTLBJdose].Value = value; }
		}
		/// <summary>Связанный объект "Лекарственный препарат, инфузионные среды и питательные композиции(4.2.104)"</summary>
		public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJinjection
		{
			// Stored under the alias with the injection suffix, independent of the other two links
			// of the same type.
			get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ) Fields[pEhrRusS0JLHGTLBJinjection].Value; }
			set { Fields[pEhrRusS0JLHGTLBJinjection].Value = value; }
		}
		#endregion

		/// <summary>
		/// Hides the inherited GetInstance. It uses the static lookup when apartment is null, and
		/// the apartment otherwise. isNew defaults to true.
		/// </summary>
		public new static CDA_PRESCRIBE_MEDAPP GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_PRESCRIBE_MEDAPP) GetInstance(_Entity, isNew);
			return (CDA_PRESCRIBE_MEDAPP) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Looks the object up by primaryKey. The direct cast throws if the stored entity belongs
		/// to the base section class rather than this one.
		/// </summary>
		public new static CDA_PRESCRIBE_MEDAPP GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_PRESCRIBE_MEDAPP) GetInstance(_Entity, primaryKey);
			return (CDA_PRESCRIBE_MEDAPP) apartment.GetInstance(_Entity, primaryKey);
		}

		#region Выражения

		/// <summary>
		/// Элемент доступа к ссылочному полю 'Направление назначений от подразделения'
		/// </summary>
		public static readonly StepString sipCdaSectionPrescribeMedapp = new StepString(pCdaSectionPrescribeMedapp);
		/// <summary>
		/// Элемент доступа к ссылочному полю 'Лекарственный препарат, инфузионные среды и питательные композиции(4.2.104)'
		/// </summary>
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
		/// <summary>
		/// Элемент доступа к ссылочному полю 'Лекарственный препарат, инфузионные среды и питательные композиции(4.2.104)'
		/// </summary>
		public static readonly StepString sipEhrRusS0JLHGTLBJdose = new StepString(pEhrRusS0JLHGTLBJdose);
		/// <summary>
		/// Элемент доступа к ссылочному полю 'Лекарственный препарат, инфузионные среды и питательные композиции(4.2.104)'
		/// </summary>
		public static readonly StepString sipEhrRusS0JLHGTLBJinjection = new StepString(pEhrRusS0JLHGTLBJinjection);
		#endregion
	}
}
