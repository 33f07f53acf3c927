/*
 * Models the entity named by _Entity as a typed class holding a GUID key field, two string fields,
 * a date-time field, references to a POST and a CDA_ONKO_PROC_RESLAB, and a child list of
 * CDA_ONKO_INDICATOR_RESULT objects. Apart from field access it takes part in validation. When the
 * context is a ValidationContext, GetRequiredAttributes adds the child entity's required
 * attributes under the child-list path. InternalValidate then fails an empty child list, and
 * otherwise validates every child and merges its errors into this object's result.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Кодирование группы показателей лабораторного исследования
	/// </summary>
	[Serializable]
	public class CDA_ONKO_RESLAB_INDICATOR : AKUZDataObject
	{
		/// <summary>
		/// The a-, p- and c- prefixes mark keys for field-typed properties, references and the
		/// child list; each string is used verbatim as a Fields key.
		/// </summary>
		public const string aCdaOnkoReslabIndicatorID = "CdaOnkoReslabIndicatorID";
		public const string aResearchGroup = "ResearchGroup";
		public const string aNote = "Note";
		public const string aNoteDateTime = "NoteDateTime";
		public const string pPost = "Post";
		public const string pCdaOnkoProcReslab = "CdaOnkoProcReslab";
		/// <summary>
		/// Key of the child list; the sic path built from it also keys the entries in
		/// GetRequiredAttributes and InternalValidate.
		/// </summary>
		public const string cCdaOnkoIndicatorResults = "CdaOnkoIndicatorResults";

		public const string ObjectDescription = "Кодирование группы показателей лабораторного исследования";
		/// <summary>
		/// Passed to the base constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_RESLAB_INDICATOR";

		public CDA_ONKO_RESLAB_INDICATOR() : base(_Entity) { }
		protected CDA_ONKO_RESLAB_INDICATOR(string DataName) : base(DataName) { }
		protected CDA_ONKO_RESLAB_INDICATOR(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_ONKO_RESLAB_INDICATOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		/// <summary>
		/// Factory override that returns this concrete class for a description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_RESLAB_INDICATOR(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_RESLAB_INDICATOR(this.DataName);
		}


		//[У/К][Первичный ключ][][]
		//[первичный ключ]
		public GuidField CdaOnkoReslabIndicatorID { get { return (GuidField)this.Fields[aCdaOnkoReslabIndicatorID]; } }
		/// <summary>
		/// A static path step for the key field, converted from its name constant.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaOnkoReslabIndicatorID = aCdaOnkoReslabIndicatorID;

		//[Атрибут][Строка][][]
		//[Группа исследований]
		public StringField ResearchGroup { get { return (StringField)this.Fields[aResearchGroup]; } }
		/// <summary>
		/// ResearchGroup and Note both expose StringField objects, so their text is read and set
		/// through those objects.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaResearchGroup = aResearchGroup;

		//[Атрибут][Строка][][]
		//[Доп. информация]
		public StringField Note { get { return (StringField)this.Fields[aNote]; } }
		public static readonly PriteTra.Expression.StepString siaNote = aNote;

		//[Атрибут][Дата и время][][]
		//[Дата выполнения]
		public DateTimeField NoteDateTime { get { return (DateTimeField)this.Fields[aNoteDateTime]; } }
		/// <summary>
		/// Exposes the date as a DateTimeField object rather than a DateTime value.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaNoteDateTime = aNoteDateTime;

		//[Чужой ключ][Ссылка][][]
		//[Исполнитель]
		public POST Post
		{
			// Both reference getters cast the field's Value: null stays null, and a Value of
			// another class throws InvalidCastException.
			get { return (POST)this.Fields[pPost].Value; }
			set { this.Fields[pPost].Value = value; }
		}
		public static readonly PriteTra.Expression.StepString sipPost = pPost;

		//[Чужой ключ][Ссылка][][]
		//[Лабораторное исследование]
		public CDA_ONKO_PROC_RESLAB CdaOnkoProcReslab
		{
			// The setter stores the given object directly, with no checks here.
			get { return (CDA_ONKO_PROC_RESLAB)this.Fields[pCdaOnkoProcReslab].Value; }
			set { this.Fields[pCdaOnkoProcReslab].Value = value; }
		}
		public static readonly PriteTra.Expression.StepString sipCdaOnkoProcReslab = pCdaOnkoProcReslab;

		//[Свяь 1 ко многим][Дочерний список][][]
		//[Показатели]
		public ChildList CdaOnkoIndicatorResults { get { return (ChildList)this.Fields[cCdaOnkoIndicatorResults]; } }
		/// <summary>
		/// Used as the key for the child-list entries in both GetRequiredAttributes and
		/// InternalValidate, so all three must keep using the same name.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicCdaOnkoIndicatorResults = cCdaOnkoIndicatorResults;


		#region GetInstance
		/// <summary>
		/// A call with no arguments creates a new instance through BaseObject, since isNew defaults
		/// to true.
		/// </summary>
		public static CDA_ONKO_RESLAB_INDICATOR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_RESLAB_INDICATOR)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_ONKO_RESLAB_INDICATOR)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Loads by primary key; a bool argument binds to the overload above instead.
		/// </summary>
		public static CDA_ONKO_RESLAB_INDICATOR GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_ONKO_RESLAB_INDICATOR)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_ONKO_RESLAB_INDICATOR)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion


		#region GetRequiredAttributes
		/// <summary>
		/// Extends the base set of required attribute paths so that, in validation, the child
		/// results' own required attributes are gathered along with this object's.
		/// </summary>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			// Starts from the base collection, so attributes required by inherited rules are kept.
			PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);

			// Any other kind of context gets the base paths unchanged.
			if (context is PriteTra.ValidationContext)
			{
				// The child entity is named by string and must match the type that
				// InternalValidate casts list items to.
				result.GetCollection(sicCdaOnkoIndicatorResults).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_ONKO_INDICATOR_RESULT", context));
			}
			// The same collection is returned whether or not child paths were added.
			return result;
		}
		#endregion


		#region Validate
		/// <summary>
		/// Runs the base checks first, then applies the child-list rule on top of them.
		/// </summary>
		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
		{
			// Base errors are kept; the checks below only add to this collection.
			PriteTra.Common.ValidateErrorsCollection result = base.InternalValidate(context);

			// An empty list gives one error and no child is visited; three results would lead to
			// three Validate calls instead.
			if (CdaOnkoIndicatorResults.Count == 0)
			{
				// The error is keyed by this object and the child-list path.
				result[this, sicCdaOnkoIndicatorResults] = "Обязательное поле";
			}
			else
			{
				// Each item is cast to CDA_ONKO_INDICATOR_RESULT, so an item of any other type
				// throws InvalidCastException.
				foreach (AKUZ.Entities.CDA_ONKO_INDICATOR_RESULT i in CdaOnkoIndicatorResults)
				{
					// Each child's errors are merged into this result, so one call reports
					// problems across the whole group.
					result.Join(((BaseObject)i).Validate(context));
				}
			}
			// The result holds base errors, the child-list error and any child errors; an empty
			// collection is returned when none were added.
			return result;
		}
		#endregion
	}
}
