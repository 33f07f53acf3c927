/*
 * Defines a stored entity holding the result of a specialist examination, built on AKUZDataObject.
 * It has an identifier, a note, the exam date and two document-number strings as typed fields,
 * plus references to a section entity, an EHR entity and a post, each read and written through the
 * Value of a named field. Instances come from the static GetInstance overloads, and the class adds
 * no validation rules of its own.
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
	public class CDA_EXAMINFO_REPORT_FOR_ELMK : AKUZDataObject
	{
		/// <summary>
		/// Field-name keys for the inherited Fields collection. Each must match a field defined for
		/// this entity, or the indexer lookup cannot find it.
		/// </summary>
		public const string aCdaExaminfoReportForElmkID = "CdaExaminfoReportForElmkID";
		public const string aNote = "Note";
		public const string aDateExam = "DateExam";
		public const string aDocInMIS = "DocInMIS";
		public const string aDocInREMD = "DocInREMD";
		public const string pCdaSectionExaminfoReportForElmk = "CdaSectionExaminfoReportForElmk";
		public const string pEhrRus876TV2P893 = "EhrRus876TV2P893";
		public const string pPost = "Post";

		public const string ObjectDescription = "Сведения о результате проведения осмотра врача-специалиста";
		public const string _Entity = "AKUZ.CDA_EXAMINFO_REPORT_FOR_ELMK";

		/// <summary>
		/// The public constructor binds the instance to the _Entity name. The protected ones
		/// rebuild instances from a data name, from a description, apartment and key, or from
		/// serialized data.
		/// </summary>
		public CDA_EXAMINFO_REPORT_FOR_ELMK() :base(_Entity) {}
		protected CDA_EXAMINFO_REPORT_FOR_ELMK(string DataName) : base(DataName) {}
		protected CDA_EXAMINFO_REPORT_FOR_ELMK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_EXAMINFO_REPORT_FOR_ELMK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Returns this concrete type, so objects made through this override keep the class's
		/// accessors.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_EXAMINFO_REPORT_FOR_ELMK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_EXAMINFO_REPORT_FOR_ELMK(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField CdaExaminfoReportForElmkID
		{
			// These accessors hand back the field objects themselves. A caller sets a document
			// number through DocInMIS.Value rather than by assigning the property.
			get { return (GuidField)(Fields[aCdaExaminfoReportForElmkID]); }
		}

		/// <summary>
		/// Примечание
		/// </summary>
		public StringField Note
		{
			get { return (StringField)(Fields[aNote]); }
		}

		/// <summary>
		/// Дата/время проведения осмотра
		/// </summary>
		public DateTimeField DateExam
		{
			get { return (DateTimeField)(Fields[aDateExam]); }
		}

		/// <summary>
		/// Уникальный номер документа в МИС
		/// </summary>
		public StringField DocInMIS
		{
			get { return (StringField)(Fields[aDocInMIS]); }
		}

		/// <summary>
		/// Уникальный номер документа в регионолном сегменте ЕМИАС
		/// </summary>
		public StringField DocInREMD
		{
			get { return (StringField)(Fields[aDocInREMD]); }
		}
		public CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK CdaSectionExaminfoReportForElmk
		{
			// The cast applies to whatever Value holds. Null comes back as null, and a value of
			// another entity type makes the getter throw.
			get { return (CDA_SECTION_EXAMINFO_REPORT_FOR_ELMK)(Fields[pCdaSectionExaminfoReportForElmk].Value); }
			set { Fields[pCdaSectionExaminfoReportForElmk].Value = value; }
		}
		public EHR.Entities.EHR_RUS_876TV2P893 EhrRus876TV2P893
		{
			get { return (EHR.Entities.EHR_RUS_876TV2P893)(Fields[pEhrRus876TV2P893].Value); }
			set { Fields[pEhrRus876TV2P893].Value = value; }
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
		public static CDA_EXAMINFO_REPORT_FOR_ELMK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Goes to the apartment's factory when one is given, otherwise to
			// BaseObject.GetInstance, and casts the result to this class.
			if (apartment == null)
				return (CDA_EXAMINFO_REPORT_FOR_ELMK)(BaseObject.GetInstance(_Entity, isNew));
			else
				return (CDA_EXAMINFO_REPORT_FOR_ELMK)(apartment.GetInstance(_Entity, isNew));
		}
		/// <summary>
		/// Конструктор объекта
		/// </summary>
		/// <param name="primaryKey">Объект будет загружен из БД по первичному ключу</param>
		/// <param name="apartment">Apartment объекта</param>
		/// <returns></returns>
		public static CDA_EXAMINFO_REPORT_FOR_ELMK GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_EXAMINFO_REPORT_FOR_ELMK)(BaseObject.GetInstance(_Entity, primaryKey));
			else
				return (CDA_EXAMINFO_REPORT_FOR_ELMK)(apartment.GetInstance(_Entity, primaryKey));
		}
		#endregion

		#region Атрибуты
		/// <summary>
		/// Static paths built from the key constants, for code that addresses this entity's fields
		/// by path.
		/// </summary>
		public static readonly StepString siaCdaExaminfoReportForElmkID = new StepString(aCdaExaminfoReportForElmkID);
		public static readonly StepString siaNote = new StepString(aNote);
		public static readonly StepString siaDateExam = new StepString(aDateExam);
		public static readonly StepString siaDocInMIS = new StepString(aDocInMIS);
		public static readonly StepString siaDocInREMD = new StepString(aDocInREMD);
		public static readonly StepString sipCdaSectionExaminfoReportForElmk = new StepString(pCdaSectionExaminfoReportForElmk);
		public static readonly StepString sipEhrRus876TV2P893 = new StepString(pEhrRus876TV2P893);
		public static readonly StepString sipPost = new StepString(pPost);

		#endregion
	}
}
