/*
 * Declares the contract for a generator object: a read-only name, error message and transaction
 * ID; settable database spec, company and installation identifiers, output directory, trait, mode,
 * async and full-data flags; and six parameterless methods that each return a string.
 */
namespace PELVEDEX.DataAcquisition.Common.PersonalityInterface 
{
    public interface IProductionExtractionGenerator
    {
        string ErrorMessage { get;}

       
        bool bRunAsync { get; set; }

      
        string Name { get;}

       
        string lSQLTransactionID { get;}

       
        
        string lCompanyID { get; set; }

        
        string strDatabaseSpec { get; set; }

        
        string strInstallationKey { get; set; }

         
        IAcquisitionTrait Trait { get; set; }

        
        string strOutputBaseDir { get; set; }

        int mode{get; set; }

       
        bool sendFullData { get; set; }
        
        string FindDatabase();

        string Initialize();

        string PreProcess();

        string Run();

        string PostProcess();

        string Finalize();
    }


}
