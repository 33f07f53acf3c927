/*
 * Three entity types on AKUZDataObject describe a laboratory study, its closing commentary and a
 * KAS variant. Each type reaches its data only through the base Fields indexer, keyed by string
 * name constants. Static StepString copies of those same names serve two purposes: path steps for
 * required-attribute lists, and keys into the validation error collection. GetInstance sends
 * creation or lookup through a supplied Apartment or the static BaseObject factory, and the
 * KernelGetObject overrides let the base build instances of the concrete type. Validation flags
 * empty mandatory child lists and treats the note, attachment and executor fields as
 * all-or-nothing groups, while two attributes are computed on request.
 */
using System;

namespace AKUZ.Entities
{
    
    #region CDA_LAB_RESEARCH_RENMEZO


    #region Class Comments
    ///<summary>
    ///CDA_LAB_RESEARCH_RENMEZO
    ///</summary>
    /// <Description>Лабораторное исследование</Description>
    #endregion
    [Serializable]
    public class CDA_LAB_RESEARCH_RENMEZO : AKUZDataObject
    {
        #region Constants
        
        
        /// <summary>
        /// Идентификатор "Лабораторное исследование"
        /// </summary>
        public const string aCdaLabResearchRenmezoID = "CdaLabResearchRenmezoID";
        
        
        /// <summary>
        /// Объединение для группировки
        /// </summary>
        public const string aStudiesGrouping = "StudiesGrouping";
        
        
        /// <summary>
        /// Дата создания
        /// </summary>
        public const string aNoteSetDate = "NoteSetDate";
        
        
        /// <summary>
        /// Дата
        /// </summary>
        public const string aAttachmentCreationDate = "AttachmentCreationDate";
        
        
        /// <summary>
        /// Содержимое
        /// </summary>
        public const string aNoteText = "NoteText";
        
        
        /// <summary>
        /// Лабораторные исследования
        /// </summary>
        public const string pCdaSectionReslabRenmezo = "CdaSectionReslabRenmezo";
        
        
        /// <summary>
        /// Информация о присоединённом файле в ED формате
        /// </summary>
        public const string pFile = "File";
        
        
        /// <summary>
        /// Ответственный, создавший заметку
        /// </summary>
        public const string lNoteReferenceToLabEmployeeRenmezo = "NoteReferenceToLabEmployeeRenmezo";
        
        
        /// <summary>
        /// Ответственный, создавший вложение
        /// </summary>
        public const string lAttachmentReferenceToLabEmployeeRenmezo = "AttachmentReferenceToLabEmployeeRenmezo";
        
        
        /// <summary>
        /// Категория: Лабораторные показатели
        /// </summary>
        public const string cCdaLabParameterAkeneos = "CdaLabParameterAkeneos";
        
        
        /// <summary>
        /// Категория: Анализаторы
        /// </summary>
        public const string cCdaReferenceToAnalyserAkeneos = "CdaReferenceToAnalyserAkeneos";
        
        
        /// <summary>
        /// Категория: Расходуемые материалы
        /// </summary>
        public const string cReferenceToConsumableAkeneos = "ReferenceToConsumableAkeneos";
        
        
        /// <summary>
        /// Name of the computed attribute that CalculateAttribute fills with the Base64 text of the
        /// attached file. The match there is an ordinal, case-sensitive string comparison against
        /// the field description name, so this value has to equal that name character for
        /// character.
        /// </summary>
        public const string aFileBase64 = "FileBase64";
        
        
        /// <summary>
        /// Description of the object
        /// </summary>
        public const string ObjectDescription = "Лабораторное исследование";
        
        /// <summary>
        /// Object name "AKUZ.CDA_LAB_RESEARCH_RENMEZO"
        /// </summary>
        public const string _Entity = "AKUZ.CDA_LAB_RESEARCH_RENMEZO";
        
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Initializing constructor
        /// </summary>
       public CDA_LAB_RESEARCH_RENMEZO() : 
                base("AKUZ.CDA_LAB_RESEARCH_RENMEZO")
        {
        }
        
        /// <summary>
        /// Initializing constructor
        /// </summary>
        /// <param name="DataName">Object name</param>
       protected CDA_LAB_RESEARCH_RENMEZO(string DataName) : 
                base(DataName)
        {
        }
        
        /// <summary>
        /// Initializing constructor
        /// </summary>
        /// <param name="od">Object description</param>
        /// <param name="apartment">Objects management structure</param>
        /// <param name="pkValue">Value of primary key to initilization</param>
        protected CDA_LAB_RESEARCH_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Deserialization consructor
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context</param>
        protected CDA_LAB_RESEARCH_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }
        
        #endregion
        
        #region Create instance mehtods
        
        /// <summary>
        /// Returns new instance of ObjectBase
        /// </summary>
        /// <param name="od">ObjectDescription</param>
        /// <param name="apartment">Objects management structure</param>
        /// <param name="pkValue">Value of primary key to initilization</param>
        /// <returns>new instance of ObjectBase</returns>
       protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Factory hook for the base class. It returns a new instance of this concrete type,
            // bound to the given description, apartment and primary key, so objects the base
            // creates through this hook are CDA_LAB_RESEARCH_RENMEZO and not the base type.
            return new CDA_LAB_RESEARCH_RENMEZO(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Returns new instance of ObjectBase
        /// </summary>
        /// <returns>new instance of ObjectBase</returns>
       protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Passes this instance's DataName through, so the new object carries the same entity
            // name as the current one. That includes a name a subclass supplied through the
            // protected string constructor.
            return new CDA_LAB_RESEARCH_RENMEZO(DataName);
        }
        #endregion
        #region Attributes
        
        /// <summary>
        /// Идентификатор "Лабораторное исследование"
        /// </summary>
        /// <value>Идентификатор</value>
        public PriteTra.Common.Fields.GuidField CdaLabResearchRenmezoID
        {
            get
            {
                // Returns the field object itself, not its value. Callers read IsNull or assign
                // through the field, which is why the property has no setter. The cast throws
                // InvalidCastException if the stored field is of another type.
                return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaLabResearchRenmezoID]));
            }
        }
        
        /// <summary>
        /// Объединение для группировки
        /// </summary>
        /// <value>Объединение для группировки</value>
        public PriteTra.Common.Fields.StringField StudiesGrouping
        {
            get
            {
                // Grouping text field. InternalValidate sets no rule on it, and
                // GetRequiredAttributes does not list it.
                return ((PriteTra.Common.Fields.StringField)(Fields[aStudiesGrouping]));
            }
        }
        
        /// <summary>
        /// Дата создания
        /// </summary>
        /// <value>Дата создания</value>
        public PriteTra.Common.Fields.DateTimeField NoteSetDate
        {
            get
            {
                // Creation date of the note part. In InternalValidate, IsNull on this field
                // decides both whether the note group is in use and whether this member is
                // missing.
                return ((PriteTra.Common.Fields.DateTimeField)(Fields[aNoteSetDate]));
            }
        }
        
        /// <summary>
        /// Дата
        /// </summary>
        /// <value>Дата</value>
        public PriteTra.Common.Fields.DateTimeField AttachmentCreationDate
        {
            get
            {
                // Attachment date. Together with File and AttachmentReferenceToLabEmployeeRenmezo
                // it forms the attachment group, so setting this date alone makes the other two
                // required.
                return ((PriteTra.Common.Fields.DateTimeField)(Fields[aAttachmentCreationDate]));
            }
        }
        
        /// <summary>
        /// Содержимое
        /// </summary>
        /// <value>Содержимое</value>
        public PriteTra.Common.Fields.StringField NoteText
        {
            get
            {
                // Note text. Validation tests it with IsEmpty, not the IsNull used for the two
                // dates.
                return ((PriteTra.Common.Fields.StringField)(Fields[aNoteText]));
            }
        }
        #endregion
        #region Properties
        
        /// <summary>
        /// Лабораторные исследования
        /// </summary>
        /// <value>Лабораторные исследования</value>
        public CDA_SECTION_RESLAB_RENMEZO CdaSectionReslabRenmezo
        {
            get
            {
                // Reads the referenced section from the field's Value and casts it. A null Value
                // yields null, because casting null to a class type gives null.
                return ((CDA_SECTION_RESLAB_RENMEZO)(Fields[pCdaSectionReslabRenmezo].Value));
            }
            set
            {
                // Stores the reference in the field's Value, the same slot the getter reads back.
                Fields[pCdaSectionReslabRenmezo].Value = value;
            }
        }
        
        /// <summary>
        /// Информация о присоединённом файле в ED формате
        /// </summary>
        /// <value>Информация о присоединённом файле в ED формате</value>
        public VCLib.Entities.FILE File
        {
            get
            {
                // Attached file. A null result is what both InternalValidate and
                // CalculateAttribute treat as no attachment.
                return ((VCLib.Entities.FILE)(Fields[pFile].Value));
            }
            set
            {
                // Assigning a file makes the attachment date and the responsible employee required
                // at validation, since any one member of that group triggers checks on all three.
                Fields[pFile].Value = value;
            }
        }
        
        /// <summary>
        /// Ответственный, создавший заметку
        /// </summary>
        /// <value>Ответственный, создавший заметку</value>
        public REFERENCE_TO_LAB_EMPLOYEE_RENMEZO NoteReferenceToLabEmployeeRenmezo
        {
            get
            {
                // Employee who created the note. A null value counts as unset in the note-group
                // check.
                return ((REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)(Fields[lNoteReferenceToLabEmployeeRenmezo].Value));
            }
            set
            {
                Fields[lNoteReferenceToLabEmployeeRenmezo].Value = value;
            }
        }
        
        /// <summary>
        /// Ответственный, создавший вложение
        /// </summary>
        /// <value>Ответственный, создавший вложение</value>
        public REFERENCE_TO_LAB_EMPLOYEE_RENMEZO AttachmentReferenceToLabEmployeeRenmezo
        {
            get
            {
                // Same entity type as the note reference but a separate field.
                // GetRequiredAttributes registers nested requirements for each reference under its
                // own step.
                return ((REFERENCE_TO_LAB_EMPLOYEE_RENMEZO)(Fields[lAttachmentReferenceToLabEmployeeRenmezo].Value));
            }
            set
            {
                Fields[lAttachmentReferenceToLabEmployeeRenmezo].Value = value;
            }
        }
        
        /// <summary>
        /// Категория: Лабораторные показатели
        /// </summary>
        /// <value>Категория: Лабораторные показатели</value>
        public PriteTra.Common.Collections.ChildList CdaLabParameterAkeneos
        {
            get
            {
                // Unlike the reference properties, which cast the field's Value, this casts the
                // Fields entry itself to ChildList. Its Count drives the mandatory check in
                // InternalValidate.
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaLabParameterAkeneos]));
            }
        }
        
        /// <summary>
        /// Категория: Анализаторы
        /// </summary>
        /// <value>Категория: Анализаторы</value>
        public PriteTra.Common.Collections.ChildList CdaReferenceToAnalyserAkeneos
        {
            get
            {
                // Analyser list. At least one of this list and the consumables list has to be
                // non-empty.
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaReferenceToAnalyserAkeneos]));
            }
        }
        
        /// <summary>
        /// Категория: Расходуемые материалы
        /// </summary>
        /// <value>Категория: Расходуемые материалы</value>
        public PriteTra.Common.Collections.ChildList ReferenceToConsumableAkeneos
        {
            get
            {
                // Consumables list, paired with the analyser list in the either-or rule of
                // InternalValidate.
                return ((PriteTra.Common.Collections.ChildList)(Fields[cReferenceToConsumableAkeneos]));
            }
        }
        
        #endregion
        #region Get instance methods
        
        /// <summary>
        /// Get instance of class
        /// </summary>
        /// <param name="isNew">Is the object new</param>
        /// <param name="apartment">Объект структуры управления</param>
        /// <returns>Instance of class</returns>
       public static CDA_LAB_RESEARCH_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
	        // Without an apartment the static BaseObject factory is used; otherwise the instance
	        // comes from the given apartment. Either way the result is cast to this type, which
	        // throws InvalidCastException if another type comes back.
	        if (apartment == null)
	        {
		        return ((CDA_LAB_RESEARCH_RENMEZO)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
	        }
	        return ((CDA_LAB_RESEARCH_RENMEZO)(apartment.GetInstance(_Entity, isNew)));
        }
        
        /// <summary>
        /// Get instance of class
        /// </summary>
        /// <param name="primaryKey">Value of primary key</param>
        /// <param name="apartment">Объект структуры управления</param>
        /// <returns>Instance of class</returns>
       public static CDA_LAB_RESEARCH_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
	        // A call with no arguments, or with a bool first argument, binds to the isNew overload
	        // above. A primary key reaches this overload when its static type is not bool, for
	        // example a Guid or a value typed as object.
	        if (apartment == null)
	        {
		        return ((CDA_LAB_RESEARCH_RENMEZO)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
	        }
	        return ((CDA_LAB_RESEARCH_RENMEZO)(apartment.GetInstance(_Entity, primaryKey)));
        }

        /// <summary>
        /// Computes the FileBase64 attribute on request and hands every other attribute name to the
        /// base. The step argument is only forwarded.
        /// </summary>
        protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
        {
	        if (of.Description.Name == aFileBase64)
	        {
		        // The empty string is the result when there is no file, so this branch never
		        // assigns null.
		        string value = string.Empty;
		        if (File != null)
		        {
			        // Content.Value has to hold a byte array for the cast to succeed. Example:
			        // content bytes 1, 2, 3 encode to the four characters AQID. An empty array
			        // encodes to the empty string, the same result as having no file.
			        value = Convert.ToBase64String((byte[])File.Content.Value);
		        }
		        of.Value = value;
	        }
	        else
	        {
		        // Every attribute name other than FileBase64 gets the base calculation.
		        base.CalculateAttribute(of, step);
	        }
        }

        #endregion

        #region Get required attributes

        /// <summary>
        /// Step strings are built once per type from the name constants. They serve as single-step
        /// paths in GetRequiredAttributes and as keys into the errors indexer in InternalValidate,
        /// so each one wraps the same name as its constant.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaLabResearchRenmezoID = new PriteTra.Expression.StepString(aCdaLabResearchRenmezoID);

        public static readonly PriteTra.Expression.StepString siaStudiesGrouping = new PriteTra.Expression.StepString(aStudiesGrouping);

        public static readonly PriteTra.Expression.StepString siaNoteSetDate = new PriteTra.Expression.StepString(aNoteSetDate);

        public static readonly PriteTra.Expression.StepString siaAttachmentCreationDate = new PriteTra.Expression.StepString(aAttachmentCreationDate);

        public static readonly PriteTra.Expression.StepString siaNoteText = new PriteTra.Expression.StepString(aNoteText);

        public static readonly PriteTra.Expression.StepString sipCdaSectionReslabRenmezo = new PriteTra.Expression.StepString(pCdaSectionReslabRenmezo);

        public static readonly PriteTra.Expression.StepString sipFile = new PriteTra.Expression.StepString(pFile);

        public static readonly PriteTra.Expression.StepString silNoteReferenceToLabEmployeeRenmezo = new PriteTra.Expression.StepString(lNoteReferenceToLabEmployeeRenmezo);

        public static readonly PriteTra.Expression.StepString silAttachmentReferenceToLabEmployeeRenmezo = new PriteTra.Expression.StepString(lAttachmentReferenceToLabEmployeeRenmezo);

        public static readonly PriteTra.Expression.StepString sicCdaLabParameterAkeneos = new PriteTra.Expression.StepString(cCdaLabParameterAkeneos);

        public static readonly PriteTra.Expression.StepString sicCdaReferenceToAnalyserAkeneos = new PriteTra.Expression.StepString(cCdaReferenceToAnalyserAkeneos);

        public static readonly PriteTra.Expression.StepString sicReferenceToConsumableAkeneos = new PriteTra.Expression.StepString(cReferenceToConsumableAkeneos);

        /// <summary>
        /// Step for the computed FileBase64 attribute. Nothing in this class adds it to the
        /// required paths.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaFileBase64 = new PriteTra.Expression.StepString(aFileBase64);

        /// <summary>
        /// Get list of required attributes
        /// </summary>
        /// <param name="context">Context of getting required attributes</param>
        /// <returns>Paths</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            // Starts from the base paths and extends them only for a validation context. For any
            // other context the base result is returned as is.
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
		    if (context is PriteTra.ValidationContext)
            {
                // These paths mirror the attributes InternalValidate reads. StudiesGrouping and
                // the section reference are not among them.
                paths.Add(siaAttachmentCreationDate);
                paths.Add(siaNoteSetDate);
                paths.Add(siaNoteText);
                paths.Add(sipFile);
                // For each child collection, GetCollection on its step yields a nested path
                // collection. That collection receives the required attributes of the named child
                // entity type for the same context.
                paths.GetCollection(sicCdaLabParameterAkeneos).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_LAB_PARAMETER_RENMEZO", context));
                paths.GetCollection(sicCdaReferenceToAnalyserAkeneos).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_REFERENCE_TO_ANALYSER_RENMEZO", context));
                paths.GetCollection(sicReferenceToConsumableAkeneos).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.REFERENCE_TO_CONSUMABLE_RENMEZO", context));
                // Both employee references resolve to the same entity name. Each is registered
                // under its own step, which gives two independent nested path collections.
                paths.GetCollection(silNoteReferenceToLabEmployeeRenmezo).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.REFERENCE_TO_LAB_EMPLOYEE_RENMEZO", context));
                paths.GetCollection(silAttachmentReferenceToLabEmployeeRenmezo).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.REFERENCE_TO_LAB_EMPLOYEE_RENMEZO", context));
            }
            return paths;
        }

        #endregion

        #region Validation
        
        /// <summary>
        /// Validate object
        /// </summary>
        /// <param name="context">Validation parameters</param>
        /// <returns>Validation errors collection</returns>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors come first. Every rule below adds to this same collection, keyed by this
            // object and the step of the member concerned.
            PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
            // The lab-parameter list is mandatory. An empty list gets a required-field error. Only
            // a non-empty list is passed, with the same errors collection, to the base Validate
            // overload.
            if (CdaLabParameterAkeneos.Count == 0)
            {
                // The message text means required field, and the same text is used for every rule
                // in this file.
                errors[this, sicCdaLabParameterAkeneos] = "Обязательное поле";
            }
            else
            {
                Validate(context, sicCdaLabParameterAkeneos, errors);
            }
            // The note group is all-or-nothing: if any of date, author or text is filled, all
            // three must be. Example: only NoteText set gives errors on NoteSetDate and
            // NoteReferenceToLabEmployeeRenmezo. None of the three set gives no error.
            if (!NoteSetDate.IsNull || NoteReferenceToLabEmployeeRenmezo != null || !NoteText.IsEmpty)
            {
                if (NoteSetDate.IsNull)
                {
                    errors[this, siaNoteSetDate] = "Обязательное поле";
                }
                if (NoteReferenceToLabEmployeeRenmezo == null)
                {
                    errors[this, silNoteReferenceToLabEmployeeRenmezo] = "Обязательное поле";
                }
                if (NoteText.IsEmpty)
                {
                    errors[this, siaNoteText] = "Обязательное поле";
                }
            }
            // The attachment group follows the same rule with File, AttachmentCreationDate and
            // AttachmentReferenceToLabEmployeeRenmezo. Example: a file with no date and no author
            // yields two errors. A date alone yields errors on the file and the author.
            if (File != null || !AttachmentCreationDate.IsNull || AttachmentReferenceToLabEmployeeRenmezo != null)
            {
                if (File == null)
                {
                    errors[this, sipFile] = "Обязательное поле";
                }
                if (AttachmentCreationDate.IsNull)
                {
                    errors[this, siaAttachmentCreationDate] = "Обязательное поле";
                }
                if (AttachmentReferenceToLabEmployeeRenmezo == null)
                {
                    errors[this, silAttachmentReferenceToLabEmployeeRenmezo] = "Обязательное поле";
                }
            }
            // At least one of the consumables and analysers lists must have entries. When both are
            // empty the error goes on both steps, and filling either list clears the condition.
            // Example: one analyser and no consumables passes.
            if (ReferenceToConsumableAkeneos.Count == 0 && CdaReferenceToAnalyserAkeneos.Count == 0)
            {
                errors[this, sicReferenceToConsumableAkeneos] = "Обязательное поле";
                errors[this, sicCdaReferenceToAnalyserAkeneos] = "Обязательное поле";
            }
            // Each non-empty list is passed on independently, so when both have entries both are
            // validated.
            if (ReferenceToConsumableAkeneos.Count > 0)
            {
                Validate(context, sicReferenceToConsumableAkeneos, errors);
            }
            if (CdaReferenceToAnalyserAkeneos.Count > 0)
            {
                Validate(context, sicCdaReferenceToAnalyserAkeneos, errors);
            }
            // Employee references that are set are validated with the same context. Missing ones
            // were already reported by the group checks whenever their group is in use.
            if (NoteReferenceToLabEmployeeRenmezo != null)
            {
                NoteReferenceToLabEmployeeRenmezo.Validate(context);
            }
            if (AttachmentReferenceToLabEmployeeRenmezo != null)
            {
                AttachmentReferenceToLabEmployeeRenmezo.Validate(context);
            }
            return errors;
        }
        #endregion
    }
    #endregion
    
    /// <summary>
    /// Closing commentary over laboratory groups. It has a mandatory list of groups, an optional
    /// executor-and-date pair that must be filled together, and a computed GroupsCount. Constants
    /// and their StepString copies sit beside each member here, not in one block, but play the same
    /// roles as in the class above.
    /// </summary>
    [Serializable]
    public class CDA_LAB_RESEARCH_EPICRISIS_RENMEZO : AKUZDataObject
    {
        #region Attributes

        /// <summary>
        /// Итоговое заключение
        /// </summary>
        public const string aCommonConclusion = "CommonConclusion";

        /// <summary>
        /// The step copy next to each constant is used for required paths and error keys. The
        /// CommonConclusion step is not used by validation in this class.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCommonConclusion = new PriteTra.Expression.StepString(aCommonConclusion);

        /// <summary>
        /// Дата
        /// </summary>
        public const string aNoteSetDate = "NoteSetDate";

        /// <summary>
        /// NoteSetDate pairs with CdaExecutorRenmezo in validation: either one being set makes both
        /// required.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaNoteSetDate = new PriteTra.Expression.StepString(aNoteSetDate);

        /// <summary>
        /// Идентификатор "Итоговое комментирование результатов лабораторных исследований"
        /// </summary>
        public const string aCdaLabResearchEpicrisisRenmezoID = "CdaLabResearchEpicrisisRenmezoID";

        public static readonly PriteTra.Expression.StepString siaCdaLabResearchEpicrisisRenmezoID = new PriteTra.Expression.StepString(aCdaLabResearchEpicrisisRenmezoID);

        /// <summary>
        /// Итоговое заключение
        /// </summary>
        public PriteTra.Common.Fields.StringField CommonConclusion
        {
            get
            {
                // Conclusion text field. No validation rule in this class reads it.
                return ((PriteTra.Common.Fields.StringField)(Fields[aCommonConclusion]));
            }
        }

        /// <summary>
        /// Дата
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField NoteSetDate
        {
            get
            {
                return ((PriteTra.Common.Fields.DateTimeField)(Fields[aNoteSetDate]));
            }
        }

        /// <summary>
        /// Идентификатор
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaLabResearchEpicrisisRenmezoID
        {
            get
            {
                return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaLabResearchEpicrisisRenmezoID]));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Должностное лицо (и.о. Фамилия)
        /// </summary>
        public const string pCdaExecutorRenmezo = "CdaExecutorRenmezo";

        public static readonly PriteTra.Expression.StepString sipCdaExecutorRenmezo = new PriteTra.Expression.StepString(pCdaExecutorRenmezo);

        /// <summary>
        /// Лабораторные исследования
        /// </summary>
        public const string pCdaSectionReslabEpicrisisRenmezo = "CdaSectionReslabEpicrisisRenmezo";

        public static readonly PriteTra.Expression.StepString sipCdaSectionReslabEpicrisisRenmezo = new PriteTra.Expression.StepString(pCdaSectionReslabEpicrisisRenmezo);

        /// <summary>
        /// Должностное лицо (и.о. Фамилия)
        /// </summary>
        public CDA_EXECUTOR_RENMEZO CdaExecutorRenmezo
        {
            get
            {
                // A null executor counts as unset in the executor-and-date check.
                return ((CDA_EXECUTOR_RENMEZO)(Fields[pCdaExecutorRenmezo].Value));
            }
            set
            {
                Fields[pCdaExecutorRenmezo].Value = value;
            }
        }

        /// <summary>
        /// Лабораторные исследования
        /// </summary>
        public CDA_SECTION_RESLAB_EPICRISIS_RENMEZO CdaSectionReslabEpicrisisRenmezo
        {
            get
            {
                // Section reference, read and written through the field's Value like the other
                // reference properties. InternalValidate does not check it.
                return ((CDA_SECTION_RESLAB_EPICRISIS_RENMEZO)(Fields[pCdaSectionReslabEpicrisisRenmezo].Value));
            }
            set
            {
                Fields[pCdaSectionReslabEpicrisisRenmezo].Value = value;
            }
        }

        #endregion

        #region Collections

        /// <summary>
        /// Категория: Группа итогового комментирования результата исследования
        /// </summary>
        public const string cCdaLabGroupAkeneos = "CdaLabGroupAkeneos";

        public static readonly PriteTra.Expression.StepString sicCdaLabGroupAkeneos = new PriteTra.Expression.StepString(cCdaLabGroupAkeneos);

        /// <summary>
        /// Категория: Группа итогового комментирования результата исследования
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaLabGroupAkeneos
        {
            get
            {
                // Group list whose Count feeds both the mandatory check and the computed
                // GroupsCount attribute.
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaLabGroupAkeneos]));
            }
        }

        #endregion

        #region Constants

        /// <summary>
        /// Description of the object
        /// </summary>
        public const string ObjectDescription = "Лабораторное исследование";

        /// <summary>
        /// Object name "AKUZ.CDA_LAB_RESEARCH_EPICRISIS_RENMEZO"
        /// </summary>
        public const string _Entity = "AKUZ.CDA_LAB_RESEARCH_EPICRISIS_RENMEZO";

        #endregion

        #region Constructors

        /// <summary>
        /// Initializing constructor
        /// </summary>
        public CDA_LAB_RESEARCH_EPICRISIS_RENMEZO() : 
                base("AKUZ.CDA_LAB_RESEARCH_EPICRISIS_RENMEZO")
        {
        }

        /// <summary>
        /// Initializing constructor
        /// </summary>
        /// <param name="DataName">Object name</param>
        protected CDA_LAB_RESEARCH_EPICRISIS_RENMEZO(string DataName) : 
                base(DataName)
        {
        }

        /// <summary>
        /// Initializing constructor
        /// </summary>
        /// <param name="od">Object description</param>
        /// <param name="apartment">Objects management structure</param>
        /// <param name="pkValue">Value of primary key to initilization</param>
        protected CDA_LAB_RESEARCH_EPICRISIS_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization consructor
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context</param>
        protected CDA_LAB_RESEARCH_EPICRISIS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }

        #endregion

        #region Create instance mehtods

        /// <summary>
        /// Returns new instance of ObjectBase
        /// </summary>
        /// <param name="od">ObjectDescription</param>
        /// <param name="apartment">Objects management structure</param>
        /// <param name="pkValue">Value of primary key to initilization</param>
        /// <returns>new instance of ObjectBase</returns>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Same factory hook as in the first class. It produces
            // CDA_LAB_RESEARCH_EPICRISIS_RENMEZO instances, so base-created objects have this
            // concrete type.
            return new CDA_LAB_RESEARCH_EPICRISIS_RENMEZO(od, apartment, pkValue);
        }

        /// <summary>
        /// Returns new instance of ObjectBase
        /// </summary>
        /// <returns>new instance of ObjectBase</returns>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Keeps the current DataName, so the new object has the same entity name as this one.
            return new CDA_LAB_RESEARCH_EPICRISIS_RENMEZO(DataName);
        }

        #endregion

        #region Get instance methods

        /// <summary>
        /// Get instance of class
        /// </summary>
        /// <param name="isNew">Is the object new</param>
        /// <param name="apartment">Объект структуры управления</param>
        /// <returns>Instance of class</returns>
        public static CDA_LAB_RESEARCH_EPICRISIS_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Same routing as above: the static factory without an apartment, otherwise the
            // apartment's own GetInstance. The cast throws if another type comes back.
            if (apartment == null)
            {
                return ((CDA_LAB_RESEARCH_EPICRISIS_RENMEZO)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_LAB_RESEARCH_EPICRISIS_RENMEZO)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Get instance of class
        /// </summary>
        /// <param name="primaryKey">Value of primary key</param>
        /// <param name="apartment">Объект структуры управления</param>
        /// <returns>Instance of class</returns>
        public static CDA_LAB_RESEARCH_EPICRISIS_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Same binding rule as in the first class: bool arguments go to the isNew overload,
            // and other key types come here.
            if (apartment == null)
            {
                return ((CDA_LAB_RESEARCH_EPICRISIS_RENMEZO)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_LAB_RESEARCH_EPICRISIS_RENMEZO)(apartment.GetInstance(_Entity, primaryKey)));
        }

        #endregion

        #region Calculated attributes

        /// <summary>
        /// Количество групп
        /// </summary>
        public const string aGroupsCount = "GroupsCount";

        /// <summary>
        /// Step for the computed group count. It is not among the required paths.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaGroupsCount = new PriteTra.Expression.StepString(aGroupsCount);

        /// <summary>
        /// GroupsCount is computed from the current group list each time it is requested. All other
        /// names go to the base.
        /// </summary>
        protected override void CalculateAttribute(PriteTra.Common.IObjectField of, PriteTra.Expression.StepString step)
        {
            if (of.Description.Name == aGroupsCount)
            {
                // Example: three child groups give 3. An empty list gives 0, which
                // InternalValidate separately reports as a missing required list.
                of.Value = CdaLabGroupAkeneos.Count;
            }
            else
            {
                base.CalculateAttribute(of, step);
            }
        }

        #endregion

        #region Get required attributes

        /// <summary>
        /// Get list of required attributes
        /// </summary>
        /// <param name="context">Context of getting required attributes</param>
        /// <returns>Paths</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
		    // Only validation contexts get extra paths: nested requirements of the group entity
		    // type, plus single paths for the executor and the date. Here the steps are wrapped in
		    // Path objects before they are added, whereas the first class adds steps directly.
		    if (context is PriteTra.ValidationContext)
            {
                // The group entity name is looked up with the same context, so its own
                // validation-context requirements are nested under the group step.
                paths.GetCollection(sicCdaLabGroupAkeneos).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_LAB_GROUP_RENMEZO", context));
                paths.Add(new PriteTra.Expression.Path(sipCdaExecutorRenmezo));
                paths.Add(new PriteTra.Expression.Path(siaNoteSetDate));
            }
            return paths;
        }

        #endregion

        #region Validation

        /// <summary>
        /// Validate object
        /// </summary>
        /// <param name="context">Validation parameters</param>
        /// <returns>Validation errors collection</returns>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            // Base errors are gathered first, and the rules below add to the same collection.
            PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
            // At least one group is required. Unlike the first class, a non-empty list is not
            // passed on to a further Validate call here.
            if (CdaLabGroupAkeneos.Count == 0)
            {
                errors[this, sicCdaLabGroupAkeneos] = "Обязательное поле";
            }
            // Executor and date form an all-or-nothing pair. Example: a date without an executor
            // gives one error, on the executor step. Neither set gives no error.
            if (CdaExecutorRenmezo != null || !NoteSetDate.IsNull)
            {
                if (CdaExecutorRenmezo == null)
                {
                    errors[this, sipCdaExecutorRenmezo] = "Обязательное поле";
                }
                if (NoteSetDate.IsNull)
                {
                    errors[this, siaNoteSetDate] = "Обязательное поле";
                }
            }
            return errors;
        }

        #endregion
    }
    
    /// <summary>
    /// KAS variant of the laboratory study. Its only rule is a non-empty studied-material list,
    /// whose children are then handed to the base Validate overload.
    /// </summary>
    [Serializable]
    public class CDA_LAB_RESEARCH_KAS_RENMEZO : AKUZDataObject
    {
        #region Attributes

        /// <summary>
        /// Идентификатор "Лабораторное исследование (КАС)"
        /// </summary>
        public const string aCdaLabResearchNorviNexID = "CdaLabResearchNorviNexID";

        /// <summary>
        /// The identifier constant and property use the NorviNex spelling, while the entity name
        /// uses KAS. The constants are used as given for field lookup.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaCdaLabResearchNorviNexID = new PriteTra.Expression.StepString(aCdaLabResearchNorviNexID);

        /// <summary>
        /// Идентификатор
        /// </summary>
        public PriteTra.Common.Fields.GuidField CdaLabResearchNorviNexID
        {
            get
            {
                return ((PriteTra.Common.Fields.GuidField)(Fields[aCdaLabResearchNorviNexID]));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Лабораторные исследования
        /// </summary>
        public const string pCdaSectionReslabNorviNex = "CdaSectionReslabNorviNex";

        public static readonly PriteTra.Expression.StepString sipCdaSectionReslabNorviNex = new PriteTra.Expression.StepString(pCdaSectionReslabNorviNex);

        /// <summary>
        /// Лабораторные исследования
        /// </summary>
        public CDA_SECTION_RESLAB_KAS_RENMEZO CdaSectionReslabNorviNex
        {
            get
            {
                // Section reference, stored in and read from the field's Value. A null Value gives
                // null.
                return ((CDA_SECTION_RESLAB_KAS_RENMEZO)(Fields[pCdaSectionReslabNorviNex].Value));
            }
            set
            {
                Fields[pCdaSectionReslabNorviNex].Value = value;
            }
        }

        #endregion

        #region Collections

        /// <summary>
        /// Категория: Информация об исследованном материале (для неинвазивной пренатальной диагностики КАС)
        /// </summary>
        public const string cCdaStudiedMatInfoNorviNexs = "CdaStudiedMatInfoNorviNexs";

        public static readonly PriteTra.Expression.StepString sicCdaStudiedMatInfoNorviNexs = new PriteTra.Expression.StepString(cCdaStudiedMatInfoNorviNexs);

        /// <summary>
        /// Категория: Информация об исследованном материале (для неинвазивной пренатальной диагностики КАС)
        /// </summary>
        public PriteTra.Common.Collections.ChildList CdaStudiedMatInfoNorviNexs
        {
            get
            {
                // Material list, cast directly from the Fields entry. Its Count decides the only
                // validation rule in this class.
                return ((PriteTra.Common.Collections.ChildList)(Fields[cCdaStudiedMatInfoNorviNexs]));
            }
        }

        #endregion

        #region Constants

        /// <summary>
        /// Description of the object
        /// </summary>
        public const string ObjectDescription = "Лабораторное исследование";

        /// <summary>
        /// Object name "AKUZ.CDA_LAB_RESEARCH_KAS_RENMEZO"
        /// </summary>
        public const string _Entity = "AKUZ.CDA_LAB_RESEARCH_KAS_RENMEZO";

        #endregion

        #region Constructors

        /// <summary>
        /// Initializing constructor
        /// </summary>
        public CDA_LAB_RESEARCH_KAS_RENMEZO() : 
                base("AKUZ.CDA_LAB_RESEARCH_KAS_RENMEZO")
        {
        }

        /// <summary>
        /// Initializing constructor
        /// </summary>
        /// <param name="DataName">Object name</param>
        protected CDA_LAB_RESEARCH_KAS_RENMEZO(string DataName) : 
                base(DataName)
        {
        }

        /// <summary>
        /// Initializing constructor
        /// </summary>
        /// <param name="od">Object description</param>
        /// <param name="apartment">Objects management structure</param>
        /// <param name="pkValue">Value of primary key to initilization</param>
        protected CDA_LAB_RESEARCH_KAS_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization consructor
        /// </summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Streaming context</param>
        protected CDA_LAB_RESEARCH_KAS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        }

        #endregion

        #region Create instance mehtods

        /// <summary>
        /// Returns new instance of ObjectBase
        /// </summary>
        /// <param name="od">ObjectDescription</param>
        /// <param name="apartment">Objects management structure</param>
        /// <param name="pkValue">Value of primary key to initilization</param>
        /// <returns>new instance of ObjectBase</returns>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Factory hook producing CDA_LAB_RESEARCH_KAS_RENMEZO instances bound to the given
            // description, apartment and key.
            return new CDA_LAB_RESEARCH_KAS_RENMEZO(od, apartment, pkValue);
        }

        /// <summary>
        /// Returns new instance of ObjectBase
        /// </summary>
        /// <returns>new instance of ObjectBase</returns>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            // Keeps the current DataName for the new instance.
            return new CDA_LAB_RESEARCH_KAS_RENMEZO(DataName);
        }

        #endregion

        #region Get instance methods

        /// <summary>
        /// Get instance of class
        /// </summary>
        /// <param name="isNew">Is the object new</param>
        /// <param name="apartment">Объект структуры управления</param>
        /// <returns>Instance of class</returns>
        public static CDA_LAB_RESEARCH_KAS_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // Without an apartment the static factory is used, otherwise the given apartment. The
            // cast throws if another type comes back.
            if (apartment == null)
            {
                return ((CDA_LAB_RESEARCH_KAS_RENMEZO)(PriteTra.Common.BaseObject.GetInstance(_Entity, isNew)));
            }
            return ((CDA_LAB_RESEARCH_KAS_RENMEZO)(apartment.GetInstance(_Entity, isNew)));
        }

        /// <summary>
        /// Get instance of class
        /// </summary>
        /// <param name="primaryKey">Value of primary key</param>
        /// <param name="apartment">Объект структуры управления</param>
        /// <returns>Instance of class</returns>
        public static CDA_LAB_RESEARCH_KAS_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            // Reached by primary keys whose static type is not bool. A bool argument binds to the
            // isNew overload.
            if (apartment == null)
            {
                return ((CDA_LAB_RESEARCH_KAS_RENMEZO)(PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey)));
            }
            return ((CDA_LAB_RESEARCH_KAS_RENMEZO)(apartment.GetInstance(_Entity, primaryKey)));
        }

        #endregion

        #region Get required attributes

        /// <summary>
        /// Get list of required attributes
        /// </summary>
        /// <param name="context">Context of getting required attributes</param>
        /// <returns>Paths</returns>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
		    // Adds only the nested required attributes of the studied-material entity type, and
		    // only for validation contexts. This matches the single collection InternalValidate
		    // checks.
		    if (context is PriteTra.ValidationContext)
            {
                paths.GetCollection(sicCdaStudiedMatInfoNorviNexs).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.CDA_STUDIED_MAT_INFO_KAS_RENMEZO", context));
            }
            return paths;
        }

        #endregion

        #region Validation

        /// <summary>
        /// Validate object
        /// </summary>
        /// <param name="context">Validation parameters</param>
        /// <returns>Validation errors collection</returns>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
            // An empty list yields a required-field error keyed by the collection step. A
            // non-empty list is instead passed, with the same errors collection, to the base
            // Validate overload, so exactly one of the two happens.
            if (CdaStudiedMatInfoNorviNexs.Count == 0)
            {
                errors[this, sicCdaStudiedMatInfoNorviNexs] = "Обязательное поле";
            }
            else
            {
                Validate(context, sicCdaStudiedMatInfoNorviNexs, errors);
            }
            return errors;
        }

        #endregion
    }
}
