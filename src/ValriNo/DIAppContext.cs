using SimpleInjector;
using SupportedSite.SitesCommon;

namespace ValriNo
{
    /// <summary>
    /// The program's container of services: the handlers ask it for the ones they need.
    /// </summary>
    public static class DIAppContext
    {
        public static readonly Container Container = CreateContainer();

        private static Container CreateContainer()
        {
            Container container = new Container();
            container.Register<ISiteLogin, SiteLogin>();
            return container;
        }
    }
}
