/*
 * Holds one secondary-disease entry of an HIV examination record under the
 * "AKUZ.FRBT_TUB_DISP_HIV_ADDITION" description. Apart from its Guid ID, all of its data is in two
 * parent links, the owning FRBT_TUB_DISP_HIV and an EHR_RUS_NJCTSKL9TG entry, both read and
 * written through Fields[key].Value. Instances come from GetInstance, either new or by primary
 * key, through an Apartment when one is passed.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Вторичное заболевание записи обследования на ВИЧ в сведениях о диспансерном наблюдении ФРБТ
    /// </summary>
    [Serializable]
    public class FRBT_TUB_DISP_HIV_ADDITION: AKUZDataObject 
    {
        #region Поля

        /// <summary>
        /// The only key for a plain value; everything else this record stores is a parent
        /// reference.
        /// </summary>
        public const string aFrbtTubDispHivAdditionID = "FrbtTubDispHivAdditionID";

        #endregion


        #region Родители

        /// <summary>
        /// Points back to the owning HIV record; FRBT_TUB_DISP_HIV exposes its child list under
        /// FrbtTubDispHivAdditions.
        /// </summary>
        public const string pFrbtTubDispHiv = "FrbtTubDispHiv";
        public const string pHivAddition = "HivAddition";

        #endregion


        #region Type info

		public const string ObjectDescription = "Вторичное заболевание записи обследования на ВИЧ в сведениях о диспансерном наблюдении ФРБТ";
		public static readonly StepString siaFrbtTubDispHivAdditionID = new StepString("FrbtTubDispHivAdditionID");
		public static readonly StepString sipFrbtTubDispHiv = new StepString("FrbtTubDispHiv");
		public static readonly StepString sipHivAddition = new StepString("HivAddition");
        public const string _Entity = "AKUZ.FRBT_TUB_DISP_HIV_ADDITION";

        #endregion


        #region Конструкторы

		/// <summary>
		/// Passes the same literal as _Entity; GetInstance finds the entity by _Entity, so the two
		/// must stay equal.
		/// </summary>
		public FRBT_TUB_DISP_HIV_ADDITION() : base("AKUZ.FRBT_TUB_DISP_HIV_ADDITION") { }
        protected FRBT_TUB_DISP_HIV_ADDITION(string DataName) : base(DataName) { }
        protected FRBT_TUB_DISP_HIV_ADDITION(IObjectDescription od, Apartment apartment, object pkValue) : 
            base(od, apartment, pkValue) { }
        protected FRBT_TUB_DISP_HIV_ADDITION(SerializationInfo info, StreamingContext context): base(info, context) { }
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new FRBT_TUB_DISP_HIV_ADDITION(od, apartment, pkValue);
        }
        /// <summary>
        /// Builds an empty object with this instance's DataName rather than _Entity, so the copy
        /// keeps whatever name this one was built with.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new FRBT_TUB_DISP_HIV_ADDITION(this.DataName);
        }

		#endregion


		#region Открытые свойства

		public GuidField FrbtTubDispHivAdditionID
		{
			get
			{
				return (GuidField)Fields[aFrbtTubDispHivAdditionID];
			}
		}

		#endregion


		#region Открытые св-ва - родители

		public FRBT_TUB_DISP_HIV FrbtTubDispHiv
		{
			get
			{
				return (FRBT_TUB_DISP_HIV)Fields[pFrbtTubDispHiv].Value;
			}
			set
			{
				Fields[pFrbtTubDispHiv].Value = value;
			}
		}
		/// <summary>
		/// Getter casts the stored value to EHR_RUS_NJCTSKL9TG; null comes back as null, and any
		/// other type throws InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_NJCTSKL9TG HivAddition
		{
			get
			{
				return (EHR.Entities.EHR_RUS_NJCTSKL9TG)Fields[pHivAddition].Value;
			}
			set
			{
				Fields[pHivAddition].Value = value;
			}
		}

		#endregion


		#region GetInstance

		/// <summary>
		/// Without an apartment, uses the inherited static GetInstance with _Entity and isNew;
		/// otherwise the apartment's GetInstance. Both results are cast to this type.
		/// </summary>
		public new static FRBT_TUB_DISP_HIV_ADDITION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRBT_TUB_DISP_HIV_ADDITION) FRBT_TUB_DISP_HIV_ADDITION.GetInstance(FRBT_TUB_DISP_HIV_ADDITION._Entity, isNew);
			}
			else
			{
				return (FRBT_TUB_DISP_HIV_ADDITION) apartment.GetInstance(FRBT_TUB_DISP_HIV_ADDITION._Entity, isNew);
			}
		}
		public new static FRBT_TUB_DISP_HIV_ADDITION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (FRBT_TUB_DISP_HIV_ADDITION) FRBT_TUB_DISP_HIV_ADDITION.GetInstance(FRBT_TUB_DISP_HIV_ADDITION._Entity, primaryKey);
			}
			else
			{
				return (FRBT_TUB_DISP_HIV_ADDITION) apartment.GetInstance(FRBT_TUB_DISP_HIV_ADDITION._Entity, primaryKey);
			}

		}

		#endregion

    }
}
