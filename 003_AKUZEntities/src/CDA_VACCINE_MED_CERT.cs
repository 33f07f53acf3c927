using System;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Entities;
using EHR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Содержит информацию о вакцине
	/// </summary>
	[Serializable]
	public class CDA_VACCINE_MED_CERT : AKUZDataObject
	{
		#region Поля

		/// <summary>
		/// Имя поля CdaVaccineMedCertID.
		/// </summary>
		public const string aCdaVaccineMedCertID = "CdaVaccineMedCertID";
		/// <summary>
		/// Имя поля VaccineDate.
		/// </summary>
		public const string aVaccineDate = "VaccineDate";
		/// <summary>
		/// Имя поля EhrRusEjqdjjqaqj.
		/// </summary>
		public const string pEhrRusEjqdjjqaqj = "EhrRusEjqdjjqaqj";
		/// <summary>
		/// Имя поля CdaSectionImmMedCert.
		/// </summary>
		public const string pCdaSectionImmMedCert = "CdaSectionImmMedCert";


		#endregion
		#region Описание полей
		#endregion

		#region Описание объекта

		/// <summary>
		/// Описание для объекта Вакцина.
		/// </summary>
		public const string ObjectDescription = "Вакцина";

		#endregion

		#region Имя сущности

		/// <summary>
		/// Имя сущности CDA_VACCINE_MED_CERT
		/// </summary>
		public const string _Entity = "AKUZ.CDA_VACCINE_MED_CERT";

		#endregion

		#region Конструкторы

		/// <summary>
		/// Конструктор для создания экземпляра объекта, без загрузки.
		/// </summary>
		public CDA_VACCINE_MED_CERT() : base("AKUZ.CDA_VACCINE_MED_CERT") {}

		/// <summary>
		/// Конструктор для создания экземпляра объекта, без загрузки, задает DataName - имя фактического типа объекта.
		/// </summary>
		/// <param name="DataName">Имя типа объекта.</param>
		protected CDA_VACCINE_MED_CERT(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор для загрузки данных из БД.
		/// </summary>
		protected CDA_VACCINE_MED_CERT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Each serializable subclass needs its own serialization constructor, because the base one
		/// is not inherited. This one only forwards to it.
		/// </summary>
		protected CDA_VACCINE_MED_CERT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }

		#endregion
		#region Абстрактные методы

		/// <summary>
		/// Factory the base type uses to load a stored object by key as CDA_VACCINE_MED_CERT.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_VACCINE_MED_CERT(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the current DataName, so an empty copy of a subtype is created under that
		/// subtype's name.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_VACCINE_MED_CERT(DataName);
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Версия объекта 'CDA_VACCINE_MED_CERT'.
		/// </summary>
		public GuidField CdaVaccineMedCertID
{ get { return (GuidField) this.Fields[CDA_VACCINE_MED_CERT.aCdaVaccineMedCertID]; } }

		/// <summary>
		/// Дата вакцинации.
		/// </summary>
		public DateTimeField VaccineDate
{ get { return (DateTimeField) this.Fields[CDA_VACCINE_MED_CERT.aVaccineDate]; } }


		/// <summary>
		/// Ссылка на версию объекта таблицы 'EHR_RUS_EJQDJJQAQJ'.
		/// </summary>
		public EHR.Entities.EHR_RUS_EJQDJJQAQJ EhrRusEjqdjjqaqj
		{
			// Same step name as in CDA_VACCINE. The field is resolved by this string, so both
			// classes must keep it spelled identically to their own field constants.
			get { return (EHR.Entities.EHR_RUS_EJQDJJQAQJ) this.Fields[pEhrRusEjqdjjqaqj].Value; }
			set { this.Fields[pEhrRusEjqdjjqaqj].Value = value; }
		}

		/// <summary>
		/// Ссылка на объект 'CDA_SECTION_IMM_MED_CERT'.
		/// </summary>
		public CDA_SECTION_IMM_MED_CERT CdaSectionImmMedCert
		{
			// The cast returns null for an empty link and throws if the field holds an object of
			// another type.
			get { return (CDA_SECTION_IMM_MED_CERT) this.Fields[pCdaSectionImmMedCert].Value; }
			set { this.Fields[pCdaSectionImmMedCert].Value = value; }
		}

		#endregion

		#region Методы

		#region GetObject

		/// <summary>
		/// Uses the given apartment if there is one, otherwise BaseObject's shared factory. isNew
		/// is passed through unchanged.
		/// </summary>
		public static CDA_VACCINE_MED_CERT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VACCINE_MED_CERT) BaseObject.GetInstance(_Entity, isNew) : (CDA_VACCINE_MED_CERT) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Looks the object up by primary key with the same apartment routing. The cast throws on a
		/// key of another entity type.
		/// </summary>
		public static CDA_VACCINE_MED_CERT GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_VACCINE_MED_CERT) BaseObject.GetInstance(_Entity, primaryKey) : (CDA_VACCINE_MED_CERT) apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
		#region GetRequiredAttributes

		#endregion
		#endregion
#region ISteps
		/// <summary>
		/// siaVaccineDate names the field "VaccineDate", not "VaccinationDate" as in CDA_VACCINE.
		/// Each must stay equal to its own class's field constant. This class adds no required
		/// attributes or checks of its own.
		/// </summary>
		public static readonly StepString siaCdaVaccineMedCertID = new StepString("CdaVaccineMedCertID");
		public static readonly StepString siaVaccineDate = new StepString("VaccineDate");
		public static readonly StepString sipEhrRusEjqdjjqaqj = new StepString("EhrRusEjqdjjqaqj");
		public static readonly StepString sipCdaSectionImmMedCert = new StepString("CdaSectionImmMedCert");
#endregion
	}
}
