/*
 * Declares a service class that takes all of its behaviour from CamiServiceBase and gives its full
 * type name as ServiceName.
 */
namespace AKUZ.Server.Services
{
   public class CAMIService : CamiServiceBase
	{
        public  const string ServiceName = "AKUZ.Server.Services.CAMIService";
    }
}
