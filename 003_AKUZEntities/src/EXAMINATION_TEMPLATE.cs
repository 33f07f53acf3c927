/*
 * Defines a persistent entity record whose values are held in the Fields collection inherited from
 * AKUZDataObject. Each public property looks up its field by the string constant declared just
 * below it. Records are obtained through the static GetInstance methods, which go either to the
 * inherited factory or to a supplied Apartment using the _Entity name. The base class can also
 * make new objects of this exact type through the KernelGetObject overrides.
 * ExaminationTemplateType holds a reference to an EXAMINATION_TEMPLATE_TYPE record.
 */
namespace AKUZ.Entities
{
using System;
using System.ComponentModel;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.Entities;
    /// <summary>
    /// The attribute works together with the serialization constructor below, which passes
    /// SerializationInfo and StreamingContext unchanged to the base.
    /// </summary>
    [ Serializable( ) ]
    public class EXAMINATION_TEMPLATE
        : AKUZDataObject
    {
        #region ctor
        /// <summary>
        /// Passes _Entity to the base, which is the same name the static GetInstance methods ask
        /// for.
        /// </summary>
        public EXAMINATION_TEMPLATE
            (
            ) : base( _Entity )
        {
        }
        #endregion
        #region protected ctor
        protected EXAMINATION_TEMPLATE(
            string DataName
            ) : base( DataName )
        {
        }
        /// <summary>
        /// KernelGetObject uses this constructor when the base builds a record from a description,
        /// an apartment and a primary key value.
        /// </summary>
        protected EXAMINATION_TEMPLATE(
            IObjectDescription od,
            Apartment apartment,
            object pkValue
            ) : base( od, apartment, pkValue )
        {
        }
        #endregion
        #region serialization ctor
        protected EXAMINATION_TEMPLATE(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context
            ) : base( info, context )
        {
        }
        #endregion
        #region object management
        /// <summary>
        /// Returns an EXAMINATION_TEMPLATE, not a plain base object, whenever the base calls this
        /// hook. It pairs with the three-argument protected constructor.
        /// </summary>
        protected override BaseObject KernelGetObject(
            IObjectDescription od,
            Apartment apartment,
            object pkValue
            )
        {
            return new EXAMINATION_TEMPLATE(
                    od,
                    apartment,
                    pkValue
                    );
        }
        /// <summary>
        /// Passes this object's DataName, not _Entity, so the new object keeps whatever name this
        /// instance was built with.
        /// </summary>
        protected override BaseObject KernelGetObject(
            )
        {
            return new EXAMINATION_TEMPLATE(
                DataName
                    );
        }
        #endregion
        #region public properties
        /// <summary>
        /// Returns the field object itself, not its value, so callers read and write through its
        /// Value. The cast throws InvalidCastException if the field stored under this key has
        /// another type.
        /// </summary>
        public GuidField ExaminationTemplateID
        {
            get
            {
				return (GuidField)this.Fields[
                    aExaminationTemplateID
                    ];
            }
        }

        /// <summary>
        /// This is the key into Fields. The StepString beside it wraps the same text for
        /// expressions, and such step strings also serve as keys in validation errors.
        /// </summary>
        public const string aExaminationTemplateID = "ExaminationTemplateID";
        public static readonly PriteTra.Expression.StepString siaExaminationTemplateID = 
            new PriteTra.Expression.StepString("ExaminationTemplateID");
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
        public StringField Description
        {
            get
            {
				return (StringField)this.Fields[
                    aDescription
                    ];
            }
        }

        public const string aDescription = "Description";
        public static readonly PriteTra.Expression.StepString siaDescription = 
            new PriteTra.Expression.StepString("Description");
        public StringField HTML
        {
            get
            {
				return (StringField)this.Fields[
                    aHTML
                    ];
            }
        }

        public const string aHTML = "HTML";
        public static readonly PriteTra.Expression.StepString siaHTML = 
            new PriteTra.Expression.StepString("HTML");
        public StringField Lexem
        {
            get
            {
				return (StringField)this.Fields[
                    aLexem
                    ];
            }
        }

        public const string aLexem = "Lexem";
        public static readonly PriteTra.Expression.StepString siaLexem = 
            new PriteTra.Expression.StepString("Lexem");
        /// <summary>
        /// Unlike the field properties, this one reads and writes the field's Value. The cast from
        /// object returns null for a null Value and throws InvalidCastException for an object of
        /// any other type.
        /// </summary>
        public EXAMINATION_TEMPLATE_TYPE ExaminationTemplateType
        {
            get
            {
                return (EXAMINATION_TEMPLATE_TYPE)this.Fields[pExaminationTemplateType].Value;
            }
            set
            {
				this.Fields[pExaminationTemplateType].Value = value;
            }
        }

        public const string pExaminationTemplateType = "ExaminationTemplateType";

		public static readonly PriteTra.Expression.StepString sipExaminationTemplateType = 
		    new PriteTra.Expression.StepString("ExaminationTemplateType");
        #endregion
        #region static
        public const string ObjectDescription = "Предустановленный шаблон";
        public const string _Entity = "AKUZ.EXAMINATION_TEMPLATE";
        
        /// <summary>
        /// Without an apartment, the two-argument call binds to the inherited GetInstance, because
        /// neither overload here accepts a string followed by a bool. With an apartment, the
        /// apartment supplies the object. In both cases the result is cast, so an object of another
        /// type throws.
        /// </summary>
        public static EXAMINATION_TEMPLATE GetInstance(
            bool isNew = true, 
            Apartment apartment = null
            )
        {
            if( apartment == null )
                return (EXAMINATION_TEMPLATE)GetInstance( _Entity, isNew );
            else
                return (EXAMINATION_TEMPLATE)apartment.GetInstance( _Entity, isNew );
        }
        /// <summary>
        /// A bool argument selects the overload above, not this one. For example,
        /// GetInstance(false) passes false as isNew and does not treat it as a key.
        /// </summary>
        public static EXAMINATION_TEMPLATE GetInstance(
            object primaryKey,
            Apartment apartment = null
            )
        {
            if( apartment == null ) 
                return (EXAMINATION_TEMPLATE)GetInstance( _Entity, primaryKey );
            else
                return (EXAMINATION_TEMPLATE)apartment.GetInstance( _Entity, primaryKey );
        }
        #endregion
    }
}
