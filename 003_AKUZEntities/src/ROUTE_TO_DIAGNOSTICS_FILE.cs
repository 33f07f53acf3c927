/*
 * Defines a data entity that extends the VCLib file entity and is registered under one entity
 * name, which the public constructor and both factory methods pass on. It exposes a choice field
 * for the file type and a reference to a route-to-diagnostics sample object, both read through the
 * inherited Fields collection by string key. Creation and loading go through an Apartment when one
 * is given, else through BaseObject's static lookup.
 */
using System;
using System.Xml.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;
using VCLib.Common;
using VCLib.Entities;
using ICSharpCode.SharpZipLib.Zip;

namespace AKUZ.Entities
{
    [Serializable]
    public class ROUTE_TO_DIAGNOSTICS_FILE: VCLib.Entities.FILE
    {
        #region [Статические поля]
        /// <summary>
        /// Keys into Fields; the StepString statics below wrap these same names.
        /// </summary>
        public const string chFileType = "FileType";
        public const string pRouteToDiagnosticsSamples = "RouteToDiagnosticsSamples";

        public const string ObjectDescription = "Файл образца";
        public const string _Entity = "AKUZ.ROUTE_TO_DIAGNOSTICS_FILE";

        public static readonly StepString sichFileType = new StepString(chFileType);
        public static readonly StepString sipRouteToDiagnosticsSamples = new StepString(pRouteToDiagnosticsSamples);

        /// <summary>
        /// Integer choice codes 0, 1 and 2 for the FileType field.
        /// </summary>
        public static class _FileType
        {
            public const int _0 = 0;
            public const int _1 = 1;
            public const int _2 = 2;
        };


        #endregion [Статические поля]
        #region [Конструкторы]
        public ROUTE_TO_DIAGNOSTICS_FILE() : base(_Entity) { }

        protected ROUTE_TO_DIAGNOSTICS_FILE(string DataName) : base(DataName) { }
        protected ROUTE_TO_DIAGNOSTICS_FILE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected ROUTE_TO_DIAGNOSTICS_FILE(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion [Конструкторы]
        #region [Перегрузки]
        /// <summary>
        /// Both overrides build this subclass, so base code that creates objects through them gets
        /// a ROUTE_TO_DIAGNOSTICS_FILE rather than a plain FILE.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new ROUTE_TO_DIAGNOSTICS_FILE(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new ROUTE_TO_DIAGNOSTICS_FILE(this.DataName);
        }

        #endregion [Перегрузки]
        #region [Определения полей]
        public ChoiceField FileType
        {
            // Direct cast: throws InvalidCastException if the field under this key is not a
            // ChoiceField.
            get { return (ChoiceField)Fields[chFileType]; }
        }
        public ROUTE_TO_DIAGNOSTICS_SAMPLES RouteToDiagnosticsSamples
        {
            // Casts the stored Value, so a null value yields null and a value of another type
            // throws.
            get { return (ROUTE_TO_DIAGNOSTICS_SAMPLES)Fields[pRouteToDiagnosticsSamples].Value; }
            set { Fields[pRouteToDiagnosticsSamples].Value = value; }
        }

        #endregion [Определения полей]

        #region [Методы экземпляра класса]
        public static ROUTE_TO_DIAGNOSTICS_FILE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // With no apartment, falls back to BaseObject's static GetInstance; isNew is passed
            // through unchanged.
            if (apartment == null) return (ROUTE_TO_DIAGNOSTICS_FILE)BaseObject.GetInstance(_Entity, isNew); else return (ROUTE_TO_DIAGNOSTICS_FILE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// A bool argument binds to the overload above, so GetInstance(true) creates an instance
        /// rather than looking up a key.
        /// </summary>
        public static ROUTE_TO_DIAGNOSTICS_FILE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null) return (ROUTE_TO_DIAGNOSTICS_FILE)BaseObject.GetInstance(_Entity, primaryKey); else return (ROUTE_TO_DIAGNOSTICS_FILE)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion [Методы экземпляра класса]
    } // AKUZ.ROUTE_TO_DIAGNOSTICS_FILE
}
