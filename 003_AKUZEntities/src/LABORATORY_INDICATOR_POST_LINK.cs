/*
 * Defines an entity that connects one LABORATORY_INDICATOR_RESLAB to one POST. It stores its own
 * GUID key and two parent links, each read and written through the Value of an entry in the
 * inherited Fields collection. Its _Entity text is the type name that LABORATORY_INDICATOR_RESLAB
 * passes when it nests required attributes for its post-link list. Objects are obtained through
 * the GetInstance overloads. The class overrides neither GetRequiredAttributes nor
 * InternalValidate, so both come from the base class unchanged.
 */
using System;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace AKUZ.Entities
{

#region LABORATORY_INDICATOR_POST_LINK
	[Serializable]
	///<summary>
	///Связка лабораторный показатель - исполнитель
	///</summary>
	public class LABORATORY_INDICATOR_POST_LINK : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields for the GUID key and the two parent links. The StepString fields at the
		/// end of the class repeat the same texts.
		/// </summary>
		public const string aLaboratoryIndicatorPostLinkID = "LaboratoryIndicatorPostLinkID";
		public const string pLaboratoryIndicatorReslab = "LaboratoryIndicatorReslab";
		public const string pPost = "Post";

		public const string ObjectDescription = "Связка лабораторный показатель - исполнитель";
		/// <summary>
		/// Entity name used by GetInstance. LABORATORY_INDICATOR_RESLAB writes the same text as a
		/// literal in its GetRequiredAttributes, and the public constructor repeats it too, so a
		/// rename must touch all three.
		/// </summary>
		public const string _Entity = "AKUZ.LABORATORY_INDICATOR_POST_LINK";

		public LABORATORY_INDICATOR_POST_LINK() : base("AKUZ.LABORATORY_INDICATOR_POST_LINK") { }

		protected LABORATORY_INDICATOR_POST_LINK(string DataName) : base(DataName) { }
		protected LABORATORY_INDICATOR_POST_LINK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor; it only forwards the stream data to the base.
		/// </summary>
		protected LABORATORY_INDICATOR_POST_LINK(SerializationInfo info, StreamingContext context) : base(info, context) { }
				
		/// <summary>
		/// Factory hooks for the base class. One builds this type from a description, an apartment
		/// and a key; the other builds it under this instance's DataName.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) {
			return new LABORATORY_INDICATOR_POST_LINK(od, apartment, pkValue);
		}
		
		protected override PriteTra.Common.BaseObject KernelGetObject() {
			return new LABORATORY_INDICATOR_POST_LINK(this.DataName);
		}
#region Поля
		
		
		/// <summary>
		///Связка лабораторный показатель - исполнитель
		/// </summary>
		public GuidField LaboratoryIndicatorPostLinkID 
		{
			// The cast throws InvalidCastException if the entry under this key is not a GuidField.
			get {return (GuidField)this.Fields[LABORATORY_INDICATOR_POST_LINK.aLaboratoryIndicatorPostLinkID];}
		}
#endregion Поля

#region Родительские связи
		/// <summary>
		///Связка: Связка лабораторный показатель - исполнитель - Лабораторный показатель (LaboratoryIndicatorPostLink_LaboratoryIndicatorReslab)
		/// </summary>
		public LABORATORY_INDICATOR_RESLAB LaboratoryIndicatorReslab
		{
			// Owning LABORATORY_INDICATOR_RESLAB, held in the entry's Value. The cast yields null
			// while no owner is set and throws if Value holds another type.
			get{ return (LABORATORY_INDICATOR_RESLAB)this.Fields[LABORATORY_INDICATOR_POST_LINK.pLaboratoryIndicatorReslab].Value; }
			set{ this.Fields[LABORATORY_INDICATOR_POST_LINK.pLaboratoryIndicatorReslab].Value = value; }
		}


		/// <summary>
		///Связка: Связка лабораторный показатель - исполнитель - Исполнитель (LaboratoryIndicatorPostLink_Post)
		/// </summary>
		public POST Post
		{
			// Linked POST, read and written the same way. It is null while unset, and nothing in
			// this class requires it to be set.
			get{ return (POST)this.Fields[LABORATORY_INDICATOR_POST_LINK.pPost].Value; }
			set{ this.Fields[LABORATORY_INDICATOR_POST_LINK.pPost].Value = value; }
		}
#endregion Родительские связи

		///<summary>
		/// Метод GetInstance - Связка лабораторный показатель - исполнитель
		///</summary>
		public static LABORATORY_INDICATOR_POST_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, the inherited static factory creates the object under _Entity;
			// with one, the apartment does. isNew defaults to true.
			if (apartment == null)
			{
				return (LABORATORY_INDICATOR_POST_LINK) LABORATORY_INDICATOR_POST_LINK.GetInstance(LABORATORY_INDICATOR_POST_LINK._Entity, isNew);
			}
			else
			{
				return (LABORATORY_INDICATOR_POST_LINK) apartment.GetInstance(LABORATORY_INDICATOR_POST_LINK._Entity, isNew);
			}
		}

		///<summary>
		/// Метод GetInstance - Связка лабораторный показатель - исполнитель
		///</summary>
		public static LABORATORY_INDICATOR_POST_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Fetch by primary key through the same two routes. The cast throws if the key
			// resolves to another entity type.
			if (apartment == null)
			{
				return (LABORATORY_INDICATOR_POST_LINK)LABORATORY_INDICATOR_POST_LINK.GetInstance(LABORATORY_INDICATOR_POST_LINK._Entity, primaryKey);
			}
			else
			{
				return (LABORATORY_INDICATOR_POST_LINK)apartment.GetInstance(LABORATORY_INDICATOR_POST_LINK._Entity, primaryKey);
			}
		}

		/// <summary>
		/// Path steps with the same texts as the key constants, for building paths and error keys
		/// that address this entity's members.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaLaboratoryIndicatorPostLinkID = new PriteTra.Expression.StepString("LaboratoryIndicatorPostLinkID");
		public static readonly PriteTra.Expression.StepString sipLaboratoryIndicatorReslab = new PriteTra.Expression.StepString("LaboratoryIndicatorReslab");
		public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString("Post");

	}
#endregion LABORATORY_INDICATOR_POST_LINK

}//namespace
