// Stand-in for the Windows Update Agent (wuapi.dll) and its interop, which only Windows has.
// An offline scan package is a text file, one update per line:
// IsInstalled|IsHidden|Type|Title|URL of each bundled update|...
// An empty URL is a bundled update without download contents.
using System;
using System.Collections.Generic;
using System.IO;

namespace WUApiLib
{
    public enum ServerSelection
    {
        ssDefault = 0,
        ssOthers = 3
    }

    public interface IUpdateService
    {
        string ServiceID { get; }
    }

    public interface IUpdateServiceManager2
    {
        IUpdateService AddScanPackageService(string bstrServiceName, string bstrScanFileLocation, int flags);
    }

    public interface IUpdateDownloadContent
    {
        string DownloadUrl { get; }
    }

    public interface IUpdate
    {
        string Title { get; }
        UpdateCollection BundledUpdates { get; }
        List<IUpdateDownloadContent> DownloadContents { get; }
    }

    public interface ISearchResult
    {
        UpdateCollection Updates { get; }
    }

    public class UpdateSession
    {
        public string ClientApplicationID { get; set; }

        public UpdateServiceManager CreateUpdateServiceManager()
        {
            return new UpdateServiceManager();
        }

        public UpdateSearcher CreateUpdateSearcher()
        {
            return new UpdateSearcher();
        }
    }

    public class UpdateServiceManager : IUpdateServiceManager2
    {
        //The scan package of each registered service, by service ID, for every searcher of the machine.
        internal static Dictionary<string, string> scanPackages = new Dictionary<string, string>();

        public IUpdateService AddScanPackageService(string bstrServiceName, string bstrScanFileLocation, int flags)
        {
            if (!File.Exists(bstrScanFileLocation)) throw new FileNotFoundException("Scan package not found.", bstrScanFileLocation);
            UpdateService service = new UpdateService(Guid.NewGuid().ToString());
            lock (scanPackages) scanPackages[service.ServiceID] = bstrScanFileLocation;
            return service;
        }
    }

    public class UpdateSearcher
    {
        public ServerSelection ServerSelection { get; set; }
        public string ServiceID { get; set; }

        //Returns the updates of the selected service's package that match every "Name=Value" term.
        public ISearchResult Search(string criteria)
        {
            string package = null;
            lock (UpdateServiceManager.scanPackages)
            {
                // This stub searches only a scan package registered through AddScanPackageService
                // and throws otherwise, whereas the Windows Update Agent with ssDefault searches
                // the machine's default update server.
                if (ServerSelection == ServerSelection.ssOthers && ServiceID != null) UpdateServiceManager.scanPackages.TryGetValue(ServiceID, out package);
            }
            if (package == null) throw new InvalidOperationException("No registered scan package selected and Windows Update cannot be reached.");
            SearchResult result = new SearchResult();
            foreach (string line in File.ReadAllLines(package))
            {
                if (line.StartsWith("#") || line.Trim() == "") continue;
                string[] fields = line.Split('|');
                Dictionary<string, string> values = new Dictionary<string, string>();
                values["IsInstalled"] = fields[0];
                values["IsHidden"] = fields[1];
                values["Type"] = fields[2];
                bool match = true;
                foreach (string term in criteria.Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] pair = term.Split('=');
                    // Terms here can only be Name=Value joined by " AND ", and only IsInstalled,
                    // IsHidden and Type exist, so any other name throws KeyNotFoundException; the
                    // agent's criteria language also accepts OR and many more properties.
                    match &= values[pair[0].Trim()] == pair[1].Trim().Trim('\'');
                }
                if (!match) continue;
                Update update = new Update(fields[3]);
                for (int i = 4; i < fields.Length; i++)
                {
                    Update bundled = new Update(fields[3]);
                    if (fields[i] != "") bundled.DownloadContents.Add(new DownloadContent(fields[i]));
                    update.BundledUpdates.Add(bundled);
                }
                result.Updates.Add(update);
            }
            return result;
        }
    }

    public class UpdateCollection
    {
        private List<IUpdate> updates = new List<IUpdate>();

        public int Count
        {
            get { return updates.Count; }
        }

        public IUpdate this[int index]
        {
            get { return updates[index]; }
        }

        public int Add(IUpdate value)
        {
            updates.Add(value);
            return updates.Count - 1;
        }

        public void Clear()
        {
            updates.Clear();
        }
    }

    internal class UpdateService : IUpdateService
    {
        public UpdateService(string serviceID)
        {
            ServiceID = serviceID;
        }

        public string ServiceID { get; }
    }

    internal class SearchResult : ISearchResult
    {
        public UpdateCollection Updates { get; } = new UpdateCollection();
    }

    internal class Update : IUpdate
    {
        public Update(string title)
        {
            Title = title;
        }

        public string Title { get; }
        public UpdateCollection BundledUpdates { get; } = new UpdateCollection();
        public List<IUpdateDownloadContent> DownloadContents { get; } = new List<IUpdateDownloadContent>();
    }

    internal class DownloadContent : IUpdateDownloadContent
    {
        public DownloadContent(string url)
        {
            DownloadUrl = url;
        }

        public string DownloadUrl { get; }
    }
}
