/*
 * Defines AKUZ.PROC_CONSILIUM_POST_LINK, a link row that ties one DEPARTINFO_PROC_CONSILIUM to a
 * POST and to an EHR_RUS_RL682 record, and also holds its own GUID field. The three ends are
 * reference fields read and written through base.Fields by key. GetInstance creates or loads rows
 * through the global factory or a given Apartment and casts them to this type.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Entities 
{
	/// <summary>
	/// No state sits outside base.Fields, so deserialization is delegated to the base constructor.
	/// </summary>
	[Serializable()]
	public class PROC_CONSILIUM_POST_LINK: AKUZDataObject
	{
		#region Import
		#endregion

		#region Constants
		/// <summary>
		/// One GUID attribute key and three p reference keys. Each must match the StepString twin
		/// further down.
		/// </summary>
		public const string aProcConsiliumPostLinkID = "ProcConsiliumPostLinkID";
		public const string pDepartinfoProcConsilium = "DepartinfoProcConsilium";
		public const string pPost = "Post";
		public const string pEhrRusRl682 = "EhrRusRl682";

		/// <summary>
		/// Russian caption. _Entity must equal the public constructor's literal, since GetInstance
		/// uses _Entity.
		/// </summary>
		public const string ObjectDescription = "Участник консилиума";
		public const string _Entity = "AKUZ.PROC_CONSILIUM_POST_LINK";
		#endregion

		#region Constructors (6)
		//______________________________________________________________________________________________________
		public PROC_CONSILIUM_POST_LINK() : base("AKUZ.PROC_CONSILIUM_POST_LINK") {}
		//______________________________________________________________________________________________________
		protected PROC_CONSILIUM_POST_LINK(string DataName) : base(DataName) {}
		//______________________________________________________________________________________________________
		protected PROC_CONSILIUM_POST_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		//______________________________________________________________________________________________________
		protected PROC_CONSILIUM_POST_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this concrete type so base-created objects pass the casts in GetInstance.
			return new PROC_CONSILIUM_POST_LINK(od, apartment, pkValue);
		}
		//______________________________________________________________________________________________________
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName for the new object.
			return new PROC_CONSILIUM_POST_LINK(DataName);
		}
		#endregion // Constructors

		#region Properties (4)
		//______________________________________________________________________________________________________
		public GuidField ProcConsiliumPostLinkID
		{
			// Returns the GUID field object, not its value.
			get { return (GuidField)base.Fields[aProcConsiliumPostLinkID]; }
		}
		//______________________________________________________________________________________________________
		public DEPARTINFO_PROC_CONSILIUM DepartinfoProcConsilium
		{
			// Same parent key and type as in PROC_CONSILIUM_DGN. A null Value gives null, and
			// another type throws InvalidCastException.
			get { return (DEPARTINFO_PROC_CONSILIUM)(base.Fields[pDepartinfoProcConsilium]).Value; }
			set { base.Fields[pDepartinfoProcConsilium].Value = value; }
		}
		//______________________________________________________________________________________________________
		public POST Post
		{
			// Each reference is set independently. This class does not require Post and
			// EhrRusRl682 to be filled together.
			get { return (POST)(base.Fields[pPost]).Value; }
			set { base.Fields[pPost].Value = value; }
		}
		//______________________________________________________________________________________________________
		public EHR_RUS_RL682 EhrRusRl682
		{
			// EHR reference, read and written through Value like the other two.
			get { return (EHR_RUS_RL682)(base.Fields[pEhrRusRl682]).Value; }
			set { base.Fields[pEhrRusRl682].Value = value; }
		}
		#endregion // Properties

		#region Instances (2)
		//______________________________________________________________________________________________________
		/// <summary>
		/// Получить неопределенный экземпляр сущности PROC_CONSILIUM_POST_LINK (В случае, если isNew == false, приводит к запросу в БД !)
		/// Для этого в приложении должна быть доступна сущность
		///				PROC_CONSILIUM_POST_LINK
		/// </summary>
		/// <param name="isNew">Создавать новый (только в памяти, без вызова в БД) или прочитать существующий (запрос в БД)</param>
		public static PROC_CONSILIUM_POST_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment routes to BaseObject.GetInstance; otherwise the apartment's factory
			// is used before the cast.
			if (apartment == null)
				return (PROC_CONSILIUM_POST_LINK)BaseObject.GetInstance(_Entity, isNew);
			else
				return (PROC_CONSILIUM_POST_LINK)apartment.GetInstance(_Entity, isNew);
		}
		//______________________________________________________________________________________________________
		public static PROC_CONSILIUM_POST_LINK GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Primary-key lookup; the key is forwarded as object.
			if (apartment == null)
				return (PROC_CONSILIUM_POST_LINK)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (PROC_CONSILIUM_POST_LINK)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion // Instances	

		#region StepInterpretersAndConstants (4)
		/// <summary>
		/// Expression-step names mirroring the four constants.
		/// </summary>
		public static readonly StepString siaProcConsiliumPostLinkID = new StepString("ProcConsiliumPostLinkID");
		public static readonly StepString sipDepartinfoProcConsilium = new StepString("DepartinfoProcConsilium");
		public static readonly StepString sipPost = new StepString("Post");
		public static readonly StepString sipEhrRusRl682 = new StepString("EhrRusRl682");
		#endregion // StepInterpretersAndConstants
	} // class end
} // namespace end
