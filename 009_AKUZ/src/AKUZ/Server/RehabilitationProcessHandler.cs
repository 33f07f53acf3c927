/*
 * Deletes a rehabilitation phase along with its diagnosis and the records attached to that
 * diagnosis. Prepare routes the "DeletePhase" process to DeletePhase. DeletePhase loads the
 * related collections, queues one kernel delete per record into a single process, and then runs
 * it.
 */
using VCLib.Common;
using PriteTra.Expression;
using PriteTra.Processes;
using PriteTra.Processes.LowLevel;
using AKUZ.Entities;

namespace AKUZ.Server
{
    class RehabilitationProcessHandler : PriteTra.Common.BaseHandler
    {
        /// <summary>
        /// Adds one entry to the base key list, pairing the process name that Prepare checks with
        /// the phase entity's name.
        /// </summary>
        public override System.Collections.Generic.List<PriteTra.Common.ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();
            keys.Add(new PriteTra.Common.ProcessKey("DeletePhase", "AKUZ.PHASE_REHABILITATION"));
            return keys;
        }

        /// <summary>
        /// Only the "DeletePhase" process does anything here; any other process name is ignored.
        /// </summary>
        public override void Prepare(VCLib.Common.Process process, ProcessOutput processOutput)
        {
            if (process.Name == "DeletePhase") DeletePhase(process.Object as PHASE_REHABILITATION);
        }

        void DeletePhase(PHASE_REHABILITATION phase)
        {
            var p = phase;
            // Each path names a collection, or a nested link collection, that the loops below
            // read, so it is loaded before the loops walk it.
            p.FetchAttributes = new PathsCollection();
            p.FetchAttributes.Add(new Path(PHASE_REHABILITATION.silMkfDiagnosis, MKF_DIAGNOSIS.sicMdkPosts, MDK_POST.sicRehabilitationTasks));
            p.FetchAttributes.Add(new Path(PHASE_REHABILITATION.silMkfDiagnosis, MKF_DIAGNOSIS.sicMkfDiagnosisElements));
            p.FetchAttributes.Add(new Path(PHASE_REHABILITATION.silMkfDiagnosis, MKF_DIAGNOSIS.sicRehabilitationTargets));
            p.FetchAttributes.Add(new Path(PHASE_REHABILITATION.silMkfDiagnosis, MKF_DIAGNOSIS.sicRehabilitationTasks, REHABILITATION_TASK.sicRehabilitationTechnologyDictionaryLinks));
            p.FetchAttributes.Add(new Path(PHASE_REHABILITATION.silMkfDiagnosis, MKF_DIAGNOSIS.sicRehabScaless));

            p.FetchAttributes.Add(new Path(PHASE_REHABILITATION.silMkfDiagnosis, MKF_DIAGNOSIS.sicMkfDiagnosisElements, MKF_DIAGNOSIS_ELEMENT.sicMkfElementReasonDictionaryLinks));
            p.Fetch(true);

            // Deletes are queued with each dictionary or reason link ahead of its task or element,
            // and every diagnosis collection ahead of the diagnosis, which comes before the phase.
            var pr = new VCLib.Common.Process("BLANK_PROCESS");
            foreach (REHABILITATION_TASK task in p.MkfDiagnosis.RehabilitationTasks)
            {
                foreach (var link in task.RehabilitationTechnologyDictionaryLinks) pr.Add(KernelDeleteProcess.Create(link));
                pr.Add(KernelDeleteProcess.Create(task));
            }
            foreach (var item in p.MkfDiagnosis.RehabScaless)
            {
                pr.Add(KernelDeleteProcess.Create(item));
            }
            foreach (var item in p.MkfDiagnosis.RehabilitationTargets)
            {
                pr.Add(KernelDeleteProcess.Create(item));
            }
            foreach (MKF_DIAGNOSIS_ELEMENT element in p.MkfDiagnosis.MkfDiagnosisElements)
            {
                foreach (var link in element.MkfElementReasonDictionaryLinks) pr.Add(KernelDeleteProcess.Create(link));
                pr.Add(KernelDeleteProcess.Create(element));
            }
            foreach (var item in p.MkfDiagnosis.MdkPosts)
            {
                pr.Add(KernelDeleteProcess.Create(item));
            }
            pr.Add(KernelDeleteProcess.Create(p.MkfDiagnosis));
            pr.Add(KernelDeleteProcess.Create(p));
            // Nothing is deleted until this call, which runs all the queued deletes as one
            // process.
            pr.Run();
        }
    }
}
