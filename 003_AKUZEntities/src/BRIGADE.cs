/*
 * Defines the BRIGADE data entity. Constants name its attributes, two links and the Orders child
 * list, and typed properties fetch each one from Fields by that name. It adds no behaviour of its
 * own: Initialize and InternalCalculate only call the base versions. Instances come from the
 * GetInstance overloads, which use an Apartment when one is given and BaseObject otherwise.
 */
using System;
using System.Collections.Generic;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;
using VCLib.Expressions;

namespace AKUZ.Entities
{
	[Serializable]
	public class BRIGADE : AKUZDataObject
	{
		#region Attributes

        public const string aBrigadeID = "BrigadeID";
        public const string aBeginTime1 = "BeginTime1";
        public const string aEndTime1 = "EndTime1";
        public const string aBeginTime2 = "BeginTime2";
        public const string aEndTime2 = "EndTime2";
        public const string aMainColor = "MainColor";
        public const string aBackgroundColor = "BackgroundColor";
        public const string aIsFree = "IsFree";
        #endregion Attributes

        #region Choice

        #endregion Choice

        #region Link

        public const string pBrigadeDoctor = "BrigadeDoctor";
        public const string pBrigadeBranch = "BrigadeBranch";

        #endregion Link

        #region Child

        public const string cOrders = "Orders";
        /// <summary>
        /// acDoctorFIO, acOrdersCount and pForOrder have no matching typed property in this class,
        /// so code that needs them must use these names directly.
        /// </summary>
        public const string acDoctorFIO = "cDoctorFIO";
        public const string acOrdersCount = "cOrdersCount";
        public const string pForOrder = "ForOrder";

        #endregion Child

        public const string ObjectDescription = "Бригада";
		public const string _Entity = "AKUZ.BRIGADE";

		public BRIGADE()
			: base(_Entity)
		{
		}

		protected BRIGADE(string DataName)
			: base(DataName)
		{
		}

		protected BRIGADE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected BRIGADE(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Factory overrides returning BRIGADE, so objects produced through these hooks keep this
		/// type rather than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BRIGADE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new BRIGADE(DataName);
		}

        /// <summary>
        /// Attribute and child properties cast the field found under the constant's name; the two
        /// link properties go through Value instead and can also be assigned.
        /// </summary>
        public GuidField BrigadeID { get { return (GuidField)Fields[aBrigadeID]; } }
        public DateTimeField BeginTime1 { get { return (DateTimeField)Fields[aBeginTime1]; } }
        public DateTimeField EndTime1 { get { return (DateTimeField)Fields[aEndTime1]; } }
        public DateTimeField BeginTime2 { get { return (DateTimeField)Fields[aBeginTime2]; } }
        public DateTimeField EndTime2 { get { return (DateTimeField)Fields[aEndTime2]; } }
        public StringField MainColor { get { return (StringField)Fields[aMainColor]; } }
        public StringField BackgroundColor { get { return (StringField)Fields[aBackgroundColor]; } }
        public BoolField IsFree { get { return (BoolField)Fields[aIsFree]; } }
        public STAFF BrigadeDoctor { get { return (STAFF)Fields[pBrigadeDoctor].Value; } set { Fields[pBrigadeDoctor].Value = value; } }
        public ORG_STRUCTURE BrigadeBranch { get { return (ORG_STRUCTURE)Fields[pBrigadeBranch].Value; } set { Fields[pBrigadeBranch].Value = value; } }
        public ChildList Orders { get { return (ChildList)Fields[cOrders]; } }

        /// <summary>
        /// With an apartment the instance is obtained through that apartment, otherwise through
        /// BaseObject; a returned object of another type makes the cast throw.
        /// </summary>
        public static BRIGADE GetInstance(bool isNew = true, Apartment apartment = null)
		{
            return apartment == null ? (BRIGADE)BaseObject.GetInstance(_Entity, isNew) : (BRIGADE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Same routing as above, but the lookup is by primary key instead of by the isNew flag.
		/// </summary>
		public static BRIGADE GetInstance(object primaryKey, Apartment apartment = null)
		{
            return apartment == null ? (BRIGADE)BaseObject.GetInstance(_Entity, primaryKey) : (BRIGADE)apartment.GetInstance(_Entity, primaryKey);
		}

		protected override void Initialize()
		{
			base.Initialize();

		}

		/// <summary>
		/// Only delegates to the base, so calculated fields of BRIGADE are computed entirely by the
		/// inherited implementation.
		/// </summary>
		protected override void InternalCalculate(IList<IObjectField> fields, RequiredAttributeContext context)
		{
			base.InternalCalculate(fields, context);
		}
	}
}
