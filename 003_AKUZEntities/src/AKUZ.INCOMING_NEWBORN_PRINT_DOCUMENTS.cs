/*
 * Defines a persistent print-document entity over the FILE base, holding a choice-typed template
 * field and a reference to an INCOMING_NEWBORN_INFORMATION object. Properties look fields up by
 * the string name constants in the inherited Fields collection. The static GetInstance overloads
 * obtain an object from the base or from a given Apartment and cast it to this class, and the
 * KernelGetObject overrides make the base creation hooks return this class rather than plain FILE.
 */
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Печать документов новорожденного
    /// </summary>
    [System.Serializable()]
    public class INCOMING_NEWBORN_PRINT_DOCUMENTS : VCLib.Entities.FILE
    {
        /// <summary>
        /// Passes _Entity as the data name, so a directly constructed object is bound to this
        /// entity's description.
        /// </summary>
        public INCOMING_NEWBORN_PRINT_DOCUMENTS() : base(_Entity) { }
        
        protected INCOMING_NEWBORN_PRINT_DOCUMENTS(System.String DataName) : base(DataName) { }
        
        protected INCOMING_NEWBORN_PRINT_DOCUMENTS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it forwards the stream data to
		/// the base unchanged.
		/// </summary>
		protected INCOMING_NEWBORN_PRINT_DOCUMENTS(SerializationInfo info, StreamingContext context) : base(info, context) {}		


        /// <summary>
        /// Each hook builds this exact class, which the casts in GetInstance rely on when the
        /// object comes back through the base.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, System.Object pkValue)
        {
            return new INCOMING_NEWBORN_PRINT_DOCUMENTS(od, apartment, pkValue);
        }
        
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new INCOMING_NEWBORN_PRINT_DOCUMENTS(DataName);
        }
        
        #region Именя сущности
        
        public const System.String ObjectDescription = "Печать документов новорожденного";
        
        public const System.String _Entity = "AKUZ.INCOMING_NEWBORN_PRINT_DOCUMENTS";
        
        /// <summary>
        /// Field keys for Fields[...]; the StepString pair below repeats the same text, so renaming
        /// a field means changing both.
        /// </summary>
        public const System.String chTemplateType = "TemplateType";
        
        public const System.String pIncomingNewbornInformation = "IncomingNewbornInformation";
        
        /// <summary>
        /// The two integer constants declared for the TemplateType choice, named after their
        /// values.
        /// </summary>
        public static class _TemplateType
        {
        	public const int _0 = 0;
			public const int _1 = 1;
        }
        
        public static readonly StepString sichTemplateType = new StepString("TemplateType");
        
        public static readonly StepString sipIncomingNewbornInformation = new StepString("IncomingNewbornInformation");
        #endregion
        
        #region Свойства
        
        /// <summary>
        /// Returns the field object itself rather than its value and has no setter, so callers
        /// change the choice through the field.
        /// </summary>
        public PriteTra.Common.Fields.ChoiceField TemplateType
        {
            get { return (PriteTra.Common.Fields.ChoiceField)Fields[chTemplateType]; }
        }
        
		/// <summary>
		/// The getter casts the stored Value, so null comes back as null, while a value of another
		/// type throws InvalidCastException.
		/// </summary>
		public AKUZ.Entities.INCOMING_NEWBORN_INFORMATION IncomingNewbornInformation
		{
			get { return (AKUZ.Entities.INCOMING_NEWBORN_INFORMATION)Fields[pIncomingNewbornInformation].Value; }
			set { Fields[pIncomingNewbornInformation].Value = value; }
		}
        #endregion
        
        #region Фабрика создания объектов
        
        /// <summary>
        /// A null apartment goes to the inherited static GetInstance; otherwise the apartment
        /// resolves the entity name. Either result is cast to this class.
        /// </summary>
        public new static AKUZ.Entities.INCOMING_NEWBORN_PRINT_DOCUMENTS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            return apartment == null ? (AKUZ.Entities.INCOMING_NEWBORN_PRINT_DOCUMENTS)GetInstance(_Entity, isNew) : (AKUZ.Entities.INCOMING_NEWBORN_PRINT_DOCUMENTS)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Same routing as the overload above, but loads by primary key instead of the isNew flag.
        /// </summary>
        public new static AKUZ.Entities.INCOMING_NEWBORN_PRINT_DOCUMENTS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            return apartment == null ? (AKUZ.Entities.INCOMING_NEWBORN_PRINT_DOCUMENTS)GetInstance(_Entity, primaryKey) : (AKUZ.Entities.INCOMING_NEWBORN_PRINT_DOCUMENTS)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
    }
}
