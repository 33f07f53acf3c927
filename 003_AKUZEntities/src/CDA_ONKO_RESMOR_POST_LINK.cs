/*
 * Defines a stored link object that joins a morphology study result (CdaOnkoProcResmor) to a POST
 * record, built on the AKUZDataObject base. Both ends are association properties that read and
 * write the inherited Fields collection, keyed by the p-prefixed name constants. The identifier is
 * exposed as a GuidField. The static GetInstance overloads get an instance either from a supplied
 * Apartment or from the inherited static lookup, always passing _Entity. The KernelGetObject
 * overrides let the base class produce objects of this concrete type.
 */
using System;
using PriteTra;
using System.Security.Cryptography;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	///<summary>
	///<para>Связка результатов морфологических исследований с исполнителем </para>
	///</summary>
	[Serializable]
	public class CDA_ONKO_RESMOR_POST_LINK: AKUZDataObject
	{
		#region DataAttributes Names

/// <summary>
/// Key into Fields for the identifier. The StepString at the end of the class repeats this text as
/// a literal, so the two must be renamed together.
/// </summary>
public const string aCdaOnkoResmorPostLinkID="CdaOnkoResmorPostLinkID";

		#endregion DataAttributes Names

		#region Association Names
		public const string pPost = "Post";
		public const string pCdaOnkoProcResmor = "CdaOnkoProcResmor";
		#endregion Association Names

		#region Collections Names

		#endregion Collections Names

		public const string ObjectDescription = "Связка результатов морфологических исследований с исполнителем";
		/// <summary>
		/// Entity name passed to the base constructor and to both GetInstance overloads, so every
		/// lookup asks for this type.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ONKO_RESMOR_POST_LINK";

		#region Конструкторы:

		public CDA_ONKO_RESMOR_POST_LINK() : base(_Entity) {}
		#region Закрытые конструкторы:

		protected CDA_ONKO_RESMOR_POST_LINK(string DataName) : base (DataName) {}

		protected CDA_ONKO_RESMOR_POST_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		protected CDA_ONKO_RESMOR_POST_LINK(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion Закрытые конструкторы:

		#region Расширения базового класса:

		/// <summary>
		/// Factory override. It returns a new instance of this class built from the given
		/// description, apartment and key, so objects the base class creates this way have the
		/// concrete type instead of the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_ONKO_RESMOR_POST_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CDA_ONKO_RESMOR_POST_LINK(DataName);
		}
		#endregion Расширения базового класса:
		#endregion Конструкторы:

		#region DataAttributes properties

		public GuidField CdaOnkoResmorPostLinkID
        {
        	get
        	{
        		// Returns the field object itself rather than its value; callers read or assign
        		// the Guid through the returned GuidField.
        		return (GuidField)Fields[aCdaOnkoResmorPostLinkID];
        	}
        }
		#endregion DataAttributes properties

		#region Associations properties

public POST Post
{
	get
	{
		// When no POST is set, the cast passes null through. If the stored value is some other
		// type, it throws InvalidCastException.
		return (POST)Fields[pPost].Value;
	}
	set
	{
		Fields[pPost].Value = value;
	}
}

public CDA_ONKO_PROC_RESMOR CdaOnkoProcResmor
{
	get
	{
		return (CDA_ONKO_PROC_RESMOR)Fields[pCdaOnkoProcResmor].Value;
	}
	set
	{
		Fields[pCdaOnkoProcResmor].Value = value;
	}
}
		#endregion Associations properties

		#region Collections properties

		#endregion Collections properties
		#region Статические методы
		
		/// <summary>
		/// With a non-null apartment the object comes from that apartment, otherwise from the
		/// inherited static GetInstance; isNew is passed on unchanged in both cases.
		/// </summary>
		public static CDA_ONKO_RESMOR_POST_LINK GetInstance(bool isNew = true, Apartment apartment = null)
			{
				if(apartment != null)
					return (CDA_ONKO_RESMOR_POST_LINK) apartment.GetInstance(_Entity, isNew);
				return (CDA_ONKO_RESMOR_POST_LINK) GetInstance(_Entity, isNew);
			}
		
		/// <summary>
		/// Routes the same way as the overload above, but passes primaryKey where that one passes
		/// isNew.
		/// </summary>
		public static CDA_ONKO_RESMOR_POST_LINK GetInstance(object primaryKey, Apartment apartment = null)
			{
				if(apartment != null)
					return (CDA_ONKO_RESMOR_POST_LINK) apartment.GetInstance(_Entity, primaryKey);
				return (CDA_ONKO_RESMOR_POST_LINK) GetInstance(_Entity, primaryKey);
			}
		#endregion Статические методы
		#region Методы

		#endregion
		
		#region DataAttribute stepsPath
		/// <summary>
		/// Step form of the attribute name, written as a literal. It must stay equal to
		/// aCdaOnkoResmorPostLinkID.
		/// </summary>
		public static readonly StepString siaCdaOnkoResmorPostLinkID = new StepString("CdaOnkoResmorPostLinkID");
		#endregion	
				
		#region Associations stepsPath
		public static readonly StepString sipPost = new StepString("Post");
		public static readonly StepString sipCdaOnkoProcResmor = new StepString("CdaOnkoProcResmor");
		#endregion	
				
		#region Collections stepsPath
		#endregion
	}
}
