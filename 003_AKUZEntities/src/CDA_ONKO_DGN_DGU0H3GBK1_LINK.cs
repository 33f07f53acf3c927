/*
 * CDA_ONKO_DGN_DGU0H3GBK1_LINK is a link record with its own Guid ID and two references, one to a
 * CDA_ONKO_DGN and one to an EHR_RUS_DGU0H3GBK1 value. CDA_ONKO_DGN's InternalValidate expects
 * every item of its CdaOnkoDgnDgu0h3gbk1Links to be of this type and validates each one. This
 * class's entity name is the literal that CDA_ONKO_DGN passes when it collects the link's required
 * attributes.
 */
namespace AKUZ.Entities
{
    using System;
    
    using PriteTra.Common;
    using Fields = PriteTra.Common.Fields;

    /// <summary>
    /// Локализация метастазов
    /// </summary>
    [Serializable]
    public class CDA_ONKO_DGN_DGU0H3GBK1_LINK : AKUZDataObject
    {

        #region Constants

        /// <summary>ID</summary> // PK
        public const string aCdaOnkoDgnDgu0h3gbk1LinkID = "CdaOnkoDgnDgu0h3gbk1LinkID";

        /// <summary>СЗЛ заключительного диагноза(CdaOnkoDgn)</summary>
        public const string pCdaOnkoDgn = "CdaOnkoDgn";

        /// <summary>Локализация метастазов</summary>
        public const string pEhrRusDgu0h3gbk1 = "EhrRusDgu0h3gbk1";

        public const string ObjectDescription = "Локализация метастазов";

        /// <summary>
        /// This string is repeated as a literal in CDA_ONKO_DGN.GetRequiredAttributes, so changing
        /// it here requires changing it there too.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_ONKO_DGN_DGU0H3GBK1_LINK";

        #endregion

        #region Construction

        /// <summary>
        /// No fields are registered in the body, so both reference keys must already be present
        /// once base(_Entity) returns.
        /// </summary>
        public CDA_ONKO_DGN_DGU0H3GBK1_LINK() : base(_Entity)
        {
            #region Register Fields

            #endregion

            #region Register Objects

            #endregion
        }

        protected CDA_ONKO_DGN_DGU0H3GBK1_LINK(string DataName) : base(DataName) { }
		protected CDA_ONKO_DGN_DGU0H3GBK1_LINK(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected CDA_ONKO_DGN_DGU0H3GBK1_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}

        /// <summary>
        /// Lets the base create this concrete class, which CDA_ONKO_DGN's typed loop and the casts
        /// in GetInstance depend on.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_ONKO_DGN_DGU0H3GBK1_LINK(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_ONKO_DGN_DGU0H3GBK1_LINK(this.DataName);
        }
        #endregion

        /// <summary>ID</summary> // PK
        public Fields.GuidField CdaOnkoDgnDgu0h3gbk1LinkID { get { return (Fields.GuidField)Fields[aCdaOnkoDgnDgu0h3gbk1LinkID]; } }

        /// <summary>СЗЛ заключительного диагноза(CdaOnkoDgn)</summary>
        public CDA_ONKO_DGN CdaOnkoDgn
        {
            // Returns null when no diagnosis is set; a Value of another type throws
            // InvalidCastException.
            get
            {
                return (CDA_ONKO_DGN)this.Fields[pCdaOnkoDgn].Value;
            }
            set
            {
                this.Fields[pCdaOnkoDgn].Value = value;
            }
        }

        /// <summary>Локализация метастазов</summary>
        public EHR.Entities.EHR_RUS_DGU0H3GBK1 EhrRusDgu0h3gbk1
        {
            get
            {
                return (EHR.Entities.EHR_RUS_DGU0H3GBK1)this.Fields[pEhrRusDgu0h3gbk1].Value;
            }
            set
            {
                this.Fields[pEhrRusDgu0h3gbk1].Value = value;
            }
        }


        #region Static BusinessObject Instance
        /// <summary>
        /// A null apartment uses the static BaseObject factory, otherwise the Apartment's. A bool
        /// argument always binds here rather than to the key overload.
        /// </summary>
        public static CDA_ONKO_DGN_DGU0H3GBK1_LINK GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_ONKO_DGN_DGU0H3GBK1_LINK)BaseObject.GetInstance(_Entity, isNew);
            else 
                return (CDA_ONKO_DGN_DGU0H3GBK1_LINK)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Looks the link up by key through the same apartment routing, and casts the result to
        /// this class.
        /// </summary>
        public static CDA_ONKO_DGN_DGU0H3GBK1_LINK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_ONKO_DGN_DGU0H3GBK1_LINK)BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (CDA_ONKO_DGN_DGU0H3GBK1_LINK)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion


        #region Static Item&StepPaths

        /// <summary>ID</summary> // PK
        public static readonly PriteTra.Expression.StepString siaCdaOnkoDgnDgu0h3gbk1LinkID = new PriteTra.Expression.StepString(aCdaOnkoDgnDgu0h3gbk1LinkID);

        /// <summary>СЗЛ заключительного диагноза(CdaOnkoDgn)</summary>
        public static readonly PriteTra.Expression.StepString sipCdaOnkoDgn = new PriteTra.Expression.StepString(pCdaOnkoDgn);

        /// <summary>Локализация метастазов</summary>
        public static readonly PriteTra.Expression.StepString sipEhrRusDgu0h3gbk1 = new PriteTra.Expression.StepString(pEhrRusDgu0h3gbk1);
        
        #endregion

    }
}
