/*
 * Defines the tag entity of a medical organisation: a GUID field, a tag name and a reference to
 * its LPU_MAIN, each read through Fields by its name constant and each with a matching StepString
 * path. Instances come from the GetInstance overloads, through an Apartment when one is given, and
 * KernelGetObject lets the base build this concrete type.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using VCLib.Expressions;

	using PriteTra.Expression;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Description;

	
	/// <summary>Тэги медицинской организации</summary>
	[Serializable]
	public class LPU_MAIN_TAGS : AKUZDataObject
	{
		#region  Constants
		public const string aLpuMainTagsID = @"LpuMainTagsID";
		/// <summary>Имя тэга</summary>
		public const string aTagName = @"TagName";
		/// <summary>
		/// Name of the reference field that links a tag to one LPU_MAIN.
		/// </summary>
		public const string pLpuMain = @"LpuMain";
		#endregion
		
		#region Description
		/// <summary>Описание класса / таблицы</summary>
		public const string ObjectDescription = "Тэги медицинской организации";
		public new const string _Entity = "AKUZ.LPU_MAIN_TAGS";
		
		public LPU_MAIN_TAGS() : base(_Entity) { }
		protected LPU_MAIN_TAGS(string DataName) : base(DataName) { }
		protected LPU_MAIN_TAGS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected LPU_MAIN_TAGS(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new LPU_MAIN_TAGS(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new LPU_MAIN_TAGS(DataName); }

		public GuidField LpuMainTagsID { get { return (GuidField)Fields[aLpuMainTagsID]; } }
		/// <summary>Имя тэга</summary>
		public StringField TagName { get { return (StringField)Fields[aTagName]; } }
		/// <summary>
		/// Casts the stored Value to LPU_MAIN on read and stores the given object on write.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}

		/// <summary>
		/// Works like LPU_MAIN.GetInstance: it uses the apartment when one is given and otherwise
		/// the static lookup. A single bool argument binds here, not to the primary-key overload.
		/// </summary>
		public static LPU_MAIN_TAGS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null
				? (LPU_MAIN_TAGS)GetInstance(_Entity, isNew)
				: (LPU_MAIN_TAGS)apartment.GetInstance(_Entity, isNew);
		}

		public static LPU_MAIN_TAGS GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null
				? (LPU_MAIN_TAGS)GetInstance(_Entity, primaryKey)
				: (LPU_MAIN_TAGS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region StepStrings
		public static readonly StepString siaLpuMainTagsID = new StepString(aLpuMainTagsID);
		public static readonly StepString siaTagName = new StepString(aTagName);
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		#endregion
	}
}
