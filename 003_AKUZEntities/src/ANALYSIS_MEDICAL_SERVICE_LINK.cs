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
	/// Анализ услуги
	/// </summary>
	[Serializable]
	public class ANALYSIS_MEDICAL_SERVICE_LINK : AKUZDataObject
	{
		/// <summary>1. Наименование свойства <c>Анализ услуги</c></summary>
		public const string aAnalysisMedicalServiceLinkID = "AnalysisMedicalServiceLinkID";
		/// <summary>2. Наименование свойства <c>Услуга</c></summary>
		public const string pMedicalService = "MedicalService";
		/// <summary>3. Наименование свойства <c>Шаблон анализа</c></summary>
		public const string pAnalysisTemplate = "AnalysisTemplate";

		/// <summary>
		/// Описание объекта для пользователя
		/// </summary>
		public const string ObjectDescription = "Анализ услуги";
		/// <summary>
		/// Имя объекта для разработчика
		/// </summary>
		public const string _Entity = "AKUZ.ANALYSIS_MEDICAL_SERVICE_LINK";

		#region Constructor, Destructor

		/// <summary>
		/// Binds the new instance to _Entity. The keys in Fields come from that description.
		/// </summary>
		public ANALYSIS_MEDICAL_SERVICE_LINK()
			: base(_Entity)
		{}

		protected ANALYSIS_MEDICAL_SERVICE_LINK(string DataName) : base(DataName) {}

		protected ANALYSIS_MEDICAL_SERVICE_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Deserialization constructor, needed so the [Serializable] base can restore this class
		/// from SerializationInfo.
		/// </summary>
		protected ANALYSIS_MEDICAL_SERVICE_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{}

		#endregion Constructor, Destructor

		#region Factory

		/// <summary>
		/// Must create ANALYSIS_MEDICAL_SERVICE_LINK. The static GetInstance casts throw
		/// InvalidCastException on any other type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new ANALYSIS_MEDICAL_SERVICE_LINK(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes DataName on, so the copy keeps this instance's description.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ANALYSIS_MEDICAL_SERVICE_LINK(DataName);
		}

		#endregion Factory

		#region Fields and Relations Access Properties & static Step

		public GuidField AnalysisMedicalServiceLinkID { get { return (GuidField)Fields[aAnalysisMedicalServiceLinkID]; } }

		/// <summary>
		/// An unset link casts to null without throwing. Assigning passes the object to the field.
		/// </summary>
		public MEDICAL_SERVICE MedicalService { get { return (MEDICAL_SERVICE) Fields[pMedicalService].Value; } set { Fields[pMedicalService].Value = value; } }

		public ANALYSIS_TEMPLATE AnalysisTemplate { get { return (ANALYSIS_TEMPLATE) Fields[pAnalysisTemplate].Value; } set { Fields[pAnalysisTemplate].Value = value; } }


		/// <summary>
		/// The property names match ANALYSIS_INFO_SERVICE_LINK. A step carries only the name, so
		/// the entity comes from the query using it.
		/// </summary>
		public static readonly StepString siaAnalysisMedicalServiceLinkID = new StepString("AnalysisMedicalServiceLinkID");
		public static readonly StepString sipMedicalService = new StepString("MedicalService");
		public static readonly StepString sipAnalysisTemplate = new StepString("AnalysisTemplate");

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
		public static ANALYSIS_MEDICAL_SERVICE_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the inherited static lookup. A given apartment keeps the
			// object in its own memory.
			if (apartment == null)
				return (ANALYSIS_MEDICAL_SERVICE_LINK) GetInstance(_Entity, isNew);
			else
				return (ANALYSIS_MEDICAL_SERVICE_LINK)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект с заданным первичным ключом, если нет - создает объект, добавляя его в память
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <returns></returns>
		public static ANALYSIS_MEDICAL_SERVICE_LINK GetInstance(object primaryKey, Apartment apartment=null)
		{
			// The same split, keyed by primaryKey. The cast relies on the KernelGetObject
			// override.
			if ( apartment==null)
				return (ANALYSIS_MEDICAL_SERVICE_LINK) GetInstance(_Entity, primaryKey);
			else
				return (ANALYSIS_MEDICAL_SERVICE_LINK) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion statics

	}
}
