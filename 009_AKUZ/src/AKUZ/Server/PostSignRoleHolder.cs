/*
 * Caches, per post, the bindings that tie the post to a signing role for electronic medical
 * documents, and hands them out through the GetPostSignRoleProcess process. Prepare fills the
 * cache for a post on its first request by querying all of its bindings and keying each one by EHR
 * code, sign type and document type ID. Notify drops cached posts when a binding, a post or a
 * worker changes. Both paths take the static per-worker lock before touching a post, so a reload
 * and an invalidation for posts of the same worker run one at a time. Binding updates also stamp
 * an update time, kept locally and sent to a TimeStampHolderSet process, and Prepare returns that
 * time with the binding.
 */
using System;
using System.Collections.Generic;
using PriteTra.Expression;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Threading;

namespace AKUZ.Server
{
    /*~~ Заголовок класса ~~*/

    public class PostSignRoleHolder : VCLib.Common.HolderBase
    {
        //Замки на изменение должностей сотрудника. Ключ - ID сотрудника
        private static readonly Locker<Guid> PIX_Locker = new Locker<Guid>();
        //Должности и их роли по ID должности. Ключ POST.ID, в состав значения входят POST_SIGN_ROLE с ключом
        //{SignRole.EhrRus.CodeEHR}/{SignRole.SignType}/{SignRole.EmdrDocType.ID}
        private Dictionary<int, Dictionary<string, POST_SIGN_ROLE>> postRoles = new Dictionary<int, Dictionary<string, POST_SIGN_ROLE>>();
        //Данные о обновлениях. Ключ - DataName и ID записи POST_SIGN_ROLE
        private Dictionary<string, DateTime> updateInfos = new Dictionary<string, DateTime>();

        public PostSignRoleHolder()
        {
            this.Description = "Холдер справочника Связка должности и роли сотрудника при подписи ЭМД";
        }

        /// <summary>
        /// Subscribes to inserts, updates and deletes of bindings, but to updates only for posts
        /// and workers, so the POST and WORKER branches of Notify are reached through updates under
        /// these keys.
        /// </summary>
        public override List<ProcessKey> GetNotifyKeys()
        {
            return new List<ProcessKey>
            {
                new ProcessKey("KERNEL_INSERT", "AKUZ.POST_SIGN_ROLE"),
                new ProcessKey("KERNEL_UPDATE", "AKUZ.POST_SIGN_ROLE"),
                new ProcessKey("KERNEL_DELETE", "AKUZ.POST_SIGN_ROLE"),
                new ProcessKey("KERNEL_UPDATE", "AKUZ.POST"),
                new ProcessKey("KERNEL_UPDATE", "AKUZ.WORKER")
            };
        }

        /// <summary>
        /// Acts only in the After stage, once the change is applied, so the refetches below read
        /// the stored state. Each branch fetches the owning worker, takes that worker's lock, drops
        /// the affected post entries and may stamp update times. The next Prepare for a dropped
        /// post then rebuilds it from the database.
        /// </summary>
        public override void Notify(NotifyStage stage, VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            if (stage == NotifyStage.After)
                switch (process.Name)
                {
                    case "KERNEL_DELETE":
                    case "KERNEL_INSERT":
                    case "KERNEL_UPDATE":
                        POST_SIGN_ROLE psRole = process.Object as POST_SIGN_ROLE;
                        if (psRole != null)
                        {
                            //Переподгружаем привязку в рамках того же объекта
                            psRole.FetchAttributes = new PathsCollection();
                            // Loads the binding's post together with the post's worker, because
                            // the worker ID selects the lock and the post ID selects the cache
                            // entry.
                            psRole.FetchAttributes.Add(new Path(new ILexem[] { POST_SIGN_ROLE.sipPost, POST.sipWorker }));
                            psRole.Fetch(false);
                            var currSGuid = psRole.Post.Worker.WorkerID.Value;
                            Guid uGuid = PIX_Locker.Wait(currSGuid);
                            try
                            {
                                // Holds the dictionary lock only for the removal. The worker lock
                                // around it makes this wait for any Prepare that is filling a post
                                // of the same worker.
                                lock (postRoles)
                                    postRoles.Remove(psRole.Post.ResourceID.Value);
                                // Inserts and deletes only drop the cache entry; only an update
                                // records a new timestamp for the binding.
                                if ("KERNEL_UPDATE".Equals(process.Name))
                                    this.UpdateInfos(psRole);
                            }
                            finally
                            {
                                PIX_Locker.Set(uGuid);
                            }
                        }
                        else
                        {
                            POST post = process.Object as POST;
                            if (post != null) //Изменилась должность - сбрасываем кеш ее привязок
                            {
                                POST pst = post;
                                pst.FetchAttributes = new PathsCollection();
                                pst.FetchAttributes.Add(POST.sicPostSignRoles);
                                pst.FetchAttributes.Add(POST.sipWorker);
                                // Fetches the post's bindings as well as its worker, so each
                                // binding of the changed post gets a fresh timestamp after the
                                // post's entry is dropped.
                                post.Fetch();
                                var postGuid = post.Worker.WorkerID.Value;
                                Guid uGuid = PIX_Locker.Wait(postGuid);
                                try
                                {
                                    lock (postRoles)
                                        postRoles.Remove(post.ResourceID.Value);
                                    foreach (POST_SIGN_ROLE item in post.PostSignRoles)
                                        this.UpdateInfos(item);
                                }
                                finally
                                {
                                    PIX_Locker.Set(uGuid);
                                }
                            }
                            else
                                if (process.Object is WORKER)
                                { //Изменился сотрудник - сбрасываем кеши всех ЕГО должностей
                                    // Loads every post of the worker with the bindings of each,
                                    // all handled under a single lock for the worker's ID.
                                    WORKER wrkr = process.Object as WORKER;
                                    wrkr.FetchAttributes = new PathsCollection();
                                    wrkr.FetchAttributes.Add(new Path(new ILexem[] { WORKER.sicPosts, POST.sicPostSignRoles }));
                                    wrkr.Fetch();
                                    Guid uGuid = PIX_Locker.Wait(wrkr.WorkerID.Value);
                                    try
                                    {
                                        // Drops and stamps post by post; a worker with no posts
                                        // changes nothing.
                                        foreach (POST item in wrkr.Posts)
                                        {
                                            lock (postRoles)
                                                postRoles.Remove(item.ResourceID.Value);
                                            foreach (POST_SIGN_ROLE wrkrPsRole in item.PostSignRoles)
                                                this.UpdateInfos(wrkrPsRole);
                                        }
                                    }
                                    finally
                                    {
                                        PIX_Locker.Set(uGuid);
                                    }
                                }
                        }
                        break;
                }
        }

        /// <summary>
        /// Records the current local time as the binding's update time in the instance map, then
        /// pushes the same key and time to the TimeStampHolderSet process with a lifetime of 30
        /// days. Prepare reads the time only from the local map, which holds times stamped by this
        /// instance.
        /// </summary>
        private void UpdateInfos(POST_SIGN_ROLE psRole)
        {
            DateTime updTime = DateTime.Now;
            // The key is the binding's DataName followed directly by its ID, with no separator,
            // which is the same form Prepare uses to look the time up.
            string key = psRole.DataName + psRole.PostSignRoleID.Value.ToString();
            lock (updateInfos)
                updateInfos[key] = updTime;
            //Записываем в холдер ID процесса и время обновления
            VCLib.Common.Process setProcess = new VCLib.Common.Process("TimeStampHolderSet");
            // The key is passed as a one-element string array.
            setProcess.SetParameterValue("Key", new string[] { key });
            setProcess.SetParameterValue("timeStamp", updTime);
            setProcess.SetParameterValue("lifeTime", new TimeSpan(30, 0, 0, 0));
            setProcess.Run();
        }

        /// <summary>
        /// Starting with an empty post cache makes every post load from the database on its first
        /// request; recorded update times are kept.
        /// </summary>
        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            lock (postRoles)
                postRoles.Clear();
        }

        protected override void OnStop()
        {
            // Stopping empties the post cache as well, so nothing filled before the stop is served
            // after a restart.
            base.OnStop();
            lock (postRoles)
                postRoles.Clear();
        }

        /*~~ Работа с процессами ~~*/

        public static readonly VCLib.Common.ComponentKey Key = new VCLib.Common.ComponentKey("AKUZ", "PostSignRoleHolder");

        public override List<ProcessKey> GetProcessKeys()
        {
            // Adds the binding lookup on posts to whatever processes the base holder already
            // handles.
            List<ProcessKey> resList = base.GetProcessKeys();
            resList.Add(new ProcessKey("GetPostSignRoleProcess", "AKUZ.POST"));
            return resList;
        }

        public override void Prepare(VCLib.Common.Process process, VCLib.Common.ProcessOutput processOutput)
        {
            // Serves GetPostSignRoleProcess for the post given as the process object and passes
            // every other process to the base holder. The output POST_SIGN_ROLE is set to the
            // matching binding or to null. UpdateTime is added when a time has been recorded for
            // that binding.
            if (process.Name == "GetPostSignRoleProcess")
            {
                POST post = (POST)process.Object;
                post.FetchAttributes = new PathsCollection();
                post.FetchAttributes.Add(POST.sipWorker);
                post.Fetch(false);
                // The SignType parameter is matched against the whole composite key, not just the
                // sign type. For example, EHR code 3 with no sign type and document type ID 12
                // gives the key 3/0/12.
                string currkey = (string)process.GetParameterValue("SignType");
                POST_SIGN_ROLE psRole = null;
                var postGuid = post.Worker.WorkerID.Value;
                // Takes the worker's lock, the same one Notify takes, so a lookup and an
                // invalidation for any post of this worker never interleave.
                Guid uGuid = PIX_Locker.Wait(postGuid);
                try
                {
                    Dictionary<string, POST_SIGN_ROLE> postCollection;
                    bool found;
                    // For a cached post, a missing key yields null without querying again.
                    lock (postRoles)
                        found = postRoles.TryGetValue(post.ResourceID.Value, out postCollection);
                    if (found)
                        postCollection.TryGetValue(currkey, out psRole);
                    else
                    {
                        // The collection is registered once the query has filled it, so a post with no
                        // bindings is still cached and is not queried again until invalidated.
                        postCollection = new Dictionary<string, POST_SIGN_ROLE>();
                        using (ApartmentContext cx = new ApartmentContext(false))
                        {
                            // Queries every binding of this post. It fetches the thumbprint, the
                            // auto-sign flag, the display name, the post data chosen by
                            // POST.GetPcForSemd and the sign role fields that build the key.
                            Query query = new Query("AKUZ.POST_SIGN_ROLE", new Criterion(new Path(POST_SIGN_ROLE.sipPost), new BaseObjectOperand(post, null)));
                            PathsCollection pc = new PathsCollection();
                            pc.Add(POST_SIGN_ROLE.siaThumbprint);
                            pc.Add(POST_SIGN_ROLE.siaAutoSigna);
                            pc.Add(POST_SIGN_ROLE.SSDisplayName);
                            pc.GetCollection(POST_SIGN_ROLE.sipPost).Add(POST.GetPcForSemd());
                            pc.Add(new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sichSignType));
                            pc.Add(new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sipEhrRus, EHR.Entities.EHR_RUS_RL682.siaCodeEHR));
                            pc.Add(new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sipEhrRus, EHR.Entities.EHR_RUS_RL682.siaNameEHR));
                            pc.Add(new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sipEmdrDocType, EMDR_DOC_TYPE.siaName));
                            pc.Add(new Path(POST_SIGN_ROLE.sipSignRole, SIGN_ROLE.sipSignForm));
                            query.ReturnAttributes = pc;
                            QueryResult queryres = query.Run();
                            if (queryres.Count > 0)
                            {
                                foreach (POST_SIGN_ROLE item in queryres)
                                {
                                    //Формируем ключ коллекции
                                    string resKey = String.Format("{0}/{1}/{2}", item.SignRole.EhrRus.CodeEHR.Value, item.SignRole.SignType.IsNull ? "0" : item.SignRole.SignType.Value.ToString(), item.SignRole.EmdrDocType.EmdrDocTypeID.Value);
                                    // Indexer assignment lets a later binding with the same key
                                    // overwrite an earlier one instead of throwing.
                                    postCollection[resKey] = item;
                                    if (psRole == null && currkey == resKey)
                                        psRole = item;
                                }
                            }
                        }
                        // Add throws if the post is already present. The worker lock held since
                        // the miss above keeps Prepare and Notify calls for this worker from
                        // touching the entry in between.
                        lock (postRoles)
                            postRoles.Add(post.ResourceID.Value, postCollection);
                    }
                    if (psRole != null)
                    {
                        DateTime updTime;
                        // A time is found only if this instance stamped the binding through
                        // UpdateInfos; otherwise UpdateTime is left unset.
                        lock (updateInfos)
                            if (updateInfos.TryGetValue(psRole.DataName + psRole.PostSignRoleID.Value.ToString(), out updTime))
                                processOutput["UpdateTime"] = updTime;
                        processOutput["POST_SIGN_ROLE"] = psRole;
                    }
                    else
                        processOutput["POST_SIGN_ROLE"] = null;
                }
                finally
                {
                    PIX_Locker.Set(uGuid);
                }
            }
            else
                base.Prepare(process, processOutput);
        }
    }
}
