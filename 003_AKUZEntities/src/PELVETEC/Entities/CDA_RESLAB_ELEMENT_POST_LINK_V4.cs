/*
 * Holds one link record made only of a GUID key and two pointers, to a POST and to a
 * CDA_RESLAB_GROUP_ELEMENT_V4. It carries no data fields of its own, so all its content is in
 * those two references, which are read and written through the Value of their entries in the
 * inherited Fields collection. The element class exposes a ChildList named
 * CdaReslabElementPostLinkV4s, matching this type. Instances come from the GetInstance overloads
 * or the KernelGetObject overrides.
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
	/// Связь лабораторного показателя с исполнителем
	/// </summary>
	[Serializable]
	public class CDA_RESLAB_ELEMENT_POST_LINK_V4 : AKUZDataObject
	{
		#region Constants

		// Имена Полей

		public const string aCdaReslabElementPostLinkV4ID = "CdaReslabElementPostLinkV4ID"; // тип - GuidField

		// Имена Указателей

		public const string pPost = "Post";
		/// <summary>
		/// Same pointer name as in CDA_RESLAB_ELEMENT_DEVICE_LINK_V4; each class resolves it only
		/// against its own Fields.
		/// </summary>
		public const string pCdaReslabGroupElementV4 = "CdaReslabGroupElementV4";

		// Прочее

		public const string ObjectDescription = "Связь лабораторного показателя с исполнителем";
		public const string _Entity = "AKUZ.CDA_RESLAB_ELEMENT_POST_LINK_V4";

		#endregion Constants

		#region Constructors
	
		/// <summary>
		/// Создание нового объекта
		/// </summary>
		public CDA_RESLAB_ELEMENT_POST_LINK_V4() : base (_Entity)
		{
		}

		/// <summary>
		/// Создание объекта заданного типа
		/// </summary>
		protected CDA_RESLAB_ELEMENT_POST_LINK_V4(string DataName) : base (DataName)
		{
		}

		/// <summary>
		/// Создание объекта по первичному ключу
		/// </summary>
		protected CDA_RESLAB_ELEMENT_POST_LINK_V4(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Десериализация объекта
		/// </summary>
		protected CDA_RESLAB_ELEMENT_POST_LINK_V4(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}

		#endregion Constructors

		#region Helper methods

		/// <summary>
		/// Lets the base build this type for a known description, apartment and key through the
		/// protected constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new CDA_RESLAB_ELEMENT_POST_LINK_V4(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_RESLAB_ELEMENT_POST_LINK_V4(this.DataName);
		}

		#endregion Helper methods

		#region Поля

		public GuidField CdaReslabElementPostLinkV4ID
		{
			// The key is the only plain field; the cast requires the entry to be a GuidField.
			get { return (GuidField)Fields[aCdaReslabElementPostLinkV4ID]; }
		}


		#endregion Поля

		#region Указатели

		public POST Post
		{
			// Casting the stored Value to POST gives null for a null Value and throws
			// InvalidCastException for any other type.
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}

		public CDA_RESLAB_GROUP_ELEMENT_V4 CdaReslabGroupElementV4
		{
			get { return (CDA_RESLAB_GROUP_ELEMENT_V4)Fields[pCdaReslabGroupElementV4].Value; }
			set { Fields[pCdaReslabGroupElementV4].Value = value; }
		}

		#endregion Указатели

		#region Get instance

		public static CDA_RESLAB_ELEMENT_POST_LINK_V4 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (apartment == null) ? (CDA_RESLAB_ELEMENT_POST_LINK_V4)GetInstance(_Entity, isNew) : (CDA_RESLAB_ELEMENT_POST_LINK_V4)apartment.GetInstance(_Entity, isNew);
		}

		public static CDA_RESLAB_ELEMENT_POST_LINK_V4 GetInstance(object primaryKey, Apartment apartment = null)
		{
			// With a null apartment the key goes to the inherited static GetInstance; otherwise
			// the Apartment looks it up.
			return (apartment == null) ? (CDA_RESLAB_ELEMENT_POST_LINK_V4)GetInstance(_Entity, primaryKey) : (CDA_RESLAB_ELEMENT_POST_LINK_V4)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Get instance

		#region Сопоставления полей

		public static readonly StepString siaCdaReslabElementPostLinkV4ID = new StepString(aCdaReslabElementPostLinkV4ID);

		#endregion Сопоставления полей

		#region Сопоставления полей связанных объектов

		#endregion Сопоставления полей связанных объектов

		#region Сопоставления связанных объектов

		/// <summary>
		/// Wraps the same constant the Post property reads.
		/// </summary>
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipCdaReslabGroupElementV4 = new StepString(pCdaReslabGroupElementV4);

		#endregion Сопоставления связанных объектов

	}
}
