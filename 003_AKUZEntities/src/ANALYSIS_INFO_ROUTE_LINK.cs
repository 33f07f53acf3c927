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
	/// Информация по направлению
	/// </summary>
	[Serializable]
	public class ANALYSIS_INFO_ROUTE_LINK : AKUZDataObject
	{
		/// <summary>1. Наименование свойства <c>Анализ</c></summary>
		public const string aAnalysisInfoRouteLinkID = "AnalysisInfoRouteLinkID";
		/// <summary>2. Наименование свойства <c>Выбор шаблона документа</c></summary>
		public const string aTemplateSelection = "TemplateSelection";
		/// <summary>3. Наименование свойства <c>Направление в диагностику</c></summary>
		public const string pRouteToDiagnostics = "RouteToDiagnostics";
		/// <summary>4. Наименование свойства <c>Анализ</c></summary>
		public const string pAnalysis = "Analysis";

		/// <summary>
		/// Описание объекта для пользователя
		/// </summary>
		public const string ObjectDescription = "Информация по направлению";
		/// <summary>
		/// Имя объекта для разработчика
		/// </summary>
		public const string _Entity = "AKUZ.ANALYSIS_INFO_ROUTE_LINK";

		#region Constructor, Destructor

		/// <summary>
		/// Binds the new instance to _Entity. That description decides which keys Fields accepts.
		/// </summary>
		public ANALYSIS_INFO_ROUTE_LINK()
			: base(_Entity)
		{}

		protected ANALYSIS_INFO_ROUTE_LINK(string DataName) : base(DataName) {}

		protected ANALYSIS_INFO_ROUTE_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Deserialization constructor. Without it, a [Serializable] base restoring from
		/// SerializationInfo cannot rebuild this class.
		/// </summary>
		protected ANALYSIS_INFO_ROUTE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{}

		#endregion Constructor, Destructor

		#region Factory

		/// <summary>
		/// Must create ANALYSIS_INFO_ROUTE_LINK. Both GetInstance methods cast to it and throw
		/// InvalidCastException on any other type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new ANALYSIS_INFO_ROUTE_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses the current DataName, not _Entity, so the new object shares this instance's
		/// description.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ANALYSIS_INFO_ROUTE_LINK(DataName);
		}

		#endregion Factory

		#region Fields and Relations Access Properties & static Step

		public GuidField AnalysisInfoRouteLinkID { get { return (GuidField)Fields[aAnalysisInfoRouteLinkID]; } }

		/// <summary>
		/// The cast expects a StringField under aTemplateSelection. A different declared type
		/// throws on access.
		/// </summary>
		public StringField TemplateSelection { get { return (StringField)Fields[aTemplateSelection]; } }

		/// <summary>
		/// An unset link casts to null without an exception. Assigning passes the object to the
		/// field.
		/// </summary>
		public ROUTE_TO_DIAGNOSTICS RouteToDiagnostics { get { return (ROUTE_TO_DIAGNOSTICS) Fields[pRouteToDiagnostics].Value; } set { Fields[pRouteToDiagnostics].Value = value; } }

		/// <summary>
		/// The setter stores the reference in the field. Reading back returns whatever object the
		/// field holds, cast to ANALYSIS.
		/// </summary>
		public ANALYSIS Analysis { get { return (ANALYSIS) Fields[pAnalysis].Value; } set { Fields[pAnalysis].Value = value; } }


		/// <summary>
		/// The step literals repeat the constants above. Keep each pair identical when renaming.
		/// </summary>
		public static readonly StepString siaAnalysisInfoRouteLinkID = new StepString("AnalysisInfoRouteLinkID");
		public static readonly StepString siaTemplateSelection = new StepString("TemplateSelection");
		public static readonly StepString sipRouteToDiagnostics = new StepString("RouteToDiagnostics");
		public static readonly StepString sipAnalysis = new StepString("Analysis");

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
		public static ANALYSIS_INFO_ROUTE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the inherited static lookup. Otherwise the lookup stays inside
			// the given apartment.
			if (apartment == null)
				return (ANALYSIS_INFO_ROUTE_LINK) GetInstance(_Entity, isNew);
			else
				return (ANALYSIS_INFO_ROUTE_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект с заданным первичным ключом, если нет - создает объект, добавляя его в память
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <returns></returns>
		public static ANALYSIS_INFO_ROUTE_LINK GetInstance(object primaryKey, Apartment apartment=null)
		{
			// The same split, keyed by primaryKey. The cast depends on KernelGetObject returning
			// this class.
			if ( apartment==null)
				return (ANALYSIS_INFO_ROUTE_LINK) GetInstance(_Entity, primaryKey);
			else
				return (ANALYSIS_INFO_ROUTE_LINK) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion statics

	}
}
