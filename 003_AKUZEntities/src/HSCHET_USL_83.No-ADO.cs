using System;
using System.Data.Common;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace AKUZ.Entities
{
    /// <summary>
    /// Сущность "Реестр услуг 83"
    /// </summary>
    [Serializable]
    public class HSCHET_USL_83 : HSCHET_USL
    {
        #region Константы полей
            /// <summary>
            /// Constant associated to choice "PR_II"
            /// </summary>
            public const String chPR_II = "PR_II";

            /// <summary>
            /// Constants that represent the values associated to choice PR_II:
            /// </summary>
            public static class _PR_II 
            {
                /// <summary>
                /// PR_II declares only the values 0 and 1. Each constant's name mirrors its stored
                /// integer.
                /// </summary>
                public const int _0 = 0;
                /// <summary>
                /// Callers compare the PR_II ChoiceField against these integers, so any new value
                /// needs its own constant here.
                /// </summary>
                public const int _1 = 1;
            }
            /// <summary>
            /// Constant associated to choice "PR_PAT"
            /// </summary>
            public const String chPR_PAT = "PR_PAT";

            /// <summary>
            /// Constants that represent the values associated to choice PR_PAT:
            /// </summary>
            public static class _PR_PAT 
            {
                /// <summary>
                /// PR_PAT also declares only 0 and 1. It is a separate choice from PR_II, although
                /// the values coincide.
                /// </summary>
                public const int _0 = 0;
                /// <summary>
                /// Use _PR_PAT, not _PR_II, when testing the PR_PAT field, even though the numbers
                /// match.
                /// </summary>
                public const int _1 = 1;
            }
        #endregion 
        /// <summary>
        /// Constant associated to description
        /// </summary>
        public new const String ObjectDescription = "Реестр услуг 83"; 
        /// <summary>
        /// Constant for entity name
        /// </summary>
        public new const String _Entity = "AKUZ.HSCHET_USL_83"; 
        #region Конструкторы

        /// <summary>
        /// Constructor for a new entity: AKUZ.HSCHET_USL_83 - Реестр услуг 83
        /// </summary>
        public HSCHET_USL_83() : base("AKUZ.HSCHET_USL_83") { }

        /// <summary>
        /// Constructor for managing an entity: AKUZ.HSCHET_USL_83 - Реестр услуг 83
        /// </summary>
        protected HSCHET_USL_83(string DataName) : base(DataName) { }

        /// <summary>
        /// Constructor for managing an existing object with specific interface and apartment
        /// </summary>
        protected HSCHET_USL_83(IObjectDescription od, Apartment apartment, object pkValue)
            :base(od, apartment, pkValue) { }

        /// <summary>
        /// Constructor for serialization.
        /// </summary>
        protected HSCHET_USL_83(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // This returns HSCHET_USL_83 so that framework-built objects expose PR_II and PR_PAT
            // and pass the casts in GetInstance.
            return new HSCHET_USL_83(od, apartment, pkValue);
        }

        /// <summary>
        /// Method to start a new instance of another descendant (children) of this class.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // This keeps this instance's DataName rather than _Entity, so a derived data name is
            // preserved.
            return new HSCHET_USL_83(this.DataName);
        }
        #endregion
        #region Свойства для полей

        /// <summary>
        /// Property that returns the data type (ChoiceField) related to choice: PR_II.
        /// There is a set of static constants <see cref="AKUZ.Entities.HSCHET_USL_83._PR_II"/> 
        /// that can be used to retrive value of this choice.
        /// You can get the value of option "description", associated to a given constant in 
        /// the table HSCHET_USL_83 from class _PR_II
        /// </summary>
        public ChoiceField PR_II { get { return (ChoiceField)this.Fields[chPR_II]; } }

        /// <summary>
        /// Property that returns the data type (ChoiceField) related to choice: PR_PAT.
        /// There is a set of static constants <see cref="AKUZ.Entities.HSCHET_USL_83._PR_PAT"/> 
        /// that can be used to retrive value of this choice.
        /// You can get the value of option "description", associated to a given constant in 
        /// the table HSCHET_USL_83 from class _PR_PAT
        /// </summary>
        public ChoiceField PR_PAT { get { return (ChoiceField)this.Fields[chPR_PAT]; } }

        #endregion
        #region Методы получения экземпляров
        /// <summary>
        /// Gets an instance of this class.
        /// Optionally it's possible to set that you want to create a new instance.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_83 GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // This binds to the inherited (string, bool) overload and does not recurse. isNew
            // defaults to true, and the apartment, when given, owns the instance.
            return apartment == null ? (HSCHET_USL_83)GetInstance(_Entity, isNew) : (HSCHET_USL_83)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Gets an instance of this class pointing to a record with specific primary key value.
        /// Optionally you can set to which memory it will belong, it means, you can determine if
        /// the returned instance can be used only in the context of another object.
        /// </summary>
        public static new HSCHET_USL_83 GetInstance(object primaryKey, Apartment apartment = null)
        {
            // This is the inherited key lookup; the cast throws if the loaded object is not an
            // HSCHET_USL_83.
            return apartment == null ? (HSCHET_USL_83)GetInstance(_Entity, primaryKey) : (HSCHET_USL_83)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Ярлыки на параметры

        /// <summary>
        /// Ярлык на атрибут: PR_II
        /// </summary>
        public static readonly StepString sichPR_II = new StepString("PR_II");

        /// <summary>
        /// Ярлык на атрибут: PR_PAT
        /// </summary>
        public static readonly StepString sichPR_PAT = new StepString("PR_PAT");

        #endregion
    }
}
