using System;
using System.Collections.Generic;
using PriteTra.Expression;
using AKUZ.Entities;

namespace AKUZ.Common
{
    /// <summary>
    /// This part: the registry id of a card note (the id under which the register of electronic medical documents,
    /// РЭМД, holds it: the EmdrID of its message to the РЭМД), which grants access to the documents associated with it,
    /// and the reading of such an associated document's metadata and content from the register (stand-in: the
    /// register's client is not in the tree, so these calls fail with "register not available", which callers store as
    /// the association's error).
    /// </summary>
    public static partial class EMDRIntegrationProcess
    {
        /// <summary>
        /// The EmdrID of the card note's message to the РЭМД (WhereToSend = Remd) that has one; null if there is none.
        /// With fetch the note's messages are read first (a caller that read CARD_NOTE.EmdrMessages' EmdrID and
        /// WhereToSend with the note passes false).
        /// </summary>
        public static string GetCardNoteEmdrId(CARD_NOTE cardNote, bool fetch)
        {
            if (cardNote == null)
                return null;
            if (fetch)
            {
                cardNote.FetchAttributes = new PathsCollection(
                    new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.siaEmdrID),
                    new Path(CARD_NOTE.sicEmdrMessages, EMDR_MESSAGE.sichWhereToSend));
                cardNote.Fetch(true);
            }
            foreach (EMDR_MESSAGE message in cardNote.EmdrMessages)
            {
                if (!message.WhereToSend.IsNull && message.WhereToSend.Value == (int)EMDR_MESSAGE.AddressCodes.Remd
                    && !message.EmdrID.IsNull && message.EmdrID.Value.Length > 0)
                    return message.EmdrID.Value;
            }
            return null;
        }

        /// <summary>
        /// Reads the metadata of the associated document (association.Target) from the register, with the registry id
        /// of the note it is associated with as the grant; true when it was read. Stand-in: the register is not
        /// available here, so it throws.
        /// </summary>
        public static bool LoadMetadata(CARD_NOTE_ASSOCIATION association, string registryId)
        {
            throw RegisterNotAvailable();
        }

        /// <summary>
        /// LoadMetadata with the reference dictionaries (kinds of documents, signer roles, specialities, positions) by
        /// which the metadata's codes are taken over. Stand-in: throws (see LoadMetadata).
        /// </summary>
        public static bool LoadMetadata<TDictionary>(CARD_NOTE_ASSOCIATION association, string registryId, IDictionary<string, TDictionary> references)
        {
            throw RegisterNotAvailable();
        }

        /// <summary>
        /// Asks the register for the content of the associated document (association.Target), the answer awaited for
        /// waitingMinutes. Stand-in: throws (see LoadMetadata).
        /// </summary>
        public static void LoadContent(CARD_NOTE_ASSOCIATION association, string registryId, int waitingMinutes)
        {
            throw RegisterNotAvailable();
        }

        private static Exception RegisterNotAvailable()
        {
            return new NotSupportedException("Регистр электронных медицинских документов недоступен.");
        }
    }
}
