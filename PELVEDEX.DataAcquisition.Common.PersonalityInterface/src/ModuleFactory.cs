/*
 * Hosts generator objects in their own AppDomain, created at construction with the given name and
 * base directory, so that the domain and everything loaded into it are unloaded together on
 * Dispose. Each read of the property builds a new instance in that domain.
 */
using System;

namespace PELVEDEX.DataAcquisition.Common.PersonalityInterface
{
    public class ModuleFactory: IDisposable
    {
        private AppDomain _myDomain;

        public ModuleFactory(string domainName, string baseDirectory)
        {
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = baseDirectory;
            _myDomain = AppDomain.CreateDomain(domainName, null, setup);
        }

        #region IDisposable Members

        public void Dispose()
        {
            AppDomain.Unload(_myDomain);
           _myDomain = null;
        }

        #endregion

        public IProductionExtractionGenerator ProductionExtractionGenerator
        {
            get
            {
                string[] names = "PELVEDEX.DataAcquisition.Personality.Module, PELVEDEX.DataAcquisition.Personality.Module".Split(new char[] { ',' });

                // names[1] is passed as the assembly name and names[0] as the full type name;
                // after trimming, both hold the same string.
                return (IProductionExtractionGenerator)_myDomain.CreateInstanceAndUnwrap(names[1].Trim(), names[0].Trim());
            }
        }
    }
}
