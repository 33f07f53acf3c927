/*
 * Builds the Process objects for the EMDR integration and looks up an EMDR document type by entity
 * index. Each Process is a name string plus named parameters set with SetParameterValue, so the
 * receiver sees only that name and those keys. The sign, unsign, degenerate and resend background
 * operations each have three builders. One takes a list of object Guids with an optional id, one
 * takes a Lexem filter, and one packs a Result and the same kind of id through
 * createResultProcess. The single-document builders hand the card note or object to the Process
 * constructor, while registry and content requests pass ids, signatures and form ids as
 * parameters. No state is kept between calls, and each builder returns a new Process.
 */
using System;
using System.Collections.Generic;
using PriteTra.Common;
using PriteTra.Expression;
using VCLib.Common;
using VCLib.Entities;
using AKUZ.Entities;
using AKUZ.Messaging;

namespace AKUZ.Common
{
    /// <summary>
    /// Builds the EMDR integration processes the client sends to EMDRIntegrationProcessHolder and
    /// runs in EMDRClientModule and EMDRDocumentTemplatesHolder.
    /// </summary>
    public static partial class EMDRIntegrationProcess
    {
        /// <summary>
        /// Objects, SignType and id are all set, and id is stored even when it is null, so this
        /// overload always carries the id key. The filter overload below sets neither Objects nor
        /// id.
        /// </summary>
        public static Process CreateSignFilteredCardNoteBackgroundProcess(List<Guid> objects, int signType, string id = null)
        {
            Process process = new Process("SignCardNoteBackgroundProcess");
            process.SetParameterValue("Objects", objects);
            process.SetParameterValue("SignType", signType);
            process.SetParameterValue("id", id);
            return process;
        }

        /// <summary>
        /// Uses the same process name as the Guid-list overload, but the selection comes as a Lexem
        /// under Filter and no id parameter is set.
        /// </summary>
        public static Process CreateSignFilteredCardNoteBackgroundProcess(Lexem filter, int signType)
        {
            Process process = new Process("SignCardNoteBackgroundProcess");
            process.SetParameterValue("Filter", filter);
            process.SetParameterValue("SignType", signType);
            return process;
        }

        /// <summary>
        /// Packs result and id under the keys Result and id. The name differs from the request's
        /// name only by the Result infix before Process.
        /// </summary>
        public static Process CreateSignFilteredCardNoteBackgroundResultProcess(object result, string id = null)
        {
            return createResultProcess("SignCardNoteBackgroundResultProcess", result, id);
        }

        public static Process CreateUnSignDocumentBackgroundProcess(int signType, List<Guid> objects, string id = null)
        {
            // Both unsign overloads use this exact literal, which ends in Name unlike the sign and
            // degenerate names, so any change must be made to both.
            Process process = new Process("UnSignDocumentBackgroundProcessName");
            process.SetParameterValue("Objects", objects);
            process.SetParameterValue("SignType", signType);
            process.SetParameterValue("id", id);
            return process;
        }

        public static Process CreateUnSignDocumentBackgroundProcess(Lexem filter, int signType)
        {
            Process process = new Process("UnSignDocumentBackgroundProcessName");
            process.SetParameterValue("Filter", filter);
            process.SetParameterValue("SignType", signType);
            return process;
        }

        public static Process CreateUnSignDocumentBackgroundResultProcess(object result, string id = null)
        {
            return createResultProcess("UnSignDocumentBackgroundResultProcessName", result, id);
        }

        /// <summary>
        /// Unlike sign and unsign, no SignType is set: only Objects and id are set.
        /// </summary>
        public static Process CreateDegenerateCardnotesBackgroundProcessName(List<Guid> objects, string id = null)
        {
            Process process = new Process("DegenerateCardnotesBackgroundProcess");
            process.SetParameterValue("Objects", objects);
            process.SetParameterValue("id", id);
            return process;
        }

        /// <summary>
        /// The filter variant of the degenerate request, with the same name as the list variant and
        /// only the Filter parameter.
        /// </summary>
        public static Process CreateDegenerateCardnotesBackgroundProcessName(Lexem filter)
        {
            Process process = new Process("DegenerateCardnotesBackgroundProcess");
            process.SetParameterValue("Filter", filter);
            return process;
        }

        public static Process CreateDegenerateCardnotesBackgroundResultProcessName(object result, string id = null)
        {
            return createResultProcess("DegenerateCardnotesBackgroundResultProcess", result, id);
        }

        public static Process CreateResendDocumentBackgroundProcessName(List<Guid> objects, string id = null)
        {
            Process process = new Process("ResendDocumentBackgroundProcess");
            process.SetParameterValue("Objects", objects);
            process.SetParameterValue("id", id);
            return process;
        }

        public static Process CreateResendDocumentBackgroundProcessName(Lexem filter)
        {
            Process process = new Process("ResendDocumentBackgroundProcess");
            process.SetParameterValue("Filter", filter);
            return process;
        }

        public static Process CreateResendDocumentBackgroundResultProcessName(object result, string id = null)
        {
            return createResultProcess("ResendDocumentBackgroundResultProcess", result, id);
        }

        /// <summary>
        /// Shared by the four result builders. Result is stored as an untyped object, so its shape
        /// is whatever the caller passes in.
        /// </summary>
        private static Process createResultProcess(string name, object result, string id)
        {
            Process process = new Process(name);
            process.SetParameterValue("Result", result);
            process.SetParameterValue("id", id);
            return process;
        }

        /// <summary>
        /// The object goes to the Process constructor rather than into a named parameter. The next
        /// two builders do the same with a card note.
        /// </summary>
        public static Process CreateResendDocumentProcess(BaseObject obj)
        {
            return new Process("ResendDocumentProcessName", obj);
        }

        public static Process CreateRequestRegistrationStateProcess(BaseObject cardNote)
        {
            return new Process("RequestRegistrationState", cardNote);
        }

        public static Process ChangeDataInGIPForCardNotePatientAndResendDocumentProcess(BaseObject cardNote)
        {
            return new Process("ChangeDataInGIPForCardNotePatientAndResendDocument", cardNote);
        }

        /// <summary>
        /// Besides the card note given to the constructor, owner is attached under the Owner key.
        /// </summary>
        public static Process CreateRecreateDocumentProcess(CARD_NOTE cardNote, object owner)
        {
            Process process = new Process("RecreateDocumentProcessName", cardNote);
            process.SetParameterValue("Owner", owner);
            return process;
        }

        public static Process CreatePatientVmclGetProcess(string snils)
        {
            Process process = new Process("PatientVmclGet");
            process.SetParameterValue("Snils", snils);
            return process;
        }

        /// <summary>
        /// The nested dictionary is passed exactly as given under LocalUids, together with one
        /// signature for the whole request.
        /// </summary>
        public static Process CreateMassRequestRegistrationStateProcess(Dictionary<Guid, Dictionary<Guid, SearchRegistryMessage>> localUids, PersonalSignatureMessaging signature)
        {
            Process process = new Process("MassRequestRegistrationState");
            process.SetParameterValue("LocalUids", localUids);
            process.SetParameterValue("Signature", signature);
            return process;
        }

        public static Process CreateGetAssociatedDocsProcess(RequestAssociatedDocsAttrs attrs)
        {
            Process process = new Process("GetAssociatedDocsProcess");
            process.SetParameterValue("RequestAssociatedDocsAttrs", attrs);
            return process;
        }

        /// <summary>
        /// Sets the same RequestAssociatedDocsAttrs key as the foreground builder above, plus
        /// FormId.
        /// </summary>
        public static Process CreateGetAssociatedDocsBackgroundProcess(RequestAssociatedDocsAttrs attrs, string formId)
        {
            Process process = new Process("GetAssociatedDocsBackgroundProcess");
            process.SetParameterValue("RequestAssociatedDocsAttrs", attrs);
            process.SetParameterValue("FormId", formId);
            return process;
        }

        /// <summary>
        /// Four parameters are set: the registry id, the signature, the message Guid and the form
        /// id, the last under FormId as in the associated-docs background builder.
        /// </summary>
        public static Process CreateGetContentBackgroundProcess(string emdrId, PersonalSignatureMessaging signature, Guid messageId, string formId)
        {
            Process process = new Process("GetContentBackground");
            process.SetParameterValue("EmdrID", emdrId);
            process.SetParameterValue("Signature", signature);
            process.SetParameterValue("MessageId", messageId);
            process.SetParameterValue("FormId", formId);
            return process;
        }

        /// <summary>
        /// Asks the register for the content of the document on behalf of the organization with the OID given.
        /// </summary>
        public static Process GetContentCreateProcess(string emdrId, string orgOid, PersonalSignatureMessaging signature)
        {
            Process process = new Process("DemandContentProcess");
            process.SetParameterValue("EmdrID", emdrId);
            process.SetParameterValue("OrgOid", orgOid);
            process.SetParameterValue("Signature", signature);
            return process;
        }

        /// <summary>
        /// grantingEmdrId defaults to null and needAssotiations to false, yet both are always set,
        /// so the receiver always finds these keys, holding the defaults when they are omitted.
        /// </summary>
        public static Process GetGetMetaDataProcess(string emdrId, string grantingEmdrId = null, bool needAssotiations = false)
        {
            Process process = new Process("GetMetaDataProcess");
            process.SetParameterValue("EmdrID", emdrId);
            process.SetParameterValue("GrantingEmdrId", grantingEmdrId);
            process.SetParameterValue("NeedAssotiations", needAssotiations);
            return process;
        }

        public static Process CreateGetDocumentsCheckProcess()
        {
            return new Process("GetDocumentsCheckProcess");
        }

        /// <summary>
        /// Searches the register of electronic medical documents for the documents the message
        /// describes (LocalUid, patient, type ...); the reply is a SearchRegistryMessage with its
        /// Matches or ErrorList, in the output under the process.
        /// </summary>
        public static Process CreateSearchRegistryItemProcess(SearchRegistryMessage message)
        {
            // The whole message, including any Kind, Page or CreationDateBegin the caller filled
            // in, travels under the single key SearchRegistryMessage.
            Process process = new Process("SearchRegistryItemProcess");
            process.SetParameterValue("SearchRegistryMessage", message);
            return process;
        }

        /// <summary>
        /// Asks the register for the processing state of the document with the message's EmdrID;
        /// the reply is a SearchRegistryMessage with its ProcessingState or ErrorList.
        /// </summary>
        public static Process CreateCheckStatusProcess(SearchRegistryMessage message)
        {
            // Uses the same parameter key as the search builder, so one message type serves both
            // requests.
            Process process = new Process("CheckStatusProcess");
            process.SetParameterValue("SearchRegistryMessage", message);
            return process;
        }

        public static Process CreateGetRegistryItemProcess(string emdrId)
        {
            Process process = new Process("GetRegistryItemProcess");
            process.SetParameterValue("EmdrID", emdrId);
            return process;
        }

        public static Process CreateGetEntitiesForCreateProcessName()
        {
            return new Process("GetEntitiesForCreateProcess");
        }

        /// <summary>
        /// The EMDR document type whose SEMD entity is the entity with the given index. With
        /// throwIfNotFound a missing type throws; otherwise null is returned.
        /// </summary>
        public static EMDR_DOC_TYPE GetEmdrDocType(int entityIndex, bool throwIfNotFound)
        {
            // Filters EMDR_DOC_TYPE by the path SemdEntity.EntityID, comparing the document type's
            // SEMD entity id with entityIndex.
            PriteTra.Expression.Query q = new PriteTra.Expression.Query(EMDR_DOC_TYPE._Entity,
                new Criterion(new Path(EMDR_DOC_TYPE.sipSemdEntity, ENTITIES.siaEntityID), new ConstOperand(entityIndex)));
            QueryResult res = q.Run();
            // For example, an entityIndex that no document type points to gives a count of 0. The
            // call then throws when throwIfNotFound is true and returns null otherwise.
            if (res.Count == 0)
            {
                if (throwIfNotFound)
                    throw new Exception("Для данного документа не создан тип документа!");
                return null;
            }
            // When several document types share the entity, only the first row of the result is
            // returned.
            return (EMDR_DOC_TYPE)res[0];
        }
    }
}
