namespace VeldaLin.BaseLib.webOPAC {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class VeldaLinConnectorPortTypeClient : System.ServiceModel.ClientBase<VeldaLinConnectorPortType>, VeldaLinConnectorPortType {
        
        public VeldaLinConnectorPortTypeClient() {
        }
        
        public VeldaLinConnectorPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VeldaLinConnectorPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VeldaLinConnectorPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VeldaLinConnectorPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public bool Authenticate(string UserToken) {
            return base.Channel.Authenticate(UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> AuthenticateAsync(string UserToken) {
            return base.Channel.AuthenticateAsync(UserToken);
        }
        
        public bool SendBookData(Mediendaten[] Mediendaten, string UserToken) {
            return base.Channel.SendBookData(Mediendaten, UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> SendBookDataAsync(Mediendaten[] Mediendaten, string UserToken) {
            return base.Channel.SendBookDataAsync(Mediendaten, UserToken);
        }
        
        public bool SendStandortData(Standortdaten[] Standortdaten, string UserToken) {
            return base.Channel.SendStandortData(Standortdaten, UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> SendStandortDataAsync(Standortdaten[] Standortdaten, string UserToken) {
            return base.Channel.SendStandortDataAsync(Standortdaten, UserToken);
        }
        
        public bool SendLeiherData(Leiherdaten[] Leiherdaten, string UserToken) {
            return base.Channel.SendLeiherData(Leiherdaten, UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> SendLeiherDataAsync(Leiherdaten[] Leiherdaten, string UserToken) {
            return base.Channel.SendLeiherDataAsync(Leiherdaten, UserToken);
        }
        
        public bool ClearDatabase(bool CreateTables, string IdentityToken, string UserToken) {
            return base.Channel.ClearDatabase(CreateTables, IdentityToken, UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> ClearDatabaseAsync(bool CreateTables, string IdentityToken, string UserToken) {
            return base.Channel.ClearDatabaseAsync(CreateTables, IdentityToken, UserToken);
        }
        
        public bool CreateThumbnails(string UserToken) {
            return base.Channel.CreateThumbnails(UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> CreateThumbnailsAsync(string UserToken) {
            return base.Channel.CreateThumbnailsAsync(UserToken);
        }
        
        public webOPACAusleihe[] RetrieveAusleiheData(string UserToken, string IdentityToken) {
            return base.Channel.RetrieveAusleiheData(UserToken, IdentityToken);
        }
        
        public System.Threading.Tasks.Task<webOPACAusleihe[]> RetrieveAusleiheDataAsync(string UserToken, string IdentityToken) {
            return base.Channel.RetrieveAusleiheDataAsync(UserToken, IdentityToken);
        }
        
        public bool SendVorgaengeData(Vorgaenge[] Vorgangsdaten, string UserToken) {
            return base.Channel.SendVorgaengeData(Vorgangsdaten, UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> SendVorgaengeDataAsync(Vorgaenge[] Vorgangsdaten, string UserToken) {
            return base.Channel.SendVorgaengeDataAsync(Vorgangsdaten, UserToken);
        }
        
        public bool SendGebuehrenData(Gebuehren[] Gebuehrendaten, string UserToken) {
            return base.Channel.SendGebuehrenData(Gebuehrendaten, UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> SendGebuehrenDataAsync(Gebuehren[] Gebuehrendaten, string UserToken) {
            return base.Channel.SendGebuehrenDataAsync(Gebuehrendaten, UserToken);
        }
        
        public bool SendFileUpload(FileUpload FileUploads, string UserToken) {
            return base.Channel.SendFileUpload(FileUploads, UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> SendFileUploadAsync(FileUpload FileUploads, string UserToken) {
            return base.Channel.SendFileUploadAsync(FileUploads, UserToken);
        }
        
        public double SendVersionInfo() {
            return base.Channel.SendVersionInfo();
        }
        
        public System.Threading.Tasks.Task<double> SendVersionInfoAsync() {
            return base.Channel.SendVersionInfoAsync();
        }
        
        public bool PrepareSendBookData(string UserToken) {
            return base.Channel.PrepareSendBookData(UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> PrepareSendBookDataAsync(string UserToken) {
            return base.Channel.PrepareSendBookDataAsync(UserToken);
        }
        
        public bool FinishSendBookData(string UserToken) {
            return base.Channel.FinishSendBookData(UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> FinishSendBookDataAsync(string UserToken) {
            return base.Channel.FinishSendBookDataAsync(UserToken);
        }
        
        public bool PrepareSendLeiherData(string UserToken) {
            return base.Channel.PrepareSendLeiherData(UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> PrepareSendLeiherDataAsync(string UserToken) {
            return base.Channel.PrepareSendLeiherDataAsync(UserToken);
        }
        
        public bool FinishSendLeiherData(string UserToken) {
            return base.Channel.FinishSendLeiherData(UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> FinishSendLeiherDataAsync(string UserToken) {
            return base.Channel.FinishSendLeiherDataAsync(UserToken);
        }
        
        public bool PrepareSendVorgaengeData(string UserToken) {
            return base.Channel.PrepareSendVorgaengeData(UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> PrepareSendVorgaengeDataAsync(string UserToken) {
            return base.Channel.PrepareSendVorgaengeDataAsync(UserToken);
        }
        
        public bool FinishSendVorgaengeData(string UserToken) {
            return base.Channel.FinishSendVorgaengeData(UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> FinishSendVorgaengeDataAsync(string UserToken) {
            return base.Channel.FinishSendVorgaengeDataAsync(UserToken);
        }
        
        public bool PrepareSendGebuehrenData(string UserToken) {
            return base.Channel.PrepareSendGebuehrenData(UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> PrepareSendGebuehrenDataAsync(string UserToken) {
            return base.Channel.PrepareSendGebuehrenDataAsync(UserToken);
        }
        
        public bool FinishSendGebuehrenData(string UserToken) {
            return base.Channel.FinishSendGebuehrenData(UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> FinishSendGebuehrenDataAsync(string UserToken) {
            return base.Channel.FinishSendGebuehrenDataAsync(UserToken);
        }
        
        public bool PrepareSendStandorteData(string UserToken) {
            return base.Channel.PrepareSendStandorteData(UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> PrepareSendStandorteDataAsync(string UserToken) {
            return base.Channel.PrepareSendStandorteDataAsync(UserToken);
        }
        
        public bool FinishSendStandorteData(string UserToken) {
            return base.Channel.FinishSendStandorteData(UserToken);
        }
        
        public System.Threading.Tasks.Task<bool> FinishSendStandorteDataAsync(string UserToken) {
            return base.Channel.FinishSendStandorteDataAsync(UserToken);
        }
    }
}
