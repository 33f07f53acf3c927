/*
Код, генерированный данным шаблоном, не может быть изменен и перезаписан!
При необходимости, используйте частичные классы для того чтобы добавить 
некоторую функциональность к сущности, созданной этим шаблоном.
Для этого можно использовать методы-обработчики, накладывающиеся поверх 
методов, или события.
*/
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities {
	/// <summary>
	/// Maps one record about a newborn onto a typed object: plain attributes for surname,
	/// patronymic and birth date, several reference fields, a single linked scores object and a
	/// list of vital-parameter children. Properties read the fields through the base Fields indexer
	/// by the constant names; references and the scores link go through the field's Value, while
	/// the vital-parameter property returns the field itself as a ChildList. Under a
	/// ValidationContext the required-attribute override nests the requirements of the scores and
	/// vital-parameter entities under their path steps. Validation then descends into each of the
	/// two only when it holds data.
	/// </summary>
	[Serializable]
	public class CDA_LABODELI_NBINFO : AKUZDataObject {
		#region Поля
		public const string aCdaLabodeliNbinfoID = "CdaLabodeliNbinfoID";
		public const string aSurname = "Surname";
		public const string aPatronymic = "Patronymic";
		public const string aBirthDate = "BirthDate";

		/// <summary>
		/// p-prefixed names are reference fields read and written through the field's Value.
		/// </summary>
		public const string pCdaSectionLabodeliDocvisit = "CdaSectionLabodeliDocvisit";
		public const string pEhrRusNb5m9balpi = "EhrRusNb5m9balpi";
		public const string pEhrRusC51007 = "EhrRusC51007";
		public const string pEhrRusHvp675 = "EhrRusHvp675";
		public const string pEhrRusFrn367 = "EhrRusFrn367";

		/// <summary>
		/// The l-prefixed name is a link to a single LABODELI_NBINFO_SCORES object, which, unlike
		/// the p-prefixed references, is validated along with this record when it is set.
		/// </summary>
		public const string lLabodeliNbinfoScores = "LabodeliNbinfoScores";

		/// <summary>
		/// The c-prefixed name is a child-list field holding any number of vital-parameter records.
		/// </summary>
		public const string cLabodeliNbinfoVitalparams = "LabodeliNbinfoVitalparams";
		#endregion

		/// <summary>
		/// Entity name used by the public constructor and by both GetInstance lookups.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_LABODELI_NBINFO";
		public CDA_LABODELI_NBINFO() : base(_Entity) {}
		protected CDA_LABODELI_NBINFO(string DataName) : base(DataName) {}
		protected CDA_LABODELI_NBINFO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_LABODELI_NBINFO(SerializationInfo info, StreamingContext context) : base(info, context) {}
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue) {
			return new CDA_LABODELI_NBINFO(od, apartment, pkValue);
		}
		protected override PriteTra.Common.BaseObject KernelGetObject() {
			// Passes the current DataName on to the new object rather than _Entity.
			return new CDA_LABODELI_NBINFO(DataName);
		}

		#region Свойства
		/// <summary>
		/// Typed wrapper around the GUID key field; the getter throws InvalidCastException if the
		/// field under this name is of another type.
		/// </summary>
		public PriteTra.Common.Fields.GuidField CdaLabodeliNbinfoID { get  { return (PriteTra.Common.Fields.GuidField)Fields[aCdaLabodeliNbinfoID]; } }
		public PriteTra.Common.Fields.StringField Surname { get  { return (PriteTra.Common.Fields.StringField)Fields[aSurname]; } }
		/// <summary>Отчество Отчество</summary>
		public PriteTra.Common.Fields.StringField Patronymic { get  { return (PriteTra.Common.Fields.StringField)Fields[aPatronymic]; } }
		public PriteTra.Common.Fields.DateTimeField BirthDate { get  { return (PriteTra.Common.Fields.DateTimeField)Fields[aBirthDate]; } }
		/// <summary>Медико-функциональная запись раздела о наблюдении в родах. </summary>
		public CDA_SECTION_LABODELI_DOCVISIT CdaSectionLabodeliDocvisit { 
			get  { return (CDA_SECTION_LABODELI_DOCVISIT)(Fields[pCdaSectionLabodeliDocvisit].Value); } 
			set { Fields[pCdaSectionLabodeliDocvisit].Value = value;}
		}
		/// <summary>Статус учетной записи медицинского документа Статус учетной записи медицинского документа</summary>
		public EHR.Entities.EHR_RUS_NB5M9BALPI EhrRusNb5m9balpi { 
			get  { return (EHR.Entities.EHR_RUS_NB5M9BALPI)(Fields[pEhrRusNb5m9balpi].Value); } 
			set { Fields[pEhrRusNb5m9balpi].Value = value;}
		}
		/// <summary>Пол Пол</summary>
		public EHR.Entities.EHR_RUS_C51007 EhrRusC51007 { 
			get  { return (EHR.Entities.EHR_RUS_C51007)(Fields[pEhrRusC51007].Value); } 
			set { Fields[pEhrRusC51007].Value = value;}
		}
		/// <summary>Вес при рождении Вес при рождении</summary>
		public EHR.Entities.EHR_RUS_HVP675 EhrRusHvp675 { 
			get  { return (EHR.Entities.EHR_RUS_HVP675)(Fields[pEhrRusHvp675].Value); } 
			set { Fields[pEhrRusHvp675].Value = value;}
		}
		/// <summary>Рост Рост</summary>
		public EHR.Entities.EHR_RUS_FRN367 EhrRusFrn367 { 
			get  { return (EHR.Entities.EHR_RUS_FRN367)(Fields[pEhrRusFrn367].Value); } 
			set { Fields[pEhrRusFrn367].Value = value;}
		}
		/// <summary>Шкала Апгар Шкала Апгар</summary>
		public LABODELI_NBINFO_SCORES LabodeliNbinfoScores { 
			// An unset link casts to null, which the validation override checks before it descends
			// into the scores object.
			get  { return (LABODELI_NBINFO_SCORES)(Fields[lLabodeliNbinfoScores].Value); } 
			set { Fields[lLabodeliNbinfoScores].Value = value;}
		}
		/// <summary>Показатели жизнедеятельности Показатели жизнедеятельности</summary>
		public PriteTra.Common.Collections.ChildList LabodeliNbinfoVitalparams { get { return (PriteTra.Common.Collections.ChildList)Fields[cLabodeliNbinfoVitalparams]; } }
		#endregion
		public const string ObjectDescription = "Новорожденный";

		public static CDA_LABODELI_NBINFO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) {
			// Uses the given apartment's lookup, or the static base GetInstance(_Entity, isNew)
			// when apartment is null; isNew defaults to true.
			return apartment == null ? (CDA_LABODELI_NBINFO)GetInstance(_Entity, isNew) : (CDA_LABODELI_NBINFO)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_LABODELI_NBINFO GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null) {
			// Key-based lookup with the same routing; because the key is an Object, a bool
			// argument binds to the overload above instead.
			return apartment == null ? (CDA_LABODELI_NBINFO)GetInstance(_Entity, primaryKey) : (CDA_LABODELI_NBINFO)apartment.GetInstance(_Entity, primaryKey);
		}

		#region Атрибуты
		public static readonly PriteTra.Expression.StepString siaCdaLabodeliNbinfoID = new PriteTra.Expression.StepString(aCdaLabodeliNbinfoID);
		public static readonly PriteTra.Expression.StepString siaSurname = new PriteTra.Expression.StepString(aSurname);
		public static readonly PriteTra.Expression.StepString siaPatronymic = new PriteTra.Expression.StepString(aPatronymic);
		public static readonly PriteTra.Expression.StepString siaBirthDate = new PriteTra.Expression.StepString(aBirthDate);
		#endregion
		#region Указатели
		public static readonly PriteTra.Expression.StepString sipCdaSectionLabodeliDocvisit = new PriteTra.Expression.StepString(pCdaSectionLabodeliDocvisit);
		public static readonly PriteTra.Expression.StepString sipEhrRusNb5m9balpi = new PriteTra.Expression.StepString(pEhrRusNb5m9balpi);
		public static readonly PriteTra.Expression.StepString sipEhrRusC51007 = new PriteTra.Expression.StepString(pEhrRusC51007);
		public static readonly PriteTra.Expression.StepString sipEhrRusHvp675 = new PriteTra.Expression.StepString(pEhrRusHvp675);
		public static readonly PriteTra.Expression.StepString sipEhrRusFrn367 = new PriteTra.Expression.StepString(pEhrRusFrn367);
		#endregion
		#region Ссылки
		/// <summary>
		/// Path step for the scores link; the required-attribute override uses it as the key of the
		/// nested collection.
		/// </summary>
		public static readonly PriteTra.Expression.StepString silLabodeliNbinfoScores = new PriteTra.Expression.StepString(lLabodeliNbinfoScores);
		#endregion
		#region Списки
		public static readonly PriteTra.Expression.StepString sicLabodeliNbinfoVitalparams = new PriteTra.Expression.StepString(cLabodeliNbinfoVitalparams);
		#endregion
		#region Проверка
		/// <summary>
		/// For any context other than a ValidationContext, the base list is returned unchanged.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
			PriteTra.Expression.PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			if (context is PriteTra.ValidationContext) {
				// Requirements of the "AKUZ.LABODELI_NBINFO_VITALPARAM" entity are nested under
				// the vital-parameter list step, so they apply to each child.
				requiredAttributes.GetCollection(sicLabodeliNbinfoVitalparams).Add(GetRequiredAttributes("AKUZ.LABODELI_NBINFO_VITALPARAM", context));
				// Requirements of the "AKUZ.LABODELI_NBINFO_SCORES" entity are nested under the
				// scores link step.
				requiredAttributes.GetCollection(silLabodeliNbinfoScores).Add(GetRequiredAttributes("AKUZ.LABODELI_NBINFO_SCORES", context));
			}

			return requiredAttributes;
		}
		/// <summary>
		/// Base errors come first. The vital-parameter list is validated only when its Count is
		/// above zero, and the scores link only when it is not null. Example: a newborn with no
		/// vital parameters and no scores returns only the base errors.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
			PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

			if (LabodeliNbinfoVitalparams.Count > 0) {
				Validate(context, sicLabodeliNbinfoVitalparams, errors);
			}

			if (LabodeliNbinfoScores != null) {
				Validate(context, silLabodeliNbinfoScores, errors);
			}

			return errors;
		}
		#endregion
	}
}
