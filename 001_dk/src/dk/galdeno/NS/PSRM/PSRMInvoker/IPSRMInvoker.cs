/*
 * Declares a WCF service contract with four operations that each return an XML element. Three take
 * ep, sc and cc, a transaction id, an SE number and a fordringhaver id, and the fourth takes a
 * day, month and year as strings.
 */
namespace dk.galdeno.NS.PSRM.PSRMInvoker {
    using System.ServiceModel;


    /// <summary>
    /// The Namespace and Name set the contract's identity in WSDL and SOAP messages, so clients
    /// must use the same values.
    /// </summary>
    [ServiceContractAttribute(Namespace="dk.galdeno.NS.PSRM.PSRMInvoker/", Name="IPSRMInvoker")]
    public interface IPSRMInvoker
    {

        [OperationContractAttribute()]
        System.Xml.Linq.XElement KvitteringHent(string ep, string sc, string cc, string transaktionsId, string seNummer, string fordringhaverId, string idSamling, string soegeDatoFra);

        [OperationContractAttribute()]
        System.Xml.Linq.XElement FordringIndberet(string ep, string sc, string cc, string transaktionsId, string leveranceId, string seNummer, string fordringhaverId, string payload);

        [OperationContractAttribute()]
        System.Xml.Linq.XElement UnderretSamlingHent(string ep, string sc, string cc, string transaktionsId, string seNummer, string fordringhaverId, string soegeDatoFra, string uNrFra, string uNrTil);

        /// <summary>
        /// All three date parts arrive as strings.
        /// </summary>
        [OperationContractAttribute()]
        System.Xml.Linq.XElement ValidateBankClosingDay(string day, string month, string year);
    }

}
