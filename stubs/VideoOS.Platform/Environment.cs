// Stand-in for the video management SDK's environment and server (VideoOS.Platform.SDK, .SDK.UI, .Login).
// The server is the site file Site.xml beside the program: its address, accounts, recording servers,
// cameras and microphones.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml;

namespace VideoOS.Platform.SDK
{
    public static class Environment
    {
        static readonly Dictionary<Uri, ICredentials> servers = new Dictionary<Uri, ICredentials>();
        static Uri loggedIn;

        internal static Item SiteItem { get; private set; }

        /// <summary>
        /// Does nothing in this stub; in the SDK, Initialize sets up the environment and must run
        /// before any other call to it.
        /// </summary>
        public static void Initialize() { }

        public static void AddServer(Uri uri, ICredentials credentials, bool masterOnly)
        {
            // masterOnly is ignored here; in the SDK it limits the login to the master site
            // without its child sites.
            servers[uri] = credentials;
        }

        /// <summary>Logs in to the site of the site file with the credentials added for this address.</summary>
        public static void Login(Uri uri, bool masterOnly)
        {
            XmlElement site = LoadSite();
            Uri address = new Uri(site.GetAttribute("address"));
            ICredentials credentials;
            if (!servers.TryGetValue(uri, out credentials) || !string.Equals(uri.Host, address.Host, StringComparison.OrdinalIgnoreCase) || uri.Port != address.Port)
                throw new ServerNotFoundMIPException(uri.Authority);

            // The current Windows user is known to the system already: only the account's name is checked
            bool current = credentials == CredentialCache.DefaultNetworkCredentials;
            string type = credentials is CredentialCache ? "Basic" : "Windows";
            NetworkCredential credential = credentials is CredentialCache ? credentials.GetCredential(uri, "Basic") : (NetworkCredential)credentials;
            string user = current ? System.Environment.UserName : credential == null ? null : credential.UserName;
            bool valid = false;
            foreach (XmlElement account in site.GetElementsByTagName("Account"))
                valid |= account.GetAttribute("type") == type && account.GetAttribute("name") == user
                         && (current || account.GetAttribute("password") == credential.Password);
            if (!valid)
                throw new InvalidCredentialsMIPException(user);

            SiteItem = Read(site, null);
            loggedIn = uri;
            EnvironmentManager.Instance.CurrentSite = SiteItem.FQID;
        }

        public static bool IsLoggedIn(Uri uri)
        {
            return loggedIn != null && loggedIn == uri;
        }

        public static void Logout()
        {
            loggedIn = null;
            SiteItem = null;
            EnvironmentManager.Instance.CurrentSite = null;
        }

        public static void RemoveAllServers()
        {
            servers.Clear();
        }

        static XmlElement LoadSite()
        {
            XmlDocument document = new XmlDocument();
            document.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Site.xml"));
            return document.DocumentElement;
        }

        static readonly Dictionary<string, Guid> kinds = new Dictionary<string, Guid>
        {
            { "Site", Kind.Server }, { "RecordingServer", Kind.Server }, { "Camera", Kind.Camera }, { "Microphone", Kind.Microphone }
        };

        /// <summary>Makes the item of a site file element, with its children; a microphone is related to its camera.</summary>
        static Item Read(XmlElement element, Item parent)
        {
            Guid id = new Guid(element.GetAttribute("id"));
            Guid serverId = parent == null || element.Name == "RecordingServer" ? id : parent.FQID.ServerId.Id;
            Item item = new Item
            {
                Name = element.GetAttribute("name"),
                FQID = new FQID { ServerId = new ServerId { Id = serverId }, ParentId = parent == null ? Guid.Empty : parent.FQID.ServerId.Id, ObjectId = id, Kind = kinds[element.Name] }
            };
            item.Properties["Address"] = element.GetAttribute("address");
            Dictionary<Item, string> microphones = new Dictionary<Item, string>();
            foreach (XmlNode node in element.ChildNodes)
            {
                XmlElement child = node as XmlElement;
                if (child == null || !kinds.ContainsKey(child.Name)) continue;
                Item childItem = Read(child, item);
                item.Children.Add(childItem);
                if (child.Name == "Microphone") microphones[childItem] = child.GetAttribute("camera");
            }
            foreach (KeyValuePair<Item, string> microphone in microphones)
                foreach (Item camera in item.Children)
                    if (camera.FQID.ObjectId == new Guid(microphone.Value))
                        camera.Related.Add(microphone.Key);
            return item;
        }
    }
}

namespace VideoOS.Platform.SDK.UI
{
    public static class Environment
    {
        public static void Initialize() { }
    }
}

namespace VideoOS.Platform.Login
{
    public static class Util
    {
        public static CredentialCache BuildCredentialCache(Uri uri, string user, string password, string authenticationType)
        {
            CredentialCache cache = new CredentialCache();
            cache.Add(uri, authenticationType, new NetworkCredential(user, password));
            return cache;
        }
    }
}
