/*
 * A CDA_DOCUMENT subtype whose data lives in the inherited Fields table, keyed by the name
 * constants, with typed properties wrapping those lookups. Callers get instances through the
 * static GetInstance overloads, which resolve the _Entity name either globally or inside a given
 * Apartment, and the framework builds concrete objects through the KernelGetObject overrides. Its
 * single section, CdaSectionDocinfoCoupon2, is listed as required under a ValidationContext,
 * checked for null in InternalValidate, and is the only entry of the cached CdaSectionsPaths list.
 * DefineCommands attaches the standard create, delete and open-form commands.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Processes;
using PriteTra.Processes.UI;

namespace AKUZ.Entities
{
	[Serializable]
	public class CDA_COUPON_NUMBER_2 : CDA_DOCUMENT
	{
		#region Attribute Names
		/// <summary>
		/// Name keys into Fields, each mirrored by a StepString at the end of the class; renaming
		/// one changes which stored field every lookup and validation key reaches.
		/// </summary>
		public const string aCdaCouponNumber2ID = "CdaCouponNumber2ID";
		#endregion Attribute Names

		#region Path Names
		/// <summary>
		/// Names of referenced objects, read and written through the field's Value rather than as
		/// typed field objects.
		/// </summary>
		public const string pEhrRus6le4ngig4c = "EhrRus6le4ngig4c";
		public const string pCardNote = "CardNote";
		public const string lCdaSectionDocinfoCoupon2 = "CdaSectionDocinfoCoupon2";

		#endregion Path Names						

		#region Description
		public const string ObjectDescription = "Талон № 2 на получение специальных талонов (именных направлений) на проезд к месту лечения для получения медицинской помощи";
		/// <summary>
		/// Entity name passed to the base constructor and to every GetInstance call; it must match
		/// the registered entity or lookups fail to find this type.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_COUPON_NUMBER_2";
		#endregion Description						

		public CDA_COUPON_NUMBER_2():base(_Entity) { }
        protected CDA_COUPON_NUMBER_2(string DataName): base(DataName) { }
		protected CDA_COUPON_NUMBER_2(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od,apartment, pkValue) { } 
		/// <summary>
		/// Lets the [Serializable] type be rebuilt during deserialization; all state restoration is
		/// left to the base.
		/// </summary>
		protected CDA_COUPON_NUMBER_2(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context) { }
		/// <summary>
		/// Factory hooks the base framework uses to produce this concrete type instead of a base
		/// instance, one for a described object with apartment and key, one from the data name
		/// alone.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue){
				return new CDA_COUPON_NUMBER_2(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			return new CDA_COUPON_NUMBER_2(DataName);
		}

		#region Fields

		public GuidField CdaCouponNumber2ID { get { return (GuidField)Fields[aCdaCouponNumber2ID]; } }
		
		#endregion Fields

		#region Paths

		/// <summary>
		/// Getters cast the stored Value, so an unset reference returns null and a value of another
		/// type throws InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_6LE4NGIG4C EhrRus6le4ngig4c
		{
			get { return (EHR.Entities.EHR_RUS_6LE4NGIG4C)Fields[pEhrRus6le4ngig4c].Value; }
			set { Fields[pEhrRus6le4ngig4c].Value = value; }
		}
		public CN_CDA_COUPON_NUMBER_2 CardNote
		{
			get { return (CN_CDA_COUPON_NUMBER_2)Fields[pCardNote].Value; }
			set { Fields[pCardNote].Value = value; }
		}
		public CDA_SECTION_DOCINFO_COUPON2 CdaSectionDocinfoCoupon2
		{
			get { return (CDA_SECTION_DOCINFO_COUPON2)Fields[lCdaSectionDocinfoCoupon2].Value; }
			set { Fields[lCdaSectionDocinfoCoupon2].Value = value; }
		}

		#endregion Paths

		/// <summary>
		/// A null apartment routes to the global BaseObject lookup, otherwise to the apartment's
		/// own; calling GetInstance() with no arguments binds here with isNew true.
		/// </summary>
		public static CDA_COUPON_NUMBER_2 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_COUPON_NUMBER_2)BaseObject.GetInstance(CDA_COUPON_NUMBER_2._Entity, isNew);
			else
				return (CDA_COUPON_NUMBER_2)apartment.GetInstance(CDA_COUPON_NUMBER_2._Entity, isNew);
		}

		/// <summary>
		/// The key is typed object, so passing a bool literal binds to the isNew overload rather
		/// than this one.
		/// </summary>
		public static CDA_COUPON_NUMBER_2 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CDA_COUPON_NUMBER_2)BaseObject.GetInstance(CDA_COUPON_NUMBER_2._Entity, primaryKey);
			else
				return (CDA_COUPON_NUMBER_2)apartment.GetInstance(CDA_COUPON_NUMBER_2._Entity, primaryKey);
		}
		#region Commands

		/// <summary>
		/// Adds three commands to every target of the collection: an entity-level create via a
		/// list-create process, an object-level delete, and the default object-level open-form
		/// command, each with an icon resource from the VCLib.Client assembly.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
			collection.AddToAll(ProcessCommand.CreateForEntity(
				BaseObject.NewObjectCommandName, PriteTra.Processes.UI.ListCreateProcess.Create(base.DataName, true, context)),
				"VCLib.Client", "VCLib.Client.DbControls.Icons.Add.ico");
			collection.AddToAll(ProcessCommand.CreateForObject(
				BaseObject.DeleteObjectCommandName, "COMMAND_DELETE", ProcessCommandPurpose.Delete),
				"VCLib.Client", "VCLib.Client.DbControls.Icons.Remove.ico", true);
			collection.AddToAll(ProcessCommand.CreateForObjectDefault(
				BaseObject.OpenFormCommandName, OpenFormProcess.Create(this, true, context), ProcessCommandPurpose.Open),
				"VCLib.Client", "VCLib.Client.DbControls.Icons.Properties.ico");
		}
		#endregion Commands

		#region RequiredAttributes

		/// <summary>
		/// The docinfo section is added only for a ValidationContext; any other context returns
		/// just the base set.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection collection = base.GetRequiredAttributes(context);
			{
				if (context is ValidationContext)
				{	
					collection.Add(silCdaSectionDocinfoCoupon2);
				}
			}
			return collection;
		}
		#endregion RequiredAttributes

		#region Validation

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection result = base.InternalValidate(context);
			{
				// Pairs with the GetRequiredAttributes entry above, so the two must be changed
				// together to keep the declared and enforced rules the same.
				if (this.GetAttribute(silCdaSectionDocinfoCoupon2) == null)
					result[this, silCdaSectionDocinfoCoupon2] = "Секция \"Сведения о документе\" обязательна к заполнению";
			}
			return result;
		}
		#endregion Validation

		#region MembersPaths

		public override PriteTra.Expression.PathsList CdaSectionsPaths
		{
			get
			{
				// Built on first read and reused afterwards, so any later change to the list's
				// contents persists for every caller.
				if (cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PathsList
					{	

						silCdaSectionDocinfoCoupon2,
					};
				}
				return cdaSectionsPaths;
			}
		}
		#endregion MembersPaths

		/// <summary>
		/// StepString forms of the name constants, used as path keys in required-attribute
		/// collections, error entries and the section list.
		/// </summary>
		public static readonly StepString siaCdaCouponNumber2ID = new StepString(aCdaCouponNumber2ID);
		public static readonly StepString sipEhrRus6le4ngig4c = new StepString(pEhrRus6le4ngig4c);
		public static readonly StepString sipCardNote = new StepString(pCardNote);
		public static readonly StepString silCdaSectionDocinfoCoupon2 = new StepString(lCdaSectionDocinfoCoupon2);
	}
}
