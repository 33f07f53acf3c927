/*
 * Defines a persistent record that groups templates. Besides its ID and name, it holds references
 * to an LPU_MAIN and an ENTITIES object and a child list named ExaminationTemplates. Values live
 * in the inherited Fields collection and are reached through properties keyed by string constants.
 * Initialize first runs the base version, then fills LpuMain from LocalConfiguration through
 * SetMO, which skips a null value. Records come from GetInstance, using either the inherited
 * factory or a supplied Apartment, and the base can make more objects of this type through
 * KernelGetObject.
 */
namespace AKUZ.Entities
{
using System;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Entities;
    /// <summary>
    /// Serialization relies on this attribute together with the protected constructor that hands
    /// its state to the base.
    /// </summary>
    [ Serializable( ) ]
    public class EXAMINATION_TEMPLATE_TYPE
        : AKUZDataObject
    {
        #region ctor
        /// <summary>
        /// Registers the object under _Entity, the same name used by the static GetInstance
        /// methods.
        /// </summary>
        public EXAMINATION_TEMPLATE_TYPE
            (
            ) : base( _Entity )
        {
        }
        #endregion
        #region protected ctor
        protected EXAMINATION_TEMPLATE_TYPE(
            string DataName
            ) : base( DataName )
        {
        }
        protected EXAMINATION_TEMPLATE_TYPE(
            IObjectDescription od,
            Apartment apartment,
            object pkValue
            ) : base( od, apartment, pkValue )
        {
        }
        #endregion
        #region serialization ctor
        protected EXAMINATION_TEMPLATE_TYPE(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context
            ) : base( info, context )
        {
        }
        #endregion
        #region object management
        /// <summary>
        /// Builds an EXAMINATION_TEMPLATE_TYPE from a description, an apartment and a key, so
        /// objects made by the base have this concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(
            IObjectDescription od,
            Apartment apartment,
            object pkValue
            )
        {
            return new EXAMINATION_TEMPLATE_TYPE(
                    od,
                    apartment,
                    pkValue
                    );
        }
        /// <summary>
        /// Builds an object with this instance's DataName instead of _Entity.
        /// </summary>
        protected override BaseObject KernelGetObject(
            )
        {
            return new EXAMINATION_TEMPLATE_TYPE(
                DataName
                    );
        }
        #endregion
        #region public properties
        /// <summary>
        /// Gives callers the GuidField object, so they use its Value to read the ID. A field of
        /// another type under this key throws InvalidCastException.
        /// </summary>
        public GuidField ExaminationTemplateTypeID
        {
            get
            {
				return (GuidField)this.Fields[
                    aExaminationTemplateTypeID
                    ];
            }
        }

        public const string aExaminationTemplateTypeID = "ExaminationTemplateTypeID";
        public static readonly PriteTra.Expression.StepString siaExaminationTemplateTypeID = 
            new PriteTra.Expression.StepString("ExaminationTemplateTypeID");
        public StringField Name
        {
            get
            {
				return (StringField)this.Fields[
                    aName
                    ];
            }
        }

        public const string aName = "Name";
        public static readonly PriteTra.Expression.StepString siaName = 
            new PriteTra.Expression.StepString("Name");
        /// <summary>
        /// Reads and writes the stored Value as an LPU_MAIN. Null passes through the cast, and a
        /// different object type throws InvalidCastException.
        /// </summary>
        public LPU_MAIN LpuMain
        {
            get
            {
                return (LPU_MAIN)this.Fields[pLpuMain].Value;
            }
            set
            {
				this.Fields[pLpuMain].Value = value;
            }
        }

        public const string pLpuMain = "LpuMain";

		public static readonly PriteTra.Expression.StepString sipLpuMain = 
		    new PriteTra.Expression.StepString("LpuMain");
        public ENTITIES Entities
        {
            get
            {
                return (ENTITIES)this.Fields[pEntities].Value;
            }
            set
            {
				this.Fields[pEntities].Value = value;
            }
        }

        public const string pEntities = "Entities";

		public static readonly PriteTra.Expression.StepString sipEntities = 
		    new PriteTra.Expression.StepString("Entities");
        /// <summary>
        /// Casts the field object itself, not its Value, to ChildList. Since a cast does not copy
        /// the reference, changes made through the returned list act on the collection held in this
        /// record's Fields.
        /// </summary>
        public ChildList ExaminationTemplates
        {
            get
            {
                return (ChildList)this.Fields[cExaminationTemplates];
            }
        }

        public const string cExaminationTemplates = "ExaminationTemplates";
        public static readonly PriteTra.Expression.StepString sicExaminationTemplates = 
            new PriteTra.Expression.StepString("ExaminationTemplates");
        #endregion
        #region static
        public const string ObjectDescription = "Тип предустановленных шаблонов";
        public const string _Entity = "AKUZ.EXAMINATION_TEMPLATE_TYPE";
        
        /// <summary>
        /// Overload resolution sends the inner two-argument call to the inherited GetInstance,
        /// because no overload here takes a string and a bool. An overload with that signature
        /// added here would make this method call itself.
        /// </summary>
        public static EXAMINATION_TEMPLATE_TYPE GetInstance(
            bool isNew = true, 
            Apartment apartment = null
            )
        {
            if( apartment == null )
                return (EXAMINATION_TEMPLATE_TYPE)GetInstance( _Entity, isNew );
            else
                return (EXAMINATION_TEMPLATE_TYPE)apartment.GetInstance( _Entity, isNew );
        }
        /// <summary>
        /// A bool argument goes to the isNew overload above, so a key is only looked up when it is
        /// passed as a non-bool expression.
        /// </summary>
        public static EXAMINATION_TEMPLATE_TYPE GetInstance(
            object primaryKey,
            Apartment apartment = null
            )
        {
            if( apartment == null ) 
                return (EXAMINATION_TEMPLATE_TYPE)GetInstance( _Entity, primaryKey );
            else
                return (EXAMINATION_TEMPLATE_TYPE)apartment.GetInstance( _Entity, primaryKey );
        }
        #endregion
		#region Initialize
		/// <summary>
		/// Calls the base first, so the LpuMain assignment is applied after the base setup has run.
		/// </summary>
		protected override void Initialize( )
		{
			base.Initialize( );
			//*[ Initialize
            SetMO(LocalConfiguration.LpuMain);
			//]*
		}

        /// <summary>
        /// A null argument returns without touching LpuMain, so the field is never cleared through
        /// this method. For example, when LocalConfiguration.LpuMain is null, Initialize leaves
        /// LpuMain as the base setup left it.
        /// </summary>
        public void SetMO(LPU_MAIN mo)
        {
            if (mo == null)
                return;
            this.LpuMain = mo;
        }
		#endregion
    }
}
