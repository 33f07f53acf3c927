namespace AKUZ.Entities
{
	#region using

	using System;
	using System.Collections.Generic;
	using System.Data;
	using PriteTra.Expression;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Common.Collections;
	using PriteTra.Common.Fields;
	using PHARM.Entities;
	using VCLib.SDProcessing;
	using System.Text;
	using VCLib.Entities;
	using VCLib.Expressions;
	using EHR.Entities;
	using SELSARIA.Entities;
	using VMP.Entities;

	#endregion

	/// <summary>
	/// A node of the analysis template tree. It holds a parent, a root, child templates,
	/// coding-system codes and an optional measurement unit. Static helpers turn the tree into a
	/// DataObject selection with IsChecked flags, and turn that selection back into
	/// SELECTED_ANALYSIS_TEMPLATE records.
	/// </summary>
	[Serializable]
    public partial class ANALYSIS_TEMPLATE : AKUZDataObject
	{
		#region	Attributes names
		/// <summary>Идентификатор шаблона</summary>
public const string aAnalysisTemplateID = "AnalysisTemplateID";
		
		/// <summary>Шаг на атрибут Идентификатор шаблона</summary>
		public static readonly PriteTra.Expression.StepString siaAnalysisTemplateID = new PriteTra.Expression.StepString(aAnalysisTemplateID);



		/// <summary>Иерархический уровень (инкремент должен делаться скриптом)</summary>
public const string aTreeLevel = "TreeLevel";
		
		/// <summary>Шаг на атрибут Иерархический уровень (инкремент должен делаться скриптом)</summary>
		public static readonly PriteTra.Expression.StepString siaTreeLevel = new PriteTra.Expression.StepString(aTreeLevel);



		/// <summary>Отображаемое имя</summary>
public const string aName = "Name";
		
		/// <summary>Шаг на атрибут Отображаемое имя</summary>
		public static readonly PriteTra.Expression.StepString siaName = new PriteTra.Expression.StepString(aName);



		/// <summary>Формула для вычисления результата</summary>
public const string aCalcLexem = "CalcLexem";
		
		/// <summary>Шаг на атрибут Формула для вычисления результата</summary>
		public static readonly PriteTra.Expression.StepString siaCalcLexem = new PriteTra.Expression.StepString(aCalcLexem);



		/// <summary>Формула для валидации результата</summary>
public const string aValidateLexem = "ValidateLexem";
		
		/// <summary>Шаг на атрибут Формула для валидации результата</summary>
		public static readonly PriteTra.Expression.StepString siaValidateLexem = new PriteTra.Expression.StepString(aValidateLexem);



		/// <summary>Формула для вычисления нормативной границы</summary>
public const string aNormativLexem = "NormativLexem";
		
		/// <summary>Шаг на атрибут Формула для вычисления нормативной границы</summary>
		public static readonly PriteTra.Expression.StepString siaNormativLexem = new PriteTra.Expression.StepString(aNormativLexem);



		/// <summary>Текст для вывода (если задана формула вычисления, то игнорируется)</summary>
public const string aNormativText = "NormativText";
		
		/// <summary>Шаг на атрибут Текст для вывода (если задана формула вычисления, то игнорируется)</summary>
		public static readonly PriteTra.Expression.StepString siaNormativText = new PriteTra.Expression.StepString(aNormativText);



		/// <summary>Ручная установка ширины формы анализа</summary>
public const string aFormWidth = "FormWidth";
		
		/// <summary>Шаг на атрибут Ручная установка ширины формы анализа</summary>
		public static readonly PriteTra.Expression.StepString siaFormWidth = new PriteTra.Expression.StepString(aFormWidth);



		/// <summary>Ручная установка высоты формы анализа</summary>
public const string aFormHeight = "FormHeight";
		
		/// <summary>Шаг на атрибут Ручная установка высоты формы анализа</summary>
		public static readonly PriteTra.Expression.StepString siaFormHeight = new PriteTra.Expression.StepString(aFormHeight);



		/// <summary>Перечень ширин столбцов в формате '100;250;100' (при остуствии применяется значение по умолчанию)</summary>
public const string aColumnsConfig = "ColumnsConfig";
		
		/// <summary>Шаг на атрибут Перечень ширин столбцов в формате '100;250;100' (при остуствии применяется значение по умолчанию)</summary>
		public static readonly PriteTra.Expression.StepString siaColumnsConfig = new PriteTra.Expression.StepString(aColumnsConfig);



		/// <summary>Число отображаемых столбцов</summary>
public const string aColumnCount = "ColumnCount";
		
		/// <summary>Шаг на атрибут Число отображаемых столбцов</summary>
		public static readonly PriteTra.Expression.StepString siaColumnCount = new PriteTra.Expression.StepString(aColumnCount);



		/// <summary>Числовое значение для сортировки в пределах одного родителя</summary>
public const string aTabOrder = "TabOrder";
		
		/// <summary>Шаг на атрибут Числовое значение для сортировки в пределах одного родителя</summary>
		public static readonly PriteTra.Expression.StepString siaTabOrder = new PriteTra.Expression.StepString(aTabOrder);



		/// <summary>Выводить ли признак границы на форме</summary>
public const string aShowBorder = "ShowBorder";
		
		/// <summary>Шаг на атрибут Выводить ли признак границы на форме</summary>
		public static readonly PriteTra.Expression.StepString siaShowBorder = new PriteTra.Expression.StepString(aShowBorder);



		/// <summary>Состояние выбора шаблона чек-боксе по умолчанию</summary>
public const string aCheckedState = "CheckedState";
		
		/// <summary>Шаг на атрибут Состояние выбора шаблона чек-боксе по умолчанию</summary>
		public static readonly PriteTra.Expression.StepString siaCheckedState = new PriteTra.Expression.StepString(aCheckedState);



		/// <summary>Запрет ручного редактирования вычисляемого выражения</summary>
public const string aCalcReadOnly = "CalcReadOnly";
		
		/// <summary>Шаг на атрибут Запрет ручного редактирования вычисляемого выражения</summary>
		public static readonly PriteTra.Expression.StepString siaCalcReadOnly = new PriteTra.Expression.StepString(aCalcReadOnly);



		/// <summary>Тип значения, которое будет образовываться при выборе шаблонов</summary>
public const string chValueType = "ValueType";
		
		/// <summary>Шаг на атрибут Тип значения, которое будет образовываться при выборе шаблонов</summary>
		public static readonly PriteTra.Expression.StepString sichValueType = new PriteTra.Expression.StepString(chValueType);
		
		#endregion

		#region	Parents and Children names
		/// <summary>Родительский шаблон</summary>		
		public const string pParentID = "ParentID";
/// <summary>Шаг на родительский шаблон</summary>		
		public static readonly PriteTra.Expression.StepString sipParentID = new PriteTra.Expression.StepString(pParentID);


		/// <summary>Единица измерения</summary>		
		public const string pAnalysisMeasurement = "AnalysisMeasurement";

		/// <summary>Шаг на единицу измерения</summary>		
		public static readonly PriteTra.Expression.StepString sipAnalysisMeasurement = new PriteTra.Expression.StepString(pAnalysisMeasurement);


		/// <summary>Корневой шаблон</summary>		
		public const string pRootParent = "RootParent";

/// <summary>Шаг на корневой шаблон</summary>		
		public static readonly PriteTra.Expression.StepString sipRootParent = new PriteTra.Expression.StepString(pRootParent);


		/// <summary>Дочерние шаблоны</summary>		
		public const string cChildren = "Children";
/// <summary>Шаг на дочерние шаблоны</summary>		
		public static readonly PriteTra.Expression.StepString sicChildren = new PriteTra.Expression.StepString(cChildren);


		/// <summary>Все шаблоны верхнего уровня</summary>		
		public const string cRootChildren = "RootChildren";
/// <summary>Шаг на все шаблоны верхнего уровня</summary>		
		public static readonly PriteTra.Expression.StepString sicRootChildren = new PriteTra.Expression.StepString(cRootChildren);


		/// <summary>Информация о системах кодирования</summary>		
		public const string cAnalysisCodess = "AnalysisCodess";
/// <summary>Шаг на информацию о системах кодирования</summary>		
		public static readonly PriteTra.Expression.StepString sicAnalysisCodess = new PriteTra.Expression.StepString(cAnalysisCodess);

		#endregion

		#region	Virtual attributes
		/// <summary>Сортировка по дереву</summary>		
		public const string aRootSort = "RootSort";

		/// <summary>Сортировка по дереву (шаг на виртуальный атрибут)</summary>		
		public static readonly PriteTra.Expression.StepString siaRootSort = new PriteTra.Expression.StepString(aRootSort);
		#endregion

		#region Object metadata
		public const string ObjectDescription = @"Шаблоны анализов";
		public const string _Entity = @"AKUZ.ANALYSIS_TEMPLATE";

		#endregion

		#region Constructors and destructor
		public ANALYSIS_TEMPLATE() : base(@"AKUZ.ANALYSIS_TEMPLATE") { }
		protected ANALYSIS_TEMPLATE(string DataName) : base(DataName) { }
		protected ANALYSIS_TEMPLATE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected ANALYSIS_TEMPLATE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}

		/// <summary>
		/// The base class calls these factories so that objects come back as this type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new ANALYSIS_TEMPLATE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new ANALYSIS_TEMPLATE(DataName);
		}		

		#endregion

		#region Fields
		/// <summary>Идентификатор шаблона</summary>		
		public PriteTra.Common.Fields.GuidField AnalysisTemplateID{
			get {
				return (PriteTra.Common.Fields.GuidField)Fields[aAnalysisTemplateID];
			}
		}

		/// <summary>Иерархический уровень (инкремент должен делаться скриптом)</summary>		
		public PriteTra.Common.Fields.IntField TreeLevel{
			get {
				return (PriteTra.Common.Fields.IntField)Fields[aTreeLevel];
			}
		}

		/// <summary>Отображаемое имя</summary>		
		public PriteTra.Common.Fields.StringField Name{
			get {
				return (PriteTra.Common.Fields.StringField)Fields[aName];
			}
		}

		/// <summary>Формула для вычисления результата</summary>		
		public PriteTra.Common.Fields.StringField CalcLexem{
			get {
				return (PriteTra.Common.Fields.StringField)Fields[aCalcLexem];
			}
		}

		/// <summary>Формула для валидации результата</summary>		
		public PriteTra.Common.Fields.StringField ValidateLexem{
			get {
				return (PriteTra.Common.Fields.StringField)Fields[aValidateLexem];
			}
		}

		/// <summary>Формула для вычисления нормативной границы</summary>		
		public PriteTra.Common.Fields.StringField NormativLexem{
			get {
				return (PriteTra.Common.Fields.StringField)Fields[aNormativLexem];
			}
		}

		/// <summary>Текст для вывода (если задана формула вычисления, то игнорируется)</summary>		
		public PriteTra.Common.Fields.StringField NormativText{
			get {
				return (PriteTra.Common.Fields.StringField)Fields[aNormativText];
			}
		}

		/// <summary>Ручная установка ширины формы анализа</summary>		
		public PriteTra.Common.Fields.IntField FormWidth{
			get {
				return (PriteTra.Common.Fields.IntField)Fields[aFormWidth];
			}
		}

		/// <summary>Ручная установка высоты формы анализа</summary>		
		public PriteTra.Common.Fields.IntField FormHeight{
			get {
				return (PriteTra.Common.Fields.IntField)Fields[aFormHeight];
			}
		}

		/// <summary>Перечень ширин столбцов в формате '100;250;100' (при остуствии применяется значение по умолчанию)</summary>		
		public PriteTra.Common.Fields.StringField ColumnsConfig{
			get {
				return (PriteTra.Common.Fields.StringField)Fields[aColumnsConfig];
			}
		}

		/// <summary>Число отображаемых столбцов</summary>		
		public PriteTra.Common.Fields.IntField ColumnCount{
			get {
				return (PriteTra.Common.Fields.IntField)Fields[aColumnCount];
			}
		}

		/// <summary>Числовое значение для сортировки в пределах одного родителя</summary>		
		public PriteTra.Common.Fields.IntField TabOrder{
			get {
				return (PriteTra.Common.Fields.IntField)Fields[aTabOrder];
			}
		}

		/// <summary>Выводить ли признак границы на форме</summary>		
		public PriteTra.Common.Fields.BoolField ShowBorder{
			get {
				return (PriteTra.Common.Fields.BoolField)Fields[aShowBorder];
			}
		}

		/// <summary>Состояние выбора шаблона чек-боксе по умолчанию</summary>		
		public PriteTra.Common.Fields.BoolField CheckedState{
			get {
				return (PriteTra.Common.Fields.BoolField)Fields[aCheckedState];
			}
		}

		/// <summary>Запрет ручного редактирования вычисляемого выражения</summary>		
		public PriteTra.Common.Fields.BoolField CalcReadOnly{
			get {
				return (PriteTra.Common.Fields.BoolField)Fields[aCalcReadOnly];
			}
		}

		/// <summary>Тип значения, которое будет образовываться при выборе шаблонов</summary>		
		public PriteTra.Common.Fields.ChoiceField ValueType{
			get {
				return (PriteTra.Common.Fields.ChoiceField)Fields[chValueType];
			}
		}
		#endregion
		#region	Parents and Children
		/// <summary>Родительский шаблон</summary>		
		public ANALYSIS_TEMPLATE ParentID{
			get {
				return (ANALYSIS_TEMPLATE)(Fields[pParentID].Value);
			}
			set{
				Fields[pParentID].Value = value;
			}
		}


		/// <summary>Единица измерения</summary>		
		public ANALYSIS_MEASUREMENT AnalysisMeasurement{
			get {
				return (ANALYSIS_MEASUREMENT)(Fields[pAnalysisMeasurement].Value);
			}
			set{
				Fields[pAnalysisMeasurement].Value = value;
			}
		}

		/// <summary>Корневой шаблон</summary>		
		public ANALYSIS_TEMPLATE RootParent{
			get {
				return (ANALYSIS_TEMPLATE)(Fields[pRootParent].Value);
			}
			set{
				Fields[pRootParent].Value = value;
			}
		}

		/// <summary>Дочерние шаблоны</summary>		
		public PriteTra.Common.Collections.ChildList Children
		{
			get {
				return (PriteTra.Common.Collections.ChildList)Fields[cChildren];
			}
		}

		/// <summary>Все шаблоны верхнего уровня</summary>		
		public PriteTra.Common.Collections.ChildList RootChildren
		{
			get {
				return (PriteTra.Common.Collections.ChildList)Fields[cRootChildren];
			}
		}

		/// <summary>Информация о системах кодирования</summary>		
		public PriteTra.Common.Collections.ChildList AnalysisCodess
		{
			get {
				return (PriteTra.Common.Collections.ChildList)Fields[cAnalysisCodess];
			}
		}
		#endregion
		#region	Object
		/// <summary>
		/// Извлечь экземпляр объекта
		/// </summary>
		public static ANALYSIS_TEMPLATE GetInstance(bool isNew = true, Apartment apartment = null)
		{
		// Without an apartment the base static lookup is used. Otherwise the instance comes from
		// the given apartment.
		if(apartment == null) 
			return (ANALYSIS_TEMPLATE)GetInstance(_Entity, isNew);
			
			return (ANALYSIS_TEMPLATE)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Извлечь экземпляр объекта по первичному ключу
		/// </summary>
		public static ANALYSIS_TEMPLATE GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (ANALYSIS_TEMPLATE)GetInstance(_Entity, primaryKey);

			return (ANALYSIS_TEMPLATE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Object initializing method
		protected override void Initialize() {
			base.Initialize();
			
			// Тип значения, которое будет образовываться при выборе шаблонов
			ValueType.Value = ANALYSIS_TEMPLATE._ValueType._0;
				
			// Числовое значение для сортировки в пределах одного родителя
			TabOrder.Value = 0;
				
			// Выводить ли признак границы на форме
			ShowBorder.Value = true;
				
			// Состояние выбора шаблона чек-боксе по умолчанию
			CheckedState.Value = true;
				
			// Корневой шаблон
			RootParent = this;
				
			// Иерархический уровень (инкремент должен делаться скриптом)
			TreeLevel.Value = 0;
				
			// Запрет ручного редактирования вычисляемого выражения
			CalcReadOnly.Value = false;

		}
		#endregion


		/// <summary>
		/// RootSort is computed on each read from getSortString. All other attributes go to the
		/// base class.
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			if (of.Description.Name == aRootSort)
			{
				of.Value = getSortString();
				return;
			}
			
			base.CalculateAttribute(of, step);
		}

		#region 'ValueType' choice items constants methods
		/// <summary>
		/// The values are declared out of numeric order. Initialize uses _0.
		/// </summary>
		public static class _ValueType {
/// <summary>
/// Значения:
/// AnalysisMeasurement - Единица измерения
/// Name - Наименование шаблона
/// NonNormativName - Нормативное наименование шаблона
/// CalcContent - Содержимое, вычисленное формулой
/// AnalysisCodeAndMeasure - Код анализа и единица измерения
/// 
/// </summary>
public const int _0 = 0;
/// <summary>
/// Значения:
/// AnalysisMeasurement - Единица измерения
/// Name - Наименование шаблона
/// NonNormativName - Нормативное наименование шаблона
/// CalcContent - Содержимое, вычисленное формулой
/// AnalysisCodeAndMeasure - Код анализа и единица измерения
/// 
/// </summary>
public const int _1 = 1;
/// <summary>
/// Значения:
/// AnalysisMeasurement - Единица измерения
/// Name - Наименование шаблона
/// NonNormativName - Нормативное наименование шаблона
/// CalcContent - Содержимое, вычисленное формулой
/// AnalysisCodeAndMeasure - Код анализа и единица измерения
/// 
/// </summary>
public const int _2 = 2;
/// <summary>
/// Значения:
/// AnalysisMeasurement - Единица измерения
/// Name - Наименование шаблона
/// NonNormativName - Нормативное наименование шаблона
/// CalcContent - Содержимое, вычисленное формулой
/// AnalysisCodeAndMeasure - Код анализа и единица измерения
/// 
/// </summary>
public const int _5 = 5;
/// <summary>
/// Значения:
/// AnalysisMeasurement - Единица измерения
/// Name - Наименование шаблона
/// NonNormativName - Нормативное наименование шаблона
/// CalcContent - Содержимое, вычисленное формулой
/// AnalysisCodeAndMeasure - Код анализа и единица измерения
/// 
/// </summary>
public const int _6 = 6;
/// <summary>
/// Значения:
/// AnalysisMeasurement - Единица измерения
/// Name - Наименование шаблона
/// NonNormativName - Нормативное наименование шаблона
/// CalcContent - Содержимое, вычисленное формулой
/// AnalysisCodeAndMeasure - Код анализа и единица измерения
/// 
/// </summary>
public const int _3 = 3;
/// <summary>
/// Значения:
/// AnalysisMeasurement - Единица измерения
/// Name - Наименование шаблона
/// NonNormativName - Нормативное наименование шаблона
/// CalcContent - Содержимое, вычисленное формулой
/// AnalysisCodeAndMeasure - Код анализа и единица измерения
/// 
/// </summary>
public const int _4 = 4;
		}
		#endregion
		#region	Default fetch paths method
		/// <summary>
		/// Создать путь получения объекта без одиночных вложенных объектов
		/// </summary>
		public static PathsList GetDefaultFetchPaths() {
			PathsList ipl = new PathsList();

			ipl.Add(new Path(sipParentID));

			ipl.Add(new Path(siaName));
			ipl.Add(new Path(siaTreeLevel));
			ipl.Add(new Path(siaCalcLexem));
			ipl.Add(new Path(siaCalcReadOnly));
			// The unit is read through the reference, both its short and full name.
			ipl.Add(new Path(sipAnalysisMeasurement, ANALYSIS_MEASUREMENT.siaShortName));
			ipl.Add(new Path(sipAnalysisMeasurement, ANALYSIS_MEASUREMENT.siaName));
			ipl.Add(new Path(siaValidateLexem));
			ipl.Add(new Path(siaNormativLexem));
			ipl.Add(new Path(sichValueType));
			ipl.Add(new Path(siaNormativText));
			ipl.Add(new Path(siaFormHeight));
			ipl.Add(new Path(siaFormWidth));
			ipl.Add(new Path(siaColumnsConfig));
			ipl.Add(new Path(siaColumnCount));
			ipl.Add(new Path(siaTabOrder));
			ipl.Add(new Path(siaShowBorder));
			ipl.Add(new Path(siaCheckedState));

			return ipl;
		}
		#endregion

		#region	PrepareRequiredPathCollection methods
		public static PathsCollection PrepareRequiredAttrs()
		{
			return PrepareRequiredAttrs(GetDefaultFetchPaths(), false);
		}

		public static PathsCollection PrepareRequiredAttrs(PathsList paths, bool includeDefaultPaths = false)
		{
			// A null list yields an empty collection, which fetches none of the tree paths.
			if(paths == null) return new PathsCollection();

			PathsCollection fetchAttributes = new PathsCollection();
			// All paths hang under RootParent.RootChildren, so one fetch loads every template of
			// the tree, not just this node. Children is always added so the hierarchy can be
			// rebuilt.
			PathsCollection rootChild = fetchAttributes.GetCollection(new Path(ANALYSIS_TEMPLATE.sipRootParent, ANALYSIS_TEMPLATE.sicRootChildren));
			if (includeDefaultPaths)
				foreach (Path p in GetDefaultFetchPaths())
				{
					rootChild.Add(p);
				}
			rootChild.Add(new Path(sicChildren));
			rootChild.Add(paths);

			return fetchAttributes;
		}
		#endregion

		#region	Методы установки признаков включенности в состав рендеринга
		/// <summary>
		/// These are exactly the attributes CreateFullContext reads from each node, including every
		/// code entry and the unit name.
		/// </summary>
		public static readonly PathsList ContextPaths = new PathsList
		{
			new Path(siaName),
			new Path(siaTreeLevel),
			new Path(siaTabOrder),
			new Path(siaCheckedState),
			new Path(ANALYSIS_TEMPLATE.sicAnalysisCodess, Step.All),
			new Path(sichValueType),
			new Path(
				sipAnalysisMeasurement,
				ANALYSIS_MEASUREMENT.siaName)
		};


		/// <summary>
		/// Searches depth-first for the first node whose own codes contain this exact code-system
		/// and code pair. That node and every ancestor on the path back to the start get IsChecked
		/// set to the same value, so unchecking a leaf also unchecks its ancestors. Returns false
		/// for a null node or when nothing matches. Later duplicates are left untouched.
		/// </summary>
		public static bool SetStateByCode(DataObject dObj, string codeSystem, string code, bool isChecked)
		{
			if (dObj == null)
			{
				return false;
			}

			DataObjectList dList;
			if (dObj.TryGetList(ANALYSIS_TEMPLATE.cAnalysisCodess, out dList))
			{
				foreach (DataObject dOach in dList)
				{
					if (dOach.GetString(ANALYSIS_CODES.aCodeSystem) == codeSystem && dOach.GetString(ANALYSIS_CODES.aCode) == code)
					{
						dObj.SetInt("IsChecked", isChecked ? 1 : 0);
						return true;
					}
				}
			}

			// A node that matched by its own codes has already returned, so its descendants keep
			// their flags.
			if (dObj.TryGetList(ANALYSIS_TEMPLATE.cChildren, out dList))
			{
				foreach (DataObject dChild in dList)
				{
					if (SetStateByCode(dChild, codeSystem, code, isChecked))
					{
						dObj.SetInt("IsChecked", isChecked ? 1 : 0);
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// The codes of the checked nodes of the template (GetCodes with onlyChecked).
		/// </summary>
		public static List<string> GetCodes(DataObject dObj, string codeSystem)
		{
			return GetCodes(dObj, codeSystem, true);
		}

		public static List<string> GetCodes(DataObject dObj, string codeSystem, bool onlyChecked)
		{
			List<string> res = new List<string>();

			if (dObj == null)
			{
				return res;
			}

			// A missing IsChecked counts as checked. With onlyChecked, an unchecked node hides its
			// whole subtree, even descendants that are checked. Codes come out node first, then
			// children depth-first, and duplicates are kept.
			bool state = !dObj.Contains("IsChecked") || dObj.GetInt("IsChecked") == 1;
			if (onlyChecked && !state)
			{
				return res;
			}

			DataObjectList dList;
			if (dObj.TryGetList(ANALYSIS_TEMPLATE.cAnalysisCodess, out dList))
			{
				foreach (DataObject dOach in dList)
				{
					if (dOach.GetString(ANALYSIS_CODES.aCodeSystem) == codeSystem)
					{
						res.Add(dOach.GetString(ANALYSIS_CODES.aCode));
					}
				}
			}

			if (dObj.TryGetList(ANALYSIS_TEMPLATE.cChildren, out dList))
			{
				res.AddRange(GetCodes(dList, codeSystem, onlyChecked));
			}

			return res;
		}

		/// <summary>
		/// childList must not be null, since the foreach would throw.
		/// </summary>
		public static List<string> GetCodes(DataObjectList childList, string codeSystem, bool onlyChecked)
		{
			List<string> res = new List<string>();

			foreach (DataObject child in childList)
			{
				res.AddRange(GetCodes(child, codeSystem, onlyChecked));
			}

			return res;
		}

		public static void SelectionToChildList(ChildList list, string templateSelection)
		{
			DataObject selectionObj = DataObject.Deserialize(templateSelection);
			recursiveSelectionToChildList(selectionObj, list, null);
		}

		/// <summary>
		/// Flattens the selection tree into the single list cl. Each checked node becomes one
		/// SELECTED_ANALYSIS_TEMPLATE record, linked to its parent record by ParentID. An unchecked
		/// node is skipped together with its subtree.
		/// </summary>
		private static void recursiveSelectionToChildList(DataObject selectionObj, ChildList cl, Guid? parentID)
		{
			if (selectionObj == null)
				return;

			string name = selectionObj.GetString(ANALYSIS_TEMPLATE.aName);
			bool state = !selectionObj.Contains("IsChecked") || selectionObj.GetInt("IsChecked") == 1;
			Guid srcID = selectionObj.GetGuid(ANALYSIS_TEMPLATE.aAnalysisTemplateID);
			if (state)
			{
				SELECTED_ANALYSIS_TEMPLATE child = (SELECTED_ANALYSIS_TEMPLATE)cl.AddNewChild();
				child.DropIsNewFlag();
				cl.Add(child);

				child.Name.Value = name;
				child.TreeLevel.Value = 0;
				child.AnalysisTemplateId.Value = srcID;

				if (parentID != null)
				{
					// The parent record was created earlier in this recursion, before its
					// children, so the lookup by parentID finds it. The level is the parent's plus
					// one: 0 at the top, 1 for its children, 2 below them.
					child.ParentID = (SELECTED_ANALYSIS_TEMPLATE)child.Apartment.GetInstance(SELECTED_ANALYSIS_TEMPLATE._Entity, parentID.Value);
					child.TreeLevel.Value = child.ParentID.TreeLevel.Value + 1;
				}

				DataObjectList dList = null;
				if (selectionObj.TryGetList(ANALYSIS_TEMPLATE.cAnalysisCodess, out dList))
				{
					foreach (DataObject dOach in dList)
					{
						SELECTED_ANALYSIS_CODES codes = (SELECTED_ANALYSIS_CODES)child.SelectedAnalysisCodess.AddNewChild();
						codes.Code.Value = dOach.GetString(ANALYSIS_CODES.aCode);
						codes.CodeSystem.Value = dOach.GetString(ANALYSIS_CODES.aCodeSystem);
						// CodeSystemName may be absent, since CreateFullContext writes it only
						// when it is set.
						codes.CodeSystemName.Value = dOach.GetString(ANALYSIS_CODES.aCodeSystemName, true);
						codes.DropIsNewFlag();
					}
				}

				if (selectionObj.TryGetList(ANALYSIS_TEMPLATE.cChildren, out dList))
				{
					// IsGroup is set whenever a Children list exists, even an empty one.
					child.IsGroup.Value = true;
					foreach (DataObject dChild in dList)
					{
						// Children go into the same flat list, keyed to the new record's
						// SelectedAnalysisTemplateID.
						recursiveSelectionToChildList(dChild, cl, child.SelectedAnalysisTemplateID.Value);
					}
				}
			}
		}
		#endregion

		#region	Фабрика контекста вывода документа
		/// <summary>
		/// Создание полного дата-объекта контекста вывода документа
		/// </summary>
		public static DataObject CreateFullContext(ANALYSIS_TEMPLATE template, bool prefetch, DataObject childObject, bool? defaultState = null)
		{
			// Only the outer call fetches. Recursive calls pass false and rely on this fetch,
			// which loads the tree from the root through RootChildren and Children.
			if (prefetch)
			{
				template.FetchAttributes = new PathsCollection();
				template.FetchAttributes.Add(PrepareRequiredAttrs(ANALYSIS_TEMPLATE.ContextPaths, false));
				template.Fetch();
			}

			// A recursive call passes the entry its parent added to the Children list. A top-level
			// call creates a new object named after the template.
			DataObject dObj = childObject ?? DataObject.GetNewInstance(template.Name.Value);
			dObj.SetGuid(ANALYSIS_TEMPLATE.aAnalysisTemplateID, template.AnalysisTemplateID.Value);
			// A non-null defaultState overrides every node's own CheckedState and is passed down
			// to all descendants.
			dObj.SetInt("IsChecked", (defaultState != null ? (bool)defaultState : template.CheckedState.Value) ? 1 : 0);
			dObj.SetString(ANALYSIS_TEMPLATE.aName, template.Name.Value);
			dObj.SetString(ANALYSIS_TEMPLATE.chValueType, template.ValueType.ToString(null, null));

			// The unit key is always written, as an empty string when no unit is set.
			if (template.AnalysisMeasurement != null)
				dObj.SetString(ANALYSIS_TEMPLATE.pAnalysisMeasurement, template.AnalysisMeasurement.Name.Value);
			else
				dObj.SetString(ANALYSIS_TEMPLATE.pAnalysisMeasurement, "");

			if (template.AnalysisCodess.Count > 0)
			{
				DataObjectList dChildList = dObj.SetList(ANALYSIS_TEMPLATE.cAnalysisCodess);
				// Sorts the template's collections in place, codes by Code here and children by
				// TabOrder below, so the output order is stable.
				template.AnalysisCodess.Sort(new LexemList(new Path(ANALYSIS_CODES.siaCode)));

				foreach (ANALYSIS_CODES codes in template.AnalysisCodess)
				{
					DataObject dcObj = dChildList.Add(ANALYSIS_CODES._Entity);
					dcObj.SetString(ANALYSIS_CODES.aCode, codes.Code.Value);
					dcObj.SetString(ANALYSIS_CODES.aCodeSystem, codes.CodeSystem.Value);
					if (!codes.CodeSystemName.IsEmpty)
						dcObj.SetString(ANALYSIS_CODES.aCodeSystemName, codes.CodeSystemName.Value);
				}
			}

			if (template.Children.Count > 0)
			{
				DataObjectList childList = dObj.SetList(ANALYSIS_TEMPLATE.cChildren);
				template.Children.Sort(new PathsList(ANALYSIS_TEMPLATE.siaTabOrder));

				foreach (ANALYSIS_TEMPLATE importTpl in template.Children)
					CreateFullContext(importTpl, false, childList.Add(importTpl.Name.Value), defaultState);
			}

			#region Автоматически выставляем флаг родительского шаблона в зависимости от флагов дочерних шаблонов
			// Must run after the children are built, because it reads their flags. A node whose
			// default CheckedState is false becomes checked when any descendant is checked. Nodes
			// with CheckedState true keep the flag set above, even when defaultState was false.
			if (!template.CheckedState.Value) // default = false
				dObj.SetInt("IsChecked", GetCheckedStateFromDataObject(dObj) ? 1 : 0); // если всех дочерние = false - родительский false, если хоть один дочерний - true
			#endregion			

			return dObj;
		}

		/// <summary>
		/// Создание очищенной строки выбора шаблонов
		/// </summary>
		public static string CreateCleanContext(ANALYSIS_TEMPLATE template)
		{
			// Uses each template's default CheckedState, drops unchecked branches and serializes.
			// The result is the string SelectionToChildList reads.
			DataObject dObj = CreateFullContext(template, true, null);
			CleanUnchecked(dObj);

			return DataObject.Serialize(dObj);
		}

		/// <summary>
		/// Метод выполняет быстрое удаление из выбора шаблоны не помеченные на вывод
		/// </summary>
		/// <param name="dObj"></param>
		public static void CleanUnchecked(DataObject dObj)
		{
			// The flag is removed from every node that is kept, so the serialized string carries
			// no flags and readers treat every remaining node as checked. The root itself is never
			// removed, only its flag.
			dObj.Remove("IsChecked");
			if (dObj.Contains(ANALYSIS_TEMPLATE.cChildren))
			{
				DataObjectList childList = dObj.GetList(ANALYSIS_TEMPLATE.cChildren);
				for (int i = 0; i < childList.Count; i++)
				{
					DataObject child = childList[i];
					// A child with IsChecked 0 is dropped with its whole subtree. The index steps
					// back so the element that shifts into slot i is not skipped.
					if (child.Contains("IsChecked") && child.GetInt("IsChecked") == 0)
						childList.RemoveAt(i--);
					else CleanUnchecked(child);
				}
			}
		}

		// Формирование строки для сортировки в UI
		private string getSortString()
		{
			// Each level adds TabOrder padded to four digits plus the GUID, with ancestors in
			// front. An ordinal comparison then sorts the tree depth-first, by TabOrder and then
			// by ID. Example: a root with TabOrder 2 and its child with TabOrder 15 give
			// "0002"+rootID+"0015"+childID. This order holds only for TabOrder from 0 to 9999.
			StringBuilder sb = new StringBuilder(string.Format("{0:0000}{1}", TabOrder.Value, AnalysisTemplateID.Value));

			ANALYSIS_TEMPLATE t = this.ParentID;
			while (t != null)
			{
				sb.Insert(0, string.Format("{0:0000}{1}", t.TabOrder.Value, t.AnalysisTemplateID.Value));
				t = t.ParentID;
			}

			return sb.ToString();
		}

		// Проверка состояния выделения узла (если узел не выбран, но выбран хоть один дочерний узел - узел считается выбранным)
		static bool GetCheckedStateFromDataObject(DataObject dataObj)
		{
			bool state = !dataObj.Contains("IsChecked") || dataObj.GetInt("IsChecked") == 1;

			if (!state && dataObj.Contains(ANALYSIS_TEMPLATE.cChildren))
				foreach (DataObject childObj in dataObj.GetList(ANALYSIS_TEMPLATE.cChildren))
				{
					if (GetCheckedStateFromDataObject(childObj))
					{
						state = true;
						break;
					}
				}

			return state;
		}
		#endregion
	}
}
