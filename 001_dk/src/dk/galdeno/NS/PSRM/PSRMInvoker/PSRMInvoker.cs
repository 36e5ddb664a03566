/*
 * Wraps three generated web-service clients: each service method records the call context with
 * SetGlobals, builds a typed request from its string arguments (FordringIndberet converts an XML
 * payload of FordringAktion elements), calls the client, and hands request and response to
 * PackResponse. PackResponse serializes both into one PsrmInvokerResult element, together with the
 * context, any error text and the trace. Exceptions raised during a call are caught and turned
 * into error text by HandleError rather than thrown, so callers must inspect the ERROR and
 * Response elements. The curr* fields and error are instance state written by SetGlobals and
 * HandleError and read by PackResponse, so SetGlobals must run first in each call, and one
 * instance serves one call at a time. ValidateBankClosingDay separately moves a date forward past
 * weekends and Danish holidays, combining a library holiday calendar with its own Easter
 * computation and fixed dates.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Reflection;
using System.ComponentModel;
using System.Diagnostics;
using DateTimeExtensions;
using DateTimeExtensions.WorkingDays;



namespace dk.galdeno.NS.PSRM.PSRMInvoker
   {
   public class PSRMInvoker: IPSRMInvoker
      {
	/// <summary>
	/// Context of the current call, set by SetGlobals at the start of each service method and
	/// echoed by PackResponse into the result; a later call on the same instance overwrites these
	/// values.
	/// </summary>
	private string currTransaktionsId = "";
	private string currSeNummer = "";
	private string currFordringHaverId = "";
	/// <summary>
	/// Full service address, built by SetGlobals from the endpoint plus "services/" and the service
	/// name, and used both to configure the client and in the result's Url element.
	/// </summary>
	private string currUrl = "";
	private string currEndpoint = "";
	/// <summary>
	/// Error text written by HandleError, where an empty string means no error. No method here
	/// resets it, so once set it appears in every later PackResponse result from this instance.
	/// </summary>
	private string error = "";
	/// <summary>
	/// Set to DateTime.Now (local time) by SetGlobals and sent as TransaktionTid in the request
	/// header.
	/// </summary>
	private DateTime currTransaktionsTid;



	#region #SERVICECLIENTS#

	/// <summary>
	/// Fetches receipts by building the request from the arguments, calling getMFKvitteringHent and
	/// returning the packed result. Any exception, such as a parse error on soegeDatoFra, is
	/// recorded through HandleError, and the result then shows a null or partial request and a NULL
	/// response.
	/// </summary>
	public XElement KvitteringHent(string ep, string sc, string cc, string transaktionsId, string seNummer, string fordringhaverId, string idSamling, string soegeDatoFra)
	   {
	   // Declared outside try so PackResponse can still serialize whatever was built when an
	   // exception stops the try block; a null request means the failure came before construction.
	   KvitteringHentService.MFKvitteringHent_IType request = null;
	   KvitteringHentService.MFKvitteringHent_OType response = null;

	   Trace trace = new Trace();
	   try
	      {
	      // Must run before the client is created, because it fills currUrl, which the client
	      // configuration uses, and stamps currTransaktionsTid. An empty ep throws here, so
	      // neither a client nor a request is built.
	      SetGlobals(transaktionsId, seNummer, fordringhaverId, ep, "KvitteringHentService");

	      trace.Add("Create client");
	      // sc and cc are passed through unchanged to the client configuration, together with the
	      // URL computed by SetGlobals.
	      KvitteringHentService.MFKvitteringHentServicePortTypeClient client = new ClientConfiguration(currUrl, sc, cc).startClientKvitteringHent();

	      trace.Add("Create input");
	      request = new KvitteringHentService.MFKvitteringHent_IType();

	      #region HOVEDOPLYSNINGER
	      // Hovedoplysninger
	      request.HovedOplysninger = new KvitteringHentService.HovedOplysningerType();
	      request.HovedOplysninger.TransaktionIdentifikator = transaktionsId;
	      request.HovedOplysninger.TransaktionTid = this.currTransaktionsTid;
	      // XmlSerializer omits a value-type element whose matching ...Specified property is
	      // false, so every date and number set in this class is paired with its Specified flag
	      // where one exists.
	      request.HovedOplysninger.TransaktionTidSpecified = true;
	      #endregion

	      #region FordringhaverSystemIDStruktur
	      request.FordringhaverSystemIDStruktur = new KvitteringHentService.FordringhaverSystemIDStrukturType();
	      request.FordringhaverSystemIDStruktur.VirksomhedSENummerIdentifikator = seNummer;
	      #endregion

	      #region FordringHaver Id
	      request.FordringHaverIdentifikator = fordringhaverId;
	      #endregion

	      #region Idertifikator samling
	      // Semicolon-separated ids: "A;B" gives two ids, while "A;;B" gives three with an empty
	      // middle one. An empty string sends an empty collection. A null value passes this check
	      // and then fails in Split, which ends in HandleError.
	      if(idSamling != "")
		 request.FordringIDSamling = idSamling.Split(new char[] { ';' });
	      else
		 request.FordringIDSamling = new string[] { };
	      #endregion

	      #region SoegeDatoFra
	      // The date is optional. When given, it is parsed with DateTime.Parse under the current
	      // culture, and an unparseable value throws before the service is called.
	      if(soegeDatoFra != "")
		 {
		 request.SoegeDatoFra = new KvitteringHentService.MFKvitteringHent_ITypeSoegeDatoFra();
		 request.SoegeDatoFra.ModtagFordringAktionStatusAendretDato = DateTime.Parse(soegeDatoFra);
		 }
	      #endregion

	      trace.Add("Call client!");
	      // Reached only when every step above succeeded; a service fault thrown here leaves
	      // response null.
	      response = client.getMFKvitteringHent(request);
	      }
	   catch(Exception exception)
	      {
	      // The exception is not rethrown; it becomes text in the error field, which PackResponse
	      // adds as the ERROR element.
	      HandleError(exception);
	      }

	   // Runs on both paths, outside the try, so the caller gets a PsrmInvokerResult even after a
	   // failure unless packing itself throws.
	   return PackResponse(request, response, ref trace);
	   }



	/// <summary>
	/// Reports claims by parsing payload as XML and turning each FordringAktion element into a
	/// typed Opret or Genindsend action with main claim, related claims, interest choice, amounts,
	/// period, notes and liabilities, then sending all of them in one request. A missing required
	/// element, an unknown code or a bad number or date throws and is recorded through HandleError,
	/// so nothing is sent for the whole batch.
	/// </summary>
	public XElement FordringIndberet(string ep, string sc, string cc, string transaktionsId, string leveranceId, string seNummer, string fordringhaverId, string payload)
	   {
	   Trace trace = new Trace();

	   FordringIndberetService.MFFordringIndberet_IType request = null;
	   FordringIndberetService.MFFordringIndberet_OType response = null;
	   try
	      {
	      SetGlobals(transaktionsId, seNummer, fordringhaverId, ep, "FordringIndberetService");

	      trace.Add("Creating client");
	      FordringIndberetService.MFFordringIndberetServicePortTypeClient client = new ClientConfiguration(currUrl, sc, cc).startClientFordringIndberet();

	      trace.Add("Preparing input");
	      request = new FordringIndberetService.MFFordringIndberet_IType();

	      #region HOVEDOPLYSNINGER
	      trace.Add("HOVEDOPLYSNINGER");
	      request.HovedOplysninger = new FordringIndberetService.HovedOplysningerType();
	      request.HovedOplysninger.TransaktionIdentifikator = transaktionsId;
	      request.HovedOplysninger.TransaktionTid = currTransaktionsTid;
	      request.HovedOplysninger.TransaktionTidSpecified = true;

	      request.FordringhaverSystemIDStruktur = new FordringIndberetService.FordringhaverSystemIDStrukturType();
	      request.FordringhaverSystemIDStruktur.VirksomhedSENummerIdentifikator = seNummer;

	      // leveranceId is used only here, as the request's delivery identifier.
	      request.ModtagFordringLeveranceIdentifikator = leveranceId;
	      #endregion


	      trace.Add("FORDRING AKTION SAMLING");
	      XmlDocument xmlDocument = new XmlDocument();
	      // With no resolver, LoadXml does not fetch external resources such as a DTD named by the
	      // payload. The payload must still be well-formed, or LoadXml throws.
	      xmlDocument.XmlResolver = null;
	      xmlDocument.LoadXml(payload);
	      // Prefixes in the XPath expressions below resolve through this manager, so the payload
	      // may use any prefixes it likes as long as the namespace URIs match.
	      XmlNamespaceManager ns = new XmlNamespaceManager(xmlDocument.NameTable);
	      ns.AddNamespace("urn", "urn:oio:skat:efi:ws:1.0.1");
	      ns.AddNamespace("urn1", "urn:oio:skat:efi:1.0.0");
	      ns.AddNamespace("urn2", "urn:oio:skat:ntse:1.0.0");
	      ns.AddNamespace("ns2", "http://rep.oio.dk/xkom.dk/xml/schemas/2006/09/01/");
	      ns.AddNamespace("ns3", "http://rep.oio.dk/xkom.dk/xml/schemas/2007/04/15/");
	      ns.AddNamespace("ns5", "http://rep.oio.dk/cpr.dk/xml/schemas/core/2005/03/18/");

	      // The descendant axis picks up every FordringAktion element at any depth, and the array
	      // is sized to that count so that index i fills it exactly.
	      XmlNodeList fordringAktioner = xmlDocument.SelectNodes(@"//urn:FordringAktion", ns);
	      request.FordringAktionSamling = new FordringIndberetService.MFFordringIndberet_ITypeFordringAktion[fordringAktioner.Count];

	      // i advances only after an action is fully built and stored in FordringAktionSamling.
	      int i = 0;
	      foreach(XmlNode xnFordringAktion in fordringAktioner)
		 {
		 trace.Add("FORDRING AKTION");
		 // FORDRING AKTION
		 FordringIndberetService.MFFordringIndberet_ITypeFordringAktion fa = new FordringIndberetService.MFFordringIndberet_ITypeFordringAktion();

		 // Each action carries the fordringhaverId argument, taken from the field SetGlobals
		 // filled, rather than a value from the payload.
		 fa.FordringHaverIdentifikator = currFordringHaverId;

		 // GetNodeInnerText yields an empty string when the code element is missing, and
		 // Enum.Parse then throws, so the code element is required.
		 string ModtagFordringAktionKode = GetNodeInnerText(xnFordringAktion, @".//urn1:ModtagFordringAktionKode", ns);
		 // Enum.Parse is case-sensitive here. It also accepts numeric strings, which can produce a
		 // value outside the named members and lead to the default case.
		 fa.ModtagFordringAktionKode = (FordringIndberetService.ModtagFordringAktionKodeType)Enum.Parse(typeof(FordringIndberetService.ModtagFordringAktionKodeType), ModtagFordringAktionKode);

		 switch(fa.ModtagFordringAktionKode)
		    {
		    #region Opret
		    // Creates a new claim from two sources: the main claim from MFOpretFordringStruktur
		    // (when it is present and has text) and each MFOpretRelateretFordringStruktur as a
		    // related claim. Both are wrapped as the action's AktionValg item.
		    case FordringIndberetService.ModtagFordringAktionKodeType.Opret:
		       trace.Add("OPRET FORDRING AKTION");
		       FordringIndberetService.MFFordringIndberet_ITypeFordringAktionAktionValgOpretFordringAktion openFa = new FordringIndberetService.MFFordringIndberet_ITypeFordringAktionAktionValgOpretFordringAktion();

		       // HasNode requires non-empty inner text, so a present but empty
		       // MFOpretFordringStruktur is treated as absent and no main claim structure is
		       // built. The related claims below are still processed.
		       if(HasNode(xnFordringAktion, ".//urn:MFOpretFordringStruktur", ns))
			  {
			  trace.Add("-- HOVEDFORDRING -- MF OPRETFORDRING STRUKTUR");
			  openFa.MFOpretFordringStruktur = new FordringIndberetService.MFOpretFordringStrukturType();

			  // These three values are optional. An empty main-claim id is simply not set, and the
			  // two dates serve only as fallbacks for liabilities that lack their own.
			  string inddrivelseHovedFordringIdentifikator = GetNodeInnerText(xnFordringAktion, @".//urn1:FordringInddrivelseHovedFordringIdentifikator", ns);
			  string fordringForfaldDato = GetNodeInnerText(xnFordringAktion, @".//urn1:FordringForfaldDato", ns);
			  string fordringRettidigbetaling = GetNodeInnerText(xnFordringAktion, @".//urn1:FordringSidsteRettidigeBetalingDato", ns);



			  // An empty id is left as null, so the serializer omits the element instead of
			  // sending an empty one.
			  if(!inddrivelseHovedFordringIdentifikator.Equals(""))
			     {
			     openFa.MFOpretFordringStruktur.FordringInddrivelseHovedFordringIdentifikator = inddrivelseHovedFordringIdentifikator;
			     }

			  // Art code, type code, reference, creation date, amounts and their currency codes
			  // are read with SelectSingleNode directly, so a missing element throws a
			  // NullReferenceException; these fields are required. Each takes the first match in
			  // document order anywhere under the FordringAktion.
			  openFa.MFOpretFordringStruktur.FordringFordringArtKode = (FordringIndberetService.FordringFordringArtKodeType)Enum.Parse(typeof(FordringIndberetService.FordringFordringArtKodeType), xnFordringAktion.SelectSingleNode(@".//urn1:FordringFordringArtKode", ns).InnerText);
			  openFa.MFOpretFordringStruktur.FordringTypeKode = xnFordringAktion.SelectSingleNode(@".//urn1:FordringTypeKode", ns).InnerText;
			  openFa.MFOpretFordringStruktur.FordringFordringHaverReference = xnFordringAktion.SelectSingleNode(@".//urn1:FordringFordringHaverReference", ns).InnerText;
			  openFa.MFOpretFordringStruktur.FordringStiftelseDato = DateTime.Parse(xnFordringAktion.SelectSingleNode(@".//urn1:FordringStiftelseDato", ns).InnerText);
			  openFa.MFOpretFordringStruktur.FordringStiftelseDatoSpecified = true;

			  // RENTEVALG
			  trace.Add("RENTEVALG");
			  string renteRegelIdentifikator = GetNodeInnerText(xnFordringAktion, @".//urn:RenteValgStruktur//urn1:RenteRegelIdentifikator", ns);
			  string renteSatsKode = GetNodeInnerText(xnFordringAktion, @".//urn:RenteValgStruktur//urn1:RenteSatsKode", ns);
			  string renteSats = GetNodeInnerText(xnFordringAktion, @".//urn:RenteValgStruktur//urn1:RenteSats", ns);

			  // An interest structure is sent when any of the three values is non-empty. For
			  // example, a payload with only RenteSatsKode yields a structure with that code, an
			  // empty rule id and RenteSats 0 with RenteSatsSpecified false, so the rate is
			  // omitted.
			  if(!renteRegelIdentifikator.Equals("") || !renteSatsKode.Equals("") || !renteSats.Equals(""))
			     {
			     FordringIndberetService.RenteValgStrukturType renteValgStruktur = new FordringIndberetService.RenteValgStrukturType();

			     renteValgStruktur.RenteRegelIdentifikator = renteRegelIdentifikator;
			     renteValgStruktur.RenteSatsKode = renteSatsKode;
			     if(!renteSats.Equals(""))
				{
				// The rate gets the same dot-to-comma replacement as the amounts below.
				renteValgStruktur.RenteSats = decimal.Parse(renteSats.Replace('.', ','));
				renteValgStruktur.RenteSatsSpecified = true;
				}
			     else
				renteValgStruktur.RenteSats = 0;

			     openFa.MFOpretFordringStruktur.RenteValgStruktur = renteValgStruktur;
			     }

			  // BESKRIVELSE
			  trace.Add("BESKRIVELSE");
			  string fordringFordringHaverBeskrivelseTekst = GetNodeInnerText(xnFordringAktion, @".//urn1:FordringFordringHaverBeskrivelseTekst", ns);
			  if(!fordringFordringHaverBeskrivelseTekst.Equals(""))
			     {
			     openFa.MFOpretFordringStruktur.FordringFordringHaverBeskrivelseTekst = fordringFordringHaverBeskrivelseTekst;
			     }

			  // FORDRINGBELØB
			  trace.Add("HOVEDFORDRING BELØB");
			  openFa.MFOpretFordringStruktur.FordringBeloebStruktur = new FordringIndberetService.FordringBeloebStrukturType();
			  openFa.MFOpretFordringStruktur.FordringBeloebStruktur.ValutaKode = xnFordringAktion.SelectSingleNode(@".//urn:FordringBeloebStruktur//urn2:ValutaKode", ns).InnerText;
			  // The dot is swapped for a comma before decimal.Parse runs with the current culture.
			  // For example, "1234.50" becomes "1234,50", which reads as 1234.50 where the
			  // culture's decimal separator is a comma, as in da-DK.
			  openFa.MFOpretFordringStruktur.FordringBeloebStruktur.FordringBeloeb = decimal.Parse(xnFordringAktion.SelectSingleNode(@".//urn1:FordringBeloeb", ns).InnerText.Replace('.', ','));

			  // FORDRINGPERIODE
			  trace.Add("HOVEDFORDRING PERIODE");
			  // Both date elements must exist, or the lookup throws. The period is built only when
			  // both are non-empty after trimming, so a single empty value drops the whole period.
			  string fordringStringBegin = xnFordringAktion.SelectSingleNode(@".//ns2:StartDate", ns).InnerText.Trim();
			  string fordringStringEnd = xnFordringAktion.SelectSingleNode(@".//ns3:EndDate", ns).InnerText.Trim();

			  if(!fordringStringBegin.Equals("") && !fordringStringEnd.Equals(""))
			     {
			     FordringIndberetService.FordringPeriodeStrukturType fordringPeriodeStruktur = new FordringIndberetService.FordringPeriodeStrukturType();
			     fordringPeriodeStruktur.FordringPeriode = new FordringIndberetService.DateIntervalType();
			     // ItemsElementName tells the serializer which element name each entry in Items
			     // takes, so the two arrays must stay in the same order: index 0 is the start date
			     // and index 1 the end date.
			     fordringPeriodeStruktur.FordringPeriode.ItemsElementName = new FordringIndberetService.ItemsChoiceType[2];
			     fordringPeriodeStruktur.FordringPeriode.ItemsElementName[0] = FordringIndberetService.ItemsChoiceType.StartDate;
			     fordringPeriodeStruktur.FordringPeriode.ItemsElementName[1] = FordringIndberetService.ItemsChoiceType.EndDate;
			     fordringPeriodeStruktur.FordringPeriode.Items = new object[2];
			     fordringPeriodeStruktur.FordringPeriode.Items[0] = DateTime.Parse(fordringStringBegin);
			     fordringPeriodeStruktur.FordringPeriode.Items[1] = DateTime.Parse(fordringStringEnd);
			     openFa.MFOpretFordringStruktur.FordringPeriodeStruktur = fordringPeriodeStruktur;
			     }

			  // FORDRINGOPRINDELIGBELØB
			  trace.Add("HOVEDFORDRING OPRINDELIGBELØB");
			  // The original amount uses the same required lookups and dot-to-comma parse as the
			  // amount above, with the currency code taken from FordringOprindeligBeloebStruktur.
			  openFa.MFOpretFordringStruktur.FordringOprindeligBeloebStruktur = new FordringIndberetService.FordringOprindeligBeloebStrukturType();
			  openFa.MFOpretFordringStruktur.FordringOprindeligBeloebStruktur.ValutaKode = xnFordringAktion.SelectSingleNode(@".//urn:FordringOprindeligBeloebStruktur//urn2:ValutaKode", ns).InnerText;
			  openFa.MFOpretFordringStruktur.FordringOprindeligBeloebStruktur.InddrivelseFordringOprindeligBeloeb = decimal.Parse(xnFordringAktion.SelectSingleNode(@".//urn1:InddrivelseFordringOprindeligBeloeb", ns).InnerText.Replace('.', ','));


			  // SAGSBEMAERKNINGSAMLING OPRET
			  trace.Add("SAGSBEMÆRKNINGSSAMLING CREATE");
			  // true means there is nothing to attach. The flag turns false only when notes exist;
			  // the first liability then takes them and sets it back to true, so the notes go to
			  // that one liability alone.
			  bool sagsbemaerkningApplied = true;
			  FordringIndberetService.MFNoteStrukturType[] sagsbemaerkninger = new FordringIndberetService.MFNoteStrukturType[] { };
			  // HasNode tests only the first matching collection; if that one has empty text, no
			  // notes are collected even when later collections have text.
			  if(HasNode(xnFordringAktion, ".//urn:MFOpretFordringStruktur//urn:SagsbemaerkningSamling", ns))
			     {
			     sagsbemaerkningApplied = false;
			     XmlNodeList xnSbList = xnFordringAktion.SelectNodes(@".//urn:MFOpretFordringStruktur//urn:SagsbemaerkningSamling", ns);
			     // One note is created per SagsbemaerkningSamling element; a collection without
			     // ModtagFordringNoteTekst gives a note with empty text.
			     sagsbemaerkninger = new FordringIndberetService.MFNoteStrukturType[xnSbList.Count];

			     int m = 0;
			     foreach(XmlNode xnSagsbemaerkningSamling in xnSbList)
				{
				FordringIndberetService.MFNoteStrukturType note = new FordringIndberetService.MFNoteStrukturType();
				note.ModtagFordringNoteTekst = GetNodeInnerText(xnSagsbemaerkningSamling, @".//urn1:ModtagFordringNoteTekst", ns);
				sagsbemaerkninger[m] = note;
				m++;
				}
			     }

			  // HAEFTELSER
			  trace.Add("HOVEDFORDRING HÆFTELSER");
			  // The liability list may be empty, which gives an empty array; in that case the
			  // collected notes are attached nowhere and the fallback dates go unused.
			  XmlNodeList xnHaeftelseSamling = xnFordringAktion.SelectNodes(@".//urn:MFOpretFordringStruktur//urn:FordringHaeftelseSamling", ns);
			  openFa.MFOpretFordringStruktur.FordringHaeftelseSamling = new FordringIndberetService.MFHaeftelseStrukturType[xnHaeftelseSamling.Count];
			  int j = 0;
			  foreach(XmlNode xnHaeftelseStruktur in xnHaeftelseSamling)
			     {
			     trace.Add("HOVEDFORDRING HÆFTELSESTRUKTUR");
			     FordringIndberetService.MFHaeftelseStrukturType mfHaeftelseStruktur = new FordringIndberetService.MFHaeftelseStrukturType();

			     trace.Add("HOVEDFORDRING HÆFTELSE KUNDESTRUKTUR");
			     mfHaeftelseStruktur.MFKundeStruktur = new FordringIndberetService.MFKundeStrukturType();
			     // The customer choice is taken from the first child of Valg. Its local name,
			     // with or without a namespace prefix, is parsed as the ItemChoiceType.
			     XmlNode xnValg = xnHaeftelseStruktur.SelectSingleNode(@".//urn:MFHaeftelseStruktur//urn:MFKundeStruktur//urn:Valg", ns).FirstChild;
			     string itemElementName = xnValg.LocalName;

			     mfHaeftelseStruktur.MFKundeStruktur.Valg = new FordringIndberetService.MFKundeStrukturTypeValg();
			     // The Valg element and a first child are both required, or the property access
			     // throws. An element name that is not an ItemChoiceType member makes Enum.Parse
			     // throw.
			     mfHaeftelseStruktur.MFKundeStruktur.Valg.ItemElementName = (FordringIndberetService.ItemChoiceType)Enum.Parse(typeof(FordringIndberetService.ItemChoiceType), itemElementName);
			     // Item receives the choice element's text, and ItemElementName tells the
			     // serializer which element name to emit for it.
			     mfHaeftelseStruktur.MFKundeStruktur.Valg.Item = xnValg.InnerText;

			     string HaeftelseDomDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseDomDato", ns);
			     // The judgement indicator follows the date: true with a date and false without.
			     // The settlement indicator below works the same way.
			     if(!HaeftelseDomDato.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseDomDato = DateTime.Parse(HaeftelseDomDato);
				mfHaeftelseStruktur.HaeftelseDomDatoSpecified = true;
				mfHaeftelseStruktur.HaeftelseDomIndikator = true;
				}
			     else
				{
				mfHaeftelseStruktur.HaeftelseDomIndikator = false;
				}

			     string HaeftelseForligDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseForligDato", ns);
			     if(!HaeftelseForligDato.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseForligDato = DateTime.Parse(HaeftelseForligDato);
				mfHaeftelseStruktur.HaeftelseForligDatoSpecified = true;
				mfHaeftelseStruktur.HaeftelseForligIndikator = true;
				}
			     else
				{
				mfHaeftelseStruktur.HaeftelseForligIndikator = false;
				}

			     // The limitation date has no fallback and no indicator; it is sent only when
			     // present.
			     string HaeftelseForaeldelseDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseForaeldelseDato", ns);
			     if(!HaeftelseForaeldelseDato.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseForaeldelseDato = DateTime.Parse(HaeftelseForaeldelseDato);
				mfHaeftelseStruktur.HaeftelseForaeldelseDatoSpecified = true;
				}

			     // A liability without its own due date takes the claim-level FordringForfaldDato,
			     // which is then cleared. For example, with three undated liabilities and a claim
			     // date, the first gets the claim date and the other two send no due date.
			     string HaeftelseForfaldDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseForfaldDato", ns);
			     if(!HaeftelseForfaldDato.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseForfaldDato = DateTime.Parse(HaeftelseForfaldDato);
				mfHaeftelseStruktur.HaeftelseForfaldDatoSpecified = true;
				}
			     else if(!fordringForfaldDato.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseForfaldDato = DateTime.Parse(fordringForfaldDato);
				mfHaeftelseStruktur.HaeftelseForfaldDatoSpecified = true;
				// Clearing the local is what limits the fallback to one liability; without it, the
				// date would be copied into every undated liability.
				fordringForfaldDato = "";
				}

			     // Uses the same one-time fallback as the due date, drawing on
			     // FordringSidsteRettidigeBetalingDato. The element is matched by the name
			     // haeftelseSRBDato as written, and XPath names are case-sensitive.
			     string HaeftelseRettidigBetaling = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:haeftelseSRBDato", ns);
			     if(!HaeftelseRettidigBetaling.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseSRBDato = DateTime.Parse(HaeftelseRettidigBetaling);
				mfHaeftelseStruktur.HaeftelseSRBDatoSpecified = true;
				}
			     else if(!fordringRettidigbetaling.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseSRBDato = DateTime.Parse(fordringRettidigbetaling);
				mfHaeftelseStruktur.HaeftelseSRBDatoSpecified = true;
				fordringRettidigbetaling = "";
				}

			     string HaeftelseUnderBobehandling = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseUnderBobehandling", ns);
			     // Any non-empty text is read as an xs:boolean ("true", "false", "1", "0") and sent.
			     if(!HaeftelseUnderBobehandling.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseUnderBobehandling = XmlConvert.ToBoolean(HaeftelseUnderBobehandling);
				mfHaeftelseStruktur.HaeftelseUnderBobehandlingSpecified = true;
				}

			     trace.Add("HÆFTELSE SAGSBEMÆRKNING SAMLING");
			     if(!sagsbemaerkningApplied)
				{
				mfHaeftelseStruktur.SagsbemaerkningSamling = sagsbemaerkninger;
				sagsbemaerkningApplied = true;
				}
			     else
				mfHaeftelseStruktur.SagsbemaerkningSamling = new FordringIndberetService.MFNoteStrukturType[] { };

			     trace.Add("HÆFTELSE DOKUMENT SAMLING");
			     // Documents are never read from the payload; each liability sends an empty
			     // document collection.
			     mfHaeftelseStruktur.DokumentSamling = new FordringIndberetService.MFDokumentStrukturType[] { };
			     openFa.MFOpretFordringStruktur.FordringHaeftelseSamling[j] = mfHaeftelseStruktur;
			     j++;
			     }
			  }

		       #region UNDERFORDRINGER
		       trace.Add("UNDERFORDRINGER");
		       // Related claims are searched from the FordringAktion node, not from
		       // MFOpretFordringStruktur, so they are built whether or not a main structure was
		       // present. Their notes and liabilities are then found from each related node.
		       XmlNodeList xnOpretUnderfordringSamling = xnFordringAktion.SelectNodes(@".//urn:MFOpretRelateretFordringStruktur", ns);
		       openFa.OpretUnderfordringSamling = new FordringIndberetService.MFOpretRelateretFordringStrukturType[xnOpretUnderfordringSamling.Count];
		       int k = 0;
		       foreach(XmlNode xnRelOpretStruktur in xnOpretUnderfordringSamling)
			  {
			  trace.Add("UNDERFORDRING OPRET RELATERET FORDRING STRUKTUR");
			  FordringIndberetService.MFOpretRelateretFordringStrukturType opretRelFordringStruktur = new FordringIndberetService.MFOpretRelateretFordringStrukturType();

			  // Unlike the main claim, these fields go through GetNodeInnerText, so a missing art
			  // code or creation date becomes an empty string that Enum.Parse or DateTime.Parse
			  // then rejects. The fields are still required; the failure just surfaces as a parse
			  // exception.
			  string fordringFordringArtKode = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringFordringArtKode", ns);
			  string fordringTypeKode = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringTypeKode", ns);
			  string fordringFordringHaverReference = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringFordringHaverReference", ns);
			  string inddrivelseHovedFordringIdentifikator = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringInddrivelseHovedFordringIdentifikator", ns);
			  string fordringStiftelseDato = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringStiftelseDato", ns);
			  // These locals are declared per related claim, so the fallback dates reset for each
			  // one and the first undated liability of each related claim gets that claim's dates.
			  string fordringForfaldDato = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringForfaldDato", ns);
			  string fordringSidsteRettidigeBetalingDato = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringSidsteRettidigeBetalingDato", ns);

			  if(!inddrivelseHovedFordringIdentifikator.Equals(""))
			     {
			     opretRelFordringStruktur.FordringInddrivelseHovedFordringIdentifikator = inddrivelseHovedFordringIdentifikator;
			     }

			  opretRelFordringStruktur.FordringFordringArtKode = (FordringIndberetService.FordringFordringArtKodeType)Enum.Parse(typeof(FordringIndberetService.FordringFordringArtKodeType), fordringFordringArtKode);
			  opretRelFordringStruktur.FordringTypeKode = fordringTypeKode;
			  opretRelFordringStruktur.FordringFordringHaverReference = fordringFordringHaverReference;

			  opretRelFordringStruktur.FordringStiftelseDato = DateTime.Parse(fordringStiftelseDato);
			  opretRelFordringStruktur.FordringStiftelseDatoSpecified = true;

			  // RENTEVALG
			  trace.Add("UNDERFORDRING RENTEVALG");
			  string renteRegelIdentifikator = GetNodeInnerText(xnRelOpretStruktur, @".//urn:RenteValgStruktur//urn1:RenteRegelIdentifikator", ns);
			  string renteSatsKode = GetNodeInnerText(xnRelOpretStruktur, @".//urn:RenteValgStruktur//urn1:RenteSatsKode", ns);
			  string renteSats = GetNodeInnerText(xnRelOpretStruktur, @".//urn:RenteValgStruktur//urn1:RenteSats", ns);

			  if(!renteRegelIdentifikator.Equals("") || !renteSatsKode.Equals("") || !renteSats.Equals(""))
			     {
			     FordringIndberetService.RenteValgStrukturType renteValgStruktur = new FordringIndberetService.RenteValgStrukturType();
			     renteValgStruktur.RenteRegelIdentifikator = renteRegelIdentifikator;
			     renteValgStruktur.RenteSatsKode = renteSatsKode;
			     if(!renteSats.Equals(""))
				{
				renteValgStruktur.RenteSats = decimal.Parse(renteSats.Replace('.', ','));
				renteValgStruktur.RenteSatsSpecified = true;
				}
			     else
				renteValgStruktur.RenteSats = 0;

			     opretRelFordringStruktur.RenteValgStruktur = renteValgStruktur;
			     }

			  // BESKRIVELSE
			  trace.Add("UNDERFORDRING BESKRIVELSE");
			  string fordringFordringHaverBeskrivelseTekst = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringFordringHaverBeskrivelseTekst", ns);
			  if(!fordringFordringHaverBeskrivelseTekst.Equals(""))
			     {
			     opretRelFordringStruktur.FordringFordringHaverBeskrivelseTekst = fordringFordringHaverBeskrivelseTekst;
			     }

			  // FORDRING BELØB
			  trace.Add("UNDERFORDRING BELØB");
			  opretRelFordringStruktur.FordringBeloebStruktur = new FordringIndberetService.FordringBeloebStrukturType();
			  opretRelFordringStruktur.FordringBeloebStruktur.ValutaKode = xnRelOpretStruktur.SelectSingleNode(@".//urn:FordringBeloebStruktur//urn2:ValutaKode", ns).InnerText;
			  opretRelFordringStruktur.FordringBeloebStruktur.FordringBeloeb = decimal.Parse(xnRelOpretStruktur.SelectSingleNode(@".//urn1:FordringBeloeb", ns).InnerText.Replace('.', ','));

			  // FORDRINGPERIODE
			  trace.Add("UNDERFORDRING PERIODE");
			  // The search covers this related node only, so the period comes from the first
			  // StartDate and EndDate within it.
			  string fordringStringBegin = xnRelOpretStruktur.SelectSingleNode(@".//ns2:StartDate", ns).InnerText.Trim();
			  string fordringStringEnd = xnRelOpretStruktur.SelectSingleNode(@".//ns3:EndDate", ns).InnerText.Trim();

			  if(!fordringStringBegin.Equals("") && !fordringStringEnd.Equals(""))
			     {
			     FordringIndberetService.FordringPeriodeStrukturType fordringPeriodeStruktur = new FordringIndberetService.FordringPeriodeStrukturType();
			     fordringPeriodeStruktur.FordringPeriode = new FordringIndberetService.DateIntervalType();
			     fordringPeriodeStruktur.FordringPeriode.ItemsElementName = new FordringIndberetService.ItemsChoiceType[2];
			     fordringPeriodeStruktur.FordringPeriode.ItemsElementName[0] = FordringIndberetService.ItemsChoiceType.StartDate;
			     fordringPeriodeStruktur.FordringPeriode.ItemsElementName[1] = FordringIndberetService.ItemsChoiceType.EndDate;
			     fordringPeriodeStruktur.FordringPeriode.Items = new object[2];
			     fordringPeriodeStruktur.FordringPeriode.Items[0] = DateTime.Parse(fordringStringBegin);
			     fordringPeriodeStruktur.FordringPeriode.Items[1] = DateTime.Parse(fordringStringEnd);
			     opretRelFordringStruktur.FordringPeriodeStruktur = fordringPeriodeStruktur;
			     }

			  // FORDRING OPRINDELIG BELØB
			  trace.Add("UNDERFORDRING OPRINDELIG BELØB");
			  opretRelFordringStruktur.FordringOprindeligBeloebStruktur = new FordringIndberetService.FordringOprindeligBeloebStrukturType();
			  opretRelFordringStruktur.FordringOprindeligBeloebStruktur.ValutaKode = xnRelOpretStruktur.SelectSingleNode(@".//urn:FordringOprindeligBeloebStruktur//urn2:ValutaKode", ns).InnerText;
			  opretRelFordringStruktur.FordringOprindeligBeloebStruktur.InddrivelseFordringOprindeligBeloeb = decimal.Parse(xnRelOpretStruktur.SelectSingleNode(@".//urn1:InddrivelseFordringOprindeligBeloeb", ns).InnerText.Replace('.', ','));

			  // SAGSBEMAERKNINGSAMLING OPRET
			  trace.Add("UNDERFORDRING SAGSBEMÆRKNINGSSAMLING CREATE");
			  bool sagsbemaerkningApplied2 = true;
			  FordringIndberetService.MFNoteStrukturType[] sagsbemaerkninger2 = new FordringIndberetService.MFNoteStrukturType[] { };
			  // Notes here are searched anywhere under the related claim, not restricted to a
			  // sub-structure as they are for the main claim.
			  if(HasNode(xnRelOpretStruktur, ".//urn:SagsbemaerkningSamling", ns))
			     {
			     sagsbemaerkningApplied2 = false;
			     XmlNodeList xnSbList = xnRelOpretStruktur.SelectNodes(@".//urn:SagsbemaerkningSamling", ns);
			     sagsbemaerkninger2 = new FordringIndberetService.MFNoteStrukturType[xnSbList.Count];

			     int m = 0;
			     foreach(XmlNode xnSagsbemaerkningSamling in xnSbList)
				{
				FordringIndberetService.MFNoteStrukturType note = new FordringIndberetService.MFNoteStrukturType();
				note.ModtagFordringNoteTekst = GetNodeInnerText(xnSagsbemaerkningSamling, @".//urn1:ModtagFordringNoteTekst", ns);
				sagsbemaerkninger2[m] = note;
				m++;
				}
			     }

			  // HÆFTELSER
			  trace.Add("UNDERFORDRING HÆFTELSER");
			  XmlNodeList xnHaeftelseSamling2 = xnRelOpretStruktur.SelectNodes(@".//urn:FordringHaeftelseSamling", ns);
			  opretRelFordringStruktur.FordringHaeftelseSamling = new FordringIndberetService.MFHaeftelseStrukturType[xnHaeftelseSamling2.Count];
			  int j2 = 0;
			  foreach(XmlNode xnHaeftelseStruktur in xnHaeftelseSamling2)
			     {
			     trace.Add("UNDERFORDRING HÆFTELSE");
			     FordringIndberetService.MFHaeftelseStrukturType hs = new FordringIndberetService.MFHaeftelseStrukturType();

			     trace.Add("UNDERFORDRING HÆFTELSE KUNDESTRUKTUR");
			     hs.MFKundeStruktur = new FordringIndberetService.MFKundeStrukturType();
			     // The customer choice is handled the same way as for main-claim liabilities: the
			     // local name of Valg's first child is parsed as ItemChoiceType.
			     XmlNode valg2 = xnHaeftelseStruktur.SelectSingleNode(@".//urn:MFHaeftelseStruktur//urn:MFKundeStruktur//urn:Valg", ns).FirstChild;
			     string itemElementName2 = valg2.LocalName;

			     hs.MFKundeStruktur.Valg = new FordringIndberetService.MFKundeStrukturTypeValg();
			     hs.MFKundeStruktur.Valg.ItemElementName = (FordringIndberetService.ItemChoiceType)Enum.Parse(typeof(FordringIndberetService.ItemChoiceType), itemElementName2);
			     hs.MFKundeStruktur.Valg.Item = valg2.InnerText;

			     string HaeftelseDomDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseDomDato", ns);
			     if(!HaeftelseDomDato.Equals(""))
				{
				hs.HaeftelseDomDato = DateTime.Parse(HaeftelseDomDato);
				hs.HaeftelseDomDatoSpecified = true;
				hs.HaeftelseDomIndikator = true;
				}
			     else
				{
				hs.HaeftelseDomIndikator = false;
				}

			     string HaeftelseForligDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseForligDato", ns);
			     if(!HaeftelseForligDato.Equals(""))
				{
				hs.HaeftelseForligDato = DateTime.Parse(HaeftelseForligDato);
				hs.HaeftelseForligDatoSpecified = true;
				hs.HaeftelseForligIndikator = true;
				}
			     else
				{
				hs.HaeftelseForligIndikator = false;
				}

			     string HaeftelseForaeldelseDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseForaeldelseDato", ns);
			     if(!HaeftelseForaeldelseDato.Equals(""))
				{
				hs.HaeftelseForaeldelseDato = DateTime.Parse(HaeftelseForaeldelseDato);
				hs.HaeftelseForaeldelseDatoSpecified = true;
				}

			     string HaeftelseForfaldDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseForfaldDato", ns);
			     if(!HaeftelseForfaldDato.Equals(""))
				{
				hs.HaeftelseForfaldDato = DateTime.Parse(HaeftelseForfaldDato);
				hs.HaeftelseForfaldDatoSpecified = true;
				}
			     else if(!fordringForfaldDato.Equals(""))
				{
				hs.HaeftelseForfaldDato = DateTime.Parse(fordringForfaldDato);
				hs.HaeftelseForfaldDatoSpecified = true;
				fordringForfaldDato = "";
				}

			     string HaeftelseRettidigBetaling = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:haeftelseSRBDato", ns);
			     if(!HaeftelseRettidigBetaling.Equals(""))
				{
				hs.HaeftelseSRBDato = DateTime.Parse(HaeftelseRettidigBetaling);
				hs.HaeftelseSRBDatoSpecified = true;
				}
			     else if(!fordringSidsteRettidigeBetalingDato.Equals(""))
				{
				hs.HaeftelseSRBDato = DateTime.Parse(fordringSidsteRettidigeBetalingDato);
				hs.HaeftelseSRBDatoSpecified = true;
				fordringSidsteRettidigeBetalingDato = "";
				}


			     string HaeftelseUnderBobehandling = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseUnderBobehandling", ns);
			     if(!HaeftelseUnderBobehandling.Equals(""))
				{
				hs.HaeftelseUnderBobehandling = XmlConvert.ToBoolean(HaeftelseUnderBobehandling);
				hs.HaeftelseUnderBobehandlingSpecified = true;
				}

			     trace.Add("UNDERFORDRING HÆFTELSE SAGSBEMÆRKNING SAMLING");
			     if(!sagsbemaerkningApplied2)
				{
				hs.SagsbemaerkningSamling = sagsbemaerkninger2;
				sagsbemaerkningApplied2 = true;
				}
			     else
				hs.SagsbemaerkningSamling = new FordringIndberetService.MFNoteStrukturType[] { };

			     trace.Add("UNDERFORDRING HAEFTELSE DOKUMENT SAMLING");
			     hs.DokumentSamling = new FordringIndberetService.MFDokumentStrukturType[] { };
			     opretRelFordringStruktur.FordringHaeftelseSamling[j2] = hs;
			     j2++;
			     }
			  // k indexes the related-claim array, which is sized from the same node list, so each
			  // slot is filled exactly once.
			  openFa.OpretUnderfordringSamling[k] = opretRelFordringStruktur;
			  k++;
			  }
		       #endregion

		       FordringIndberetService.MFFordringIndberet_ITypeFordringAktionAktionValg mfFordringIndberet_ITypeFordringAktionAktionValg1 = new FordringIndberetService.MFFordringIndberet_ITypeFordringAktionAktionValg();
		       mfFordringIndberet_ITypeFordringAktionAktionValg1.Item = openFa;
		       fa.AktionValg = mfFordringIndberet_ITypeFordringAktionAktionValg1;
		       break;
		    #endregion
		    #region Genindsend
		    // Resubmission follows the Opret steps but sends reference ids: the main id becomes
		    // FordringInddrivelseFordringIdentifikatorReference and is mandatory, and related
		    // claims go into GenindsendUnderfordringSamling.
		    case FordringIndberetService.ModtagFordringAktionKodeType.Genindsend:
		       trace.Add("GENINDSEND FORDRING AKTION");
		       FordringIndberetService.MFFordringIndberet_ITypeFordringAktionAktionValgGenindsendFordringAktion genindFa = new FordringIndberetService.MFFordringIndberet_ITypeFordringAktionAktionValgGenindsendFordringAktion();
		       // The resubmitted main claim is read from the same MFOpretFordringStruktur element
		       // that the Opret branch uses.
		       if(HasNode(xnFordringAktion, ".//urn:MFOpretFordringStruktur", ns))
			  {
			  trace.Add("GENINDSEND FORDRING AKTION");
			  genindFa.MFGenindsendFordringStruktur = new FordringIndberetService.MFGenindsendFordringStrukturType();


			  string hovedfordringsId = GetNodeInnerText(xnFordringAktion, @".//urn1:FordringInddrivelseHovedFordringIdentifikator", ns);
			  string fordringForfaldDato = GetNodeInnerText(xnFordringAktion, @".//urn1:FordringForfaldDato", ns);
			  string fordringSidsteRettidigeBetalingDato = GetNodeInnerText(xnFordringAktion, @".//urn1:FordringSidsteRettidigeBetalingDato", ns);

			  trace.Add("GENINDSEND FORDRING AKTION");
			  // An empty main id throws here. The exception is caught at method level like any
			  // other, so the whole batch is not sent.
			  if(!hovedfordringsId.Equals(""))
			     {
			     genindFa.MFGenindsendFordringStruktur.FordringInddrivelseFordringIdentifikatorReference = hovedfordringsId;
			     }
			  else
			     throw new Exception("Genindsendelse indeholder ikke hovedfordringsid som reference");


			  // As in Opret, these fields are required and are read from the first match under the
			  // FordringAktion.
			  genindFa.MFGenindsendFordringStruktur.FordringFordringArtKode = (FordringIndberetService.FordringFordringArtKodeType)Enum.Parse(typeof(FordringIndberetService.FordringFordringArtKodeType), xnFordringAktion.SelectSingleNode(@".//urn1:FordringFordringArtKode", ns).InnerText);
			  genindFa.MFGenindsendFordringStruktur.FordringTypeKode = xnFordringAktion.SelectSingleNode(@".//urn1:FordringTypeKode", ns).InnerText;
			  genindFa.MFGenindsendFordringStruktur.FordringFordringHaverReference = xnFordringAktion.SelectSingleNode(@".//urn1:FordringFordringHaverReference", ns).InnerText;
			  genindFa.MFGenindsendFordringStruktur.FordringStiftelseDato = DateTime.Parse(xnFordringAktion.SelectSingleNode(@".//urn1:FordringStiftelseDato", ns).InnerText);
			  genindFa.MFGenindsendFordringStruktur.FordringStiftelseDatoSpecified = true;


			  trace.Add("GENINDSEND FORDRING AKTION");
			  string renteRegelIdentifikator = GetNodeInnerText(xnFordringAktion, @".//urn:RenteValgStruktur//urn1:RenteRegelIdentifikator", ns);
			  string renteSatsKode = GetNodeInnerText(xnFordringAktion, @".//urn:RenteValgStruktur//urn1:RenteSatsKode", ns);
			  string renteSats = GetNodeInnerText(xnFordringAktion, @".//urn:RenteValgStruktur//urn1:RenteSats", ns);

			  if(!renteRegelIdentifikator.Equals("") || !renteSatsKode.Equals("") || !renteSats.Equals(""))
			     {
			     FordringIndberetService.RenteValgStrukturType renteValgStruktur = new FordringIndberetService.RenteValgStrukturType();

			     renteValgStruktur.RenteRegelIdentifikator = renteRegelIdentifikator;
			     renteValgStruktur.RenteSatsKode = renteSatsKode;
			     if(!renteSats.Equals(""))
				{
				renteValgStruktur.RenteSats = decimal.Parse(renteSats.Replace('.', ','));
				renteValgStruktur.RenteSatsSpecified = true;
				}
			     else
				renteValgStruktur.RenteSats = 0;

			     genindFa.MFGenindsendFordringStruktur.RenteValgStruktur = renteValgStruktur;
			     }

			  trace.Add("BESKRIVELSE");
			  string fordringFordringHaverBeskrivelseTekst = GetNodeInnerText(xnFordringAktion, @".//urn1:FordringFordringHaverBeskrivelseTekst", ns);
			  if(!fordringFordringHaverBeskrivelseTekst.Equals(""))
			     {
			     genindFa.MFGenindsendFordringStruktur.FordringFordringHaverBeskrivelseTekst = fordringFordringHaverBeskrivelseTekst;
			     }

			  trace.Add("HOVEDFORDRING BELØB");
			  genindFa.MFGenindsendFordringStruktur.FordringBeloebStruktur = new FordringIndberetService.FordringBeloebStrukturType();
			  genindFa.MFGenindsendFordringStruktur.FordringBeloebStruktur.ValutaKode = xnFordringAktion.SelectSingleNode(@".//urn:FordringBeloebStruktur//urn2:ValutaKode", ns).InnerText;
			  genindFa.MFGenindsendFordringStruktur.FordringBeloebStruktur.FordringBeloeb = decimal.Parse(xnFordringAktion.SelectSingleNode(@".//urn1:FordringBeloeb", ns).InnerText.Replace('.', ','));

			  trace.Add("HOVEDFORDRING PERIODE");
			  string fordringStringBegin = xnFordringAktion.SelectSingleNode(@".//ns2:StartDate", ns).InnerText.Trim();
			  string fordringStringEnd = xnFordringAktion.SelectSingleNode(@".//ns3:EndDate", ns).InnerText.Trim();

			  if(!fordringStringBegin.Equals("") && !fordringStringEnd.Equals(""))
			     {
			     FordringIndberetService.FordringPeriodeStrukturType fordringPeriodeStruktur = new FordringIndberetService.FordringPeriodeStrukturType();
			     fordringPeriodeStruktur.FordringPeriode = new FordringIndberetService.DateIntervalType();
			     fordringPeriodeStruktur.FordringPeriode.ItemsElementName = new FordringIndberetService.ItemsChoiceType[2];
			     fordringPeriodeStruktur.FordringPeriode.ItemsElementName[0] = FordringIndberetService.ItemsChoiceType.StartDate;
			     fordringPeriodeStruktur.FordringPeriode.ItemsElementName[1] = FordringIndberetService.ItemsChoiceType.EndDate;
			     fordringPeriodeStruktur.FordringPeriode.Items = new object[2];
			     fordringPeriodeStruktur.FordringPeriode.Items[0] = DateTime.Parse(fordringStringBegin);
			     fordringPeriodeStruktur.FordringPeriode.Items[1] = DateTime.Parse(fordringStringEnd);
			     genindFa.MFGenindsendFordringStruktur.FordringPeriodeStruktur = fordringPeriodeStruktur;
			     }

			  trace.Add("HOVEDFORDRING OPRINDELIGBELØB");
			  genindFa.MFGenindsendFordringStruktur.FordringOprindeligBeloebStruktur = new FordringIndberetService.FordringOprindeligBeloebStrukturType();
			  genindFa.MFGenindsendFordringStruktur.FordringOprindeligBeloebStruktur.ValutaKode = xnFordringAktion.SelectSingleNode(@".//urn:FordringOprindeligBeloebStruktur//urn2:ValutaKode", ns).InnerText;
			  genindFa.MFGenindsendFordringStruktur.FordringOprindeligBeloebStruktur.InddrivelseFordringOprindeligBeloeb = decimal.Parse(xnFordringAktion.SelectSingleNode(@".//urn1:InddrivelseFordringOprindeligBeloeb", ns).InnerText.Replace('.', ','));

			  trace.Add("SAGSBEMÆRKNINGSSAMLING CREATE");
			  bool sagsbemaerkningApplied = true;
			  FordringIndberetService.MFNoteStrukturType[] sagsbemaerkninger = new FordringIndberetService.MFNoteStrukturType[] { };
			  // Notes and liabilities for the resubmitted main claim are gathered as in the Opret
			  // branch, with the same one-time attachment of notes and the same one-time date
			  // fallbacks.
			  if(HasNode(xnFordringAktion, ".//urn:MFOpretFordringStruktur//urn:SagsbemaerkningSamling", ns))
			     {
			     sagsbemaerkningApplied = false;
			     XmlNodeList xnSbList = xnFordringAktion.SelectNodes(@".//urn:MFOpretFordringStruktur//urn:SagsbemaerkningSamling", ns);
			     sagsbemaerkninger = new FordringIndberetService.MFNoteStrukturType[xnSbList.Count];

			     int m = 0;
			     foreach(XmlNode xnSagsbemaerkningSamling in xnSbList)
				{
				FordringIndberetService.MFNoteStrukturType note = new FordringIndberetService.MFNoteStrukturType();
				note.ModtagFordringNoteTekst = GetNodeInnerText(xnSagsbemaerkningSamling, @".//urn1:ModtagFordringNoteTekst", ns);
				sagsbemaerkninger[m] = note;
				m++;
				}
			     }

			  trace.Add("HOVEDFORDRING HÆFTELSER");
			  XmlNodeList xnHaeftelseSamling = xnFordringAktion.SelectNodes(@".//urn:MFOpretFordringStruktur//urn:FordringHaeftelseSamling", ns);
			  genindFa.MFGenindsendFordringStruktur.FordringHaeftelseSamling = new FordringIndberetService.MFHaeftelseStrukturType[xnHaeftelseSamling.Count];
			  int j = 0;
			  foreach(XmlNode xnHaeftelseStruktur in xnHaeftelseSamling)
			     {
			     trace.Add("HOVEDFORDRING HÆFTELSESTRUKTUR");
			     FordringIndberetService.MFHaeftelseStrukturType mfHaeftelseStruktur = new FordringIndberetService.MFHaeftelseStrukturType();

			     trace.Add("HOVEDFORDRING HÆFTELSE KUNDESTRUKTUR");
			     mfHaeftelseStruktur.MFKundeStruktur = new FordringIndberetService.MFKundeStrukturType();
			     XmlNode xnValg = xnHaeftelseStruktur.SelectSingleNode(@".//urn:MFHaeftelseStruktur//urn:MFKundeStruktur//urn:Valg", ns).FirstChild;
			     string itemElementName = xnValg.LocalName;

			     mfHaeftelseStruktur.MFKundeStruktur.Valg = new FordringIndberetService.MFKundeStrukturTypeValg();
			     mfHaeftelseStruktur.MFKundeStruktur.Valg.ItemElementName = (FordringIndberetService.ItemChoiceType)Enum.Parse(typeof(FordringIndberetService.ItemChoiceType), itemElementName);
			     mfHaeftelseStruktur.MFKundeStruktur.Valg.Item = xnValg.InnerText;

			     string HaeftelseDomDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseDomDato", ns);
			     if(!HaeftelseDomDato.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseDomDato = DateTime.Parse(HaeftelseDomDato);
				mfHaeftelseStruktur.HaeftelseDomDatoSpecified = true;
				mfHaeftelseStruktur.HaeftelseDomIndikator = true;
				}
			     else
				{
				mfHaeftelseStruktur.HaeftelseDomIndikator = false;
				}

			     string HaeftelseForligDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseForligDato", ns);
			     if(!HaeftelseForligDato.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseForligDato = DateTime.Parse(HaeftelseForligDato);
				mfHaeftelseStruktur.HaeftelseForligDatoSpecified = true;
				mfHaeftelseStruktur.HaeftelseForligIndikator = true;
				}
			     else
				{
				mfHaeftelseStruktur.HaeftelseForligIndikator = false;
				}

			     string HaeftelseForaeldelseDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseForaeldelseDato", ns);
			     if(!HaeftelseForaeldelseDato.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseForaeldelseDato = DateTime.Parse(HaeftelseForaeldelseDato);
				mfHaeftelseStruktur.HaeftelseForaeldelseDatoSpecified = true;
				}

			     string HaeftelseForfaldDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseForfaldDato", ns);
			     if(!HaeftelseForfaldDato.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseForfaldDato = DateTime.Parse(HaeftelseForfaldDato);
				mfHaeftelseStruktur.HaeftelseForfaldDatoSpecified = true;
				}
			     else if(!fordringForfaldDato.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseForfaldDato = DateTime.Parse(fordringForfaldDato);
				mfHaeftelseStruktur.HaeftelseForfaldDatoSpecified = true;
				fordringForfaldDato = "";
				}

			     string HaeftelseRettidigBetaling = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:haeftelseSRBDato", ns);
			     if(!HaeftelseRettidigBetaling.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseSRBDato = DateTime.Parse(HaeftelseRettidigBetaling);
				mfHaeftelseStruktur.HaeftelseSRBDatoSpecified = true;
				}
			     else if(!fordringSidsteRettidigeBetalingDato.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseSRBDato = DateTime.Parse(fordringSidsteRettidigeBetalingDato);
				mfHaeftelseStruktur.HaeftelseSRBDatoSpecified = true;
				fordringSidsteRettidigeBetalingDato = "";
				}

			     string HaeftelseUnderBobehandling = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseUnderBobehandling", ns);
			     if(!HaeftelseUnderBobehandling.Equals(""))
				{
				mfHaeftelseStruktur.HaeftelseUnderBobehandling = XmlConvert.ToBoolean(HaeftelseUnderBobehandling);
				mfHaeftelseStruktur.HaeftelseUnderBobehandlingSpecified = true;
				}

			     trace.Add("HÆFTELSE SAGSBEMÆRKNING SAMLING");
			     if(!sagsbemaerkningApplied)
				{
				mfHaeftelseStruktur.SagsbemaerkningSamling = sagsbemaerkninger;
				sagsbemaerkningApplied = true;
				}
			     else
				mfHaeftelseStruktur.SagsbemaerkningSamling = new FordringIndberetService.MFNoteStrukturType[] { };

			     trace.Add("HÆFTELSE DOKUMENT SAMLING");
			     mfHaeftelseStruktur.DokumentSamling = new FordringIndberetService.MFDokumentStrukturType[] { };
			     genindFa.MFGenindsendFordringStruktur.FordringHaeftelseSamling[j] = mfHaeftelseStruktur;
			     j++;
			     }
			  }

		       #region UNDERFORDRINGER
		       trace.Add("UNDERFORDRINGER");
		       // xnOpretUnderfordringSamling and k were declared in the Opret section. C# scopes
		       // them to the whole switch block, so they are assigned again here rather than
		       // redeclared.
		       xnOpretUnderfordringSamling = xnFordringAktion.SelectNodes(@".//urn:MFOpretRelateretFordringStruktur", ns);
		       genindFa.GenindsendUnderfordringSamling = new FordringIndberetService.MFGenindsendRelateretFordringStrukturType[xnOpretUnderfordringSamling.Count];
		       k = 0;
		       foreach(XmlNode xnRelOpretStruktur in xnOpretUnderfordringSamling)
			  {
			  trace.Add("UNDERFORDRING OPRET RELATERET FORDRING STRUKTUR");
			  FordringIndberetService.MFGenindsendRelateretFordringStrukturType genindsendRelfordringStruktur = new FordringIndberetService.MFGenindsendRelateretFordringStrukturType();

			  string fordringFordringArtKode = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringFordringArtKode", ns);
			  string fordringTypeKode = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringTypeKode", ns);
			  string fordringFordringHaverReference = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringFordringHaverReference", ns);
			  string inddrivelseHovedFordringIdentifikator = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringInddrivelseHovedFordringIdentifikator", ns);
			  string fordringStiftelseDato = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringStiftelseDato", ns);
			  string fordringForfaldDato = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringForfaldDato", ns);
			  string fordringSidsteRettidigeBetalingDato = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringSidsteRettidigeBetalingDato", ns);


			  // Each related claim in a resubmission must carry its own
			  // FordringInddrivelseHovedFordringIdentifikator, which is used as its reference; a
			  // single missing id fails the whole call.
			  if(!inddrivelseHovedFordringIdentifikator.Equals(""))
			     {
			     genindsendRelfordringStruktur.FordringInddrivelseFordringIdentifikatorReference = inddrivelseHovedFordringIdentifikator;
			     }
			  else
			     throw new Exception("Genindsendelse indeholder ikke hovedfordringsid som reference");

			  // Art code and creation date come through GetNodeInnerText, so a missing one fails
			  // in Enum.Parse or DateTime.Parse.
			  genindsendRelfordringStruktur.FordringFordringArtKode = (FordringIndberetService.FordringFordringArtKodeType)Enum.Parse(typeof(FordringIndberetService.FordringFordringArtKodeType), fordringFordringArtKode);
			  genindsendRelfordringStruktur.FordringTypeKode = fordringTypeKode;
			  genindsendRelfordringStruktur.FordringFordringHaverReference = fordringFordringHaverReference;

			  genindsendRelfordringStruktur.FordringStiftelseDato = DateTime.Parse(fordringStiftelseDato);
			  genindsendRelfordringStruktur.FordringStiftelseDatoSpecified = true;


			  trace.Add("UNDERFORDRING RENTEVALG");
			  string renteRegelIdentifikator = GetNodeInnerText(xnRelOpretStruktur, @".//urn:RenteValgStruktur//urn1:RenteRegelIdentifikator", ns);
			  string renteSatsKode = GetNodeInnerText(xnRelOpretStruktur, @".//urn:RenteValgStruktur//urn1:RenteSatsKode", ns);
			  string renteSats = GetNodeInnerText(xnRelOpretStruktur, @".//urn:RenteValgStruktur//urn1:RenteSats", ns);

			  if(!renteRegelIdentifikator.Equals("") || !renteSatsKode.Equals("") || !renteSats.Equals(""))
			     {
			     FordringIndberetService.RenteValgStrukturType renteValgStruktur = new FordringIndberetService.RenteValgStrukturType();
			     renteValgStruktur.RenteRegelIdentifikator = renteRegelIdentifikator;
			     renteValgStruktur.RenteSatsKode = renteSatsKode;
			     if(!renteSats.Equals(""))
				{
				renteValgStruktur.RenteSats = decimal.Parse(renteSats.Replace('.', ','));
				renteValgStruktur.RenteSatsSpecified = true;
				}
			     else
				renteValgStruktur.RenteSats = 0;

			     genindsendRelfordringStruktur.RenteValgStruktur = renteValgStruktur;
			     }

			  trace.Add("UNDERFORDRING BESKRIVELSE");
			  string fordringFordringHaverBeskrivelseTekst = GetNodeInnerText(xnRelOpretStruktur, @".//urn1:FordringFordringHaverBeskrivelseTekst", ns);
			  if(!fordringFordringHaverBeskrivelseTekst.Equals(""))
			     {
			     genindsendRelfordringStruktur.FordringFordringHaverBeskrivelseTekst = fordringFordringHaverBeskrivelseTekst;
			     }

			  trace.Add("UNDERFORDRING BELØB");
			  genindsendRelfordringStruktur.FordringBeloebStruktur = new FordringIndberetService.FordringBeloebStrukturType();
			  genindsendRelfordringStruktur.FordringBeloebStruktur.ValutaKode = xnRelOpretStruktur.SelectSingleNode(@".//urn:FordringBeloebStruktur//urn2:ValutaKode", ns).InnerText;
			  genindsendRelfordringStruktur.FordringBeloebStruktur.FordringBeloeb = decimal.Parse(xnRelOpretStruktur.SelectSingleNode(@".//urn1:FordringBeloeb", ns).InnerText.Replace('.', ','));

			  trace.Add("UNDERFORDRING PERIODE");
			  string fordringStringBegin = xnRelOpretStruktur.SelectSingleNode(@".//ns2:StartDate", ns).InnerText.Trim();
			  string fordringStringEnd = xnRelOpretStruktur.SelectSingleNode(@".//ns3:EndDate", ns).InnerText.Trim();

			  if(!fordringStringBegin.Equals("") && !fordringStringEnd.Equals(""))
			     {
			     FordringIndberetService.FordringPeriodeStrukturType fordringPeriodeStruktur = new FordringIndberetService.FordringPeriodeStrukturType();
			     fordringPeriodeStruktur.FordringPeriode = new FordringIndberetService.DateIntervalType();
			     fordringPeriodeStruktur.FordringPeriode.ItemsElementName = new FordringIndberetService.ItemsChoiceType[2];
			     fordringPeriodeStruktur.FordringPeriode.ItemsElementName[0] = FordringIndberetService.ItemsChoiceType.StartDate;
			     fordringPeriodeStruktur.FordringPeriode.ItemsElementName[1] = FordringIndberetService.ItemsChoiceType.EndDate;
			     fordringPeriodeStruktur.FordringPeriode.Items = new object[2];
			     fordringPeriodeStruktur.FordringPeriode.Items[0] = DateTime.Parse(fordringStringBegin);
			     fordringPeriodeStruktur.FordringPeriode.Items[1] = DateTime.Parse(fordringStringEnd);
			     genindsendRelfordringStruktur.FordringPeriodeStruktur = fordringPeriodeStruktur;
			     }

			  trace.Add("UNDERFORDRING OPRINDELIG BELØB");
			  genindsendRelfordringStruktur.FordringOprindeligBeloebStruktur = new FordringIndberetService.FordringOprindeligBeloebStrukturType();
			  genindsendRelfordringStruktur.FordringOprindeligBeloebStruktur.ValutaKode = xnRelOpretStruktur.SelectSingleNode(@".//urn:FordringOprindeligBeloebStruktur//urn2:ValutaKode", ns).InnerText;
			  genindsendRelfordringStruktur.FordringOprindeligBeloebStruktur.InddrivelseFordringOprindeligBeloeb = decimal.Parse(xnRelOpretStruktur.SelectSingleNode(@".//urn1:InddrivelseFordringOprindeligBeloeb", ns).InnerText.Replace('.', ','));

			  trace.Add("UNDERFORDRING SAGSBEMÆRKNINGSSAMLING CREATE");
			  bool sagsbemaerkningApplied2 = true;
			  FordringIndberetService.MFNoteStrukturType[] sagsbemaerkninger2 = new FordringIndberetService.MFNoteStrukturType[] { };
			  if(HasNode(xnRelOpretStruktur, ".//urn:SagsbemaerkningSamling", ns))
			     {
			     sagsbemaerkningApplied2 = false;
			     XmlNodeList xnSbList = xnRelOpretStruktur.SelectNodes(@".//urn:SagsbemaerkningSamling", ns);
			     sagsbemaerkninger2 = new FordringIndberetService.MFNoteStrukturType[xnSbList.Count];

			     int m = 0;
			     foreach(XmlNode xnSagsbemaerkningSamling in xnSbList)
				{
				FordringIndberetService.MFNoteStrukturType note = new FordringIndberetService.MFNoteStrukturType();
				note.ModtagFordringNoteTekst = GetNodeInnerText(xnSagsbemaerkningSamling, @".//urn1:ModtagFordringNoteTekst", ns);
				sagsbemaerkninger2[m] = note;
				m++;
				}
			     }

			  trace.Add("UNDERFORDRING HÆFTELSER");
			  XmlNodeList xnHaeftelseSamling2 = xnRelOpretStruktur.SelectNodes(@".//urn:FordringHaeftelseSamling", ns);
			  genindsendRelfordringStruktur.FordringHaeftelseSamling = new FordringIndberetService.MFHaeftelseStrukturType[xnHaeftelseSamling2.Count];
			  int j2 = 0;
			  foreach(XmlNode xnHaeftelseStruktur in xnHaeftelseSamling2)
			     {
			     trace.Add("UNDERFORDRING HÆFTELSE");
			     FordringIndberetService.MFHaeftelseStrukturType hs = new FordringIndberetService.MFHaeftelseStrukturType();

			     trace.Add("UNDERFORDRING HÆFTELSE KUNDESTRUKTUR");
			     hs.MFKundeStruktur = new FordringIndberetService.MFKundeStrukturType();
			     XmlNode valg2 = xnHaeftelseStruktur.SelectSingleNode(@".//urn:MFHaeftelseStruktur//urn:MFKundeStruktur//urn:Valg", ns).FirstChild;
			     string itemElementName2 = valg2.LocalName;

			     hs.MFKundeStruktur.Valg = new FordringIndberetService.MFKundeStrukturTypeValg();
			     hs.MFKundeStruktur.Valg.ItemElementName = (FordringIndberetService.ItemChoiceType)Enum.Parse(typeof(FordringIndberetService.ItemChoiceType), itemElementName2);
			     hs.MFKundeStruktur.Valg.Item = valg2.InnerText;

			     string HaeftelseDomDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseDomDato", ns);
			     if(!HaeftelseDomDato.Equals(""))
				{
				hs.HaeftelseDomDato = DateTime.Parse(HaeftelseDomDato);
				hs.HaeftelseDomDatoSpecified = true;
				hs.HaeftelseDomIndikator = true;
				}
			     else
				{
				hs.HaeftelseDomIndikator = false;
				}

			     string HaeftelseForligDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseForligDato", ns);
			     if(!HaeftelseForligDato.Equals(""))
				{
				hs.HaeftelseForligDato = DateTime.Parse(HaeftelseForligDato);
				hs.HaeftelseForligDatoSpecified = true;
				hs.HaeftelseForligIndikator = true;
				}
			     else
				{
				hs.HaeftelseForligIndikator = false;
				}

			     string HaeftelseForaeldelseDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseForaeldelseDato", ns);
			     if(!HaeftelseForaeldelseDato.Equals(""))
				{
				hs.HaeftelseForaeldelseDato = DateTime.Parse(HaeftelseForaeldelseDato);
				hs.HaeftelseForaeldelseDatoSpecified = true;
				}

			     string HaeftelseForfaldDato = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseForfaldDato", ns);
			     if(!HaeftelseForfaldDato.Equals(""))
				{
				hs.HaeftelseForfaldDato = DateTime.Parse(HaeftelseForfaldDato);
				hs.HaeftelseForfaldDatoSpecified = true;
				}
			     else if(!fordringForfaldDato.Equals(""))
				{
				hs.HaeftelseForfaldDato = DateTime.Parse(fordringForfaldDato);
				hs.HaeftelseForfaldDatoSpecified = true;
				fordringForfaldDato = "";
				}

			     string HaeftelseRettidigBetaling = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:haeftelseSRBDato", ns);
			     if(!HaeftelseRettidigBetaling.Equals(""))
				{
				hs.HaeftelseSRBDato = DateTime.Parse(HaeftelseRettidigBetaling);
				hs.HaeftelseSRBDatoSpecified = true;
				}
			     else if(!fordringSidsteRettidigeBetalingDato.Equals(""))
				{
				hs.HaeftelseSRBDato = DateTime.Parse(fordringSidsteRettidigeBetalingDato);
				hs.HaeftelseSRBDatoSpecified = true;
				fordringSidsteRettidigeBetalingDato = "";
				}


			     string HaeftelseUnderBobehandling = GetNodeInnerText(xnHaeftelseStruktur, @".//urn1:HaeftelseUnderBobehandling", ns);
			     if(!HaeftelseUnderBobehandling.Equals(""))
				{
				hs.HaeftelseUnderBobehandling = XmlConvert.ToBoolean(HaeftelseUnderBobehandling);
				hs.HaeftelseUnderBobehandlingSpecified = true;
				}

			     trace.Add("UNDERFORDRING HÆFTELSE SAGSBEMÆRKNING SAMLING");
			     if(!sagsbemaerkningApplied2)
				{
				hs.SagsbemaerkningSamling = sagsbemaerkninger2;
				sagsbemaerkningApplied2 = true;
				}
			     else
				hs.SagsbemaerkningSamling = new FordringIndberetService.MFNoteStrukturType[] { };

			     trace.Add("UNDERFORDRING HAEFTELSE DOKUMENT SAMLING");
			     hs.DokumentSamling = new FordringIndberetService.MFDokumentStrukturType[] { };

			     genindsendRelfordringStruktur.FordringHaeftelseSamling[j2] = hs;
			     j2++;
			     }

			  genindFa.GenindsendUnderfordringSamling[k] = genindsendRelfordringStruktur;
			  k++;
			  }
		       #endregion

		       FordringIndberetService.MFFordringIndberet_ITypeFordringAktionAktionValg mfFordringIndberet_ITypeFordringAktionAktionValg2 = new FordringIndberetService.MFFordringIndberet_ITypeFordringAktionAktionValg();
		       mfFordringIndberet_ITypeFordringAktionAktionValg2.Item = genindFa;
		       fa.AktionValg = mfFordringIndberet_ITypeFordringAktionAktionValg2;
		       break;
		    #endregion
		    // Reached by any parsed code other than Opret and Genindsend; the throw ends the batch
		    // through HandleError.
		    default:
		       throw new Exception("Unknown ModtagFordringAktionKode: " + fa.ModtagFordringAktionKode);
		    }

		 // The action is stored only after its branch completes. After an exception, the array
		 // keeps nulls from this index on, and PackResponse serializes the partially filled
		 // request.
		 request.FordringAktionSamling[i] = fa;
		 i++;
		 }

	      trace.Add("Call client!");
	      // One service call carries every action, so nothing is sent if building any one of them
	      // failed.
	      response = client.getMFFordringIndberet(request);
	      }
	   catch(Exception exception)
	      {
	      HandleError(exception);
	      }
	   trace.Add("Pack Response");
	   return PackResponse(request, response, ref trace);
	   }

	/// <summary>
	/// Fetches notifications either from a date (soegeDatoFra) or, when no date is given, by an
	/// optional range of notification numbers. For example, an empty soegeDatoFra, uNrFra "100" and
	/// an empty uNrTil send only a lower bound.
	/// </summary>
	public XElement UnderretSamlingHent(string ep, string sc, string cc, string transaktionsId, string seNummer, string fordringhaverId, string soegeDatoFra, string uNrFra, string uNrTil)
	   {
	   UnderretSamlingHentService.MFUnderretSamlingHent_IType request = null;
	   UnderretSamlingHentService.MFUnderretSamlingHent_OType response = null;

	   Trace trace = new Trace();
	   try
	      {
	      SetGlobals(transaktionsId, seNummer, fordringhaverId, ep, "UnderretSamlingHentService");

	      // The client is created after SetGlobals so it targets the UnderretSamlingHentService
	      // URL. This method adds no trace steps.
	      UnderretSamlingHentService.MFUnderretSamlingHentServicePortTypeClient client = new ClientConfiguration(currUrl, sc, cc).startClientUnderretSamlingHent();
	      request = new UnderretSamlingHentService.MFUnderretSamlingHent_IType();

	      #region HOVEDOPLYSNINGER
	      // Hovedoplysninger
	      request.HovedOplysninger = new UnderretSamlingHentService.HovedOplysningerType();
	      request.HovedOplysninger.TransaktionIdentifikator = transaktionsId;
	      request.HovedOplysninger.TransaktionTid = this.currTransaktionsTid;
	      request.HovedOplysninger.TransaktionTidSpecified = true;
	      #endregion

	      #region FordringhaverSystemIDStruktur
	      request.FordringhaverSystemIDStruktur = new UnderretSamlingHentService.FordringhaverSystemIDStrukturType();
	      request.FordringhaverSystemIDStruktur.VirksomhedSENummerIdentifikator = seNummer;
	      #endregion

	      // An empty FordringHaverSamling is sent. fordringhaverId reaches only the result
	      // envelope through SetGlobals, not this request.
	      request.FordringHaverSamling = new UnderretSamlingHentService.MFUnderretSamlingHent_ITypeFordringHaverSamling();


	      // A non-empty date takes priority, and the number range is then ignored entirely even if
	      // given.
	      if(soegeDatoFra != "")
		 {
		 request.SoegeDatoFra = new UnderretSamlingHentService.MFUnderretSamlingHent_ITypeSoegeDatoFra();
		 request.SoegeDatoFra.ModtagFordringUnderretningDatoTid = DateTime.Parse(soegeDatoFra);
		 }
	      else
		 {

		 // Each bound is independent and an empty string omits it, so neither, one or both bounds
		 // may be sent.
		 if(!uNrFra.Equals(""))
		    {
		    request.UnderretNummerFra = new UnderretSamlingHentService.MFUnderretSamlingHent_ITypeUnderretNummerFra();
		    request.UnderretNummerFra.ModtagFordringUnderretningIdentifikator = uNrFra;
		    }

		 if(!uNrTil.Equals(""))
		    {
		    request.UnderretNummerTil = new UnderretSamlingHentService.MFUnderretSamlingHent_ITypeUnderretNummerTil();
		    request.UnderretNummerTil.ModtagFordringUnderretningIdentifikator = uNrTil;
		    }
		 }

	      response = client.getMFUnderretSamlingHent(request);
	      }
	   catch(Exception exception)
	      {
	      HandleError(exception);
	      }

	   return PackResponse(request, response, ref trace);
	   }
	#endregion


	#region #WEBSERVICES#

	/// <summary>
	/// Parses day, month and year as integers, then steps forward one day at a time while
	/// IsBankClosingDay holds, reporting the input, the first open day and whether any step was
	/// taken. For example, a Saturday gives the following Monday with BankClosingDay true, unless
	/// that Monday is also closed.
	/// </summary>
	public XElement ValidateBankClosingDay(string day, string month, string year)
	   {
	   XElement root = new XElement("PsrmInvokerResult");

	   bool isBankClosingDay = false;
	   try
	      {
	      // int.Parse throws on empty or non-numeric text, and new DateTime throws for impossible
	      // dates such as 31 February; both cases add an Error element instead of the dates.
	      int iday = int.Parse(day);
	      int imonth = int.Parse(month);
	      int iyear = int.Parse(year);
	      DateTime dayToTest = new DateTime(iyear, imonth, iday);
	      // DateTime.ToString uses the current culture's format, so the InputDate and OutputDate
	      // text varies with the machine's culture.
	      root.Add(new XElement("InputDate", dayToTest.ToString()));

	      // The loop ends at the first day that matches none of the closing cases, so a run of
	      // closing days, such as a weekend followed by a holiday Monday, is skipped in one call.
	      while(IsBankClosingDay(dayToTest))
		 {
		 dayToTest = dayToTest.AddDays(1);
		 isBankClosingDay = true;
		 }
	      root.Add(new XElement("OutputDate", dayToTest.ToString()));
	      // false means the input date itself was open, and OutputDate then equals InputDate.
	      root.Add(new XElement("BankClosingDay", isBankClosingDay));
	      }
	   catch(Exception ex)
	      {
	      root.Add(new XElement("Error", ex.Message));
	      }

	   return root;
	   }


	/// <summary>
	/// Returns true for Saturdays and Sundays, for days the library's da-DK holiday calendar marks,
	/// and for a fixed set checked below: Easter Sunday, Ascension Day and the day after, 24
	/// December, 31 December and 5 June.
	/// </summary>
	private bool IsBankClosingDay(DateTime dayToTest)
	   {

	   int year = dayToTest.Year;
	   int month = dayToTest.Month;
	   int day = dayToTest.Day;

	   // Weekends are tested first and return at once, so the later checks only matter for
	   // weekdays.
	   if(dayToTest.DayOfWeek == DayOfWeek.Saturday || dayToTest.DayOfWeek == DayOfWeek.Sunday)
	      return true;


	   // WorkingDayCultureInfo comes from the DateTimeExtensions library. The checks after it add
	   // days the code treats as closed regardless of the library's list.
	   if(dayToTest.IsHoliday(new WorkingDayCultureInfo("da-DK")))
	      return true;

	   // Applies Gauss's Easter algorithm. a is taken as the first two digits of the year, which
	   // for four-digit years is the year divided by 100 (20 for 2024); b, c and d are the year
	   // modulo 19, 4 and 7.
	   int a = int.Parse(year.ToString().Substring(0, 2));
	   int b = year % 19;
	   int c = year % 4;
	   int d = year % 7;

	   // p, q, M and N depend only on a. For 2024: p = 173/25 = 6, q = 5, M = (15-6+20-5) mod 30 =
	   // 24 and N = (4+20-5) mod 7 = 5.
	   int p = (13 + 8 * a) / 25;
	   int q = a / 4;

	   int M = (15 - p + a - q) % 30;
	   int N = (4 + a - q) % 7;

	   // For 2024, b = 10, c = 0 and d = 1, so d2 = (190+24) mod 30 = 4 and e = (0+4+24+5) mod 7 =
	   // 5.
	   int d2 = (19 * b + M) % 30;
	   int e = (2 * c + 4 * d + 6 * d2 + N) % 7;

	   // x is the Easter date counted in March days and y the same date counted in April days. For
	   // 2024, x = 31 and y = 0, so Easter falls on 31 March.
	   int x = 22 + d2 + e;
	   int y = d2 + e - 9;

	   int easterDay = 0;
	   int easterMonth = 0;

	   // Gauss's two exceptions: 26 April becomes 19 April, and 25 April becomes 18 April
	   // (e.g. 2049).
	   if(d2 == 29 && e == 6)
	      y = 19;
	   if(d2 == 28 && e == 6 && (11 * M + 11) % 30 < 19)
	      y = 18;

	   // A March day above 31 spills into April, where y is the day number. Under both exceptions
	   // x is 56 or 57, so the April branch is taken with y set to 18 or 19.
	   if(x > 31)
	      {
	      easterDay = y;
	      easterMonth = 4;// April
	      }
	   else
	      {
	      easterDay = x;
	      easterMonth = 3; // March
	      }

	   DateTime easterSunday = new DateTime(year, easterMonth, easterDay);
	   // Ascension is 39 days after Easter Sunday; for 2024 that is 9 May, and the day after, 10
	   // May, is also treated as closed.
	   DateTime ascensionDay = easterSunday.AddDays(39);
	   DateTime dayAfterAscension = ascensionDay.AddDays(1);

	   // These checks compare .Date, so a time-of-day component in dayToTest does not prevent a
	   // match.
	   if(dayToTest.Date == easterSunday.Date)
	      return true;

	   if(dayToTest.Date == ascensionDay.Date)
	      return true;

	   if(dayToTest.Date == dayAfterAscension.Date)
	      return true;

	   if(day == 24 && month == 12) // Juleaften
	      return true;

	   if(day == 31 && month == 12) // Nytårsaften
	      return true;

	   if(day == 5 && month == 6) // Grundlovsdag
	      return true;

	   return false;
	   }
	#endregion

	#region #EXTENSIONS#

	/// <summary>
	/// Builds the PsrmInvokerResult envelope from four parts: call context from the curr* fields,
	/// the request and response each serialized with XmlSerializer and embedded as XML (or the text
	/// NULL), an ERROR element when the error field is non-empty, and the trace. The parameter type
	/// is INotifyPropertyChanged, so any of the generated request and response types can be passed.
	/// </summary>
	private XElement PackResponse(INotifyPropertyChanged input, INotifyPropertyChanged output, ref Trace trace)
	   {
	   XElement xmlReturn = new XElement("PsrmInvokerResult");

	   xmlReturn.Add(new XElement("Url", currUrl));
	   xmlReturn.Add(new XElement("SeNummer", currSeNummer));
	   xmlReturn.Add(new XElement("FordringHaverID", this.currFordringHaverId));
	   xmlReturn.Add(new XElement("TransaktionsID", this.currTransaktionsId));
	   // A DateTime passed as XElement content is written in xs:dateTime form, unlike the
	   // culture-formatted dates in ValidateBankClosingDay.
	   xmlReturn.Add(new XElement("TransaktionTid", this.currTransaktionsTid));

	   if(input != null)
	      {
	      // The serializer is built from the runtime type, so the concrete generated type's XML
	      // attributes shape the output. The text is then parsed back so it nests as elements
	      // rather than as escaped text.
	      XmlSerializer xsIn = new XmlSerializer(input.GetType());
	      StringWriter inputwriter = new StringWriter();
	      xsIn.Serialize(inputwriter, input);
	      XElement xeRequest = XElement.Parse(inputwriter.ToString());
	      xmlReturn.Add(new XElement("Request", xeRequest));
	      inputwriter.Close();
	      }
	   else
	      xmlReturn.Add(new XElement("Request", "NULL"));

	   if(output != null)
	      {
	      XmlSerializer xsOut = new XmlSerializer(output.GetType());
	      StringWriter outwriter = new StringWriter();
	      xsOut.Serialize(outwriter, output);
	      // StringWriter keeps its buffer after Close, so the ToString call on the next line still
	      // returns the serialized text.
	      outwriter.Close();
	      string strOut = outwriter.ToString();
	      XElement xeOut = XElement.Parse(strOut);
	      xmlReturn.Add(new XElement("Response", xeOut));
	      outwriter.Close();
	      }
	   else
	      xmlReturn.Add(new XElement("Response", "NULL"));

	   if(!error.Equals(""))
	      {
	      xmlReturn.Add(new XElement("ERROR", error));
	      }

	   xmlReturn.Add(new XElement("TraceIt", trace.It()));

	   return xmlReturn;
	   }

	/// <summary>
	/// Returns the inner text of the first node matching xpath, or an empty string when nothing
	/// matches: SelectSingleNode then returns null and the resulting exception is caught. The catch
	/// takes any exception, so an invalid XPath or an unknown prefix also yields an empty string.
	/// </summary>
	private string GetNodeInnerText(XmlNode node, string xpath, XmlNamespaceManager nsmgr)
	   {
	   try
	      {
	      return node.SelectSingleNode(xpath, nsmgr).InnerText;
	      }
	   catch
	      {
	      return "";
	      }
	   }

	/// <summary>
	/// True only when a match exists and its inner text, which includes all descendant text, is
	/// non-empty; a present but empty element counts as missing.
	/// </summary>
	private bool HasNode(XmlNode node, string xpath, XmlNamespaceManager nsmgr)
	   {
	   return !GetNodeInnerText(node, xpath, nsmgr).Equals("");
	   }

	/// <summary>
	/// Fills the per-call context. The time and ids are assigned before the endpoint check, so when
	/// ep is empty they describe this call while currUrl and currEndpoint keep their previous
	/// values, and PackResponse reports that mix.
	/// </summary>
	private void SetGlobals(string transaktionsId, string seNummer, string fordringhaverId, string ep, string service)
	   {
	   // DateTime.Now is read once per call, so the request header and the result envelope share
	   // the same timestamp.
	   this.currTransaktionsTid = DateTime.Now;
	   this.currTransaktionsId = transaktionsId;
	   this.currSeNummer = seNummer;
	   this.currFordringHaverId = fordringhaverId;
	   if(ep.Equals(""))
	      throw new Exception("Missing specification of endpoint!");
	   currEndpoint = ep;
	   // Joins with exactly one slash: ep "base/" and ep "base" both give "base/services/"
	   // followed by the service name, for example "base/services/KvitteringHentService".
	   currUrl = currEndpoint.EndsWith(@"/") ? currEndpoint + @"services/" + service : currEndpoint + @"/services/" + service;
	   }

	/// <summary>
	/// Overwrites any earlier error with the exception's full ToString text (type, message and
	/// stack) and appends the inner exception's text; a null inner exception appends nothing.
	/// </summary>
	private void HandleError(Exception e)
	   {
	   this.error = "Exception information: " + e.ToString() + " ";
	   this.error += e.InnerException;
	   }

	#endregion
      }
   }
