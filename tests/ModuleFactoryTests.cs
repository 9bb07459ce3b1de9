/*
 * Checks a module loaded through ModuleFactory from the test's base directory. It runs the six
 * stages on a two-line database, expects no error and an output file with the same lines, then
 * expects FindDatabase to give an empty string and an error naming a missing file. Finally, once
 * the factory is disposed, any call on the kept module must throw.
 */
using System;
using System.IO;
using PELVEDEX.DataAcquisition.Common.PersonalityInterface;
using Xunit;

public class ModuleFactoryTests
{
    [Fact]
    public void ModuleRunsItsStagesInItsDomainAndStopsAnsweringAfterDispose()
    {
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        string database = Path.Combine(folder, "shop.db");
        File.WriteAllLines(database, new[] { "1;oil change", "2;brakes" });
        IProductionExtractionGenerator module;
        using (ModuleFactory factory = new ModuleFactory("Personality", AppDomain.CurrentDomain.BaseDirectory))
        {
            module = factory.ProductionExtractionGenerator;
            module.lCompanyID = "42";
            module.strDatabaseSpec = database;
            module.strOutputBaseDir = Path.Combine(folder, "out");
            // results[3] is what Run returned, the path of the file it wrote.
            string[] results = { module.FindDatabase(), module.Initialize(), module.PreProcess(), module.Run(), module.PostProcess(), module.Finalize() };
            Assert.Null(module.ErrorMessage);
            Assert.Equal(File.ReadAllLines(database), File.ReadAllLines(results[3]));
            module.strDatabaseSpec = Path.Combine(folder, "missing.db");
            Assert.Equal("", module.FindDatabase());
            Assert.Contains("missing.db", module.ErrorMessage);
        }
        Assert.ThrowsAny<Exception>(() => module.Name);
        Directory.Delete(folder, true);
    }
}
