/*
 * Defines a member of a medical examination commission, linking a speciality, a resource and the
 * owning EXAMINATION_COMISSION and holding a Permission choice. Properties read fields by constant
 * name from the inherited Fields collection, the GetInstance overloads choose between the static
 * and apartment factories, and Initialize resets Permission on new records.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
namespace AKUZ.Entities
{
	[Serializable]
	public class COMISSION_LINK_POST: AKUZDataObject
	{
		#region Описание.Факты

		public const System.String aComissionLinkPostID = "ComissionLinkPostID";
		/// <summary>
		/// The ch- prefix marks a choice field; its property returns a ChoiceField, and the named
		/// values are in _Permission.
		/// </summary>
		public const System.String chPermission = "Permission";
		public const System.String pSpeciality = "Speciality";
		public const System.String pExaminationComission = "ExaminationComission";
		public const System.String pResource = "Resource";

		#endregion Описание.Факты

		#region Описание.Описание объекта

		public const System.String ObjectDescription = "Члены комиссии";
		public const System.String _Entity = "AKUZ.COMISSION_LINK_POST";

		#endregion Описание.Описание объекта

		#region Описание.Конструктор

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public COMISSION_LINK_POST(): base("AKUZ.COMISSION_LINK_POST") {}

		/// <summary>
		/// Builds an object under a given data name; KernelGetObject() uses it with the current
		/// DataName.
		/// </summary>
		protected COMISSION_LINK_POST(System.String DataName) : base(DataName)
		{
		}

		protected COMISSION_LINK_POST(IObjectDescription od, Apartment apartment, Object pkValue)
				: base(od, apartment, pkValue)
		{
		}

		protected COMISSION_LINK_POST(SerializationInfo info, StreamingContext context)
				: base(info, context)
		{
		}

		/// <summary>
		/// Returns this concrete class so the caller receives a COMISSION_LINK_POST.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new COMISSION_LINK_POST(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new COMISSION_LINK_POST(base.DataName);
		}

		#endregion Описание.Конструктор

		#region Атрибуты
		public GuidField ComissionLinkPostID
		{
			get { return (GuidField)Fields[aComissionLinkPostID]; }
		}
		/// <summary>
		/// Cast to ChoiceField, so the field stored under "Permission" must be of that type.
		/// </summary>
		public ChoiceField Permission
		{
			get { return (ChoiceField)Fields[chPermission]; }
		}
		#endregion Атрибуты

		#region Навигационные свойства
		public SPECIALITY Speciality
		{
			get { return (SPECIALITY)Fields[pSpeciality].Value; }
			set { Fields[pSpeciality].Value = value; }
		}
		
		/// <summary>
		/// Link to the owning commission; EXAMINATION_COMISSION declares a child list named
		/// ComissionLinkPosts.
		/// </summary>
		public EXAMINATION_COMISSION ExaminationComission
		{
			get { return (EXAMINATION_COMISSION)Fields[pExaminationComission].Value; }
			set { Fields[pExaminationComission].Value = value; }
		}
		
		public RESOURCE Resource
		{
			get { return (RESOURCE)Fields[pResource].Value; }
			set { Fields[pResource].Value = value; }
		}
		#endregion Навигационные свойства

		#region GetInstance
		/// <summary>
		/// Uses the static BaseObject factory without an apartment and the apartment's GetInstance
		/// otherwise, casting the result.
		/// </summary>
		public static new COMISSION_LINK_POST GetInstance(
			bool isNew = true
			, Apartment apartment = null)
		{
			if (apartment == null) return (COMISSION_LINK_POST)BaseObject.GetInstance(_Entity, isNew);
			return (COMISSION_LINK_POST)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Same dispatch by primary key.
		/// </summary>
		public static new COMISSION_LINK_POST GetInstance(
			Object primaryKey
			, Apartment apartment = null)
		{
			if (apartment == null) return (COMISSION_LINK_POST)BaseObject.GetInstance(_Entity, primaryKey);
			return (COMISSION_LINK_POST)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion GetInstance

		#region Step

		public static readonly StepString siaComissionLinkPostID =
			new StepString("ComissionLinkPostID");
		/// <summary>
		/// Step paths for the same names as the constants above.
		/// </summary>
		public static readonly StepString sichPermission = new StepString("Permission");
		public static readonly StepString sipSpeciality = new StepString("Speciality");
		public static readonly StepString sipExaminationComission = new StepString("ExaminationComission");
		public static readonly StepString sipResource = new StepString("Resource");
		
		/// <summary>
		/// Возможные значения для перечисления Permission
		/// </summary>
		public static class _Permission
		{
			/// <summary>
			/// The only named choice for Permission.
			/// </summary>
			public const Int32 _1 = 1;
		}

		#endregion Step
		
		protected override void Initialize()
		{
			base.Initialize();
			
			// A new member starts with Permission 0, while the only named choice in _Permission is
			// 1.
			Permission.Value = 0;
		}
	}
}
