using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Description;
using VCLib.Entities;

namespace AKUZ.Entities {
	/// <summary>Страховая организация</summary>
	[Serializable()]
	public class INSURANCE_COMPANY: ORGANIZATION {
		#region Fields name

#pragma warning disable 1591
		/// <summary>
		/// No key field is declared here. This class only adds fields to those inherited from
		/// ORGANIZATION.
		/// </summary>
		public const string aPolicyTemplate = "PolicyTemplate";

		/// <summary>
		/// The ch prefix marks a choice field, stored as an int. Its values are listed in
		/// _InsuranceType.
		/// </summary>
		public const string chInsuranceType = "InsuranceType";

		/// <summary>
		/// Refers to the same type, so head companies form a chain. The setter accepts any
		/// INSURANCE_COMPANY, this one included.
		/// </summary>
		public const string pMainInsuranceCompany = "MainInsuranceCompany";
		/// <summary>
		/// The insurer on whose behalf the company acts as agent. The getter returns null while it
		/// is unset.
		/// </summary>
		public const string pInsurer = "Insurer";

		/// <summary>
		/// Child list of policies, read through Fields rather than Value.
		/// </summary>
		public const string cPolicys = "Policys";

#pragma warning restore 1591

		#endregion

		#region Reflection

		/// <summary>
		/// Passed up to the ORGANIZATION constructor in place of the base entity name.
		/// </summary>
		public const string _Entity = "AKUZ.INSURANCE_COMPANY";
		/// <summary>Страховая организация</summary>
		public const string ObjectDescription = "Страховая организация";

		public INSURANCE_COMPANY() : base(_Entity) { }

		protected INSURANCE_COMPANY(string DataName) : base(DataName) { }

		protected INSURANCE_COMPANY(IObjectDescription od,Apartment apartment,object pkValue)
            : base(od, apartment, pkValue) { }
				
		/// <summary>Конструктор десериализации</summary>
		protected INSURANCE_COMPANY(SerializationInfo info,StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Must build INSURANCE_COMPANY rather than ORGANIZATION, or the casts in GetInstance
		/// throw.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {
			return new INSURANCE_COMPANY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new INSURANCE_COMPANY(DataName);
		}

		#endregion
		
		/// <summary>Шаблон полиса</summary>
		public StringField PolicyTemplate { get { return (StringField)Fields[aPolicyTemplate]; } }

		/// <summary>Вид страховой организации</summary>
		public ChoiceField InsuranceType { get { return (ChoiceField)Fields[chInsuranceType]; } }

		/// <summary>Головная страховая организация</summary>
		public INSURANCE_COMPANY MainInsuranceCompany { get { return (INSURANCE_COMPANY)Fields[pMainInsuranceCompany].Value; } set { Fields[pMainInsuranceCompany].Value = value; } }

		/// <summary>Страхователь, за которого организация выступает агентом</summary>
		public INSURER Insurer { get { return (INSURER)Fields[pInsurer].Value; } set { Fields[pInsurer].Value = value; } }

		/// <summary>Полисы</summary>
		public ChildList Policys { get { return (ChildList)Fields[cPolicys]; } }

		/// <summary>
		/// Возвращает ссылку на экземпляр описанной в этом классе сущности, созданный в указанном апартаменте.
		/// </summary>
		/// <param name="isNew">Указывает, является ли производимая операция добавлением (истина) или редактированием (ложь) сущности</param>
		/// <param name="apartment">Апартамент, в котором будет создана сущность, или <see langword="null"/>, если в текущем</param>
		/// <returns>Созданная сущность</returns>
		public static INSURANCE_COMPANY GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment means the current one.
			if (apartment == null) {
				return (INSURANCE_COMPANY)GetInstance(_Entity, isNew);
			} else {
				return (INSURANCE_COMPANY)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает ссылку на экземпляр описанной в этом классе сущности с указанным первичным ключом
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Апартамент, в котором будет создана сущность, или <see langword="null"/>, если в текущем</param>
		/// <returns>Созданная сущность</returns>
		public static INSURANCE_COMPANY GetInstance(object primaryKey, Apartment apartment = null) {
			if (apartment == null) {
				return (INSURANCE_COMPANY)GetInstance(_Entity, primaryKey);
			} else {
				return (INSURANCE_COMPANY)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		/// <summary>
		/// Calls base.Initialize first, so the inherited setup is done before InsuranceType is
		/// assigned.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			// Sets the default to _InsuranceType._0. Removing or renumbering that constant leaves
			// the default outside the list.
			InsuranceType.Value = 0;
		}

		#region Constants

		#region Поля

		/// <summary>Шаблон полиса</summary>
		public static readonly StepString siaPolicyTemplate = new StepString(aPolicyTemplate);
														#endregion

		#region Дочерние поля

		/// <summary>Полисы</summary>
		public static readonly StepString sicPolicys = new StepString(cPolicys);

		#endregion

		#region Ссылки

		/// <summary>Головная страховая организация</summary>
		public static readonly StepString sipMainInsuranceCompany = new StepString(pMainInsuranceCompany);
				/// <summary>Страхователь, за которого организация выступает агентом</summary>
		public static readonly StepString sipInsurer = new StepString(pInsurer);
		
		#endregion
		#region Значения списка Вид страховой организации

		/// <summary>Константы для списка InsuranceType</summary>
		public static class _InsuranceType {
#pragma warning disable 1591
			/// <summary>
			/// These numbers are the values stored in InsuranceType. Changing one changes the
			/// meaning of rows already saved.
			/// </summary>
			public const int _0 = 0;

			public const int _1 = 1;

			public const int _2 = 2;

			public const int _3 = 3;
#pragma warning restore 1591
		}

		/// <summary>Вид страховой организации</summary>
		public static readonly StepString sichInsuranceType = new StepString(chInsuranceType);
		
		#endregion
		#endregion
	}
}
