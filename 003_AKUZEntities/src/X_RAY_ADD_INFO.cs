/*
 * Extends the diagnostics-route additional info with an X-ray type choice and a child list of
 * `X_RAY_ADD_PARAMS` rows. Under a validation context, `GetRequiredAttributes` declares each row's
 * `ExaminationArea` and `DiagnosticsDictionary` as required paths. `InternalValidate` enforces
 * that at least one row exists and that each row has both values. Field access, factories and
 * lexems follow the same pattern as the other entity classes.
 */
namespace AKUZ.Entities {
    using System;
    using System.Runtime.Serialization;
    using PriteTra;
    using PriteTra.Expression;
    using PriteTra.Common;
    using PriteTra.Common.Fields;
    using PriteTra.Common.Collections;
    
    [Serializable()]
    public class X_RAY_ADD_INFO : ROUTE_TO_DIAGNOSTICS_ADD_INFO {
        public const string chXRayType = "XRayType";
        
        public const string cXRayAddParamss = "XRayAddParamss";
        
        /// <summary>
        /// Integer values the `XRayType` choice field can take, 0 through 6.
        /// </summary>
        public static class _XRayType {
            public const int _0 = 0;
            
            public const int _1 = 1;
            
            public const int _2 = 2;
            
            public const int _3 = 3;
            
            public const int _4 = 4;
            
            public const int _5 = 5;
            
            public const int _6 = 6;
        }
        
        public const string ObjectDescription = "Дополнительная информация лучевой диагностики";

        public const string _Entity = "AKUZ.X_RAY_ADD_INFO";
        
        public X_RAY_ADD_INFO() : 
                base("AKUZ.X_RAY_ADD_INFO") {
        }

        protected X_RAY_ADD_INFO(string DataName) : 
                base(DataName) {
        }
        
        protected X_RAY_ADD_INFO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue) {
        }
        
        protected X_RAY_ADD_INFO(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) {
            return new X_RAY_ADD_INFO(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject() {
            return new X_RAY_ADD_INFO(this.DataName);
        }

        public ChoiceField XRayType {
            get {
                return ((ChoiceField)(this.Fields[chXRayType]));
            }
        }
        
        public ChildList XRayAddParamss {
            get {
                return ((ChildList)(this.Fields[cXRayAddParamss]));
            }
        }

        /// <summary>
        /// With no apartment, resolves through the inherited static lookup by entity name;
        /// otherwise the apartment creates or fetches the object.
        /// </summary>
        public static X_RAY_ADD_INFO GetInstance(bool isNew = true, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((X_RAY_ADD_INFO)(GetInstance(X_RAY_ADD_INFO._Entity, isNew)));
            }
            return ((X_RAY_ADD_INFO)(apartment.GetInstance(X_RAY_ADD_INFO._Entity, isNew)));
        }
        
        public static X_RAY_ADD_INFO GetInstance(object primaryKey, Apartment apartment = null) {
            if ((apartment == null)) {
                return ((X_RAY_ADD_INFO)(GetInstance(X_RAY_ADD_INFO._Entity, primaryKey)));
            }
            return ((X_RAY_ADD_INFO)(apartment.GetInstance(X_RAY_ADD_INFO._Entity, primaryKey)));
        }
        
        /// <summary>
        /// Only a `ValidationContext` adds paths. The two paths lead through the parameter child
        /// list to each row's examination area and dictionary entry, matching what
        /// `InternalValidate` reads.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            PriteTra.Expression.PathsCollection ret = base.GetRequiredAttributes(context);
            if ((context as PriteTra.ValidationContext != null)) {
                PriteTra.Expression.PathsCollection d = ret;
                PriteTra.Expression.PathsCollection c = new PriteTra.Expression.PathsCollection();
                c.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                    X_RAY_ADD_INFO.sicXRayAddParamss,
                                    X_RAY_ADD_PARAMS.sichExaminationArea,
                                    }));
                c.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] {
                                    X_RAY_ADD_INFO.sicXRayAddParamss,
                                    X_RAY_ADD_PARAMS.sipDiagnosticsDictionary,
                                    }));
                d.Add(c);
            }
            return ret;
        }
        
        protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) {
            ValidateErrorsCollection ret = base.InternalValidate(context);
            // An empty list yields the single "no area and organ" error, and no rows are
            // inspected.
            if (this.XRayAddParamss.Count == 0) {
                ret[this, X_RAY_ADD_INFO.sicXRayAddParamss] = "Не указано обязательное поле: область и орган обследования";
            } else {
                // Every message is stored under the same key, this object plus
                // `sicXRayAddParamss`. For a row missing both values, the organ message is
                // assigned after the area message, and a later row's assignment follows an earlier
                // row's.
                foreach(X_RAY_ADD_PARAMS x in this.XRayAddParamss) {
                    if (x.ExaminationArea.IsNull) {
                        ret[this, X_RAY_ADD_INFO.sicXRayAddParamss] = "Не указано обязательное поле: область обследования";
                    }
                    if (x.DiagnosticsDictionary == null) {
                        ret[this, X_RAY_ADD_INFO.sicXRayAddParamss] = "Не указано обязательное поле: орган обследования";
                    }
                }
            }
            return ret;
        }
        
        public static readonly StepString sichXRayType = new StepString(chXRayType);
        
        public static readonly StepString sicXRayAddParamss = new StepString(cXRayAddParamss);
    }
}
