// Stand-in for the analytics service's SDK (GoogleAnalytics.Core): the tracker records each hit
// in GAServiceManager.Current.Hits, where the host shows it. Nothing goes over the network.
using System.Collections.Generic;

namespace GoogleAnalytics.Core
{
    public class PlatformInfoProvider
    {
        public string AnonymousClientId { get; set; }
        public string UserAgent { get; set; }
        /// <summary>The stand-in device draws nothing, so it has no screen size to report.</summary>
        public string ScreenResolution => null;
    }

    public class GAServiceManager
    {
        public static GAServiceManager Current { get; } = new GAServiceManager();

        public List<string> Hits { get; } = new List<string>();
    }

    public class Tracker
    {
        readonly string propertyId;
        readonly GAServiceManager serviceManager;

        public Tracker(string propertyId, PlatformInfoProvider platformInfoProvider, GAServiceManager serviceManager)
        {
            this.propertyId = propertyId;
            this.serviceManager = serviceManager;
        }

        public string AppName { get; set; }
        public string AppVersion { get; set; }
        public string AppScreen { get; set; }

        public void SendView(string screenName) => Send("screenview " + screenName);

        public void SendEvent(string category, string action, string label, long value) =>
            Send("event " + category + "/" + action + "/" + label + " " + value);

        void Send(string hit) => serviceManager.Hits.Add(propertyId + " " + AppName + " " + AppVersion + " " + hit);
    }
}
