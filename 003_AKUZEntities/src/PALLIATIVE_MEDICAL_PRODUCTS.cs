/*
 * Defines "AKUZ.PALLIATIVE_MEDICAL_PRODUCTS", an entity with a GUID key, string MNN and TRN
 * attributes, a MedicalProduct flag and a MedicinesType choice field. It also nests named integer
 * values 0 to 4 under _MedicinesType. Each property casts an entry of the inherited Fields
 * collection, found by its string constant. The GetInstance overloads get new or stored instances
 * through BaseObject or a given Apartment.
 */
using System;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Expression;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;

using VCLib.Entities;

using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Описание класса PALLIATIVE_MEDICAL_PRODUCTS
    /// </summary>
    [Serializable]
    public class PALLIATIVE_MEDICAL_PRODUCTS : AKUZDataObject
    {
        /// <summary>
        /// Five integer values, 0 through 4, grouped under the MedicinesType name next to the
        /// MedicinesType ChoiceField.
        /// </summary>
        public static class _MedicinesType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }

        #region Constants
        
        /// <summary>
        /// Each attribute has a StepString for expressions and a const string used as its Fields
        /// key; both carry the same text.
        /// </summary>
        public static readonly PriteTra.Expression.StepString siaPalliativeMedicalProductsID = new PriteTra.Expression.StepString("PalliativeMedicalProductsID");
        public const string aPalliativeMedicalProductsID = "PalliativeMedicalProductsID";
        public static readonly PriteTra.Expression.StepString siaMNN = new PriteTra.Expression.StepString("MNN");
        public const string aMNN = "MNN";
        public static readonly PriteTra.Expression.StepString siaMedicalProduct = new PriteTra.Expression.StepString("MedicalProduct");
        public const string aMedicalProduct = "MedicalProduct";
        public static readonly PriteTra.Expression.StepString siaTRN = new PriteTra.Expression.StepString("TRN");
        public const string aTRN = "TRN";

        /// <summary>
        /// The choice attribute uses the sich and ch prefixes, and its const is the key for the
        /// ChoiceField accessor.
        /// </summary>
        public static readonly PriteTra.Expression.StepString sichMedicinesType = new PriteTra.Expression.StepString("MedicinesType");
        public const string chMedicinesType = "MedicinesType";
        public const string ObjectDescription = "Лекарственные препараты";

        /// <summary>
        /// Entity name used by the public constructor and both GetInstance overloads.
        /// </summary>
        public const String _Entity                     = "AKUZ.PALLIATIVE_MEDICAL_PRODUCTS";
        #endregion

        #region Constructor
        public PALLIATIVE_MEDICAL_PRODUCTS()
            : base(_Entity)
        {
        }

        protected PALLIATIVE_MEDICAL_PRODUCTS(String DataName)
            : base(DataName)
        {
        }
        protected PALLIATIVE_MEDICAL_PRODUCTS(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor; it forwards the stored data to the base.
        /// </summary>
        protected PALLIATIVE_MEDICAL_PRODUCTS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
        #region Очень клёвые методы которые надо переопределить
        //построение экземпляра БД (переопределять такой)
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
        {
            // Returns this subclass built from the given description, apartment and key.
            return new PALLIATIVE_MEDICAL_PRODUCTS(od, apartment, pkValue);
        }
        //построение нового экземпляра в БД (переопределять такой)
        protected override BaseObject KernelGetObject()
        {
            // Builds a new instance carrying this object's DataName.
            return new PALLIATIVE_MEDICAL_PRODUCTS(DataName);
        }
        #endregion

        #region Variables

		public GuidField PalliativeMedicalProductsID
		{
		    get { return (GuidField)Fields[aPalliativeMedicalProductsID]; }   
		}

		public StringField MNN
		{
		    get { return (StringField)Fields[aMNN]; }   
		}

		/// <summary>
		/// MedicalProduct is a BoolField: a flag on this record, not a link to a
		/// PALLIATIVE_MEDICAL_PRODUCT.
		/// </summary>
		public BoolField MedicalProduct
		{
		    get { return (BoolField)Fields[aMedicalProduct]; }   
		}

		public StringField TRN
		{
		    get { return (StringField)Fields[aTRN]; }   
		}

		public ChoiceField MedicinesType
		{
		    // The cast throws if the entry under chMedicinesType is not a ChoiceField.
		    get { return (ChoiceField)Fields[chMedicinesType]; }   
		}


		///<summary>
		///Добавление нового элемента БД с возможностью выбора экземпляра
		///</summary>
		public static PALLIATIVE_MEDICAL_PRODUCTS GetInstance(bool isNew = true, Apartment apartment = null)
		{
		    // A null apartment uses BaseObject.GetInstance; otherwise the apartment supplies the
		    // instance. GetInstance() with no arguments lands here with isNew set to true.
		    if (apartment == null)
		        return (PALLIATIVE_MEDICAL_PRODUCTS)BaseObject.GetInstance(_Entity, isNew);

 		    return (PALLIATIVE_MEDICAL_PRODUCTS)apartment.GetInstance(_Entity, isNew);
 		}

		/// <summary>
		///Вызов элемента БД с возможностью выбора экземпляра
		///</summary>
		public static PALLIATIVE_MEDICAL_PRODUCTS GetInstance(object primaryKey, Apartment apartment = null)
		{
		    // Any argument that is not a bool, such as a Guid key, selects this overload; a result
		    // of another type makes the cast throw.
		    if (apartment == null)
				return (PALLIATIVE_MEDICAL_PRODUCTS)BaseObject.GetInstance(_Entity, primaryKey);

 		    return (PALLIATIVE_MEDICAL_PRODUCTS)apartment.GetInstance(_Entity, primaryKey);
 		}


		#endregion // Составные свойства элемента БД

    }
}
