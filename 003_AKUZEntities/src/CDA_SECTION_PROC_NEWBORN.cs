using System;
using System.Runtime.Serialization;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Newborn-examination section with lab, instrumental and consultation lists. It has no
	/// required-attribute or validation overrides, so this class checks none of its lists.
	/// </summary>
	[Serializable]
	public class CDA_SECTION_PROC_NEWBORN : AKUZDataObject
	{

		#region Constants.

		/// <summary>
		/// Атрибут - Идентификатор записи
		/// </summary>
		public const string aCdaSectionProcNewbornID = "CdaSectionProcNewbornID";

		/// <summary>
		/// Указатель на родительский объект - Протокол осмотра новорожденного
		/// </summary>
		public const string pCdaNewborn = "CdaNewborn";

		/// <summary>
		/// Коллекция - Проведенные лабораторные исследования новорожденному
		/// </summary>
		public const string cCdaLabResearchMatherinityAkeneos = "CdaLabResearchMatherinityAkeneos";

		/// <summary>
		/// Коллекция - Проведенные инструментальные исследования для новорожденных
		/// </summary>
		public const string cCdaResearchs = "CdaResearchs";

		/// <summary>
		/// Коллекция - Консультации в протоколе осмотра новорожденного
		/// </summary>
		public const string cCdaConsultations = "CdaConsultations";

		public const string ObjectDescription = "Диагностические исследования (новорожденный)";
		/// <summary>
		/// This name is passed to the base constructor and to every GetInstance call. It must match
		/// the name the entity is described under.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_SECTION_PROC_NEWBORN";

		#endregion

		#region Constructors.

		public CDA_SECTION_PROC_NEWBORN()
			: base(_Entity)
		{
		}

		protected CDA_SECTION_PROC_NEWBORN(string DataName)
			: base(DataName)
		{
		}

		protected CDA_SECTION_PROC_NEWBORN(IObjectDescription od, Apartment apartment, Object pkValue)
			: base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор клона. Создается клон объекта, сериализованного с потока.
		/// </summary>
		protected CDA_SECTION_PROC_NEWBORN(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Public.

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new CDA_SECTION_PROC_NEWBORN(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_PROC_NEWBORN(base.DataName);
		}

		/// <summary>
		/// Атрибут - Идентификатор записи
		/// </summary>
		public GuidField CdaSectionProcNewbornID
		{
			get { return (GuidField)Fields[aCdaSectionProcNewbornID]; }
		}

		/// <summary>
		/// Указатель на родительский объект - Протокол осмотра новорожденного
		/// </summary>
		public CDA_NEWBORN CdaNewborn
		{
			// Casting a null Value gives null when no examination protocol is linked. Any other
			// type in the field throws InvalidCastException.
			get { return (CDA_NEWBORN)Fields[pCdaNewborn].Value; }
			set { Fields[pCdaNewborn].Value = value; }
		}

		/// <summary>
		/// Коллекция - Проведенные лабораторные исследования новорожденному
		/// </summary>
		public ChildList CdaLabResearchMatherinityAkeneos
		{
			// Read-only like the other lists here. Items are managed through the list itself.
			get { return (ChildList)Fields[cCdaLabResearchMatherinityAkeneos]; }
		}

		/// <summary>
		/// Коллекция - Проведенные инструментальные исследования для новорожденных
		/// </summary>
		public ChildList CdaResearchs
		{
			get { return (ChildList)Fields[cCdaResearchs]; }
		}

		/// <summary>
		/// Коллекция - Консультации в протоколе осмотра новорожденного
		/// </summary>
		public ChildList CdaConsultations
		{
			get { return (ChildList)Fields[cCdaConsultations]; }
		}

		public static CDA_SECTION_PROC_NEWBORN GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				// With no apartment, the static BaseObject.GetInstance is used. The cast throws if
				// the entity name yields another type.
				return (CDA_SECTION_PROC_NEWBORN)BaseObject.GetInstance(_Entity, isNew);
			}

			return (CDA_SECTION_PROC_NEWBORN)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// This overload looks the object up by primary key instead of taking the isNew flag.
		/// </summary>
		public static CDA_SECTION_PROC_NEWBORN GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_SECTION_PROC_NEWBORN)BaseObject.GetInstance(_Entity, primaryKey);
			}

			return (CDA_SECTION_PROC_NEWBORN)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion

		#region Для механизма Expression.

		public static readonly StepString siaCdaSectionProcNewbornID = new StepString(aCdaSectionProcNewbornID);
		public static readonly StepString sipCdaNewborn = new StepString(pCdaNewborn);
		public static readonly StepString sicCdaLabResearchMatherinityAkeneos = new StepString(cCdaLabResearchMatherinityAkeneos);
		/// <summary>
		/// These step names match members inherited by CDA_SECTION_PROC_HOSP_EPICRIS. This class
		/// derives from AKUZDataObject, though, so the steps are separate.
		/// </summary>
		public static readonly StepString sicCdaResearchs = new StepString(cCdaResearchs);
		public static readonly StepString sicCdaConsultations = new StepString(cCdaConsultations);

		#endregion

	}
}
