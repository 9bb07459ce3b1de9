/*
 * Runs the client against a service hosted in the test process at a fixed localhost address. The
 * service serves a temp folder holding 3000 seeded random bytes and a four-byte text file. xUnit
 * builds a new instance for each test, so each test gets its own folder, host and GetID session,
 * and Dispose closes the host before deleting the folder. The tests cover the session and company
 * ID, a chunked zip download checked against the returned MD5, a two-part upload with a wrong-hash
 * refusal, and the DataSet calls.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService;
using Xunit;

public class WebServiceTests : IDisposable
{
    const string Address = "http://localhost:8732/DataAcquisitionWebService.asmx";
    readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
    readonly ServiceHost host;
    readonly DataAcquisitionWebServiceSoapClient client = new DataAcquisitionWebServiceSoapClient(new BasicHttpBinding(), new EndpointAddress(Address));
    readonly Guid session;

    public WebServiceTests()
    {
        byte[] noise = new byte[3000];
        // A fixed seed keeps the noise identical on every run, and random bytes barely compress,
        // which keeps the zip above 2000 bytes.
        new Random(1).NextBytes(noise);
        File.WriteAllBytes(Path.Combine(folder, "shop.db"), noise);
        File.WriteAllText(Path.Combine(folder, "shop.txt"), "rows");
        host = DataAcquisitionWebService.Host(Address, folder);
        string email = null;
        session = client.GetID("shop", "secret", ref email);
    }

    public void Dispose()
    {
        host.Close();
        Directory.Delete(folder, true);
    }

    static byte[] Md5(byte[] data) { return MD5.Create().ComputeHash(data); }

    [Fact]
    public void SessionGetsAcquisitionDetailsAndCompanyID()
    {
        string error = null, companyID = "";
        Assert.False(client.IsExceptionDetected(session, ref error));
        Assert.Equal(2, client.GetAcquisitionDetails(session, "", ref companyID).Length);
        Assert.Equal(session.ToString("N"), companyID);
    }

    [Fact]
    public void DownloadInPartsRebuildsTheZip()
    {
        string md5 = null, companyID = "";
        client.CreateZippedFile(session, client.GetAcquisitionDetails(session, "", ref companyID), ref md5);
        MemoryStream zip = new MemoryStream();
        byte[] part;
        // numParts is passed as 0 and not relied on: the loop asks for 1000-byte chunk i, counting
        // from zero, until an empty chunk comes back.
        for (int i = 0; (part = client.GetFileBytes(session, i, 0, 1000)).Length > 0; i++)
            zip.Write(part, 0, part.Length);
        client.FileTransferStatus(session, true, false);
        Assert.True(zip.Length > 2000);
        Assert.Equal(md5, BitConverter.ToString(Md5(zip.ToArray())).Replace("-", ""));
    }

    [Fact]
    public void UploadInTwoPartsArrivesWholeAndWrongHashIsRefused()
    {
        byte[] first = { 1, 2, 3 }, second = { 4, 5 };
        Assert.True(client.SendFileBytes(session, "up.bin", first, 0, 2, 3, Md5(first)));
        // bytesPerPart stays 3 for the second part, so its two bytes land at offset 3 and the file
        // reads 1 through 5.
        Assert.True(client.SendFileBytes(session, "up.bin", second, 1, 2, 3, Md5(second)));
        Assert.False(client.SendFileBytes(session, "bad.bin", first, 0, 1, 3, Md5(second)));
        Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, File.ReadAllBytes(Path.Combine(folder, "received", "up.bin")));
        Assert.False(File.Exists(Path.Combine(folder, "received", "bad.bin")));
    }

    [Fact]
    public void DataSetCallsReturnTheirTables()
    {
        DataSet credentials = client.Validate("community", new[] { "user", "password" });
        Assert.Equal(new[] { "shop.db", "shop.txt" }, client.GetListOfActivePersonalities().Tables[0].Rows.Cast<DataRow>().Select(row => row[0]).OrderBy(name => name));
        Assert.Equal(2, credentials.Tables["community"].Rows.Count);
        Assert.Equal("2", client.ProcessImmediately("community", "1", credentials));
    }
}
