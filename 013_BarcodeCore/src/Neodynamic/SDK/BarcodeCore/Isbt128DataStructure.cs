/*
 * Lists Isbt128 data structures numbered implicitly from DS001 at 0. Each value is one less than
 * the number in its name, so DS034 is 33.
 */
namespace Neodynamic.SDK.BarcodeCore
{
    public enum Isbt128DataStructure
    {
        DS001 = 0,
        DS002,
        DS003,
        DS004,
        DS005,
        DS006,
        DS007,
        DS008,
        DS009,
        DS010,
        DS011,
        DS012,
        DS013,
        DS014,
        DS015,
        DS016,
        DS017,
        DS018,
        DS019,
        DS020,
        DS021,
        DS022,
        DS023,
        DS024,
        DS025,
        DS026,
        DS027,
        DS028,
        DS029,
        DS030,
        DS031,
        DS032,
        DS033,
        DS034
    }
}
