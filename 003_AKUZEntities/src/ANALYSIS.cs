/*
 * Defines the AKUZ.ANALYSIS data object, a tree of analysis result nodes. Each typed property
 * reads a field by name from the base object's Fields collection. Nodes link to their parent
 * through ParentID and to the top node through RootParent. When GetAnalysis builds a tree, the top
 * node's RootChildren holds the top node and every descendant, and PrepareRequiredAttrs fetches a
 * whole tree through that one path. CreateAnalysisFromTemplate builds a tree from an
 * ANALYSIS_TEMPLATE tree, optionally filtered by a DataObject, and UpdateTemplate copies layout
 * values back onto a template. Stored lexem strings are parsed on first use into cached ILexem
 * conditions for validation, norm checks and formulas, while RootSort, ResultString and
 * ColumnPercent are computed on request in CalculateAttribute.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Common;
using VCLib.Expressions;
using PriteTra;
using System.IO;
using VCLib.SDProcessing;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Entities
{
	/// <summary>
	/// Анализы (AKUZ)
	/// </summary> 
	[Serializable]
	public class ANALYSIS: AKUZDataObject
	{
		/// <summary>
		/// Public constructor for new instances; it passes _Entity, "AKUZ.ANALYSIS", to the base.
		/// </summary>
		public ANALYSIS(): base(_Entity) { }
/// <summary>
/// Builds an instance bound to a description, an Apartment and a primary key; the KernelGetObject
/// override below calls it.
/// </summary>
protected ANALYSIS(PriteTra.Description.IObjectDescription od,PriteTra.Common.Apartment apartment, object pkValue): base(od,apartment, pkValue){}
/// <summary>
/// Deserialization constructor; the base class restores all state from SerializationInfo.
/// </summary>
protected ANALYSIS(SerializationInfo info, StreamingContext context):base(info,context){}

/// <summary>
/// Factory override that returns a new ANALYSIS rather than a base object, so instances created
/// through it keep this type and its typed properties.
/// </summary>
protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new ANALYSIS(od,apartment,pkValue);
		}

/// <summary>
/// Parameterless factory override that builds an instance from the current DataName through the
/// protected constructor in the Construction region.
/// </summary>
protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new ANALYSIS(DataName);
		}


	#region  AnalysisID 
/// <summary>
/// GuidField
/// </summary>
public PriteTra.Common.Fields.GuidField AnalysisID
		{
			get
			{
				// The explicit cast throws InvalidCastException if the field stored under
				// aAnalysisID is not a GuidField; every typed field accessor below works the same
				// way.
				return (PriteTra.Common.Fields.GuidField)this.Fields[ANALYSIS.aAnalysisID];
			}
		}

/// <summary>
/// Идентификатор анализа
/// PriteTra.Common.Fields.GuidField
/// </summary>
public const string aAnalysisID = "AnalysisID";
#endregion

	#region  TreeLevel 
/// <summary>
/// IntField
/// </summary>
public PriteTra.Common.Fields.IntField TreeLevel
		{
			get
			{
				// Nesting depth is copied from the template by GetAnalysis; nothing in this class
				// derives it from the parent chain.
				return (PriteTra.Common.Fields.IntField)this.Fields[ANALYSIS.aTreeLevel];
			}
		}

/// <summary>
/// Уровень вложенности
/// PriteTra.Common.Fields.IntField
/// </summary>
public const string aTreeLevel = "TreeLevel";
#endregion

	#region  Name 
/// <summary>
/// StringField
/// </summary>
public PriteTra.Common.Fields.StringField Name
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[ANALYSIS.aName];
			}
		}

/// <summary>
/// Наименование
/// PriteTra.Common.Fields.StringField
/// </summary>
public const string aName = "Name";
#endregion

	#region  Value 
/// <summary>
/// StringField
/// </summary>
public PriteTra.Common.Fields.StringField Value
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[ANALYSIS.aValue];
			}
		}

/// <summary>
/// Значение
/// PriteTra.Common.Fields.StringField
/// </summary>
public const string aValue = "Value";
#endregion

	#region  CalcLexem 
/// <summary>
/// StringField
/// </summary>
public PriteTra.Common.Fields.StringField CalcLexem
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[ANALYSIS.aCalcLexem];
			}
		}

/// <summary>
/// Формула
/// PriteTra.Common.Fields.StringField
/// </summary>
public const string aCalcLexem = "CalcLexem";
#endregion

	#region  ValidateLexem 
/// <summary>
/// StringField
/// </summary>
public PriteTra.Common.Fields.StringField ValidateLexem
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[ANALYSIS.aValidateLexem];
			}
		}

/// <summary>
/// Проверка
/// PriteTra.Common.Fields.StringField
/// </summary>
public const string aValidateLexem = "ValidateLexem";
#endregion

	#region  NormativLexem 
/// <summary>
/// StringField
/// </summary>
public PriteTra.Common.Fields.StringField NormativLexem
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[ANALYSIS.aNormativLexem];
			}
		}

/// <summary>
/// Норма
/// PriteTra.Common.Fields.StringField
/// </summary>
public const string aNormativLexem = "NormativLexem";
#endregion

	#region  CheckBoxValue 
/// <summary>
/// BoolField
/// </summary>
public PriteTra.Common.Fields.BoolField CheckBoxValue
		{
			get
			{
				return (PriteTra.Common.Fields.BoolField)this.Fields[ANALYSIS.aCheckBoxValue];
			}
		}

/// <summary>
/// Значение чекбокса
/// PriteTra.Common.Fields.BoolField
/// </summary>
public const string aCheckBoxValue = "CheckBoxValue";
#endregion

	#region  TemplateGuid 
/// <summary>
/// GuidField
/// </summary>
public PriteTra.Common.Fields.GuidField TemplateGuid
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)this.Fields[ANALYSIS.aTemplateGuid];
			}
		}

/// <summary>
/// Код шаблона
/// PriteTra.Common.Fields.GuidField
/// </summary>
public const string aTemplateGuid = "TemplateGuid";
#endregion

	#region  NormativText 
/// <summary>
/// StringField
/// </summary>
public PriteTra.Common.Fields.StringField NormativText
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[ANALYSIS.aNormativText];
			}
		}

/// <summary>
/// Текстовое описание норматива
/// PriteTra.Common.Fields.StringField
/// </summary>
public const string aNormativText = "NormativText";
#endregion

	#region  Measurement 
/// <summary>
/// StringField
/// </summary>
public PriteTra.Common.Fields.StringField Measurement
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[ANALYSIS.aMeasurement];
			}
		}

/// <summary>
/// Единица измерения
/// PriteTra.Common.Fields.StringField
/// </summary>
public const string aMeasurement = "Measurement";
#endregion

	#region  FormWidth 
/// <summary>
/// IntField
/// </summary>
public PriteTra.Common.Fields.IntField FormWidth
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[ANALYSIS.aFormWidth];
			}
		}

/// <summary>
/// Ширина формы
/// PriteTra.Common.Fields.IntField
/// </summary>
public const string aFormWidth = "FormWidth";
#endregion

	#region  FormHeight 
/// <summary>
/// IntField
/// </summary>
public PriteTra.Common.Fields.IntField FormHeight
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[ANALYSIS.aFormHeight];
			}
		}

/// <summary>
/// Высота формы
/// PriteTra.Common.Fields.IntField
/// </summary>
public const string aFormHeight = "FormHeight";
#endregion

	#region  ColumnsConfig 
/// <summary>
/// StringField
/// </summary>
public PriteTra.Common.Fields.StringField ColumnsConfig
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[ANALYSIS.aColumnsConfig];
			}
		}

/// <summary>
/// Конфигурация колонок
/// PriteTra.Common.Fields.StringField
/// </summary>
public const string aColumnsConfig = "ColumnsConfig";
#endregion

	#region  ColumnCount 
/// <summary>
/// IntField
/// </summary>
public PriteTra.Common.Fields.IntField ColumnCount
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[ANALYSIS.aColumnCount];
			}
		}

/// <summary>
/// Количество колонок
/// PriteTra.Common.Fields.IntField
/// </summary>
public const string aColumnCount = "ColumnCount";
#endregion

	#region  TabOrder 
/// <summary>
/// IntField
/// </summary>
public PriteTra.Common.Fields.IntField TabOrder
		{
			get
			{
				return (PriteTra.Common.Fields.IntField)this.Fields[ANALYSIS.aTabOrder];
			}
		}

/// <summary>
/// Порядок
/// PriteTra.Common.Fields.IntField
/// </summary>
public const string aTabOrder = "TabOrder";
#endregion

	#region  ShowBorder 
/// <summary>
/// BoolField
/// </summary>
public PriteTra.Common.Fields.BoolField ShowBorder
		{
			get
			{
				return (PriteTra.Common.Fields.BoolField)this.Fields[ANALYSIS.aShowBorder];
			}
		}

/// <summary>
/// Отображать границу на форме анализа
/// PriteTra.Common.Fields.BoolField
/// </summary>
public const string aShowBorder = "ShowBorder";
#endregion

	#region  Date 
/// <summary>
/// DateTimeField
/// </summary>
public PriteTra.Common.Fields.DateTimeField Date
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)this.Fields[ANALYSIS.aDate];
			}
		}

/// <summary>
/// Дата
/// PriteTra.Common.Fields.DateTimeField
/// </summary>
public const string aDate = "Date";
#endregion

	#region  MultilineText 
/// <summary>
/// StringField
/// </summary>
public PriteTra.Common.Fields.StringField MultilineText
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[ANALYSIS.aMultilineText];
			}
		}

/// <summary>
/// Многострочный текст
/// PriteTra.Common.Fields.StringField
/// </summary>
public const string aMultilineText = "MultilineText";
#endregion

	#region  CalcReadOnly 
/// <summary>
/// BoolField
/// </summary>
public PriteTra.Common.Fields.BoolField CalcReadOnly
		{
			get
			{
				return (PriteTra.Common.Fields.BoolField)this.Fields[ANALYSIS.aCalcReadOnly];
			}
		}

/// <summary>
/// Доступен только для чтения
/// PriteTra.Common.Fields.BoolField
/// </summary>
public const string aCalcReadOnly = "CalcReadOnly";
#endregion

	#region  Code 
/// <summary>
/// StringField
/// </summary>
public PriteTra.Common.Fields.StringField Code
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[ANALYSIS.aCode];
			}
		}

/// <summary>
/// Код параметра шаблона
/// PriteTra.Common.Fields.StringField
/// </summary>
public const string aCode = "Code";
#endregion

	#region  CodeSystem 
/// <summary>
/// StringField
/// </summary>
public PriteTra.Common.Fields.StringField CodeSystem
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)this.Fields[ANALYSIS.aCodeSystem];
			}
		}

/// <summary>
/// Код системы для параметра шаблона
/// PriteTra.Common.Fields.StringField
/// </summary>
public const string aCodeSystem = "CodeSystem";
#endregion

	#region  ValueType 
/// <summary>
/// ChoiceField
/// </summary>
public PriteTra.Common.Fields.ChoiceField ValueType
		{
			get
			{
				// The field is looked up by chValueType; its numeric choices are the constants in
				// _ValueType.
				return (PriteTra.Common.Fields.ChoiceField)this.Fields[ANALYSIS.chValueType];
			}
		}

/// <summary>
/// Тип значения
/// PriteTra.Common.Fields.ChoiceField
/// </summary>
public const string chValueType = "ValueType";
#endregion

	#region  ParentID 
/// <summary>
/// ANALYSIS
/// </summary>
public ANALYSIS ParentID
		{
			get
			{
// Reads the referenced parent node from the field's Value; a top node has none. GetSortString and
// the ColumnPercent calculation both read this link.
return (ANALYSIS)this.Fields[ANALYSIS.pParentID].Value;
			}
			set
			{
				this.Fields[ANALYSIS.pParentID].Value = value;
			}
		}

/// <summary>
/// Родитель
/// ANALYSIS
/// </summary>
public const string pParentID = "ParentID";
#endregion

	#region  AnalysisDictionary 
/// <summary>
/// ANALYSIS_DICTIONARY
/// </summary>
public ANALYSIS_DICTIONARY AnalysisDictionary
		{
			get
			{
return (ANALYSIS_DICTIONARY)this.Fields[ANALYSIS.pAnalysisDictionary].Value;
			}
			set
			{
				this.Fields[ANALYSIS.pAnalysisDictionary].Value = value;
			}
		}

/// <summary>
/// Словарь анализов
/// ANALYSIS_DICTIONARY
/// </summary>
public const string pAnalysisDictionary = "AnalysisDictionary";
#endregion

	#region  RootParent 
/// <summary>
/// ANALYSIS
/// </summary>
public ANALYSIS RootParent
		{
			get
			{
// Points at the top node of the tree; PrepareRequiredAttrs fetches through this reference into the
// top node's RootChildren.
return (ANALYSIS)this.Fields[ANALYSIS.pRootParent].Value;
			}
			set
			{
				this.Fields[ANALYSIS.pRootParent].Value = value;
			}
		}

/// <summary>
/// Корневой родитель
/// ANALYSIS
/// </summary>
public const string pRootParent = "RootParent";
#endregion

	#region  AnalysisDiagnosticResultLink 
/// <summary>
/// ANALYSIS_DIAGNOSTIC_RESULT_LINK
/// </summary>
public ANALYSIS_DIAGNOSTIC_RESULT_LINK AnalysisDiagnosticResultLink
		{
			get
			{
return (ANALYSIS_DIAGNOSTIC_RESULT_LINK)this.Fields[ANALYSIS.pAnalysisDiagnosticResultLink].Value;
			}
			set
			{
				this.Fields[ANALYSIS.pAnalysisDiagnosticResultLink].Value = value;
			}
		}

/// <summary>
/// Значение анализа для протокола
/// ANALYSIS_DIAGNOSTIC_RESULT_LINK
/// </summary>
public const string pAnalysisDiagnosticResultLink = "AnalysisDiagnosticResultLink";
#endregion

	#region  Children 
/// <summary>
/// ChildList
/// </summary>
public PriteTra.Common.Collections.ChildList Children
		{
			get
			{
				// Direct child nodes only; GetAnalysis fills it, and UpdateTemplate and
				// InternalValidate walk it.
				return (PriteTra.Common.Collections.ChildList)this.Fields[ANALYSIS.cChildren];
			}
		}

/// <summary>
/// Вложенные данные
/// PriteTra.Common.Collections.ChildList
/// </summary>
public const string cChildren = "Children";
#endregion

	#region  RootChildren 
/// <summary>
/// ChildList
/// </summary>
public PriteTra.Common.Collections.ChildList RootChildren
		{
			get
			{
				// Flat list filled by GetAnalysis on the top node: the top node first, then each
				// descendant after its own subtree.
				return (PriteTra.Common.Collections.ChildList)this.Fields[ANALYSIS.cRootChildren];
			}
		}

/// <summary>
/// RootChildren
/// PriteTra.Common.Collections.ChildList
/// </summary>
public const string cRootChildren = "RootChildren";
#endregion

        #region Attributes

        /// <summary>
        /// Ready-made StepString keys for the stored attributes, used to build Path objects and in
        /// GetAttribute and SetAttribute calls.
        /// </summary>
        public static readonly StepString siaAnalysisID = new StepString(aAnalysisID);
        public static readonly StepString siaTreeLevel = new StepString(aTreeLevel);
        public static readonly StepString siaName = new StepString(aName);
        public static readonly StepString siaValue = new StepString(aValue);
        public static readonly StepString siaCalcLexem = new StepString(aCalcLexem);
        public static readonly StepString siaValidateLexem = new StepString(aValidateLexem);
        public static readonly StepString siaNormativLexem = new StepString(aNormativLexem);
        public static readonly StepString siaCheckBoxValue = new StepString(aCheckBoxValue);
        public static readonly StepString siaTemplateGuid = new StepString(aTemplateGuid);
        public static readonly StepString siaNormativText = new StepString(aNormativText);
        public static readonly StepString siaMeasurement = new StepString(aMeasurement);
        public static readonly StepString siaFormWidth = new StepString(aFormWidth);
        public static readonly StepString siaFormHeight = new StepString(aFormHeight);
        public static readonly StepString siaColumnsConfig = new StepString(aColumnsConfig);
        public static readonly StepString siaColumnCount = new StepString(aColumnCount);
        public static readonly StepString siaTabOrder = new StepString(aTabOrder);
        public static readonly StepString siaShowBorder = new StepString(aShowBorder);
        public static readonly StepString siaDate = new StepString(aDate);
        public static readonly StepString siaMultilineText = new StepString(aMultilineText);
        public static readonly StepString siaCalcReadOnly = new StepString(aCalcReadOnly);
        public static readonly StepString siaCode = new StepString(aCode);
        public static readonly StepString siaCodeSystem = new StepString(aCodeSystem);

        public static readonly StepString sichValueType = new StepString(chValueType);

        public static readonly StepString sipParentID = new StepString(pParentID);
        public static readonly StepString sipAnalysisDictionary = new StepString(pAnalysisDictionary);
        public static readonly StepString sipRootParent = new StepString(pRootParent);
        public static readonly StepString sipAnalysisDiagnosticResultLink = new StepString(pAnalysisDiagnosticResultLink);


        public static readonly StepString sicChildren = new StepString(cChildren);
        public static readonly StepString sicRootChildren = new StepString(cRootChildren);

        // ----- Non database fields -----

        public const string aColumnPercent = "ColumnPercent";
        public const string aResultString = "ResultString";
        public const string aRootSort = "RootSort";

        /// <summary>
        /// Keys for ColumnPercent, ResultString and RootSort, which have no accessor property and
        /// are filled on request by CalculateAttribute.
        /// </summary>
        public static readonly StepString siaColumnPercent = new StepString(aColumnPercent);
        public static readonly StepString siaResultString = new StepString(aResultString);
        public static readonly StepString siaRootSort = new StepString(aRootSort);

        #endregion

        #region Entity
        /// <summary>
        /// Display name of the entity; _Entity below is the name passed to the base constructor and
        /// to every GetInstance call in this class.
        /// </summary>
        public const string ObjectDescription = "Анализы";
        public const string _Entity = "AKUZ.ANALYSIS";
        #endregion

        #region Entity Consts

        /// <summary>
        /// In this class, _0 and _1 choose which attribute a missing-value error is attached to.
        /// _2, _5 and _6 select checkbox, date and multiline output in GetResultString. _3 and _4
        /// mark nodes that GetAnalysis drops when they get no children.
        /// </summary>
        public static class _ValueType
        {
            public const Int32 _0 = 0;
            public const Int32 _1 = 1;
            public const Int32 _2 = 2;
            public const Int32 _5 = 5;
            public const Int32 _6 = 6;
            public const Int32 _3 = 3;
            public const Int32 _4 = 4;
        }

        #endregion

        #region Construction
        /// <summary>
        /// Used by the parameterless KernelGetObject override.
        /// </summary>
        protected ANALYSIS(string DataName)
            : base(DataName)
        {

        }
        #endregion

        #region Custom Methods

        /// <summary>
        /// Uses the given Apartment's GetInstance when one is passed and the static base
        /// GetInstance otherwise, then casts the result to ANALYSIS.
        /// </summary>
        public static ANALYSIS GetInstance(Boolean isNew = true, Apartment apartment = null)
        {
            return apartment == null ? (ANALYSIS)GetInstance(_Entity, isNew) : (ANALYSIS)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Same Apartment routing as the overload above, but loading by primary key.
        /// </summary>
        public static ANALYSIS GetInstance(object primaryKey, Apartment apartment = null)
        {
            return apartment == null ? (ANALYSIS)GetInstance(_Entity, primaryKey) : (ANALYSIS)apartment.GetInstance(_Entity, primaryKey);
        }

        /// <summary>
        /// Условие на проверку норм для результата анализа
        /// </summary>
        public ILexem NormativCondition
        {
            get
            {
                // Parsed only on first access and only when NormativLexem holds text. Later calls
                // return the cached lexem without re-reading NormativLexem, and an empty lexem
                // gives null.
                if (normativCondition == null && !NormativLexem.IsEmpty)
                    normativCondition = (ILexem)XmlHRSerializer.ReadString(NormativLexem.Value);
                return normativCondition;
            }
        } private ILexem normativCondition;

        /// <summary>
        /// Условие на корректность введенного значения
        /// </summary>
        public ILexem ValidateCondition
        {
            get
            {
                // Same parse-once cache as NormativCondition, for ValidateLexem; parse exceptions
                // reach the caller, and InternalValidate catches them.
                if (validateCondition == null && !ValidateLexem.IsEmpty)
                    validateCondition = (ILexem)XmlHRSerializer.ReadString(ValidateLexem.Value);
                return validateCondition;
            }
        }private ILexem validateCondition;

        /// <summary>
        /// Формула для результата анализа
        /// </summary>
        public ILexem CalcCompiledLexem
        {
            get
            {
                // Same parse-once cache, for CalcLexem; GetCalculatedValue swallows any exception
                // thrown here.
                if (calcCompiledLexem == null && !CalcLexem.IsEmpty)
                    calcCompiledLexem = (ILexem)XmlHRSerializer.ReadString(CalcLexem.Value);
                return calcCompiledLexem;
            }
        }private ILexem calcCompiledLexem;

        /// <summary>
        /// Defaults for a new object, assigned after base.Initialize has run.
        /// </summary>
        protected override void Initialize()
        {
 	        base.Initialize();
            TabOrder.Value = 0;
            ShowBorder.Value = true;
            CalcReadOnly.Value = false;
        }

        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            // Dispatches on the field's description name: only the three computed names are
            // handled here, and every other attribute goes to the base.
            var name = of.Description.Name;
            switch (name)
            {
                // Builds a string whose ordering follows the ancestor chain; see GetSortString.
                case aRootSort:
                    of.Value = GetSortString();
                    break;
                case aResultString:
                    of.Value = GetResultString();
                    break;
                // Column index i defaults to 0 when the step has no parameter, or when the
                // parameter evaluates to null or to a null IntField.
                case aColumnPercent:
                    {
                        var i = 0;
                        object o;
                        if (step.ParametersCount > 0)
                        {
                            o = step.GetParameter(0).Evaluate(this);
                            if (o != null)
                            {
                                // The parameter may evaluate to a field wrapper or to a plain
                                // boxed int, so both forms are unwrapped.
                                if (o is IntField)
                                {
                                    if (!((IntField)o).IsNull)
                                    {
                                        i = ((IntField)o).Value;
                                    }
                                }
                                else
                                    i = (int)o;
                            }
                        }

                        // Starts as null, so a missing parent, an empty ColumnsConfig, an index
                        // past the end or a non-numeric part all leave no value.
                        of.IsNull = true;
                        if (ParentID != null && !ParentID.ColumnsConfig.IsEmpty)
                        {
                            // Example: ColumnsConfig "30//70" splits to {"30","70"} because empty
                            // parts are dropped. Index 1 then gives 70, and index 2 leaves the
                            // field null.
                            var p = ParentID.ColumnsConfig.Value.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                            int j;
                            if (p.Length > i && Int32.TryParse(p[i], out j))
                            {
                                of.Value = j;
                            }
                        }
                        break;
                    }
                // Every stored or unknown attribute is calculated by the base.
                default:
                    base.CalculateAttribute(of, step);
                    break;
            }
        }

        /// <summary>
        /// Adds what validation needs on top of the base set; these are the attributes
        /// InternalValidate reads.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);

            /// Добавляем атрибуты для валидации
            if (context is ValidationContext)
            {
                var valParams = new PathsList();
                valParams.Add(new Path(siaValue));
                valParams.Add(new Path(sipAnalysisDictionary));
                valParams.Add(new Path(siaValidateLexem));
                valParams.Add(new Path(sichValueType));
                // Passing a list makes PrepareRequiredAttrs skip its default list, add Children
                // and nest everything under RootParent.RootChildren, so every node of the tree
                // gets these attributes.
                result.Add(PrepareRequiredAttrs(valParams));
            }

            return result;
        }

        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Валидация подобъектов
            var result = base.InternalValidate(context);
            // Children are validated first, and their errors are collected into the same result.
            Validate(context, sicChildren, result);

            String errMsg = null;

            // A missing-value message arises only when there is no Value, no dictionary entry and
            // no ValidateLexem.
            if (Value.IsNull && AnalysisDictionary == null && ValidateLexem.IsEmpty)
            {
                errMsg = "Введите результат анализа";
            }

            StepString attrToFindError = null;
            // Chooses the attribute the error is attached to. For any ValueType other than _0 and
            // _1 the missing-value message is cleared, though a ValidateLexem message can still be
            // set below.
            switch (ValueType.Value)
            {
                case _ValueType._0:
                    attrToFindError = siaValue;
                    break;
                case _ValueType._1:
                    attrToFindError = sipAnalysisDictionary;
                    break;
                default:
                    errMsg = null;
                    break;
            }


            // Exceptions from parsing or evaluating the condition are ignored, leaving errMsg as
            // it was.
            try
            {
                // The custom condition runs only when there is no missing-value message. A
                // non-null result is the error text, and null means the value passes.
                if (!ValidateLexem.IsEmpty && errMsg == null)
                {
                    var errValue = ValidateCondition.Evaluate(this);
                    if (errValue != null)
                        errMsg = errValue.ToString();
                }
            }
            catch { }
            
            // Null and empty text both mean no error.
            if (errMsg != null && errMsg != String.Empty)
            {
                result[this, attrToFindError] = errMsg;
            }

            return result;
        }

        /// <summary>
        /// With null input, builds the default display list, where AnalysisDictionary is fetched
        /// with its display name through SSDisplayName. A caller's list is used as given.
        /// </summary>
        public static PathsCollection PrepareRequiredAttrs(PathsList paths)
        {
            if (paths == null)
            {
                paths = new PathsList();
                paths.Add(new Path(siaName));
                paths.Add(new Path(siaValue));
                paths.Add(new Path(siaMultilineText));
                paths.Add(new Path(siaDate));
                paths.Add(new Path(siaCalcLexem));
                paths.Add(new Path(siaCalcReadOnly));
                paths.Add(new Path(siaValidateLexem));
                paths.Add(new Path(siaNormativLexem));
                paths.Add(new Path(sichValueType));
                paths.Add(new Path(siaCheckBoxValue));
                paths.Add(new Path(siaTemplateGuid));
                paths.Add(new Path(sipAnalysisDictionary, SSDisplayName));
                paths.Add(new Path(siaNormativText));
                paths.Add(new Path(siaMeasurement));
                paths.Add(new Path(siaFormHeight));
                paths.Add(new Path(siaFormWidth));
                paths.Add(new Path(siaColumnsConfig));
                paths.Add(new Path(siaColumnCount));
                paths.Add(new Path(siaTabOrder));
                paths.Add(new Path(siaShowBorder));
                paths.Add(new Path(siaColumnPercent));
            }
            // Children is added to every list, including one passed in, which is changed in place.
            paths.Add(new Path(sicChildren));
            var collection = new PathsCollection();
            // Nests the list under the path RootParent then RootChildren, so a fetch starts at the
            // top node and loads the attributes for each entry of its flat descendant list.
            collection.GetCollection(new Path(sipRootParent, sicRootChildren)).Add(paths);
            return collection;
        }
        #endregion

        #region AnalysisTemplate Conversion Methods

        /// <summary>
        /// Обновляет параметры шаблона в результатах анализов
        /// </summary>
        /// <param name="at">Обновляемый шаблон</param>
        public void UpdateTemplate(ANALYSIS_TEMPLATE at)
        {
            // Copies layout values from this analysis onto the given template, not the other way;
            // an attribute that reads as null leaves the template's value unchanged.
            foreach (var att in new string[] { aFormHeight, aFormWidth, aColumnCount, aColumnsConfig, aTabOrder, aShowBorder })
            {
                var val = GetAttribute(new StepString(att));
                if (val != null)
                {
                    at.SetAttribute(new StepString(att), val);
                }
            }

            // Each child is matched to a template child by its TemplateGuid; a child with no match
            // is skipped together with its subtree.
            foreach (ANALYSIS child in this.Children)
            {
                // GetSuchObject is given an ANALYSIS_TEMPLATE instance obtained for the child's
                // guid, and its result is null-checked below.
                var childAt = at.Children.GetSuchObject(BaseObject.GetInstance(
                    ANALYSIS_TEMPLATE._Entity,
                    child.TemplateGuid.Value)) as ANALYSIS_TEMPLATE;

                if (childAt != null)
                {
                    child.UpdateTemplate(childAt);
                }
            }
        }

        #endregion

        #region Result Methods

        /// <summary>
        /// The first source that applies wins: Value, then the dictionary entry, then the
        /// ValueType-specific forms. Example: Value "5.2" with Measurement "g/l" gives "5.2 g/l",
        /// or "5.2" when withMeasurement is false.
        /// </summary>
        public string GetResultString(bool withMeasurement = true)
        {
            if (!Value.IsNull)
            {
                var val = Value.Value;
                // Checks IsNull, not IsEmpty, so a non-null empty measurement turns "5.2" into
                // "5.2 " with a trailing space.
                if (!Measurement.IsNull && withMeasurement)
                {
                    val = String.Format("{0} {1}", val, Measurement.Value);
                }

                return val;
            }
            else if (AnalysisDictionary != null)
            {
                // Returns the dictionary reference in its string form.
                return GetAttributeAsString(sipAnalysisDictionary);
            }
            else if (ValueType.Value == _ValueType._2)
            {
                // A null checkbox value is reported as the fixed text "Нет" rather than null.
                if (CheckBoxValue.IsNull)
                    return "Нет";

                return GetAttributeAsString(siaCheckBoxValue);
            }
            else if (ValueType.Value == _ValueType._5)
            {
                // Formats the date as two-digit day, two-digit month and four-digit year joined by
                // dots; a null date falls through to the final return.
                if (!Date.IsNull)
                    return Date.Value.ToString("dd.MM.yyyy");
            }
            else if (ValueType.Value == _ValueType._6)
            {
                return MultilineText.Value;
            }
            // Null when no case yields text, including ValueType _5 with no date.
            return null;
        }

        /// <summary>
        /// Returns null when there is no formula or when parsing it throws; exceptions from
        /// Evaluate are not caught here.
        /// </summary>
        public object GetCalculatedValue()
        {
            ILexem lx = null;
            try
            {
                lx = CalcCompiledLexem;
            }
            catch{}

            if (lx != null)
            {
                var result = lx.Evaluate(this);
                // A field result is unwrapped to its raw value, so callers get plain data.
                if (result is IObjectField)
                    result = ((IObjectField)result).Value;
                return result;
            }
            return null;
        }

        /// <summary>
        /// Produces Name, then ": " and the result string, then the norm text inside two spaces and
        /// parentheses, for example "Name: 5.2 g/l  (text)". normativViolation becomes true
        /// whenever the condition returns non-null, even with empty text.
        /// </summary>
        public string GetFullResultString(out bool normativViolation)
        {
            normativViolation = false;
            var res = new StringBuilder(Name.Value);

            // GetResultString is evaluated twice, once for the test and once for the text.
            if (GetResultString() != null)
                res.Append(String.Format(": {0}", GetResultString()));

            if (NormativCondition != null)
            {
                // Exceptions from parsing or evaluating the norm condition reach the caller,
                // unlike in validation.
                var normDev = NormativCondition.Evaluate(this);
                if (normDev != null)
                {
                    normativViolation = true;
                    if(normDev.ToString() != String.Empty)
                    {
                        res.Append("  (");
                        res.Append(normDev.ToString());
                        res.Append(")");
                    }
                }
            }

            return res.ToString();
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Top-level entry: the template tree is prefetched once. A null dObj creates a node for
        /// every template child whose subtree is kept.
        /// </summary>
        public static ANALYSIS CreateAnalysisFromTemplate(ANALYSIS_TEMPLATE template, DataObject dObj)
        {
            return GetAnalysis(template, dObj, true, null);
        }

        /// <summary>
        /// Recursive builder: returns the new node with its subtree, or null when the node is
        /// inactive or a _3/_4 node ends up with no children.
        /// </summary>
        private static ANALYSIS GetAnalysis(ANALYSIS_TEMPLATE template, DataObject dObj, bool prefetch, ANALYSIS root)
        {
            if (prefetch)
            {
                // Loads the whole template tree up front; recursive calls pass false, so this
                // happens only at the top call.
                template.FetchAttributes = new PathsCollection();
                template.FetchAttributes.Add(ANALYSIS_TEMPLATE.PrepareRequiredAttrs());
                template.Fetch(false);
            }

            var isActive = true;
            if (dObj != null)
            {
                // The node is kept when there is no dObj, when dObj has no IsChecked entry, or
                // when IsChecked is 1. Any other value returns null and skips the whole subtree.
                isActive = !dObj.Contains("IsChecked") || dObj.GetInt("IsChecked") == 1;
            }

            if (isActive)
            {
                // Created in the template's Apartment, so the whole tree shares that Apartment.
                var result = (ANALYSIS)template.Apartment.GetInstance(_Entity);

                if (root == null)
                {
                    root = result;
                    // The first node created becomes the root and enters its own RootChildren, so
                    // that list starts with the top node.
                    root.RootChildren.Add(result);
                }

                // Copies these template attributes one by one; any that read as null stay unset on
                // the new node.
                var attributes = new[] 
                { 
                    aName, aTreeLevel, aCalcLexem, aCalcReadOnly, aValidateLexem, aNormativLexem, chValueType,
                    aNormativText, aFormWidth, aFormHeight, aColumnsConfig, aColumnCount, aTabOrder, aShowBorder };
                foreach (var att in attributes)
                {
                    var val = template.GetAttribute(new StepString(att));
                    if (val != null)
                    {
                        result.SetAttribute(new StepString(att), val);
                    }
                }

                // Stores the measurement's ShortName as text when the template has one.
                if (template.AnalysisMeasurement != null)
                    result.Measurement.Value = template.AnalysisMeasurement.ShortName.Value;
                // Links the node back to its template; UpdateTemplate relies on this guid to match
                // children.
                result.TemplateGuid.Value = template.AnalysisTemplateID.Value;

                if (dObj != null)
                {
                    DataObjectList dList = null;
                    // With a DataObject, only the children listed under "Children" are built, each
                    // matched to a template child by AnalysisTemplateID; template children missing
                    // from the list are not created.
                    if (dObj.TryGetList(cChildren, out dList))
                    {
                        foreach (DataObject childData in dList)
                        {
                            var childTemplate = template.Children.GetSuchObject(BaseObject.GetInstance(
                                ANALYSIS_TEMPLATE._Entity,
                                childData.GetGuid("AnalysisTemplateID"))) as ANALYSIS_TEMPLATE;

                            if (childTemplate != null)
                            {
                                // Passes the child's own data, so its IsChecked entry decides
                                // whether it is kept.
                                var child = GetAnalysis(childTemplate, childData, false, root);

                                if (child != null)
                                {
                                    // Each kept child joins both its parent's Children and the
                                    // root's flat RootChildren, after its own subtree has already
                                    // been added there.
                                    result.Children.Add(child);
                                    root.RootChildren.Add(child);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without a DataObject, every template child is built.
                    foreach (ANALYSIS_TEMPLATE childTemplate in template.Children)
                    {
                        var child = GetAnalysis(childTemplate, null, false, root);

                        if (child != null)
                        {
                            result.Children.Add(child);
                            root.RootChildren.Add(child);
                        }
                    }
                }

                // _3 and _4 nodes without children return null, so the parent does not add them.
                if (result.ValueType.Value == _ValueType._3 || result.ValueType.Value == _ValueType._4)
                {
                    if (result.Children.Count == 0)
                        return null;
                }

                return result;
            }
            // Inactive node: null, and none of its subtree is built.
            return null;
        }

        /// <summary>
        /// Builds a key that sorts nodes by their ancestor chain first and by TabOrder within each
        /// level.
        /// </summary>
        private string GetSortString()
        {
            // TabOrder padded to four digits, then the AnalysisID; TabOrder 3 with ID G gives
            // "0003G". Values above 9999 take more digits.
            StringBuilder res = new StringBuilder(String.Format("{0:0000}{1}", TabOrder.Value, AnalysisID.Value));
            var p = ParentID;
            while (p != null)
            {
                // Each ancestor is prepended: a parent with TabOrder 12 and ID P turns "0003G"
                // into "0012P0003G".
                res.Insert(0, String.Format("{0:0000}{1}", p.TabOrder.Value, p.AnalysisID.Value));
                p = p.ParentID;
            }
            return res.ToString();
        }

        #endregion
	}
}
