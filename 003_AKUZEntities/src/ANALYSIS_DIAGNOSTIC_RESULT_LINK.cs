using System;
using System.Resources;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.UI;
using ICSharpCode.SharpZipLib.Zip;

namespace AKUZ.Entities
{
	/// <summary>
	/// Анализ результата исследования
	/// </summary>
	[Serializable]
	public class ANALYSIS_DIAGNOSTIC_RESULT_LINK : AKUZDataObject
	{
		/// <summary>1. Наименование свойства <c>Результат исследования</c></summary>
		public const string aAnalysisDiagnosticResultLinkID = "AnalysisDiagnosticResultLinkID";
		/// <summary>2. Наименование свойства <c>Выбор шаблона документа</c></summary>
		public const string aTemplateSelection = "TemplateSelection";
		/// <summary>3. Наименование свойства <c>Результат исследования</c></summary>
		public const string pDiagnosticsResult = "DiagnosticsResult";
		/// <summary>4. Наименование свойства <c>Анализ</c></summary>
		public const string lAnalysis = "Analysis";

		/// <summary>
		/// Описание объекта для пользователя
		/// </summary>
		public const string ObjectDescription = "Анализ результата исследования";
		/// <summary>
		/// Имя объекта для разработчика
		/// </summary>
		public const string _Entity = "AKUZ.ANALYSIS_DIAGNOSTIC_RESULT_LINK";

		#region Constructor, Destructor

		/// <summary>
		/// Binds the new instance to _Entity. The description registered under that name decides
		/// which keys Fields accepts.
		/// </summary>
		public ANALYSIS_DIAGNOSTIC_RESULT_LINK()
			: base(_Entity)
		{}

		/// <summary>
		/// Keeps the caller's data name, so KernelGetObject() can create an instance bound to the
		/// same description as this one.
		/// </summary>
		protected ANALYSIS_DIAGNOSTIC_RESULT_LINK(string DataName) : base(DataName) {}

		protected ANALYSIS_DIAGNOSTIC_RESULT_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Deserialization constructor. A [Serializable] type whose base restores state from
		/// SerializationInfo needs it, or deserializing this class fails.
		/// </summary>
		protected ANALYSIS_DIAGNOSTIC_RESULT_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{}

		#endregion Constructor, Destructor

		#region Factory

		/// <summary>
		/// Must create this exact class. Both static GetInstance methods cast the result to
		/// ANALYSIS_DIAGNOSTIC_RESULT_LINK and throw InvalidCastException on any other type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new ANALYSIS_DIAGNOSTIC_RESULT_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes the current DataName rather than _Entity, so the copy matches this instance's
		/// description.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ANALYSIS_DIAGNOSTIC_RESULT_LINK(DataName);
		}

		#endregion Factory

		#region Fields and Relations Access Properties & static Step

		/// <summary>
		/// The cast assumes the field under aAnalysisDiagnosticResultLinkID is a GuidField. Any
		/// other field type throws on access.
		/// </summary>
		public GuidField AnalysisDiagnosticResultLinkID { get { return (GuidField)Fields[aAnalysisDiagnosticResultLinkID]; } }

		public StringField TemplateSelection { get { return (StringField)Fields[aTemplateSelection]; } }

		/// <summary>
		/// Casting a null value gives null, so an unset link reads as null rather than throwing.
		/// </summary>
		public DIAGNOSTICS_RESULTS DiagnosticsResult { get { return (DIAGNOSTICS_RESULTS) Fields[pDiagnosticsResult].Value; } set { Fields[pDiagnosticsResult].Value = value; } }

		public ANALYSIS Analysis { get { return (ANALYSIS) Fields[lAnalysis].Value; } set { Fields[lAnalysis].Value = value; } }


		/// <summary>
		/// These literals repeat the property-name constants instead of referring to them. Rename
		/// both together, or steps stop naming an existing property.
		/// </summary>
		public static readonly StepString siaAnalysisDiagnosticResultLinkID = new StepString("AnalysisDiagnosticResultLinkID");
		public static readonly StepString siaTemplateSelection = new StepString("TemplateSelection");
		public static readonly StepString sipDiagnosticsResult = new StepString("DiagnosticsResult");
		public static readonly StepString silAnalysis = new StepString("Analysis");

		#endregion Fields and Relations Access Properties & static Step

		#region Commands and GUI States

		#endregion Commands and GUI States

		#region <DEBUG>

		#endregion </DEBUG>		

		#region statics

		/// <summary>
		/// Создает новый, либо находит неизвестный объект в памяти и возвращает его
		/// </summary>
		/// <remarks>Кэширует объект в памяти, если IsNew = false и такого объекта еще не было извлечено из базы.
		/// Если объект был уже извлечен из базы и поиск объекта неоднозначен, то возвращается первичный объект, прочие попадают в NewMediatorSpace
		/// </remarks>
		/// <param name="isNew">false, если необходимо вставить объект в память,
		/// если в памяти имеется объект с аналогичными ключевыми значениями</param>
		/// <returns>Созданный, либо найденный в памяти объект</returns>
		public static ANALYSIS_DIAGNOSTIC_RESULT_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the inherited static lookup is used. Otherwise the object is
			// created or found only in the given apartment.
			if (apartment == null)
				return (ANALYSIS_DIAGNOSTIC_RESULT_LINK) GetInstance(_Entity, isNew);
			else
				return (ANALYSIS_DIAGNOSTIC_RESULT_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект с заданным первичным ключом, если нет - создает объект, добавляя его в память
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <returns></returns>
		public static ANALYSIS_DIAGNOSTIC_RESULT_LINK GetInstance(object primaryKey, Apartment apartment=null)
		{
			// The same apartment split is used, keyed by primaryKey. The cast depends on
			// KernelGetObject returning this class.
			if ( apartment==null)
				return (ANALYSIS_DIAGNOSTIC_RESULT_LINK) GetInstance(_Entity, primaryKey);
			else
				return (ANALYSIS_DIAGNOSTIC_RESULT_LINK) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion statics

	}
}
