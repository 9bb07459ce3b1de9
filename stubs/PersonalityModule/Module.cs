// Stand-in personality module (real ones are outside code): it copies the rows of the database
// file into an extraction file. A stage returns what it worked on, or "" when it did nothing.
using System;
using System.IO;
using PELVEDEX.DataAcquisition.Common.PersonalityInterface;

namespace PELVEDEX.DataAcquisition.Personality
{
    public class Module : MarshalByRefObject, IProductionExtractionGenerator
    {
        public string ErrorMessage { get; private set; }
        public bool bRunAsync { get; set; }
        public string Name => "Stand-in module";
        public string lSQLTransactionID => "";
        public string lCompanyID { get; set; }
        public string strDatabaseSpec { get; set; }
        public string strInstallationKey { get; set; }
        public IAcquisitionTrait Trait { get; set; }
        public string strOutputBaseDir { get; set; }
        public int mode { get; set; }
        public bool sendFullData { get; set; }

        public string FindDatabase()
        {
            ErrorMessage = File.Exists(strDatabaseSpec) ? null : "Database not found: " + strDatabaseSpec;
            return ErrorMessage == null ? strDatabaseSpec : "";
        }

        public string Initialize() => Directory.CreateDirectory(strOutputBaseDir).FullName;

        public string PreProcess() => "";

        public string Run()
        {
            if (ErrorMessage != null) return "";
            string extraction = Path.Combine(strOutputBaseDir, lCompanyID + ".txt");
            File.WriteAllLines(extraction, File.ReadAllLines(strDatabaseSpec));
            return extraction;
        }

        public string PostProcess() => "";

        public string Finalize() => "";
    }
}
