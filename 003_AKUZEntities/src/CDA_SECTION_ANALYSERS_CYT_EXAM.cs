/*
 * Holds a section record that lists the equipment and consumables used, linked to one cytological
 * examination protocol as its parent and owning a child list of analyser entries. Properties are
 * thin typed views over the inherited Fields collection, each keyed by one of the name constants
 * below. Because of that, the constants, the properties and the StepString path steps must all
 * stay in step. New or stored instances are resolved through the two static GetInstance overloads,
 * either globally or through a given apartment.
 */
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using STOR.Entities;
using EHR.Entities;
using System.Security.Cryptography;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class CDA_SECTION_ANALYSERS_CYT_EXAM : AKUZDataObject
	{

		#region Constants

		#region Atribites Constants

		/// <summary>
		/// Key of the GUID identifier field, shared by the property and by
		/// siaCdaSectionAnalysersCytExamID.
		/// </summary>
		public const string aCdaSectionAnalysersCytExamID = "CdaSectionAnalysersCytExamID";

		#endregion


		#region Parents Constants

		/// <summary>
		/// Key of the reference to the owning protocol record.
		/// </summary>
		public const string pCdaCytologicalExaminationProtocol = "CdaCytologicalExaminationProtocol";

		#endregion


		#region Childs Constants

		/// <summary>
		/// Key of the child list of analyser entries.
		/// </summary>
		public const string cCdaAnalyserCytExams = "CdaAnalyserCytExams";

		#endregion


		/// <summary>
		/// Описание 
		/// </summary>
		public const string ObjectDescription = "Информация об использованном оборудовании и расходных материалах";
		/// <summary>
		/// Сущность 
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_ANALYSERS_CYT_EXAM";


		#endregion

		/// <summary>
		/// Конструктор объекта CDA_SECTION_ANALYSERS_CYT_EXAM
		/// </summary>
		public CDA_SECTION_ANALYSERS_CYT_EXAM()
			: base(_Entity)
		{
		}


		/// <summary>
		/// Конструктор объекта CDA_SECTION_ANALYSERS_CYT_EXAM
		/// </summary>
		/// <param name="DataName">Имя набора объектов</param>
		protected CDA_SECTION_ANALYSERS_CYT_EXAM(string DataName)
			: base(DataName)
		{
		}

		/// <summary>
		/// Конструктор объекта CDA_SECTION_ANALYSERS_CYT_EXAM
		/// </summary>
		protected CDA_SECTION_ANALYSERS_CYT_EXAM(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor. The class has no fields of its own, so restoring it only
		/// needs the base class state.
		/// </summary>
		protected CDA_SECTION_ANALYSERS_CYT_EXAM(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds this exact type so that callers receive a CDA_SECTION_ANALYSERS_CYT_EXAM
			// rather than a plain BaseObject.
			return new CDA_SECTION_ANALYSERS_CYT_EXAM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Copies the current DataName, so the new object uses the same data set name as this
			// one.
			return new CDA_SECTION_ANALYSERS_CYT_EXAM(DataName);
		}


		#region Атрибуты класса





		/// <summary>
		/// Ссылка(Идентификатор) для элемента ИНФОРМАЦИЯ ОБ ИСПОЛЬЗОВАННОМ ОБОРУДОВАНИИ И РАСХОДНЫХ МАТЕРИАЛАХ
		/// </summary>
		public GuidField CdaSectionAnalysersCytExamID
		{
			get
			{
				// The cast throws if the registered field is not a GuidField, for example after a
				// mismatched change to the key constant.
				return (GuidField)this.Fields[aCdaSectionAnalysersCytExamID];
			}
		}

		#endregion

		#region Родительские свойства

		/// <summary>
		/// Родительский объект ПРОТОКОЛ ИССЛЕДОВАНИЯ ЦИТОЛОГИЧЕСКОГО ОБРАЗЦА
		/// </summary>
		public CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL CdaCytologicalExaminationProtocol
		{
			get
			{
				// Null passes through the cast unchanged, so a record without a protocol yields
				// null here rather than an exception.
				return (CDA_CYTOLOGICAL_EXAMINATION_PROTOCOL)this.Fields[pCdaCytologicalExaminationProtocol].Value;
			}
			set
			{
				// Assigns the protocol object into the field's Value. Null is accepted at this
				// point and clears the link.
				this.Fields[pCdaCytologicalExaminationProtocol].Value = value;
			}
		}

		#endregion



		#region Дочерние коллекции



		/// <summary>
		/// Дочерняя коллекция  ANALYSERS_CYT_EXAM
		/// </summary>
		public ChildList CdaAnalyserCytExams
		{
			get
			{
				// The list returned is the live field, not a copy, so edits to it apply to this
				// record.
				return (ChildList)this.Fields[cCdaAnalyserCytExams];
			}
		}



		#endregion


		#region Методы объекта






		#endregion


		public static CDA_SECTION_ANALYSERS_CYT_EXAM GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the inherited static lookup keyed by _Entity. The
			// result is cast, so a lookup returning another type would throw.
			if (apartment == null)
				return (CDA_SECTION_ANALYSERS_CYT_EXAM)GetInstance(_Entity, isNew);
			else
				return (CDA_SECTION_ANALYSERS_CYT_EXAM)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_SECTION_ANALYSERS_CYT_EXAM GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Loads an existing record by primary key. The apartment choice follows the same rule
			// as the overload above.
			if (apartment == null)
				return (CDA_SECTION_ANALYSERS_CYT_EXAM)GetInstance(_Entity, primaryKey);
			else
				return (CDA_SECTION_ANALYSERS_CYT_EXAM)apartment.GetInstance(_Entity, primaryKey);
		}


		#region Step Constants

		/// <summary>
		/// Path step for the identifier attribute, built from the same constant as the property
		/// key.
		/// </summary>
		public static readonly StepString siaCdaSectionAnalysersCytExamID = new StepString(aCdaSectionAnalysersCytExamID);

		/// <summary>
		/// Path step for the protocol parent, used when a path must pass through this reference.
		/// </summary>
		public static readonly StepString sipCdaCytologicalExaminationProtocol = new StepString(pCdaCytologicalExaminationProtocol);

		/// <summary>
		/// Path step for the analyser child list.
		/// </summary>
		public static readonly StepString sicCdaAnalyserCytExams = new StepString(cCdaAnalyserCytExams);

		#endregion
	}
}
