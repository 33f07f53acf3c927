using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities
{
    /// <summary>
    /// Определяет структуру объекта "Тип окраски гистологических блоков".
    /// </summary>
    [Serializable]
	public class CDA_TYPE_OF_PAINT : AKUZDataObject
	{

		#region Статические свойства

		#region Математические абстракции
		/// <summary>
		/// Определеяет мат. абстракцию свойства "CdaTypeOfPaintID".
		/// </summary>
		public static readonly StepString siaCdaTypeOfPaintID = new StepString("CdaTypeOfPaintID");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "CdaSectionGistspecimens".
		/// </summary>
		public static readonly StepString sipCdaSectionGistspecimens = new StepString("CdaSectionGistspecimens");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "EhrRusA5TOC815RS".
		/// </summary>
		public static readonly StepString sipEhrRusA5TOC815RS = new StepString("EhrRusA5TOC815RS");
		/// <summary>
		/// Определеяет мат. абстракцию свойства "CdaHistologicalBlocks".
		/// </summary>
		public static readonly StepString sicCdaHistologicalBlocks = new StepString("CdaHistologicalBlocks");
		#endregion

		#region Имена полей
		/// <summary>
		/// Определяет имя свойства "CdaTypeOfPaintID".
		/// </summary>
		public const string aCdaTypeOfPaintID = "CdaTypeOfPaintID";
		/// <summary>
		/// Определяет имя свойства "CdaSectionGistspecimens".
		/// </summary>
		public const string pCdaSectionGistspecimens = "CdaSectionGistspecimens";
		/// <summary>
		/// Определяет имя свойства "EhrRusA5TOC815RS".
		/// </summary>
		public const string pEhrRusA5TOC815RS = "EhrRusA5TOC815RS";
		/// <summary>
		/// Определяет имя свойства "CdaHistologicalBlocks".
		/// </summary>
		public const string cCdaHistologicalBlocks = "CdaHistologicalBlocks";
		#endregion

		#region Другие константы
		/// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Тип окраски гистологических блоков";
		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CDA_TYPE_OF_PAINT";
		#endregion
		#endregion

		#region Конструкторы
        /// <summary>
        /// Uses _Entity as the data name, so a new object is described by the
        /// AKUZ.CDA_TYPE_OF_PAINT entity.
        /// </summary>
        public CDA_TYPE_OF_PAINT() : base(_Entity)
        {}
        /// <summary>
        /// Lets a derived type pass its own data name instead of _Entity.
        /// </summary>
        protected CDA_TYPE_OF_PAINT(string DataName) : base(DataName) 
		{ }
		/// <summary>
		/// Used by KernelGetObject to build an instance for a given description, apartment and key.
		/// </summary>
		protected CDA_TYPE_OF_PAINT(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }

        /// <summary>
        /// Deserialization constructor for the [Serializable] type; all state is restored by the
        /// base.
        /// </summary>
        protected CDA_TYPE_OF_PAINT(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion Конструкторы

        #region Перегруженные методы
        /// <summary>
        /// Factory override, so objects the framework creates for this description are of this
        /// class and not the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
	        return new CDA_TYPE_OF_PAINT(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
			// Passes this object's DataName, not _Entity, so a copy made under a derived
			// description keeps that name.
			return new CDA_TYPE_OF_PAINT(DataName);
        }
        #endregion Перегруженные методы

		#region Свойства

		#region Поля

		#region Поля данных
		/// <summary>
		/// Возвращает объект свойства Идентификатор типа окраски микропрепарата
		/// </summary>
		public GuidField CdaTypeOfPaintID { get {return (GuidField)Fields[CDA_TYPE_OF_PAINT.aCdaTypeOfPaintID];} }
		#endregion

		#region Поля объектов
		/// <summary>
		/// Иерархия типов окрасок. Например, гистологическая, гистохимическая и т.п.
		/// Возвращает объект свойства //Иерархия типов окрасок. Например, гистологическая, гистохимическая и т.п. значение свойства или устанавливает его.
		/// </summary>
		public CDA_SECTION_GISTSPECIMENS CdaSectionGistspecimens
		{
			// The cast yields null when no section is linked and throws if the field holds another
			// type.
			get { return (CDA_SECTION_GISTSPECIMENS)Fields[CDA_TYPE_OF_PAINT.pCdaSectionGistspecimens].Value; }
			set { Fields[CDA_TYPE_OF_PAINT.pCdaSectionGistspecimens].Value = value; }
		}
		/// <summary>
		/// Тип окраски гистологического препарата (по ЕЭПЗ).
		/// Возвращает объект свойства //Тип окраски гистологического препарата (по ЕЭПЗ). значение свойства или устанавливает его.
		/// </summary>
		public EHR.Entities.EHR_RUS_A5TOC815RS EhrRusA5TOC815RS
		{
			// Same cast rule: null when unset, an exception if the field holds a different type.
			get { return (EHR.Entities.EHR_RUS_A5TOC815RS)Fields[CDA_TYPE_OF_PAINT.pEhrRusA5TOC815RS].Value; }
			set { Fields[CDA_TYPE_OF_PAINT.pEhrRusA5TOC815RS].Value = value; }
		}
		/// <summary>
		/// Персональное коллекция свойства "CdaHistologicalBlocks".
		/// </summary>
		public ChildList CdaHistologicalBlocks { get {return (ChildList)Fields[cCdaHistologicalBlocks];} }
		#endregion
		#endregion
		#endregion

        #region Статические методы



        /// <summary>
		/// Возвращает объект сущности по заданному первичному ключу из указанного контекста
		/// </summary>
		public static CDA_TYPE_OF_PAINT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Without an apartment the base default context is used. A bool argument, or no
			// argument at all, binds to this overload rather than to the primary-key one.
			if (apartment == null)
				return (CDA_TYPE_OF_PAINT) GetInstance(_Entity, isNew);
			else
				return (CDA_TYPE_OF_PAINT) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Возвращает объект сущности по заданному первичному ключу из указанного контекста
		/// </summary>
		public static CDA_TYPE_OF_PAINT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Any non-bool key binds to this overload; the apartment rule matches the one above.
			if (apartment == null)
				return (CDA_TYPE_OF_PAINT) GetInstance(_Entity, primaryKey);
			else
				return (CDA_TYPE_OF_PAINT) apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion Статические методы
        #region Методы
        #region GetRequiredAttributes
        /// <summary>
        /// Возвращает мат. абстракции атрибутов объектов, которые
        /// предполагалось использовать (как минимум, считывать)в сеансе работы
        /// с данным объектом <see cref="PathsCollection"/>
        /// </summary>
        public override PathsCollection GetRequiredAttributes
#pragma warning disable 0108, 0114
            (PriteTra.RequiredAttributeContext context)
#pragma warning restore 0108, 0114
        {
#pragma warning disable 0108, 0114
            // Base paths are kept, and the child paths are only added to them.
            PathsCollection f = base.GetRequiredAttributes(context);
#pragma warning restore 0108, 0114

            // Child attributes are requested only for validation, because InternalValidate walks
            // every histological block.
            if (context is ValidationContext)
            {
                // Adds the required attributes of CDA_HISTOLOGICAL_BLOCK under the child
                // collection path, so each block is loaded fully enough to be validated.
                f.GetCollection(sicCdaHistologicalBlocks).Add(
                            BaseObject.GetRequiredAttributes(CDA_HISTOLOGICAL_BLOCK._Entity, context));
            }
            return f;
        }
		#endregion GetRequiredAttributes

        #region InternalValidate
        /// <summary>
        /// Выполняет внутреннюю валидацию объекта
        /// </summary>
        protected
#pragma warning disable 0108, 0114
            override ValidateErrorsCollection InternalValidate
#pragma warning restore 0108, 0114
            (ValidationContext context)
        {
#pragma warning disable 0108, 0114
            // Base errors are collected first; this method only adds to that collection.
            ValidateErrorsCollection errorsCollection =
#pragma warning restore 0108, 0114
                base.InternalValidate(context);

            // At least one histological block is required. An empty list is reported as an error
            // on the collection path itself.
            if (this.CdaHistologicalBlocks.Count == 0)
            {
                errorsCollection[this, sicCdaHistologicalBlocks] = "Количество видов окрасок должно быть больше нуля";
            }
            else
            {
                // Children are validated only when present, so the empty-list error and child
                // errors never appear together.
                Validate(context, sicCdaHistologicalBlocks, errorsCollection);
            }

            return errorsCollection;
        }
        #endregion InternalValidate
        #endregion
		#region Xml-сериализация

		#endregion Xml-сериализация
	}
}
