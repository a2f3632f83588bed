using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Threading.Tasks;

namespace VeldaLin.BaseLib.webOPAC
{

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace = "http://www.opac-connector.example/webopac", ConfigurationName = "webOPAC.VeldaLinConnectorPortType")]
    public interface VeldaLinConnectorPortType
    {

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/Authenticate", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [return: MessageParameterAttribute(Name = "return")]
        bool Authenticate(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/Authenticate", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> AuthenticateAsync(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/SendBookData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool SendBookData(Mediendaten[] Mediendaten, string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/SendBookData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> SendBookDataAsync(Mediendaten[] Mediendaten, string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/SendStandortData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool SendStandortData(Standortdaten[] Standortdaten, string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/SendStandortData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> SendStandortDataAsync(Standortdaten[] Standortdaten, string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/SendLeiherData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool SendLeiherData(Leiherdaten[] Leiherdaten, string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/SendLeiherData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> SendLeiherDataAsync(Leiherdaten[] Leiherdaten, string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/ClearDatabase", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool ClearDatabase(bool CreateTables, string IdentityToken, string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/ClearDatabase", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> ClearDatabaseAsync(bool CreateTables, string IdentityToken, string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/CreateThumbnails", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool CreateThumbnails(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/CreateThumbnails", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> CreateThumbnailsAsync(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/RetrieveAusleiheData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        webOPACAusleihe[] RetrieveAusleiheData(string UserToken, string IdentityToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/RetrieveAusleiheData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<webOPACAusleihe[]> RetrieveAusleiheDataAsync(string UserToken, string IdentityToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/SendVorgaengeData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool SendVorgaengeData(Vorgaenge[] Vorgangsdaten, string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/SendVorgaengeData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> SendVorgaengeDataAsync(Vorgaenge[] Vorgangsdaten, string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/SendGebuehrenData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool SendGebuehrenData(Gebuehren[] Gebuehrendaten, string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/SendGebuehrenData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> SendGebuehrenDataAsync(Gebuehren[] Gebuehrendaten, string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/SendFileUpload", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool SendFileUpload(FileUpload FileUploads, string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/SendFileUpload", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> SendFileUploadAsync(FileUpload FileUploads, string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/SendVersionInfo", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        double SendVersionInfo();

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/SendVersionInfo", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<double> SendVersionInfoAsync();

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/PrepareSendBookData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool PrepareSendBookData(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/PrepareSendBookData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> PrepareSendBookDataAsync(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/FinishSendBookData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool FinishSendBookData(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/FinishSendBookData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> FinishSendBookDataAsync(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/PrepareSendLeiherData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool PrepareSendLeiherData(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/PrepareSendLeiherData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> PrepareSendLeiherDataAsync(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/FinishSendLeiherData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool FinishSendLeiherData(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/FinishSendLeiherData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> FinishSendLeiherDataAsync(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/PrepareSendVorgaengeData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool PrepareSendVorgaengeData(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/PrepareSendVorgaengeData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> PrepareSendVorgaengeDataAsync(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/FinishSendVorgaengeData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool FinishSendVorgaengeData(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/FinishSendVorgaengeData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> FinishSendVorgaengeDataAsync(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/PrepareSendGebuehrenData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool PrepareSendGebuehrenData(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/PrepareSendGebuehrenData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> PrepareSendGebuehrenDataAsync(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/FinishSendGebuehrenData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool FinishSendGebuehrenData(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/FinishSendGebuehrenData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> FinishSendGebuehrenDataAsync(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/PrepareSendStandorteData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool PrepareSendStandorteData(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/PrepareSendStandorteData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> PrepareSendStandorteDataAsync(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/FinishSendStandorteData", ReplyAction = "*")]
        [XmlSerializerFormatAttribute(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [ServiceKnownType(typeof(Gebuehren))]
        [ServiceKnownType(typeof(Vorgaenge))]
        [ServiceKnownType(typeof(webOPACAusleihe))]
        [ServiceKnownType(typeof(Leiherdaten))]
        [ServiceKnownType(typeof(Standortdaten))]
        [ServiceKnownType(typeof(Mediendaten))]
        [return: MessageParameterAttribute(Name = "return")]
        bool FinishSendStandorteData(string UserToken);

        [OperationContractAttribute(Action = "http://localhost/connector/webopac.php/FinishSendStandorteData", ReplyAction = "*")]
        [return: MessageParameterAttribute(Name = "return")]
        Task<bool> FinishSendStandorteDataAsync(string UserToken);
    }
}
