/*
 * Declares the SOAP contract a WCF client uses to reach the data acquisition web service, plus the
 * wrapped message types for the two chunked byte transfers. In Example and the tests, a caller
 * first gets a session Guid from GetID and passes it to the listing, zipping, download and upload
 * calls. The download test ends a download with FileTransferStatus. Parameters marked ref go out
 * in the request and come back overwritten by the response. Each transfer call moves one chunk, so
 * a larger file takes repeated calls with a rising part number.
 */
namespace PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService {
    using System;
    using System.Data;
    using System.ServiceModel;


    /// <summary>
    /// Each Action below is this namespace followed by the operation name, and the service
    /// dispatches on that string, so changing an Action on one side only makes the call fail.
    /// XmlSerializerFormat has XmlSerializer write the bodies, and SupportFaults has it write
    /// faults as well.
    /// </summary>
    [ServiceContract(Namespace="http://tempuri.org/")]
    [XmlSerializerFormat(SupportFaults=true)]
    public interface DataAcquisitionWebServiceSoap {

        [OperationContract(Action="http://tempuri.org/GetID")]
        Guid GetID(string username, string password, ref string strEmailTo);

        /// <summary>
        /// Example seeds CompanyID from the saved settings and stores whatever comes back. The
        /// tests pass it empty, get the session Guid in N format back, and see one array entry per
        /// served file.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/GetAcquisitionDetails")]
        PersonalityStatistics[] GetAcquisitionDetails(Guid lSessionID, string installationKey, ref string CompanyID);

        /// <summary>
        /// The download test checks that strRemoteZipMD5 equals the rebuilt bytes' MD5, written as
        /// uppercase hex with the dashes removed.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/CreateZippedFile")]
        string CreateZippedFile(Guid lSessionID, PersonalityStatistics[] fileList, ref string strRemoteZipMD5);

        /// <summary>
        /// Uses the message contracts below rather than plain parameters, so the body is the
        /// GetFileBytes wrapper holding the four request fields in their set order.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/GetFileBytes")]
        GetFileBytesResponse GetFileBytes(GetFileBytesRequest request);

        [OperationContract(Action="http://tempuri.org/FileTransferStatus")]
        void FileTransferStatus(Guid lSessionID, bool bTransferOK, bool MoveOnComplete);

        /// <summary>
        /// Example sends each output file in one call, as part 0 of 1 with bytesPerPart equal to
        /// its length. The upload test sends three bytes and then two with bytesPerPart 3, and gets
        /// false when myHash is not the MD5 of SendBytes.
        /// </summary>
        [OperationContract(Action="http://tempuri.org/SendFileBytes")]
        SendFileBytesResponse SendFileBytes(SendFileBytesRequest request);

        [OperationContract(Action="http://tempuri.org/GetIDForCommonPersonality")]
        Guid GetIDForCommonPersonality();

        [OperationContract(Action="http://tempuri.org/GetAcquisitionDetailsForCommonPersonality")]
        PersonalityStatistics[] GetAcquisitionDetailsForCommonPersonality();

        [OperationContract(Action="http://tempuri.org/GetIDWithInstallationKey")]
        Guid GetIDWithInstallationKey(string installationKey, ref string strEmailTo);

        [OperationContract(Action="http://tempuri.org/IsExceptionDetected")]
        bool IsExceptionDetected(Guid sessionID, ref string errorMessage);

        [OperationContract(Action="http://tempuri.org/GetListOfActivePersonalities")]
        DataSet GetListOfActivePersonalities();

        [OperationContract(Action="http://tempuri.org/SelfSignUp")]
        bool SelfSignUp(string Community, string ExternalID, string CompanyEmail, string CompanyName, string CompanyCity, string CompanyState, string ShopManagementSystem, ref string lCompanyID, ref string strInstallationKey, ref string KeyOwner, ref int ErrorValue, ref string ErrorMessage);

        [OperationContract(Action="http://tempuri.org/SelfSignUpExtended")]
        bool SelfSignUpExtended(string Community, string ExternalID, string CompanyEmail, string CompanyName, string CompanyCity, string CompanyState, string ShopManagementSystem, ref string lCompanyID, ref string strInstallationKey, ref string KeyOwner, ref int ErrorValue, ref string ErrorMessage, string CompanyPhone, string CompanyAddress, string CompanyContactFullName, string CompanyZip, string CompanyCountry, string OptionCode);

        [OperationContract(Action="http://tempuri.org/GetListOfActiveCommunityPersonalities")]
        DataSet GetListOfActiveCommunityPersonalities(string Community);

        [OperationContract(Action="http://tempuri.org/IsKeyActive")]
        string IsKeyActive(string Key);

        [OperationContract(Action="http://tempuri.org/ShopsInCommunity")]
        DataSet ShopsInCommunity(string authKey);

        [OperationContract(Action="http://tempuri.org/AddMailingList")]
        string AddMailingList(string lCompanyID, DateTime ListEffectSaleStartDate, double ListCost, int DaysListHasEffect, string lAudSegSplitExtID, DateTime dtCampaignEffortCreationDate, string strAudienceName, string strAudSegmentName, string strAudSegSplitName, string strSegSplitCost);

        [OperationContract(Action="http://tempuri.org/GetCompanySpecID")]
        CompanySpec GetCompanySpecID(string ClientID, string authKey);

        [OperationContract(Action="http://tempuri.org/Validate")]
        DataSet Validate(string Community, string[] Credentials);

        [OperationContract(Action="http://tempuri.org/ValidateCredentials")]
        DataSet ValidateCredentials(string Community, string[] Credentials, ref string strErrors);

        [OperationContract(Action="http://tempuri.org/GetCommunityProfile")]
        DataSet GetCommunityProfile(string lCommunityID, ref string strErrors);

        [OperationContract(Action="http://tempuri.org/ProcessImmediately")]
        string ProcessImmediately(string lCommunityID, string lCompanyID, DataSet dsImmeidate);
    }

    public partial class PersonalityStatistics {
    }

    public partial class CompanySpec {
    }

    [MessageContract(WrapperName="GetFileBytes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetFileBytesRequest {
        /// <summary>
        /// Order fixes where each field sits inside the wrapper element, so it must match the order
        /// the service expects.
        /// </summary>
        [MessageBodyMember(Order=0)] public Guid lSessionID;
        /// <summary>
        /// In the download test, part counts up from zero, numParts stays 0, bytesPerPart is 1000,
        /// and the loop stops at the first empty result.
        /// </summary>
        [MessageBodyMember(Order=1)] public int part;
        [MessageBodyMember(Order=2)] public int numParts;
        [MessageBodyMember(Order=3)] public int bytesPerPart;
    }

    [MessageContract(WrapperName="GetFileBytesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetFileBytesResponse {
        /// <summary>
        /// Holds one chunk; an empty array is what ends the test's download loop.
        /// </summary>
        [MessageBodyMember(Order=0)] public byte[] GetFileBytesResult;
    }

    [MessageContract(WrapperName="SendFileBytes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendFileBytesRequest {
        [MessageBodyMember(Order=0)] public Guid TempID;
        [MessageBodyMember(Order=1)] public string Filename;
        [MessageBodyMember(Order=2)] public byte[] SendBytes;
        [MessageBodyMember(Order=3)] public int part;
        [MessageBodyMember(Order=4)] public int numParts;
        /// <summary>
        /// This bytesPerPart is a long, while the download request carries an int.
        /// </summary>
        [MessageBodyMember(Order=5)] public long bytesPerPart;
        /// <summary>
        /// Example and the tests fill it with the MD5 of SendBytes alone, so each chunk is hashed
        /// on its own rather than the whole file.
        /// </summary>
        [MessageBodyMember(Order=6)] public byte[] myHash;
    }

    [MessageContract(WrapperName="SendFileBytesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SendFileBytesResponse {
        [MessageBodyMember(Order=0)] public bool SendFileBytesResult;
    }
}
