using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Common;
using VCLib.Common;
using PriteTra.Description;
using VCLib.Entities;

namespace AKUZ.Entities {
	/// <summary>Элемент файла для расчета индикаторов</summary>
	[Serializable()]
	public class INDICATOR_FILE_ITEM: AKUZDataObject {
		#region Fields name

#pragma warning disable 1591
		/// <summary>
		/// One indicator value for one staff post within one export file.
		/// </summary>
		public const string aIndicatorFileItemID = "IndicatorFileItemID";
		/// <summary>
		/// Decimal fields keep exact decimal digits. For example, 0.1 + 0.2 gives exactly 0.3 here,
		/// unlike a double.
		/// </summary>
		public const string aElement1Value = "Element1Value";
		/// <summary>
		/// A second value for the same post and indicator, stored the same way as the first.
		/// </summary>
		public const string aElement2Value = "Element2Value";

		/// <summary>
		/// Reference back to the owning INDICATOR_FILE, whose IndicatorFileItems lists the items.
		/// </summary>
		public const string pIndicatorFile = "IndicatorFile";
		/// <summary>
		/// Staff post the values belong to. The getter returns null while it is unset.
		/// </summary>
		public const string pPost = "Post";
		/// <summary>
		/// The indicator being exported. It is a reference, so renaming the key breaks both the
		/// getter and the setter.
		/// </summary>
		public const string pIndicator = "Indicator";

#pragma warning restore 1591

		#endregion

		#region Reflection

		/// <summary>
		/// Passed to the base constructor and to both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.INDICATOR_FILE_ITEM";
		/// <summary>Элемент файла для расчета индикаторов</summary>
		public const string ObjectDescription = "Элемент файла для расчета индикаторов";

		public INDICATOR_FILE_ITEM() : base(_Entity) { }

		protected INDICATOR_FILE_ITEM(string DataName) : base(DataName) { }

		protected INDICATOR_FILE_ITEM(IObjectDescription od,Apartment apartment,object pkValue)
            : base(od, apartment, pkValue) { }
				
		/// <summary>Конструктор десериализации</summary>
		protected INDICATOR_FILE_ITEM(SerializationInfo info,StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Must construct INDICATOR_FILE_ITEM, or the casts in GetInstance throw.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {
			return new INDICATOR_FILE_ITEM(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new INDICATOR_FILE_ITEM(DataName);
		}

		#endregion
		
		/// <summary>Первичный ключ</summary>
		public GuidField IndicatorFileItemID { get { return (GuidField)Fields[aIndicatorFileItemID]; } }

		/// <summary>Значение 1</summary>
		public DecimalField Element1Value { get { return (DecimalField)Fields[aElement1Value]; } }

		/// <summary>Значение 2</summary>
		public DecimalField Element2Value { get { return (DecimalField)Fields[aElement2Value]; } }

		/// <summary>Файл</summary>
		public INDICATOR_FILE IndicatorFile { get { return (INDICATOR_FILE)Fields[pIndicatorFile].Value; } set { Fields[pIndicatorFile].Value = value; } }

		/// <summary>Штаная должность</summary>
		public POST Post { get { return (POST)Fields[pPost].Value; } set { Fields[pPost].Value = value; } }

		/// <summary>Индикатор</summary>
		public INDICATOR Indicator { get { return (INDICATOR)Fields[pIndicator].Value; } set { Fields[pIndicator].Value = value; } }

		// методы

		/// <summary>
		/// Возвращает ссылку на экземпляр описанной в этом классе сущности, созданный в указанном апартаменте.
		/// </summary>
		/// <param name="isNew">Указывает, является ли производимая операция добавлением (истина) или редактированием (ложь) сущности</param>
		/// <param name="apartment">Апартамент, в котором будет создана сущность, или <see langword="null"/>, если в текущем</param>
		/// <returns>Созданная сущность</returns>
		public static INDICATOR_FILE_ITEM GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment means the current one. isNew selects add mode or edit mode.
			if (apartment == null) {
				return (INDICATOR_FILE_ITEM)GetInstance(_Entity, isNew);
			} else {
				return (INDICATOR_FILE_ITEM)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает ссылку на экземпляр описанной в этом классе сущности с указанным первичным ключом
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Апартамент, в котором будет создана сущность, или <see langword="null"/>, если в текущем</param>
		/// <returns>Созданная сущность</returns>
		public static INDICATOR_FILE_ITEM GetInstance(object primaryKey, Apartment apartment = null) {
			// Lookup by key. A null result passes the cast, while another type throws.
			if (apartment == null) {
				return (INDICATOR_FILE_ITEM)GetInstance(_Entity, primaryKey);
			} else {
				return (INDICATOR_FILE_ITEM)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Constants

		#region Поля

		/// <summary>Первичный ключ</summary>
		public static readonly StepString siaIndicatorFileItemID = new StepString(aIndicatorFileItemID);
				/// <summary>Значение 1</summary>
		public static readonly StepString siaElement1Value = new StepString(aElement1Value);
				/// <summary>Значение 2</summary>
		public static readonly StepString siaElement2Value = new StepString(aElement2Value);
						
		#endregion

		#region Дочерние поля

		#endregion

		#region Ссылки

		/// <summary>Файл</summary>
		public static readonly StepString sipIndicatorFile = new StepString(pIndicatorFile);
				/// <summary>Штаная должность</summary>
		public static readonly StepString sipPost = new StepString(pPost);
				/// <summary>Индикатор</summary>
		public static readonly StepString sipIndicator = new StepString(pIndicator);
		
		#endregion
		#endregion
	}
}
