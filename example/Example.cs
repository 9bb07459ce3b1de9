// Joins both libraries the way a caller does, against the web service at the WebServiceUrl setting.
// Usage: mono Example.exe <user> <password> <module folder> <database file> <output folder>
using System;
using System.IO;
using System.Security.Cryptography;
using System.ServiceModel;
using PELVEDEX.DataAcquisition.Client;
using PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService;
using PELVEDEX.DataAcquisition.Common.PersonalityInterface;

static class Example
{
    static void Main(string[] args)
    {
        // Settings must be loaded before the indexer reads WebServiceUrl and CompanyID.
        SettingManager.LoadSettings();
        DataAcquisitionWebServiceSoapClient client = new DataAcquisitionWebServiceSoapClient(new BasicHttpBinding(), new EndpointAddress(SettingManager.Settings["WebServiceUrl"]));
        string email = null, companyID = SettingManager.Settings["CompanyID"];
        Guid session = client.GetID(args[0], args[1], ref email);
        // CompanyID goes in from the settings and may come back changed by the service, which is
        // why it is saved right after.
        Console.WriteLine("Session " + session + ": " + client.GetAcquisitionDetails(session, "", ref companyID).Length + " files, company " + companyID);
        SettingManager.Settings["CompanyID"] = companyID;
        SettingManager.SaveSettings();
        // Disposing the factory leaves the module reference unusable, so every stage runs inside
        // this block; the files they wrote stay for the upload loop.
        using (ModuleFactory factory = new ModuleFactory("Personality", Path.GetFullPath(args[2])))
        {
            IProductionExtractionGenerator module = factory.ProductionExtractionGenerator;
            module.lCompanyID = companyID;
            module.strDatabaseSpec = args[3];
            module.strOutputBaseDir = args[4];
            // Runs the six stages in this order, printing each stage's name, its result and
            // ErrorMessage; a failing stage does not stop the later ones.
            foreach (Func<string> stage in new Func<string>[] { module.FindDatabase, module.Initialize, module.PreProcess, module.Run, module.PostProcess, module.Finalize })
                Console.WriteLine(stage.Method.Name + ": " + stage() + " " + module.ErrorMessage);
        }
        foreach (string file in Directory.GetFiles(args[4]))
        {
            byte[] bytes = File.ReadAllBytes(file);
            // Each file goes whole, as part 0 of 1 with its MD5, and the printed bool is the
            // service's answer.
            Console.WriteLine("Sent " + file + ": " + client.SendFileBytes(session, Path.GetFileName(file), bytes, 0, 1, bytes.Length, MD5.Create().ComputeHash(bytes)));
        }
    }
}
