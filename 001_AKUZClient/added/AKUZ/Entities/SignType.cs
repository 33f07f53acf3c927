namespace AKUZ.Entities
{
    /// <summary>
    /// Type of a signature of an EMDR document (SIGN_ROLE.SignType, CARD_NOTE_SIGNATURE.SignType; the
    /// entities give the codes 0 and 1 only). 0: a personal signature by role, made by the post stored
    /// on the row (PELVETEC.CARD_NOTE, CardNotesEventHandler); 1: the organisation's (MO) signature,
    /// made by the current post (EmdrDocTypeForm's validation counts the MO signer as 1).
    /// </summary>
    public enum SignType
    {
        /// <summary>Personal signature of the author/role (needs the row's post).</summary>
        Author = 0,
        /// <summary>Role of the reference book, signed before the document is sent: the same code as Author.</summary>
        СОтправкой = 0,
        /// <summary>The organisation's (MO) signer.</summary>
        Подписант = 1,
        /// <summary>A role's signature of the document sent to the IEMK (CdaMseReferralForm's legal author check). Ours: no file gives the value.</summary>
        ИЭМК = 2,
        /// <summary>A role's signature of the document's text (CdaMseReferralForm's legal author check). Ours: no file gives the value.</summary>
        Текст = 3
    }
}
