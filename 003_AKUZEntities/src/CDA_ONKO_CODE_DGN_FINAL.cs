/*
 * Extends the base diagnosis-coding entity with one extra child list, CdaOnkoDgnComplications, and
 * its own entity name. Everything else is inherited unchanged, including the rule that CdaOnkoDgns
 * must not be empty, because no validation method is overridden here.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable()]
    public class CDA_ONKO_CODE_DGN_FINAL : CDA_ONKO_CODE_DGN_BASE
	{
		// Поля
		public const string cCdaOnkoDgnComplications = "CdaOnkoDgnComplications";

		public const string ObjectDescription = "Кодирование заключительного диагноза";
		public const string _Entity = "AKUZ.CDA_ONKO_CODE_DGN_FINAL";

        public static readonly StepString sicCdaOnkoDgnComplications = new StepString(cCdaOnkoDgnComplications);

		/// <summary>
		/// _Entity here hides the base constant, so this constructor passes the FINAL name to the
		/// base's protected string constructor.
		/// </summary>
		public CDA_ONKO_CODE_DGN_FINAL() : base(_Entity) {}
		protected CDA_ONKO_CODE_DGN_FINAL(string DataName) : base(DataName) {}
        protected CDA_ONKO_CODE_DGN_FINAL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
        protected CDA_ONKO_CODE_DGN_FINAL(SerializationInfo info, StreamingContext context) : base(info, context) { }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
			return new CDA_ONKO_CODE_DGN_FINAL(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_ONKO_CODE_DGN_FINAL(DataName);
        }

		#region Поле CdaOnkoDgnComplications
		/// <summary>
		/// Unlike CdaOnkoDgns, this list gets no required-path or emptiness check, so it may stay
		/// empty.
		/// </summary>
		public ChildList CdaOnkoDgnComplications { get {return (ChildList)Fields[cCdaOnkoDgnComplications]; } }
		#endregion Поле CdaOnkoDgnComplications

		public static new CDA_ONKO_CODE_DGN_FINAL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Hides the base GetInstance pair with the same apartment logic, but with this class's
			// entity name and return type.
			return apartment == null ? (CDA_ONKO_CODE_DGN_FINAL)BaseObject.GetInstance(_Entity, isNew) : (CDA_ONKO_CODE_DGN_FINAL)apartment.GetInstance(_Entity, isNew);
		}

		public static new CDA_ONKO_CODE_DGN_FINAL GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment == null ? (CDA_ONKO_CODE_DGN_FINAL)BaseObject.GetInstance(_Entity, primaryKey) : (CDA_ONKO_CODE_DGN_FINAL)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
