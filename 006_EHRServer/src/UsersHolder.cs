/*
 * Places the server users holder in EHR.Server without added behaviour.
 */
namespace EHR.Server
{
    public class UsersHolder : PriteTra.Server.Holders.UsersHolder
    {
        public UsersHolder()
            : base()
        {
        }
    }
}
