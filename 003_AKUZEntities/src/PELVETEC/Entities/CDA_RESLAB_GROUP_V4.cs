/*
 * Holds one group of lab indicators: a GUID key, a GroupDescription text, a pointer to a
 * CDA_PROC_RESLAB_V4 and a ChildList named CdaReslabGroupElementV4s, matching
 * CDA_RESLAB_GROUP_ELEMENT_V4, whose class has a CdaReslabGroupV4 pointer to this type. Properties
 * read their entries from the inherited Fields collection by name constant; the pointer uses the
 * entry's Value while the collection returns the entry itself. Instances come from the GetInstance
 * overloads or the KernelGetObject overrides.
 */
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	/// <summary>
	/// Группа показателей лабораторного исследования
	/// </summary>
	[Serializable]
	public class CDA_RESLAB_GROUP_V4 : AKUZDataObject
	{
		#region Constants

		// Имена Полей

		public const string aCdaReslabGroupID = "CdaReslabGroupID"; // тип - GuidField
		public const string aGroupDescription = "GroupDescription"; // тип - StringField

		// Имена Указателей

		public const string pCdaProcReslabV4 = "CdaProcReslabV4";

		// Имена Коллекций

		public const string cCdaReslabGroupElementV4s = "CdaReslabGroupElementV4s";

		// Прочее

		public const string ObjectDescription = "Группа показателей лабораторного исследования";
		/// <summary>
		/// Entity name shared by the public constructor and both GetInstance overloads.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_RESLAB_GROUP_V4";

		#endregion Constants

		#region Constructors
	
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		public CDA_RESLAB_GROUP_V4() : base (_Entity)
		{
		}

		/// <summary>
		/// Создание объекта заданного типа
		/// </summary>
		protected CDA_RESLAB_GROUP_V4(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Создание объекта по первичному ключу
		/// </summary>
		protected CDA_RESLAB_GROUP_V4(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Десериализация объекта
		/// </summary>
		protected CDA_RESLAB_GROUP_V4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}

		#endregion Constructors

		#region Helper methods

		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_RESLAB_GROUP_V4(od, apartment, pkValue);
		}
		/// <summary>
		/// Creates an empty object of this type under this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_RESLAB_GROUP_V4(this.DataName);
		}

		#endregion Helper methods

		#region Поля

		/// <summary>
		/// The key's name, CdaReslabGroupID, lacks the V4 suffix the class and other names carry;
		/// lookups use it exactly as declared.
		/// </summary>
		public GuidField CdaReslabGroupID
		{
			get { return (GuidField)Fields[aCdaReslabGroupID]; }
		}

		public StringField GroupDescription
		{
			get { return (StringField)Fields[aGroupDescription]; }
		}

		#endregion Поля

		#region Указатели

		public CDA_PROC_RESLAB_V4 CdaProcReslabV4
		{
			get { return (CDA_PROC_RESLAB_V4)Fields[pCdaProcReslabV4].Value; }
			// Stores the process object in the pointer entry's Value; the getter casts it back,
			// with null staying null.
			set { Fields[pCdaProcReslabV4].Value = value; }
		}

		#endregion Указатели

		#region Коллекции

		public ChildList CdaReslabGroupElementV4s
		{
			// No setter: callers work with the returned ChildList rather than replacing it.
			get { return (ChildList)Fields[cCdaReslabGroupElementV4s]; }
		}

		#endregion Коллекции

		#region Get instance

		public static CDA_RESLAB_GROUP_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Example: GetInstance() becomes the inherited GetInstance(_Entity, true), and
			// GetInstance(true, apt) becomes apt.GetInstance(_Entity, true).
			return (apartment == null) ? (CDA_RESLAB_GROUP_V4)GetInstance(_Entity, isNew) : (CDA_RESLAB_GROUP_V4)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_RESLAB_GROUP_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (apartment == null) ? (CDA_RESLAB_GROUP_V4)GetInstance(_Entity, primaryKey) : (CDA_RESLAB_GROUP_V4)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Get instance

		#region Сопоставления полей

		public static readonly StepString siaCdaReslabGroupID = new StepString(aCdaReslabGroupID);
		public static readonly StepString siaGroupDescription = new StepString(aGroupDescription);

		#endregion Сопоставления полей

		#region Сопоставления полей связанных объектов

		#endregion Сопоставления полей связанных объектов

		#region Сопоставления связанных объектов

		public static readonly StepString sipCdaProcReslabV4 = new StepString(pCdaProcReslabV4);

		#endregion Сопоставления связанных объектов

		#region Сопоставления связанных коллекций

		/// <summary>
		/// Built from cCdaReslabGroupElementV4s, the same name the collection property reads.
		/// </summary>
		public static readonly StepString sicCdaReslabGroupElementV4s = new StepString(cCdaReslabGroupElementV4s);

		#endregion Сопоставления связанных коллекций
	}
}
