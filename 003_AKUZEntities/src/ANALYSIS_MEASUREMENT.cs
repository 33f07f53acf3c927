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
	/// Единицы измерения анализа
	/// </summary>
	[Serializable]
	public class ANALYSIS_MEASUREMENT : AKUZDataObject
	{
		/// <summary>1. Наименование свойства <c>Единица измерения</c></summary>
		public const string aAnalysisMeasurementID = "AnalysisMeasurementID";
		/// <summary>2. Наименование свойства <c>Наименование</c></summary>
		public const string aName = "Name";
		/// <summary>3. Наименование свойства <c>Сокращение</c></summary>
		public const string aShortName = "ShortName";

		/// <summary>
		/// Описание объекта для пользователя
		/// </summary>
		public const string ObjectDescription = "Единицы измерения анализа";
		/// <summary>
		/// Имя объекта для разработчика
		/// </summary>
		public const string _Entity = "AKUZ.ANALYSIS_MEASUREMENT";

		#region Constructor, Destructor

		/// <summary>
		/// Binds the new instance to _Entity. That description decides which keys Fields accepts.
		/// </summary>
		public ANALYSIS_MEASUREMENT()
			: base(_Entity)
		{}

		protected ANALYSIS_MEASUREMENT(string DataName) : base(DataName) {}

		protected ANALYSIS_MEASUREMENT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Deserialization constructor. A [Serializable] base restoring from SerializationInfo
		/// needs it to rebuild this class.
		/// </summary>
		protected ANALYSIS_MEASUREMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			: base(info, context)
		{}

		#endregion Constructor, Destructor

		#region Factory

		/// <summary>
		/// Must return ANALYSIS_MEASUREMENT. Both GetInstance casts throw InvalidCastException on
		/// any other type.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new ANALYSIS_MEASUREMENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses the current DataName, not _Entity, so the new object matches this instance's
		/// description.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new ANALYSIS_MEASUREMENT(DataName);
		}

		#endregion Factory

		#region Fields and Relations Access Properties & static Step

		public GuidField AnalysisMeasurementID { get { return (GuidField)Fields[aAnalysisMeasurementID]; } }

		/// <summary>
		/// Each accessor casts to the expected field class. A different declared type for the name
		/// throws on access.
		/// </summary>
		public StringField Name { get { return (StringField)Fields[aName]; } }

		public StringField ShortName { get { return (StringField)Fields[aShortName]; } }


		/// <summary>
		/// The literals repeat aAnalysisMeasurementID, aName and aShortName. Keep each constant and
		/// its step identical.
		/// </summary>
		public static readonly StepString siaAnalysisMeasurementID = new StepString("AnalysisMeasurementID");
		public static readonly StepString siaName = new StepString("Name");
		public static readonly StepString siaShortName = new StepString("ShortName");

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
		public static ANALYSIS_MEASUREMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the inherited static lookup. Otherwise the lookup is
			// limited to the given apartment.
			if (apartment == null)
				return (ANALYSIS_MEASUREMENT) GetInstance(_Entity, isNew);
			else
				return (ANALYSIS_MEASUREMENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект с заданным первичным ключом, если нет - создает объект, добавляя его в память
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <returns></returns>
		public static ANALYSIS_MEASUREMENT GetInstance(object primaryKey, Apartment apartment=null)
		{
			// The same split, keyed by primaryKey. The cast depends on KernelGetObject returning
			// this class.
			if ( apartment==null)
				return (ANALYSIS_MEASUREMENT) GetInstance(_Entity, primaryKey);
			else
				return (ANALYSIS_MEASUREMENT) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion statics

	}
}
