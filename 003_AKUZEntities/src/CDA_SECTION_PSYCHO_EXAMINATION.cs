/*
 * Represents the result section of a psychophysiological examination report: a string Result
 * field, a record ID and a pointer to the CDA_MEDICAL_REPORT_RESULTS parent. It has no child lists
 * and overrides neither GetRequiredAttributes nor InternalValidate, so required attributes and
 * validation come entirely from the inherited implementations. Instances come from the static
 * GetInstance methods, through BaseObject or a given Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_SECTION_PSYCHO_EXAMINATION : AKUZDataObject
	{

		#region Constants.

		/// <summary>
		/// 125 === Результат психофизиологического обследования
		/// </summary>
		public const string aResult = "Result";

		/// <summary>
		/// Атрибут - Идентификатор записи
		/// </summary>
		public const string aCdaSectionPsychoExaminationID = "CdaSectionPsychoExaminationID";

		/// <summary>
		/// Указатель на родительский объект - Заключение по результатам психофизиологического обследования
		/// </summary>
		public const string pCdaMedicalReportResults = "CdaMedicalReportResults";

		public const string ObjectDescription = "Результаты психофизиологического обследования";
		/// <summary>
		/// The public constructor and both GetInstance overloads use this entity name.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_PSYCHO_EXAMINATION";

		#endregion

		#region Constructors.

		public CDA_SECTION_PSYCHO_EXAMINATION()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_PSYCHO_EXAMINATION(string DataName)
			: base(DataName)
		{
		}

		protected CDA_SECTION_PSYCHO_EXAMINATION(IObjectDescription od, Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор клона. Создается клон объекта, сериализованного с потока.
		/// </summary>
		protected CDA_SECTION_PSYCHO_EXAMINATION(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Public.

		/// <summary>
		/// Returns the concrete class built from the passed description, apartment and key, so
		/// callers of this hook get this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_PSYCHO_EXAMINATION(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_PSYCHO_EXAMINATION(base.DataName);
		}

		/// <summary>
		/// 125 === Результат психофизиологического обследования
		/// </summary>
		public StringField Result
		{
			// The cast expects the field registered under the aResult name to be a StringField;
			// otherwise it throws InvalidCastException.
			get { return (StringField)Fields[aResult]; }
		}

		/// <summary>
		/// Атрибут - Идентификатор записи
		/// </summary>
		public GuidField CdaSectionPsychoExaminationID
		{
			get { return (GuidField)Fields[aCdaSectionPsychoExaminationID]; }
		}

		/// <summary>
		/// Указатель на родительский объект - Заключение по результатам психофизиологического обследования
		/// </summary>
		public CDA_MEDICAL_REPORT_RESULTS CdaMedicalReportResults
		{
			// A null Value yields null. The setter stores the given object directly into the
			// field's Value.
			get { return (CDA_MEDICAL_REPORT_RESULTS)Fields[pCdaMedicalReportResults].Value; }
			set { Fields[pCdaMedicalReportResults].Value = value; }
		}

		/// <summary>
		/// Parameterless calls bind here and ask for a new instance. A bool-typed key would bind
		/// here too, so such a key has to be passed as object.
		/// </summary>
		public static CDA_SECTION_PSYCHO_EXAMINATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SECTION_PSYCHO_EXAMINATION)BaseObject.GetInstance(_Entity, isNew);
			}

			return (CDA_SECTION_PSYCHO_EXAMINATION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Without an apartment the key is looked up through BaseObject; otherwise it is looked up
		/// through the apartment.
		/// </summary>
		public static CDA_SECTION_PSYCHO_EXAMINATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SECTION_PSYCHO_EXAMINATION)BaseObject.GetInstance(_Entity, primaryKey);
			}

			return (CDA_SECTION_PSYCHO_EXAMINATION)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Для механизма Expression.

		/// <summary>
		/// Expression paths that wrap the three name constants, so they always match the Fields
		/// keys.
		/// </summary>
		public static readonly StepString siaResult = new StepString(aResult);
		public static readonly StepString siaCdaSectionPsychoExaminationID = new StepString(aCdaSectionPsychoExaminationID);
		public static readonly StepString sipCdaMedicalReportResults = new StepString(pCdaMedicalReportResults);

		#endregion

	}
}
