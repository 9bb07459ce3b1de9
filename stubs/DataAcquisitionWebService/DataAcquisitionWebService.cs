// Stand-in for the data acquisition web service, which can't be had here: it serves the client's
// own contract over BasicHttpBinding from the files of one folder.
// Usage: mono DataAcquisitionWebService.exe <address> <served folder>
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Threading;
using PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService;

[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
public class DataAcquisitionWebService : DataAcquisitionWebServiceSoap
{
    readonly string _folder;
    readonly HashSet<Guid> _sessions = new HashSet<Guid>();
    readonly Dictionary<Guid, byte[]> _zips = new Dictionary<Guid, byte[]>();

    public DataAcquisitionWebService(string folder) { _folder = folder; }

    public static ServiceHost Host(string address, string folder)
    {
        ServiceHost host = new ServiceHost(new DataAcquisitionWebService(folder), new Uri(address));
        host.AddServiceEndpoint(typeof(DataAcquisitionWebServiceSoap), new BasicHttpBinding(), "");
        host.Open();
        return host;
    }

    static void Main(string[] args)
    {
        Host(args[0], args[1]);
        Console.WriteLine("Serving " + args[1] + " at " + args[0]);
        Thread.Sleep(Timeout.Infinite);
    }

    IEnumerable<string> Files() => Directory.GetFiles(_folder).Select(Path.GetFileName);

    static DataSet Table(string name, IEnumerable<string> rows)
    {
        DataSet set = new DataSet();
        DataTable table = set.Tables.Add(name);
        table.Columns.Add("Name");
        foreach (string row in rows) table.Rows.Add(row);
        return set;
    }

    static bool NotOffered(out int errorValue, out string errorMessage)
    {
        errorValue = 1;
        errorMessage = "Self sign-up is not offered.";
        return false;
    }

    public Guid GetID(string username, string password, ref string strEmailTo) => string.IsNullOrEmpty(username) ? Guid.Empty : GetIDForCommonPersonality();

    public Guid GetIDForCommonPersonality()
    {
        Guid id = Guid.NewGuid();
        _sessions.Add(id);
        return id;
    }

    // Installation keys are licences that this stand-in can't vouch for: every key is refused.
    public Guid GetIDWithInstallationKey(string installationKey, ref string strEmailTo) => Guid.Empty;

    public string IsKeyActive(string Key) => "false";

    public bool IsExceptionDetected(Guid sessionID, ref string errorMessage)
    {
        if (_sessions.Contains(sessionID)) return false;
        errorMessage = "Unknown session " + sessionID;
        return true;
    }

    public PersonalityStatistics[] GetAcquisitionDetails(Guid lSessionID, string installationKey, ref string CompanyID)
    {
        if (string.IsNullOrEmpty(CompanyID)) CompanyID = lSessionID.ToString("N");
        return GetAcquisitionDetailsForCommonPersonality();
    }

    public PersonalityStatistics[] GetAcquisitionDetailsForCommonPersonality() => Files().Select(file => new PersonalityStatistics()).ToArray();

    public string CreateZippedFile(Guid lSessionID, PersonalityStatistics[] fileList, ref string strRemoteZipMD5)
    {
        MemoryStream zip = new MemoryStream();
        using (ZipArchive archive = new ZipArchive(zip, ZipArchiveMode.Create))
            foreach (string file in Files()) archive.CreateEntryFromFile(Path.Combine(_folder, file), file);
        _zips[lSessionID] = zip.ToArray();
        strRemoteZipMD5 = BitConverter.ToString(MD5.Create().ComputeHash(_zips[lSessionID])).Replace("-", "");
        return lSessionID + ".zip";
    }

    public GetFileBytesResponse GetFileBytes(GetFileBytesRequest request) => new GetFileBytesResponse
    {
        GetFileBytesResult = _zips[request.lSessionID].Skip(request.part * request.bytesPerPart).Take(request.bytesPerPart).ToArray()
    };

    public void FileTransferStatus(Guid lSessionID, bool bTransferOK, bool MoveOnComplete) => _zips.Remove(lSessionID);

    public SendFileBytesResponse SendFileBytes(SendFileBytesRequest request)
    {
        bool ok = MD5.Create().ComputeHash(request.SendBytes).SequenceEqual(request.myHash);
        if (ok)
            using (FileStream file = new FileStream(Path.Combine(Directory.CreateDirectory(Path.Combine(_folder, "received")).FullName, Path.GetFileName(request.Filename)),
                request.part == 0 ? FileMode.Create : FileMode.OpenOrCreate))
            {
                file.Position = request.part * request.bytesPerPart;
                file.Write(request.SendBytes, 0, request.SendBytes.Length);
            }
        return new SendFileBytesResponse { SendFileBytesResult = ok };
    }

    public bool SelfSignUp(string Community, string ExternalID, string CompanyEmail, string CompanyName, string CompanyCity, string CompanyState, string ShopManagementSystem, ref string lCompanyID, ref string strInstallationKey, ref string KeyOwner, ref int ErrorValue, ref string ErrorMessage)
        => NotOffered(out ErrorValue, out ErrorMessage);

    public bool SelfSignUpExtended(string Community, string ExternalID, string CompanyEmail, string CompanyName, string CompanyCity, string CompanyState, string ShopManagementSystem, ref string lCompanyID, ref string strInstallationKey, ref string KeyOwner, ref int ErrorValue, ref string ErrorMessage, string CompanyPhone, string CompanyAddress, string CompanyContactFullName, string CompanyZip, string CompanyCountry, string OptionCode)
        => NotOffered(out ErrorValue, out ErrorMessage);

    public DataSet GetListOfActivePersonalities() => Table("Personalities", Files());

    public DataSet GetListOfActiveCommunityPersonalities(string Community) => Table(Community, Files());

    public DataSet ShopsInCommunity(string authKey) => Table("Shops", Files());

    public DataSet Validate(string Community, string[] Credentials) => Table(Community, Credentials);

    public DataSet ValidateCredentials(string Community, string[] Credentials, ref string strErrors) => Table(Community, Credentials);

    public DataSet GetCommunityProfile(string lCommunityID, ref string strErrors)
    {
        if (string.IsNullOrEmpty(lCommunityID)) strErrors = "No community id.";
        return Table("Profile", new[] { lCommunityID });
    }

    public CompanySpec GetCompanySpecID(string ClientID, string authKey) => new CompanySpec();

    public string AddMailingList(string lCompanyID, DateTime ListEffectSaleStartDate, double ListCost, int DaysListHasEffect, string lAudSegSplitExtID, DateTime dtCampaignEffortCreationDate, string strAudienceName, string strAudSegmentName, string strAudSegSplitName, string strSegSplitCost)
        => Guid.NewGuid().ToString();

    public string ProcessImmediately(string lCommunityID, string lCompanyID, DataSet dsImmeidate) => dsImmeidate.Tables.Cast<DataTable>().Sum(table => table.Rows.Count).ToString();
}
