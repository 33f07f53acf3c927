namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// The patient's sex in the ПМО 2.0 contract (outside): M, else F (the holder maps M to the Sex enum code 1, the
    /// other to 2).
    /// </summary>
    public enum Sex
    {
        M,
        F
    }
}
