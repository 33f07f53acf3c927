/*
 * Defines one element of a diagnosis record: an Mkf code and name, a specification, up to four
 * integer determinants, a flag-valued basis field and two child lists. It also derives several
 * read-only attributes from linked objects of the same rehabilitation card. CalculateAttribute
 * switches on the requested attribute name. It builds a basis text from flag bits or comments,
 * progress strings comparing each determinant with the element of the same Mkf code in an earlier
 * phase, and a link to the matching element of the third phase. GetRequiredAttributes adds the
 * first three determinants, plus a path into the third phase, only during validation. Initialize
 * stamps the record date and user before the base initialization runs.
 */
using System;
using System.Data;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
  #region 'Сущность "MKF_DIAGNOSIS_ELEMENT=Элемент МКФ диагноза" GenerationDate = 22.04.2016 13:15:25'
  
  ///<summary>
  ///Элемент МКФ диагноза
  ///</summary>
  [Serializable]
  public class MKF_DIAGNOSIS_ELEMENT : MKF_DIAGNOSIS_RECORD
  {
    /// <summary>
    /// Mkf - "Код и наименование"
    /// </summary>
    public const string aMkf = "Mkf";
    /// <summary>
    /// Specification(Нет) - "Спецификация"
    /// </summary>
    public const string aSpecification = "Specification";
    /// <summary>
    /// DeterminantFirstLevel - ""
    /// </summary>
    public const string aDeterminantFirstLevel = "DeterminantFirstLevel";
    /// <summary>
    /// DeterminantSecondLevel - ""
    /// </summary>
    public const string aDeterminantSecondLevel = "DeterminantSecondLevel";
    /// <summary>
    /// DeterminantThirdLevel - ""
    /// </summary>
    public const string aDeterminantThirdLevel = "DeterminantThirdLevel";
    /// <summary>
    /// DeterminantFourLevel(Нет) - ""
    /// </summary>
    public const string aDeterminantFourLevel = "DeterminantFourLevel";
    /// <summary>
    /// BaseDescription - "Основание определения МКФ диагноза"
    /// </summary>
    public const string chBaseDescription = "BaseDescription";
    /// <summary>
    /// RehabilitationTasks(Нет) - "Реабилитационные задачи"
    /// </summary>
    public const string cRehabilitationTasks = "RehabilitationTasks";
    /// <summary>
    /// MkfElementReasonDictionaryLinks(Нет) - "Элемент МКФ/Обоснования из словаря"
    /// </summary>
    public const string cMkfElementReasonDictionaryLinks = "MkfElementReasonDictionaryLinks";
    /// <summary>
    /// CalculateDescription - "Расчетное описание"
    /// </summary>
    public const string aCalculateDescription = "CalculateDescription";
    /// <summary>
    /// ProgressFirstDeterminant - "Прогресс 1 определителя"
    /// </summary>
    public const string aProgressFirstDeterminant = "ProgressFirstDeterminant";
    /// <summary>
    /// ProgressSecondDeterminant - "Прогресс 2 определителя"
    /// </summary>
    public const string aProgressSecondDeterminant = "ProgressSecondDeterminant";
    /// <summary>
    /// ProgressThirdDeterminant - "Прогресс 3 определителя уровня МКФ"
    /// </summary>
    public const string aProgressThirdDeterminant = "ProgressThirdDeterminant";
    /// <summary>
    /// ThirdPhaseMkfElement(Нет) - ""
    /// </summary>
    public const string pThirdPhaseMkfElement = "ThirdPhaseMkfElement";
    /// <summary>
    /// Human-readable entity caption; nothing in this class reads it.
    /// </summary>
    public const string ObjectDescription = @"Элемент МКФ диагноза";
    /// <summary>
    /// Entity name handed to the base constructor and to both GetInstance overloads; the casts
    /// there assume the kernel returns this class for this name.
    /// </summary>
    public const string _Entity = "AKUZ.MKF_DIAGNOSIS_ELEMENT";
    #region 'Конструктор класса' 
    
    /// <summary>
    /// Конструктор
    /// </summary>
    public MKF_DIAGNOSIS_ELEMENT()
      : base(_Entity)
    {

    }
    
    /// <summary>
    /// Конструктор
    /// </summary>
    protected MKF_DIAGNOSIS_ELEMENT(string DataName)
      : base(DataName)
    {
    }
    
    /// <summary>
    /// Конструктор
    /// </summary>
    protected MKF_DIAGNOSIS_ELEMENT(IObjectDescription od, Apartment apartment, object pkValue)
        : base(od, apartment, pkValue)
    {
    }
    
    /// <summary>
    /// Конструктор.
    /// </summary>
    protected MKF_DIAGNOSIS_ELEMENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
    }
    
    /// <summary>
    /// Получить экземпляр сущности.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
    {
      
      // Overriding the factory makes objects the kernel creates from a description come out as
      // MKF_DIAGNOSIS_ELEMENT rather than as the base record type.
      return new MKF_DIAGNOSIS_ELEMENT(od, apartment, pkValue);
    }
    
    /// <summary>
    /// Получить экземпляр сущности.
    /// </summary>
    protected override PriteTra.Common.BaseObject KernelGetObject()
    {
      
      // Parameterless factory variant; it reuses the current DataName, so a copy keeps the same
      // entity name.
      return new MKF_DIAGNOSIS_ELEMENT(DataName);
    }
    #endregion
    #region 'Свойства'
    /// <summary>
    /// "Код и наименование"
    /// </summary>
    public StringField Mkf
    {
      get
      {
        // Each property looks its field up by the constant name and casts it; the cast throws if
        // the field stored under that name is of another kind.
        return (StringField)base.Fields[aMkf];
      }
    }
    /// <summary>
    /// "Спецификация"
    /// </summary>
    public StringField Specification
    {
      get
      {
        return (StringField)base.Fields[aSpecification];
      }
    }
    /// <summary>
    /// Integer determinants may be null; every calculation below checks IsNull before reading
    /// Value.
    /// </summary>
    public IntField DeterminantFirstLevel
    {
      get
      {
        return (IntField)base.Fields[aDeterminantFirstLevel];
      }
    }
    public IntField DeterminantSecondLevel
    {
      get
      {
        return (IntField)base.Fields[aDeterminantSecondLevel];
      }
    }
    public IntField DeterminantThirdLevel
    {
      get
      {
        return (IntField)base.Fields[aDeterminantThirdLevel];
      }
    }
    /// <summary>
    /// The fourth determinant is exposed here but takes part in neither the required attributes nor
    /// any calculation in this class.
    /// </summary>
    public IntField DeterminantFourLevel
    {
      get
      {
        return (IntField)base.Fields[aDeterminantFourLevel];
      }
    }
    /// <summary>
    /// "Основание определения МКФ диагноза"
    /// </summary>
    public ChoiceField BaseDescription
    {
      get
      {
        // Although declared as a choice, its Value is read as a bit set in CalculateAttribute,
        // using the masks 1, 2 and 4 listed in _BaseDescription.
        return (ChoiceField)base.Fields[chBaseDescription];
      }
    }
    /// <summary>
    /// "Реабилитационные задачи"
    /// </summary>
    public ChildList RehabilitationTasks
    {
      get
      {
        // Declared without new, so it hides the base class property of the same name; both read
        // the field key "RehabilitationTasks" and therefore return the same list.
        return (ChildList)base.Fields[cRehabilitationTasks];
      }
    }
    /// <summary>
    /// "Элемент МКФ/Обоснования из словаря"
    /// </summary>
    public ChildList MkfElementReasonDictionaryLinks
    {
      get
      {
        return (ChildList)base.Fields[cMkfElementReasonDictionaryLinks];
      }
    }
    #endregion
    #region 'Получение экземпляра'
    /// <summary>
    /// Получить экземпляр сущности.
    /// </summary>
    public static new MKF_DIAGNOSIS_ELEMENT GetInstance(bool isNew = true, Apartment apartment = null)
    {
      // With no apartment the global BaseObject factory is used; otherwise the object is created
      // in the given apartment. The new modifier hides the base record's static overload, so calls
      // through this class return the derived type.
      if (apartment == null)
      {
        return (MKF_DIAGNOSIS_ELEMENT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
      }
      return (MKF_DIAGNOSIS_ELEMENT)apartment.GetInstance(_Entity, isNew);
    }
    
    /// <summary>
    /// Получить экземпляр сущности по первичному ключу.
    /// </summary>
    public static new MKF_DIAGNOSIS_ELEMENT GetInstance(object primaryKey, Apartment apartment = null)
    {
      // Same lookup by primary key; the cast throws if the stored object under that key is not an
      // element.
      if (apartment == null)
      {
        return (MKF_DIAGNOSIS_ELEMENT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
      }
      return (MKF_DIAGNOSIS_ELEMENT)apartment.GetInstance(_Entity, primaryKey);
    }
    #endregion
    #region 'Атрибуты и индексы'
    /// <summary>
    /// "Код и наименование"
    /// </summary>
    public static readonly StepString siaMkf = new StepString(MKF_DIAGNOSIS_ELEMENT.aMkf);
    /// <summary>
    /// "Спецификация"
    /// </summary>
    public static readonly StepString siaSpecification = new StepString(MKF_DIAGNOSIS_ELEMENT.aSpecification);
    /// <summary>
    /// Path steps for the determinants; the first three are used as required attributes during
    /// validation.
    /// </summary>
    public static readonly StepString siaDeterminantFirstLevel = new StepString(MKF_DIAGNOSIS_ELEMENT.aDeterminantFirstLevel);
    public static readonly StepString siaDeterminantSecondLevel = new StepString(MKF_DIAGNOSIS_ELEMENT.aDeterminantSecondLevel);
    public static readonly StepString siaDeterminantThirdLevel = new StepString(MKF_DIAGNOSIS_ELEMENT.aDeterminantThirdLevel);
    public static readonly StepString siaDeterminantFourLevel = new StepString(MKF_DIAGNOSIS_ELEMENT.aDeterminantFourLevel);
    /// <summary>
    /// "Основание определения МКФ диагноза"
    /// </summary>
    public static readonly StepString sichBaseDescription = new StepString(MKF_DIAGNOSIS_ELEMENT.chBaseDescription);
    
    /// <summary>
    /// Список значений для типа "Основание определения МКФ диагноза"
    /// </summary>
    public static class _BaseDescription 
    {
        /// <summary>
        /// Динамическое наблюдение
        /// </summary>
        public const int _1 = 1;
        /// <summary>
        /// Шкалы МКФ
        /// </summary>
        public const int _2 = 2;
        /// <summary>
        /// Данные анамнеза
        /// </summary>
        public const int _4 = 4;
       
    }
    /// <summary>
    /// "Реабилитационные задачи" 
    /// </summary>
    public static readonly StepString sicRehabilitationTasks = new StepString(MKF_DIAGNOSIS_ELEMENT.cRehabilitationTasks);
    
    /// <summary>
    /// "Элемент МКФ/Обоснования из словаря" 
    /// </summary>
    public static readonly StepString sicMkfElementReasonDictionaryLinks = new StepString(MKF_DIAGNOSIS_ELEMENT.cMkfElementReasonDictionaryLinks);
    /// <summary>
    /// "Расчетное описание"
    /// </summary>
    public static readonly StepString siaCalculateDescription = new StepString(MKF_DIAGNOSIS_ELEMENT.aCalculateDescription);
    /// <summary>
    /// "Прогресс 1 определителя"
    /// </summary>
    public static readonly StepString siaProgressFirstDeterminant = new StepString(MKF_DIAGNOSIS_ELEMENT.aProgressFirstDeterminant);
    /// <summary>
    /// "Прогресс 2 определителя"
    /// </summary>
    public static readonly StepString siaProgressSecondDeterminant = new StepString(MKF_DIAGNOSIS_ELEMENT.aProgressSecondDeterminant);
    /// <summary>
    /// "Прогресс 3 определителя уровня МКФ"
    /// </summary>
    public static readonly StepString siaProgressThirdDeterminant = new StepString(MKF_DIAGNOSIS_ELEMENT.aProgressThirdDeterminant);
    /// <summary>
    /// Path step for the calculated link to the matching third-phase element; it is not part of the
    /// required list.
    /// </summary>
    public static readonly StepString sipThirdPhaseMkfElement = new StepString(MKF_DIAGNOSIS_ELEMENT.pThirdPhaseMkfElement);
    #endregion
    #region 'Методы проверки на обязательность атрибутов' 
    /// <summary>
    ///  Определить обязательные атрибуты сущности.
    /// </summary>
    public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
    {
      // Starts from the base record's required set and only ever adds to it.
      PriteTra.Expression.PathsCollection res = base.GetRequiredAttributes(context);
      // Outside a ValidationContext no determinant is required, so drafts can be saved with them
      // empty.
      if (context is PriteTra.ValidationContext)
      {
        // Only the first three determinant levels are mandatory; the fourth stays optional.
        res.Add(siaDeterminantFirstLevel);
        res.Add(siaDeterminantSecondLevel);
        res.Add(siaDeterminantThirdLevel);
        // The path runs from this record's MkfDiagnosis to its PhaseRehabilitation, takes it as
        // FIRST_PHASE_REHABILITATION, then goes to the card, its third phase, that phase's
        // diagnosis and its elements, ending at their Mkf. This makes the third-phase Mkf codes
        // reachable from a first-phase element required during validation.
        res.Add(new PriteTra.Expression.Path(MKF_DIAGNOSIS_RECORD.sipMkfDiagnosis, MKF_DIAGNOSIS.sipPhaseRehabilitation, new PriteTra.Expression.StepAs("AKUZ.FIRST_PHASE_REHABILITATION"), FIRST_PHASE_REHABILITATION.sipEventRehabilitationCard, EVENT_REHABILITATION_CARD.silThirdPhaseRehabilitation, PHASE_REHABILITATION.silMkfDiagnosis, MKF_DIAGNOSIS.sicMkfDiagnosisElements, siaMkf));
      }
      // The collection is returned to the caller, which checks each path; nothing here validates
      // values itself.
      return res;
    }
    #endregion
    #region 'События сущности'

    /// <summary>
    /// Рассчитать атрибут.
    /// </summary>
    /// <param name="of">Атрибут</param>
    /// <param name="step">Описание атрибута</param>
    protected override void CalculateAttribute(IObjectField of, PriteTra.Expression.StepString step)
    {
      // Each supported attribute name has its own block; the blocks are independent ifs, so only
      // the one matching the requested name does any work.
      if (of.Description.Name == aCalculateDescription)
      {
        // The builder collects one line per set flag, in bit order 1, 2, 4.
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        // Flags take priority over comments: when BaseDescription is set, Comments are ignored
        // even if the flags are 0. For example, Value 5 (1 | 4) yields "Динамическое наблюдение "
        // and "Данные анамнеза ", each followed by a line break, while Value 0 yields an empty
        // string.
        if (this.BaseDescription.IsNull == false)
        {
          if ((this.BaseDescription.Value & 1) != 0)
          {
            sb.AppendLine("Динамическое наблюдение ");
          }
          if ((this.BaseDescription.Value & 2) != 0)
          {
            sb.AppendLine("Шкалы МКФ ");
          }
          if ((this.BaseDescription.Value & 4) != 0)
          {
            sb.AppendLine("Данные анамнеза ");
          }
        }
        else 
          if (!this.Comments.IsEmpty)
          {
            // Comments are used only when BaseDescription is null; the text gets a trailing line
            // break from AppendLine.
            sb.AppendLine(this.Comments.Value);
          }

        // Assigned unconditionally, so with neither flags nor comments the attribute becomes an
        // empty string rather than staying unset.
        of.Value = sb.ToString();
      }
      // Progress text has the form "value (difference)" against the element with the same Mkf code
      // in an earlier phase. A phase with no earlier reference shows the bare value, and a null
      // determinant shows "---".
      if (of.Description.Name == aProgressFirstDeterminant)
      {
        // In the second phase the reference is the first phase of the same rehabilitation card.
        if (this.MkfDiagnosis.PhaseRehabilitation is SECOND_PHASE_REHABILITATION)
        {
          System.Text.StringBuilder _stringDeflection = new System.Text.StringBuilder();
          //пытаемся найти соответствующий определитель в первой фазе
          //по сформированному в первой фазе определителю
          foreach (MKF_DIAGNOSIS_ELEMENT _firstMkfDiagnosisElement
            in (this.MkfDiagnosis.PhaseRehabilitation as SECOND_PHASE_REHABILITATION).EventRehabilitationCard.FirstPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
          {
            // A match needs an equal Mkf code and both determinants non-null. Each match appends
            // to the same builder, so two first-phase elements with the same code give
            // concatenated text such as "3 (+1)3 (+1)".
            if (_firstMkfDiagnosisElement.Mkf.Value == this.Mkf.Value && !this.DeterminantFirstLevel.IsNull && !_firstMkfDiagnosisElement.DeterminantFirstLevel.IsNull)
            {
              //определяем отклонение
              if (this.DeterminantFirstLevel.Value - _firstMkfDiagnosisElement.DeterminantFirstLevel.Value > 0)
              {
                // Only a positive difference gets an explicit plus: current 3 against earlier 1
                // gives "3 (+2)". Equal values fall to the else branch as "2 (0)", and 1 against 3
                // gives "1 (-2)".
                _stringDeflection.Append(string.Format("{0} (+{1})", this.DeterminantFirstLevel.Value, (this.DeterminantFirstLevel.Value - _firstMkfDiagnosisElement.DeterminantFirstLevel.Value)));
              }
              else
              {
                _stringDeflection.Append(string.Format("{0} ({1})", this.DeterminantFirstLevel.Value, (this.DeterminantFirstLevel.Value - _firstMkfDiagnosisElement.DeterminantFirstLevel.Value)));
              }
              of.Value = _stringDeflection.ToString();
            }
          }
          // When no earlier element matched, the attribute still has no value, so it falls back to
          // the bare integer.
          if (!of.HasValue || of.IsNull)
          {
            if (!this.DeterminantFirstLevel.IsNull)
            {
              of.Value = this.DeterminantFirstLevel.Value;
            }
          }
        }
        // The third phase compares against the second phase when the card has one, and against the
        // first phase otherwise.
        if (this.MkfDiagnosis.PhaseRehabilitation is THIRD_PHASE_REHABILITATION)
        {
          System.Text.StringBuilder _stringDeflection = new System.Text.StringBuilder();
          // Checked because a card may lack a second phase; without this test the loop would
          // dereference a null phase.
          if ((this.MkfDiagnosis.PhaseRehabilitation as THIRD_PHASE_REHABILITATION).EventRehabilitationCard.SecondPhaseRehabilitation != null)
          {
            //пытаемся найти соответствующий определитель во второй фазе
            //по определителю в третьей
            foreach (MKF_DIAGNOSIS_ELEMENT _seconldMkfDiagnosisElement
              in (this.MkfDiagnosis.PhaseRehabilitation as THIRD_PHASE_REHABILITATION).EventRehabilitationCard.SecondPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
            {
              // Unlike the second-phase branch, a code match alone is enough here. A match whose
              // determinants are null still assigns the builder text, which may be empty.
              if (_seconldMkfDiagnosisElement.Mkf.Value == this.Mkf.Value)
              {
                if (!this.DeterminantFirstLevel.IsNull && !_seconldMkfDiagnosisElement.DeterminantFirstLevel.IsNull)
                {
                  //определяем отклонение
                  if (this.DeterminantFirstLevel.Value - _seconldMkfDiagnosisElement.DeterminantFirstLevel.Value > 0)
                  {
                    _stringDeflection.Append(string.Format("{0} (+{1})", this.DeterminantFirstLevel.Value, (this.DeterminantFirstLevel.Value - _seconldMkfDiagnosisElement.DeterminantFirstLevel.Value)));
                  }
                  else
                  {
                    _stringDeflection.Append(string.Format("{0} ({1})", this.DeterminantFirstLevel.Value, (this.DeterminantFirstLevel.Value - _seconldMkfDiagnosisElement.DeterminantFirstLevel.Value)));
                  }
                }
                // The text is reassigned on every code match, so the final value holds all
                // appended differences.
                of.Value = _stringDeflection.ToString();
              }
            }
          }
          else
          {
            //пытаемся найти соответствующий определитель в первой фазе
            //по определителю в третьей
            foreach (MKF_DIAGNOSIS_ELEMENT _firstMkfDiagnosisElement
              in (this.MkfDiagnosis.PhaseRehabilitation as THIRD_PHASE_REHABILITATION).EventRehabilitationCard.FirstPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
            {
              // Same matching against the first phase when the card has no second phase; a null
              // determinant on either side again leaves the appended text unchanged.
              if (_firstMkfDiagnosisElement.Mkf.Value == this.Mkf.Value)
              {
                if (!this.DeterminantFirstLevel.IsNull && !_firstMkfDiagnosisElement.DeterminantFirstLevel.IsNull)
                {
                  //определяем отклонение
                  if (this.DeterminantFirstLevel.Value - _firstMkfDiagnosisElement.DeterminantFirstLevel.Value > 0)
                  {
                    _stringDeflection.Append(string.Format("{0} (+{1})", this.DeterminantFirstLevel.Value, (this.DeterminantFirstLevel.Value - _firstMkfDiagnosisElement.DeterminantFirstLevel.Value)));
                  }
                  else
                  {
                    _stringDeflection.Append(string.Format("{0} ({1})", this.DeterminantFirstLevel.Value, (this.DeterminantFirstLevel.Value - _firstMkfDiagnosisElement.DeterminantFirstLevel.Value)));
                  }
                }
                of.Value = _stringDeflection.ToString();
              }
            }
          }
          // The bare value is used only if the loops left the attribute without a value or null;
          // an empty string assigned above is subject to the field's own IsNull rule.
          if (!of.HasValue || of.IsNull)
          {
            if (!this.DeterminantFirstLevel.IsNull)
            {
              of.Value = this.DeterminantFirstLevel.Value;
            }
          }
          
        }
        // First-phase elements have no earlier phase, so they show only the raw determinant.
        if (this.MkfDiagnosis.PhaseRehabilitation is FIRST_PHASE_REHABILITATION)
        {
          if (!this.DeterminantFirstLevel.IsNull)
          {
            of.Value = this.DeterminantFirstLevel.Value;
          }
        }
        // Runs last and for every phase, so a null own determinant always ends as "---" regardless
        // of what the branches above set.
        if(this.DeterminantFirstLevel.IsNull)
        {
          of.Value = "---";
        }
      }
      // Same scheme for the second determinant, except that the null checks are part of the match
      // condition in every loop. A code match with a null determinant therefore assigns nothing
      // here.
      if (of.Description.Name == aProgressSecondDeterminant)
      {
        if (this.MkfDiagnosis.PhaseRehabilitation is SECOND_PHASE_REHABILITATION)
        {
          System.Text.StringBuilder _stringDeflection = new System.Text.StringBuilder();
          //пытаемся найти соответствующий определитель в первой фазе
          //по сформированному в первой фазе определителю
          foreach (MKF_DIAGNOSIS_ELEMENT _firstMkfDiagnosisElement
            in (this.MkfDiagnosis.PhaseRehabilitation as SECOND_PHASE_REHABILITATION).EventRehabilitationCard.FirstPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
          {
            if (_firstMkfDiagnosisElement.Mkf.Value == this.Mkf.Value && !this.DeterminantSecondLevel.IsNull && !_firstMkfDiagnosisElement.DeterminantSecondLevel.IsNull)
            {
              //определяем отклонение
              if (this.DeterminantSecondLevel.Value - _firstMkfDiagnosisElement.DeterminantSecondLevel.Value > 0)
              {
                _stringDeflection.Append(string.Format("{0} (+{1})", this.DeterminantSecondLevel.Value, (this.DeterminantSecondLevel.Value - _firstMkfDiagnosisElement.DeterminantSecondLevel.Value)));
              }
              else
              {
                _stringDeflection.Append(string.Format("{0} ({1})", this.DeterminantSecondLevel.Value, (this.DeterminantSecondLevel.Value - _firstMkfDiagnosisElement.DeterminantSecondLevel.Value)));
              }
              of.Value = _stringDeflection.ToString();
            }
          }
          if (!of.HasValue || of.IsNull)
          {
            if (!this.DeterminantSecondLevel.IsNull)
            {
              of.Value = this.DeterminantSecondLevel.Value;
            }
          }
        }

        if (this.MkfDiagnosis.PhaseRehabilitation is THIRD_PHASE_REHABILITATION)
        {
          System.Text.StringBuilder _stringDeflection = new System.Text.StringBuilder();
          if ((this.MkfDiagnosis.PhaseRehabilitation as THIRD_PHASE_REHABILITATION).EventRehabilitationCard.SecondPhaseRehabilitation != null)
          {
            //пытаемся найти соответствующий определитель во второй фазе
            //по определителю в третьей
            foreach (MKF_DIAGNOSIS_ELEMENT _seconldMkfDiagnosisElement
              in (this.MkfDiagnosis.PhaseRehabilitation as THIRD_PHASE_REHABILITATION).EventRehabilitationCard.SecondPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
            {
              if (_seconldMkfDiagnosisElement.Mkf.Value == this.Mkf.Value && !this.DeterminantSecondLevel.IsNull && !_seconldMkfDiagnosisElement.DeterminantSecondLevel.IsNull)
              {
                //определяем отклонение
                if (this.DeterminantSecondLevel.Value - _seconldMkfDiagnosisElement.DeterminantSecondLevel.Value > 0)
                {
                  _stringDeflection.Append(string.Format("{0} (+{1})", this.DeterminantSecondLevel.Value, (this.DeterminantSecondLevel.Value - _seconldMkfDiagnosisElement.DeterminantSecondLevel.Value)));
                }
                else
                {
                  _stringDeflection.Append(string.Format("{0} ({1})", this.DeterminantSecondLevel.Value, (this.DeterminantSecondLevel.Value - _seconldMkfDiagnosisElement.DeterminantSecondLevel.Value)));
                }

                of.Value = _stringDeflection.ToString();
              }
            }
          }
          else
          {
            //пытаемся найти соответствующий определитель в первой фазе
            //по определителю в третьей
            foreach (MKF_DIAGNOSIS_ELEMENT _firstMkfDiagnosisElement
              in (this.MkfDiagnosis.PhaseRehabilitation as THIRD_PHASE_REHABILITATION).EventRehabilitationCard.FirstPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
            {
              if (_firstMkfDiagnosisElement.Mkf.Value == this.Mkf.Value && !this.DeterminantSecondLevel.IsNull && !_firstMkfDiagnosisElement.DeterminantSecondLevel.IsNull)
              {
                //определяем отклонение
                if (this.DeterminantSecondLevel.Value - _firstMkfDiagnosisElement.DeterminantSecondLevel.Value > 0)
                {
                  _stringDeflection.Append(string.Format("{0} (+{1})", this.DeterminantSecondLevel.Value, (this.DeterminantSecondLevel.Value - _firstMkfDiagnosisElement.DeterminantSecondLevel.Value)));
                }
                else
                {
                  _stringDeflection.Append(string.Format("{0} ({1})", this.DeterminantSecondLevel.Value, (this.DeterminantSecondLevel.Value - _firstMkfDiagnosisElement.DeterminantSecondLevel.Value)));
                }

                of.Value = _stringDeflection.ToString();
              }
            }
          }
          if (!of.HasValue || of.IsNull)
          {
            if (!this.DeterminantSecondLevel.IsNull)
            {
              of.Value = this.DeterminantSecondLevel.Value;
            }
          }
        }     
        
        // The else pairs with this combined test: a first-phase element with a value gets the raw
        // number. Any element with a null determinant gets "---".
        if (this.MkfDiagnosis.PhaseRehabilitation is FIRST_PHASE_REHABILITATION && !this.DeterminantSecondLevel.IsNull)
        {
          of.Value = this.DeterminantSecondLevel.Value;
        }
        else 
          if (this.DeterminantSecondLevel.IsNull)
        {
          // For second- and third-phase elements with a non-null determinant, this chain leaves
          // the result of the blocks above untouched.
          of.Value = "---";
        }
      }
      // Third determinant, computed exactly like the second, with null checks inside each match
      // condition.
      if (of.Description.Name == aProgressThirdDeterminant)
      {
        if (this.MkfDiagnosis.PhaseRehabilitation is SECOND_PHASE_REHABILITATION)
        {
          System.Text.StringBuilder _stringDeflection = new System.Text.StringBuilder();
          //пытаемся найти соответствующий определитель в первой фазе
          //по сформированному в первой фазе определителю
          foreach (MKF_DIAGNOSIS_ELEMENT _firstMkfDiagnosisElement
            in (this.MkfDiagnosis.PhaseRehabilitation as SECOND_PHASE_REHABILITATION).EventRehabilitationCard.FirstPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
          {
            if (_firstMkfDiagnosisElement.Mkf.Value == this.Mkf.Value && !this.DeterminantThirdLevel.IsNull && !_firstMkfDiagnosisElement.DeterminantThirdLevel.IsNull)
            {
              //определяем отклонение
              if (this.DeterminantThirdLevel.Value - _firstMkfDiagnosisElement.DeterminantThirdLevel.Value > 0)
              {
                _stringDeflection.Append(string.Format("{0} (+{1})", this.DeterminantThirdLevel.Value, (this.DeterminantThirdLevel.Value - _firstMkfDiagnosisElement.DeterminantThirdLevel.Value)));
              }
              else
              {
                _stringDeflection.Append(string.Format("{0} ({1})", this.DeterminantThirdLevel.Value, (this.DeterminantThirdLevel.Value - _firstMkfDiagnosisElement.DeterminantThirdLevel.Value)));
              }
              of.Value = _stringDeflection.ToString();
            }
          }
          if (!of.HasValue || of.IsNull)
          {
            if (!this.DeterminantThirdLevel.IsNull)
            {
              of.Value = this.DeterminantThirdLevel.Value;
            }
          }
        }

        if (this.MkfDiagnosis.PhaseRehabilitation is THIRD_PHASE_REHABILITATION)
        {
          System.Text.StringBuilder _stringDeflection = new System.Text.StringBuilder();
          if ((this.MkfDiagnosis.PhaseRehabilitation as THIRD_PHASE_REHABILITATION).EventRehabilitationCard.SecondPhaseRehabilitation != null)
          {
            //пытаемся найти соответствующий определитель во второй фазе
            //по определителю в третьей
            foreach (MKF_DIAGNOSIS_ELEMENT _seconldMkfDiagnosisElement
              in (this.MkfDiagnosis.PhaseRehabilitation as THIRD_PHASE_REHABILITATION).EventRehabilitationCard.SecondPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
            {
              if (_seconldMkfDiagnosisElement.Mkf.Value == this.Mkf.Value && !this.DeterminantThirdLevel.IsNull && !_seconldMkfDiagnosisElement.DeterminantThirdLevel.IsNull)
              {
                //определяем отклонение
                if (this.DeterminantThirdLevel.Value - _seconldMkfDiagnosisElement.DeterminantThirdLevel.Value > 0)
                {
                  _stringDeflection.Append(string.Format("{0} (+{1})", this.DeterminantThirdLevel.Value, (this.DeterminantThirdLevel.Value - _seconldMkfDiagnosisElement.DeterminantThirdLevel.Value)));
                }
                else
                {
                  _stringDeflection.Append(string.Format("{0} ({1})", this.DeterminantThirdLevel.Value, (this.DeterminantThirdLevel.Value - _seconldMkfDiagnosisElement.DeterminantThirdLevel.Value)));
                }

                of.Value = _stringDeflection.ToString();
              }
            }
          }
          else 
          {
            //пытаемся найти соответствующий определитель в первой фазе
            //по определителю в третьей
            foreach (MKF_DIAGNOSIS_ELEMENT _firstMkfDiagnosisElement
              in (this.MkfDiagnosis.PhaseRehabilitation as THIRD_PHASE_REHABILITATION).EventRehabilitationCard.FirstPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
            {
              if (_firstMkfDiagnosisElement.Mkf.Value == this.Mkf.Value && !this.DeterminantThirdLevel.IsNull && !_firstMkfDiagnosisElement.DeterminantThirdLevel.IsNull)
              {
                //определяем отклонение
                if (this.DeterminantThirdLevel.Value - _firstMkfDiagnosisElement.DeterminantThirdLevel.Value > 0)
                {
                  _stringDeflection.Append(string.Format("{0} (+{1})", this.DeterminantThirdLevel.Value, (this.DeterminantThirdLevel.Value - _firstMkfDiagnosisElement.DeterminantThirdLevel.Value)));
                }
                else
                {
                  _stringDeflection.Append(string.Format("{0} ({1})", this.DeterminantThirdLevel.Value, (this.DeterminantThirdLevel.Value - _firstMkfDiagnosisElement.DeterminantThirdLevel.Value)));
                }

                of.Value = _stringDeflection.ToString();
              }
            }
          }
          if (!of.HasValue || of.IsNull)
          {
            if (!this.DeterminantThirdLevel.IsNull)
            {
              of.Value = this.DeterminantThirdLevel.Value;
            }
          }
        }
        
        if (this.MkfDiagnosis.PhaseRehabilitation is FIRST_PHASE_REHABILITATION && !this.DeterminantThirdLevel.IsNull)
        {
          // First-phase elements show the raw third determinant without comparison.
          of.Value = this.DeterminantThirdLevel.Value;
        }
        else
        if(this.DeterminantThirdLevel.IsNull)
          {
          // Any phase with a null third determinant ends as "---".
          of.Value = "---";
        }
      }
        // Resolves the link between this element and the element with the same Mkf code in the
        // card's third phase.
        if (of.Description.Name == pThirdPhaseMkfElement)
        {
          // For a third-phase element the loop runs once over the phase's own diagnosis, wrapped
          // in a one-item array. It assigns this element itself when any element there shares the
          // code. The break leaves only the inner loop.
          if (this.MkfDiagnosis.PhaseRehabilitation is THIRD_PHASE_REHABILITATION)
          {
            foreach (MKF_DIAGNOSIS _mkfDiagnosis
                 in new[] { this.MkfDiagnosis.PhaseRehabilitation.MkfDiagnosis })
            {
              foreach (MKF_DIAGNOSIS_ELEMENT _mkfDiagnosisElement
                in _mkfDiagnosis.MkfDiagnosisElements)
              {
                if (_mkfDiagnosisElement.Mkf.Value == this.Mkf.Value)
                {
                  of.Value = this;
                  break;
                }
              }
            }
          }
          else 
            if (this.MkfDiagnosis.PhaseRehabilitation != null)
          {
            // A first-phase element looks forward through the card to the third phase.
            if (this.MkfDiagnosis.PhaseRehabilitation is FIRST_PHASE_REHABILITATION)
            {
              THIRD_PHASE_REHABILITATION _thirdPhaseRehabilitation = null;
              // The third phase may not exist yet; the local stays null and the search is skipped.
              if ((this.MkfDiagnosis.PhaseRehabilitation as FIRST_PHASE_REHABILITATION).EventRehabilitationCard.ThirdPhaseRehabilitation != null)
              {
                _thirdPhaseRehabilitation = (this.MkfDiagnosis.PhaseRehabilitation as FIRST_PHASE_REHABILITATION).EventRehabilitationCard.ThirdPhaseRehabilitation;
              }

              if (_thirdPhaseRehabilitation != null)
              {
                foreach (MKF_DIAGNOSIS_ELEMENT _mkfDiagnosisElement
                     in _thirdPhaseRehabilitation.MkfDiagnosis.MkfDiagnosisElements)
                {
                  if (_mkfDiagnosisElement.Mkf.Value == this.Mkf.Value)
                  {
                    // The first element with an equal Mkf code wins; later duplicates are ignored
                    // because of the break.
                    of.Value = _mkfDiagnosisElement;
                    break;
                  }
                }
              }
              // With no third phase or no matching code, the link is set explicitly to null and
              // the method returns before reaching base.CalculateAttribute.
              if (!of.HasValue)
              {
                of.Value = null;
                return;
              }


            }
          }

        }
        else
        {
          // This else belongs only to the ThirdPhaseMkfElement test, so every other attribute
          // name, including those handled above, is also passed to base.CalculateAttribute after
          // its own block has run.
          base.CalculateAttribute(of, step);
        }
      }


    /// <summary>
      /// Реализация.
      /// </summary>
      protected override void Initialize()
      {
        // A new element is stamped with the configured current date and user before
        // base.Initialize runs, so these values are already present during base initialization.
        RecordDate.Value = LocalConfiguration.GetDateTime();
        RecordUser = LocalConfiguration.CurrentUser;
        base.Initialize();
      }
      
      #endregion
  }
  #endregion
}
