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
	/// Справочники анализов
	/// </summary>
	[Serializable]
	public class ANALYSIS_DICTIONARY : AKUZDataObject
	{
		/// <summary>1. Наименование свойства <c>Справочник</c></summary>
		public const string aAnalysisDictionaryID = "AnalysisDictionaryID";
		/// <summary>2. Наименование свойства <c>Шаблон анализа</c></summary>
		public const string aTemplateGuid = "TemplateGuid";
		/// <summary>3. Наименование свойства <c>Наименование</c></summary>
		public const string aName = "Name";
		/// <summary>4. Наименование свойства <c>Код</c></summary>
		public const string aCode = "Code";

		/// <summary>
		/// Описание объекта для пользователя
		/// </summary>
		public const string ObjectDescription = "Справочники анализов";
		/// <summary>
		/// Имя объекта для разработчика
		/// </summary>
		public const string _Entity = "AKUZ.ANALYSIS_DICTIONARY";

		#region Constructor, Destructor

		/// <summary>
		/// Binds the new instance to _Entity. The description under that name decides which keys
		/// Fields accepts.
		/// </summary>
		public ANALYSIS_DICTIONARY()
			: base(_Entity)
		{}

		protected ANALYSIS_DICTIONARY(string DataName) : base(DataName) {}

		protected ANALYSIS_DICTIONARY(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Deserialization constructor, needed so the [Serializable] base can restore this class
		/// from SerializationInfo.
		/// </summary>
		protected ANALYSIS_DICTIONARY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{}

		#endregion Constructor, Destructor

		#region Factory

		/// <summary>
		/// Must return ANALYSIS_DICTIONARY. The static GetInstance casts would throw
		/// InvalidCastException on any other type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new ANALYSIS_DICTIONARY(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ANALYSIS_DICTIONARY(DataName);
		}

		#endregion Factory

		#region Fields and Relations Access Properties & static Step

		/// <summary>
		/// Each accessor casts to the field type it expects. If the description declares another
		/// type for that name, the cast throws on access.
		/// </summary>
		public GuidField AnalysisDictionaryID { get { return (GuidField)Fields[aAnalysisDictionaryID]; } }

		public GuidField TemplateGuid { get { return (GuidField)Fields[aTemplateGuid]; } }

		public StringField Name { get { return (StringField)Fields[aName]; } }

		public StringField Code { get { return (StringField)Fields[aCode]; } }


		/// <summary>
		/// The literals duplicate aAnalysisDictionaryID, aTemplateGuid, aName and aCode. Rename
		/// each constant and its step together.
		/// </summary>
		public static readonly StepString siaAnalysisDictionaryID = new StepString("AnalysisDictionaryID");
		public static readonly StepString siaTemplateGuid = new StepString("TemplateGuid");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaCode = new StepString("Code");

		#endregion Fields and Relations Access Properties & static Step

		#region Commands and GUI States

		#endregion Commands and GUI States

		#region <DEBUG>
		/// <summary>
		/// Takes the inherited command set for this context, then drops the new-object command.
		/// Dictionary entries cannot be created through that command.
		/// </summary>
		public override void DefineCommands(PriteTra.Common.CommandCollection collection, PriteTra.Common.BaseObject bo, string context, PriteTra.CommandsRequestType requestType)
		{
			// The base call must come first. If the base adds the new-object command, removing it
			// earlier would find nothing, and the command would still appear.
			base.DefineCommands(collection, bo, context, requestType);
			// Only the command named NewObjectCommandName is removed. All other inherited commands
			// stay.
			collection.RemoveByName(NewObjectCommandName);
		}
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
		public static ANALYSIS_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the inherited static lookup. A given apartment keeps
			// the object in its own memory only.
			if (apartment == null)
				return (ANALYSIS_DICTIONARY) GetInstance(_Entity, isNew);
			else
				return (ANALYSIS_DICTIONARY)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект с заданным первичным ключом, если нет - создает объект, добавляя его в память
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <returns></returns>
		public static ANALYSIS_DICTIONARY GetInstance(object primaryKey, Apartment apartment=null)
		{
			// The same split, keyed by primaryKey. The cast relies on the KernelGetObject override
			// above.
			if ( apartment==null)
				return (ANALYSIS_DICTIONARY) GetInstance(_Entity, primaryKey);
			else
				return (ANALYSIS_DICTIONARY) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion statics

	}
}
