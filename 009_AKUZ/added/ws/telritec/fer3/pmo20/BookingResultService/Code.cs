namespace ws.telritec.fer3.pmo20.BookingResultService
{
    /// <summary>
    /// Where a ПМО 2.0 booking was made (outside contract): Fer3SendHolder maps the entry place to it (0, 1 desk;
    /// 5 call centre; 6 EPGU; 8 infomat; 2, 4, 9 regional portal; anything else other web).
    /// </summary>
    public enum Code
    {
        REG,
        CC,
        EPGU,
        INFOMAT,
        RPGU,
        OTHER_WEB
    }
}
