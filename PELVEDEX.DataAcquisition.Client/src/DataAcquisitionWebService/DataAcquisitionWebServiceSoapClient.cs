namespace PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DataAcquisitionWebServiceSoapClient : System.ServiceModel.ClientBase<PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.DataAcquisitionWebServiceSoap>, PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.DataAcquisitionWebServiceSoap {
        
        public DataAcquisitionWebServiceSoapClient() {
        }
        
        public DataAcquisitionWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DataAcquisitionWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataAcquisitionWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataAcquisitionWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Guid GetID(string username, string password, ref string strEmailTo) {
            return base.Channel.GetID(username, password, ref strEmailTo);
        }
        
        public PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.PersonalityStatistics[] GetAcquisitionDetails(System.Guid lSessionID, string installationKey, ref string CompanyID) {
            return base.Channel.GetAcquisitionDetails(lSessionID, installationKey, ref CompanyID);
        }
        
        public string CreateZippedFile(System.Guid lSessionID, PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.PersonalityStatistics[] fileList, ref string strRemoteZipMD5) {
            return base.Channel.CreateZippedFile(lSessionID, fileList, ref strRemoteZipMD5);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.GetFileBytesResponse PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.DataAcquisitionWebServiceSoap.GetFileBytes(PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.GetFileBytesRequest request) {
            return base.Channel.GetFileBytes(request);
        }
        
        public byte[] GetFileBytes(System.Guid lSessionID, int part, int numParts, int bytesPerPart) {
            PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.GetFileBytesRequest inValue = new PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.GetFileBytesRequest();
            inValue.lSessionID = lSessionID;
            inValue.part = part;
            inValue.numParts = numParts;
            inValue.bytesPerPart = bytesPerPart;
            PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.GetFileBytesResponse retVal = ((PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.DataAcquisitionWebServiceSoap)(this)).GetFileBytes(inValue);
            return retVal.GetFileBytesResult;
        }
        
        public void FileTransferStatus(System.Guid lSessionID, bool bTransferOK, bool MoveOnComplete) {
            base.Channel.FileTransferStatus(lSessionID, bTransferOK, MoveOnComplete);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.SendFileBytesResponse PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.DataAcquisitionWebServiceSoap.SendFileBytes(PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.SendFileBytesRequest request) {
            return base.Channel.SendFileBytes(request);
        }
        
        public bool SendFileBytes(System.Guid TempID, string Filename, byte[] SendBytes, int part, int numParts, long bytesPerPart, byte[] myHash) {
            PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.SendFileBytesRequest inValue = new PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.SendFileBytesRequest();
            inValue.TempID = TempID;
            inValue.Filename = Filename;
            inValue.SendBytes = SendBytes;
            inValue.part = part;
            inValue.numParts = numParts;
            inValue.bytesPerPart = bytesPerPart;
            inValue.myHash = myHash;
            PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.SendFileBytesResponse retVal = ((PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.DataAcquisitionWebServiceSoap)(this)).SendFileBytes(inValue);
            return retVal.SendFileBytesResult;
        }
        
        public System.Guid GetIDForCommonPersonality() {
            return base.Channel.GetIDForCommonPersonality();
        }
        
        public PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.PersonalityStatistics[] GetAcquisitionDetailsForCommonPersonality() {
            return base.Channel.GetAcquisitionDetailsForCommonPersonality();
        }
        
        public System.Guid GetIDWithInstallationKey(string installationKey, ref string strEmailTo) {
            return base.Channel.GetIDWithInstallationKey(installationKey, ref strEmailTo);
        }
        
        public bool IsExceptionDetected(System.Guid sessionID, ref string errorMessage) {
            return base.Channel.IsExceptionDetected(sessionID, ref errorMessage);
        }
        
        public System.Data.DataSet GetListOfActivePersonalities() {
            return base.Channel.GetListOfActivePersonalities();
        }
        
        public bool SelfSignUp(string Community, string ExternalID, string CompanyEmail, string CompanyName, string CompanyCity, string CompanyState, string ShopManagementSystem, ref string lCompanyID, ref string strInstallationKey, ref string KeyOwner, ref int ErrorValue, ref string ErrorMessage) {
            return base.Channel.SelfSignUp(Community, ExternalID, CompanyEmail, CompanyName, CompanyCity, CompanyState, ShopManagementSystem, ref lCompanyID, ref strInstallationKey, ref KeyOwner, ref ErrorValue, ref ErrorMessage);
        }
        
        public bool SelfSignUpExtended(string Community, string ExternalID, string CompanyEmail, string CompanyName, string CompanyCity, string CompanyState, string ShopManagementSystem, ref string lCompanyID, ref string strInstallationKey, ref string KeyOwner, ref int ErrorValue, ref string ErrorMessage, string CompanyPhone, string CompanyAddress, string CompanyContactFullName, string CompanyZip, string CompanyCountry, string OptionCode) {
            return base.Channel.SelfSignUpExtended(Community, ExternalID, CompanyEmail, CompanyName, CompanyCity, CompanyState, ShopManagementSystem, ref lCompanyID, ref strInstallationKey, ref KeyOwner, ref ErrorValue, ref ErrorMessage, CompanyPhone, CompanyAddress, CompanyContactFullName, CompanyZip, CompanyCountry, OptionCode);
        }
        
        public System.Data.DataSet GetListOfActiveCommunityPersonalities(string Community) {
            return base.Channel.GetListOfActiveCommunityPersonalities(Community);
        }
        
        public string IsKeyActive(string Key) {
            return base.Channel.IsKeyActive(Key);
        }
        
        public System.Data.DataSet ShopsInCommunity(string authKey) {
            return base.Channel.ShopsInCommunity(authKey);
        }
        
        public string AddMailingList(string lCompanyID, System.DateTime ListEffectSaleStartDate, double ListCost, int DaysListHasEffect, string lAudSegSplitExtID, System.DateTime dtCampaignEffortCreationDate, string strAudienceName, string strAudSegmentName, string strAudSegSplitName, string strSegSplitCost) {
            return base.Channel.AddMailingList(lCompanyID, ListEffectSaleStartDate, ListCost, DaysListHasEffect, lAudSegSplitExtID, dtCampaignEffortCreationDate, strAudienceName, strAudSegmentName, strAudSegSplitName, strSegSplitCost);
        }
        
        public PELVEDEX.DataAcquisition.Client.DataAcquisitionWebService.CompanySpec GetCompanySpecID(string ClientID, string authKey) {
            return base.Channel.GetCompanySpecID(ClientID, authKey);
        }
        
        public System.Data.DataSet Validate(string Community, string[] Credentials) {
            return base.Channel.Validate(Community, Credentials);
        }
        
        public System.Data.DataSet ValidateCredentials(string Community, string[] Credentials, ref string strErrors) {
            return base.Channel.ValidateCredentials(Community, Credentials, ref strErrors);
        }
        
        public System.Data.DataSet GetCommunityProfile(string lCommunityID, ref string strErrors) {
            return base.Channel.GetCommunityProfile(lCommunityID, ref strErrors);
        }
        
        public string ProcessImmediately(string lCommunityID, string lCompanyID, System.Data.DataSet dsImmeidate) {
            return base.Channel.ProcessImmediately(lCommunityID, lCompanyID, dsImmeidate);
        }
    }
}
