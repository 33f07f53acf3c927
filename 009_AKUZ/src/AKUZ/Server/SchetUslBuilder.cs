/*
 * Base for builders of service lines (SCHET_USL) that are tied to the case builder given to the
 * constructor. Subclasses describe where the service data lives through seven path properties.
 * CollectRequiredAttributes reads every one of them, and the defaults throw
 * NotImplementedException, so each must be overridden; an override may return null to skip that
 * part.
 */
using System;
using System.Text;
using VCLib.Common;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Server
{
    abstract class SchetUslBuilder : ISchetUslBuilder
    {
        internal readonly ISchetBuilder SluchBuilder;
        internal SchetUslBuilder(ISchetBuilder sluchBuilder)
        {
            SluchBuilder = sluchBuilder;
        }

        public virtual Path LpuPath => throw new NotImplementedException();
        public virtual Path DivisionPath => throw new NotImplementedException();
        public virtual Path PostPath => throw new NotImplementedException();
        public virtual ILexem DateInPath =>  throw new NotImplementedException();
        public virtual ILexem DateOutPath => throw new NotImplementedException();
        public virtual ILexem DsPath => throw new NotImplementedException();
        public virtual ILexem CodeUslPath => throw new NotImplementedException();

        /// <summary>
        /// The default gives every service line a count of one; overrides can add their own fields.
        /// </summary>
        public virtual void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
        {
            su.KOL_USL.Value = 1;
        }

        /// <summary>
        /// Each non-null lexem contributes its own attributes first. The post and LPU paths are
        /// then extended with the worker, speciality and code fields that the service line needs.
        /// </summary>
        public virtual void CollectRequiredAttributes(PathsCollection pc)
        {
            if (CodeUslPath != null)
                CodeUslPath.CollectRequiredAttributes(pc);
            if (DateInPath != null)
                DateInPath.CollectRequiredAttributes(pc);
            if (DateOutPath != null)
                DateOutPath.CollectRequiredAttributes(pc);
            if (DivisionPath != null)
                DivisionPath.CollectRequiredAttributes(pc);
            if (DsPath != null)
                DsPath.CollectRequiredAttributes(pc);
            if (LpuPath != null)
                LpuPath.CollectRequiredAttributes(pc);
            if (PostPath != null)
                PostPath.CollectRequiredAttributes(pc);
            if (PostPath != null)
            {
                // The classifier setting picks the speciality attribute: "V015" uses the V015
                // code, "V021" uses the V021 id, and any other value falls back to the V004
                // speciality.
                if(Configuration.GetSpecialityClassifier() == "V015")
                    pc.Add(PostPath.Add(true, new Path(POST.sipV015Speciality, V015_SPECIALITY.siaCODE)));
                else if (Configuration.GetSpecialityClassifier() == "V021")
                    pc.Add(PostPath.Add(true, new Path(POST.sipV021Speciality, V021_SPECIALITY.siaId)));
                else
                    pc.Add(PostPath.Add(true, POST.sipV004Speciality));
                pc.Add(PostPath.Add(true, POST.sipV002Profile));
                pc.Add(PostPath.Add(true, POST.siaCode));
                pc.Add(PostPath.Add(true, POST.sipWorker, WORKER.siaSnils));
                // Needs SluchBuilder.SchetBuilder assigned before this runs. SCHET_66 adds the
                // medical worker code and the EHR id, and SCHET_44 or SCHET_66 also add the
                // worker's full name.
                SCHET_44 s44 = SluchBuilder.SchetBuilder.Schet as SCHET_44;
                if (SluchBuilder.SchetBuilder.Schet is SCHET_66)
                {
                    pc.Add(PostPath.Add(true, POST.siaMedicalWorkerCode));
                    pc.Add(PostPath.Add(true, new Path(POST.sipEhrRus7pjsam6gjm, EHR_RUS_7PJSAM6GJM.siaIdEHR)));
                }
                if (s44 != null || SluchBuilder.SchetBuilder.Schet is SCHET_66)
                {
                    pc.Add(PostPath.Add(true, POST.sipWorker, WORKER.siaFirstName));
                    pc.Add(PostPath.Add(true, POST.sipWorker, WORKER.siaLastName));
                    pc.Add(PostPath.Add(true, POST.sipWorker, WORKER.siaFatherName));
                }
            }
            // The LPU path is extended only with the LPU code.
            if (LpuPath != null)
            {
                pc.Add(LpuPath.Add(true, LPU_MAIN.siaLpuCode));
            }
        }
    }
}
