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
	/// <summary>Файл выгрузки в программу Расчет индикаторов</summary>
	[Serializable()]
	public class INDICATOR_FILE: AKUZDataObject {
		#region Fields name

#pragma warning disable 1591
		/// <summary>
		/// Only the key, the year and the file date are plain fields. The rest are references or a
		/// child list.
		/// </summary>
		public const string aIndicatorFileID = "IndicatorFileID";
		/// <summary>
		/// Year is an int while the month is a reference to a VCLib.Entities.ENUMS record.
		/// Selecting a period therefore needs a value compare and a reference compare.
		/// </summary>
		public const string aYear = "Year";
		/// <summary>
		/// The date the file was formed, held as a DateTimeField apart from Year and Months.
		/// </summary>
		public const string aFileDate = "FileDate";

		/// <summary>
		/// The head organisation the file belongs to. The getter returns null while it is unset.
		/// </summary>
		public const string pLpuMain = "LpuMain";
		/// <summary>
		/// The key must match the field name in the description, since the property casts
		/// Fields[pMonths].Value to ENUMS.
		/// </summary>
		public const string pMonths = "Months";

		/// <summary>
		/// Child list of the file's items. INDICATOR_FILE_ITEM carries the reverse reference as
		/// pIndicatorFile.
		/// </summary>
		public const string cIndicatorFileItems = "IndicatorFileItems";

#pragma warning restore 1591

		#endregion

		#region Reflection

		/// <summary>
		/// Passed to the base constructor and to both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.INDICATOR_FILE";
		/// <summary>Файл выгрузки в программу Расчет индикаторов</summary>
		public const string ObjectDescription = "Файл выгрузки в программу Расчет индикаторов";

		public INDICATOR_FILE() : base(_Entity) { }

		protected INDICATOR_FILE(string DataName) : base(DataName) { }

		protected INDICATOR_FILE(IObjectDescription od,Apartment apartment,object pkValue)
            : base(od, apartment, pkValue) { }
				
		/// <summary>Конструктор десериализации</summary>
		protected INDICATOR_FILE(SerializationInfo info,StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// Must return INDICATOR_FILE so that objects the base creates through it pass the
		/// GetInstance cast.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od,Apartment apartment,object pkValue) {
			return new INDICATOR_FILE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject() {
			return new INDICATOR_FILE(DataName);
		}

		#endregion
		
		/// <summary>Первичный ключ</summary>
		public GuidField IndicatorFileID { get { return (GuidField)Fields[aIndicatorFileID]; } }

		/// <summary>Год</summary>
		public IntField Year { get { return (IntField)Fields[aYear]; } }

		/// <summary>Дата формирования файла</summary>
		public DateTimeField FileDate { get { return (DateTimeField)Fields[aFileDate]; } }

		/// <summary>Головная организация, в которой функционирует учетная точка</summary>
		public LPU_MAIN LpuMain { get { return (LPU_MAIN)Fields[pLpuMain].Value; } set { Fields[pLpuMain].Value = value; } }

		/// <summary>Месяц</summary>
		public VCLib.Entities.ENUMS Months { get { return (VCLib.Entities.ENUMS)Fields[pMonths].Value; } set { Fields[pMonths].Value = value; } }

		/// <summary>Файлы</summary>
		public ChildList IndicatorFileItems { get { return (ChildList)Fields[cIndicatorFileItems]; } }

		// методы

		/// <summary>
		/// Возвращает ссылку на экземпляр описанной в этом классе сущности, созданный в указанном апартаменте.
		/// </summary>
		/// <param name="isNew">Указывает, является ли производимая операция добавлением (истина) или редактированием (ложь) сущности</param>
		/// <param name="apartment">Апартамент, в котором будет создана сущность, или <see langword="null"/>, если в текущем</param>
		/// <returns>Созданная сущность</returns>
		public static INDICATOR_FILE GetInstance(bool isNew = true, Apartment apartment = null) {
			// A null apartment means the current one. Otherwise the given apartment creates the
			// instance, in add mode when isNew is true.
			if (apartment == null) {
				return (INDICATOR_FILE)GetInstance(_Entity, isNew);
			} else {
				return (INDICATOR_FILE)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// Возвращает ссылку на экземпляр описанной в этом классе сущности с указанным первичным ключом
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Апартамент, в котором будет создана сущность, или <see langword="null"/>, если в текущем</param>
		/// <returns>Созданная сущность</returns>
		public static INDICATOR_FILE GetInstance(object primaryKey, Apartment apartment = null) {
			// Lookup by key. A null result stays null after the cast, and another type throws
			// InvalidCastException.
			if (apartment == null) {
				return (INDICATOR_FILE)GetInstance(_Entity, primaryKey);
			} else {
				return (INDICATOR_FILE)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#region Constants

		#region Поля

		/// <summary>Первичный ключ</summary>
		public static readonly StepString siaIndicatorFileID = new StepString(aIndicatorFileID);
				/// <summary>Год</summary>
		public static readonly StepString siaYear = new StepString(aYear);
				/// <summary>Дата формирования файла</summary>
		public static readonly StepString siaFileDate = new StepString(aFileDate);
						
		#endregion

		#region Дочерние поля

		/// <summary>Файлы</summary>
		public static readonly StepString sicIndicatorFileItems = new StepString(cIndicatorFileItems);

		#endregion

		#region Ссылки

		/// <summary>Головная организация, в которой функционирует учетная точка</summary>
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
				/// <summary>Месяц</summary>
		public static readonly StepString sipMonths = new StepString(pMonths);
		
		#endregion
		#endregion
	}
}
