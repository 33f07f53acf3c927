/*
 * Maps an AKUZ.POST_TYPE record onto the BaseObject field store. The record holds a code, a name,
 * a TFomsCode, links to two EHR.Entities records and a VCLib.Entities.ENUMS group item. Plain
 * attributes return their field objects, while link attributes return the linked object cast from
 * Value. Every StepString is built from the name constant its property uses, so the two keep the
 * same key. The other declaration of this partial class adds the static TherapyCodes array.
 * GetInstance routes through the given apartment or, without one, through BaseObject.GetInstance.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public partial class POST_TYPE : AKUZDataObject
	{
		#region Attributes names
		public const string aTFomsCode = "TFomsCode";
		public const string aPostTypeID = "PostTypeID";
		public const string pEhrRusMdp365 = "EhrRusMdp365";
		public const string pEhrRusUk23amlfl7 = "EhrRusUk23amlfl7";
		public const string aCode = "Code";
		public const string aName = "Name";
		public const string pPostTypeGroup = "PostTypeGroup";
		#endregion

		#region Object description
		public const string ObjectDescription = "Тип должности";
		public const string _Entity = "AKUZ.POST_TYPE";
		#endregion

		#region Constructors
		public POST_TYPE() : base(_Entity)
		{
		}

		protected POST_TYPE(string DataName) : base(DataName)
		{
		}

		protected POST_TYPE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected POST_TYPE(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both return POST_TYPE, so objects made through these hooks keep the concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new POST_TYPE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new POST_TYPE(DataName);
		}
		#endregion

		#region Fields
		/// <summary>
		/// TFomsCode is read as an IntField; the cast throws InvalidCastException if the stored
		/// field has another type.
		/// </summary>
		public IntField TFomsCode
		{
			get { return (IntField)Fields[aTFomsCode]; }
		}
		public GuidField PostTypeID
		{
			get { return (GuidField)Fields[aPostTypeID]; }
		}

		/// <summary>
		/// Links into the EHR.Entities namespace; a null Value reads back as null, and a value of
		/// another type throws on the cast.
		/// </summary>
		public EHR.Entities.EHR_RUS_MDP365 EhrRusMdp365
		{
			get { return (EHR.Entities.EHR_RUS_MDP365)Fields[pEhrRusMdp365].Value; }
			set { Fields[pEhrRusMdp365].Value = value; }
		}

		public EHR.Entities.EHR_RUS_UK23AMLFL7 EhrRusUk23amlfl7
		{
			get { return (EHR.Entities.EHR_RUS_UK23AMLFL7)Fields[pEhrRusUk23amlfl7].Value; }
			set { Fields[pEhrRusUk23amlfl7].Value = value; }
		}

		public StringField Code
		{
			get { return (StringField)Fields[aCode]; }
		}

		public StringField Name
		{
			get { return (StringField)Fields[aName]; }
		}

		/// <summary>The post type group: an item of the enumeration "PostTypeGroup".</summary>
		public VCLib.Entities.ENUMS PostTypeGroup
		{
			get { return (VCLib.Entities.ENUMS)Fields[pPostTypeGroup].Value; }
			set { Fields[pPostTypeGroup].Value = value; }
		}
		#endregion

		#region Static object instances retrieving methods
		/// <summary>
		/// isNew is passed straight to whichever GetInstance is chosen; with no apartment the
		/// global BaseObject.GetInstance is used.
		/// </summary>
		public static POST_TYPE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return apartment == null ? (POST_TYPE)BaseObject.GetInstance(_Entity, isNew) : (POST_TYPE)apartment.GetInstance(_Entity, isNew);
		}

		public static POST_TYPE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (POST_TYPE)BaseObject.GetInstance(_Entity, primaryKey) : (POST_TYPE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Static step indentify declarations
		/// <summary>
		/// Every step reuses its name constant, siaTFomsCode included, so renaming an attribute
		/// means changing only that constant.
		/// </summary>
		public static readonly StepString siaPostTypeID = new StepString(aPostTypeID);
		public static readonly StepString sipEhrRusMdp365 = new StepString(pEhrRusMdp365);
		public static readonly StepString sipEhrRusUk23amlfl7 = new StepString(pEhrRusUk23amlfl7);
		public static readonly StepString siaCode = new StepString(aCode);
		public static readonly StepString siaTFomsCode = new StepString(aTFomsCode);
		public static readonly StepString siaName = new StepString(aName);
		public static readonly StepString sipPostTypeGroup = new StepString(pPostTypeGroup);
		#endregion
	}
}
