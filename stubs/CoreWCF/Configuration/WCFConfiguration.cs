// Stand-in for CoreWCF.Configuration.WCFConfiguration: the WCF client settings of the application's configuration file.
// It makes the channel factory of a client endpoint named in the file's system.serviceModel/client section.
namespace CoreWCF.Configuration
{
    public static class WCFConfiguration
    {
        /// <summary>
        /// The channel factory of the contract T for the client endpoint of this configuration name.
        /// </summary>
        public static System.ServiceModel.ChannelFactory<T> CreateChannelFactory<T>(string endpointConfigurationName)
        {
            return new System.ServiceModel.ChannelFactory<T>(endpointConfigurationName);
        }

        /// <summary>
        /// The client settings of the application's configuration file (its client endpoints by name), read anew on
        /// each call; a file that cannot be read throws.
        /// </summary>
        public static ServiceModelConfiguration GetConfiguration()
        {
            return new ServiceModelConfiguration(System.AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        }
    }
}
