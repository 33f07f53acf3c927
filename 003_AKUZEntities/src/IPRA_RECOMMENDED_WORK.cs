/*
 * Defines an AKUZ data object with a Guid identifier, a string Item and a reference to an
 * IPRA_PROF_SECTIONS object, all kept in the inherited Fields collection. Instances are created or
 * loaded through the GetInstance overloads, which use _Entity and an optional Apartment.
 */
namespace AKUZ.Entities
{
	using System;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Common.Fields;
	using System.Runtime.Serialization;

    [Serializable]
	public class IPRA_RECOMMENDED_WORK : AKUZDataObject
	{
		protected IPRA_RECOMMENDED_WORK(string DataName) : base(DataName) {}

		public const string aIpraRecommendedWorkID = "IpraRecommendedWorkID";
		public static readonly PriteTra.Expression.StepString siaIpraRecommendedWorkID = new PriteTra.Expression.StepString("IpraRecommendedWorkID");
		public PriteTra.Common.Fields.GuidField IpraRecommendedWorkID { get { return (PriteTra.Common.Fields.GuidField)Fields[aIpraRecommendedWorkID]; } }

		public const string aItem = "Item";
		public static readonly PriteTra.Expression.StepString siaItem = new PriteTra.Expression.StepString("Item");
		/// <summary>
		/// Item is returned as the StringField object, so its text is read and written through that
		/// field rather than by assigning the property.
		/// </summary>
		public PriteTra.Common.Fields.StringField Item { get { return (PriteTra.Common.Fields.StringField)Fields[aItem]; } }

		public const string pIpraProfSections = "IpraProfSections";
		public static readonly PriteTra.Expression.StepString sipIpraProfSections = new PriteTra.Expression.StepString("IpraProfSections");

        /// <summary>
        /// The getter casts the stored value: null stays null, and another type throws
        /// InvalidCastException. The setter stores whatever it is given without checks.
        /// </summary>
        public IPRA_PROF_SECTIONS IpraProfSections
        {
            get { return (IPRA_PROF_SECTIONS)Fields[pIpraProfSections].Value; }
            set { Fields[pIpraProfSections].Value = value; }
        }

        public const string ObjectDescription = "ИПРА. Рекомендуемые условия труда";

        public const string _Entity = "AKUZ.IPRA_RECOMMENDED_WORK";

        /// <summary>
        /// Конструктор.
        /// </summary>
        public IPRA_RECOMMENDED_WORK() : base(_Entity) { }


        /// <summary>
        /// Создает и возвращает экземпляр объекта.
        /// </summary>
		protected override BaseObject KernelGetObject()
		{
            // Creates the new object through the protected constructor, keeping DataName and type.
            return new IPRA_RECOMMENDED_WORK(this.DataName);
		}


		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new IPRA_RECOMMENDED_WORK(od, apartment, pkValue);
        }


		/// <summary>
		/// Three-argument constructor, used in this class only by the matching KernelGetObject
		/// override.
		/// </summary>
		protected IPRA_RECOMMENDED_WORK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }


        protected IPRA_RECOMMENDED_WORK(SerializationInfo info, StreamingContext context) : base(info, context) { }


        public static IPRA_RECOMMENDED_WORK GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // Without an apartment, the inherited lookup is used, and the cast then fixes the
            // return type.
            return apartment == null ? (IPRA_RECOMMENDED_WORK)GetInstance(_Entity, isNew) : (IPRA_RECOMMENDED_WORK)apartment.GetInstance(_Entity, isNew);
        }


        public static IPRA_RECOMMENDED_WORK GetInstance(object primaryKey, Apartment apartment = null)
        {
            // Looks up by key; passing a bool would select the overload above instead.
            return apartment == null ? (IPRA_RECOMMENDED_WORK)GetInstance(_Entity, primaryKey) : (IPRA_RECOMMENDED_WORK)apartment.GetInstance(_Entity, primaryKey);
        }


        
    } // class IPRA_RECOMMENDED_WORK

} // namespace AKUZ.Entities
