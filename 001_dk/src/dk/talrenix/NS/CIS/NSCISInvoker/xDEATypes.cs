namespace dk.talrenix.NS.CIS.NSCISInvoker
{
    /// <summary>Option values of a data stream's Type field.</summary>
    enum xDEADataStreamType
    {
        Stamdata = 0,
        Transaktionsdata = 1
    }

    /// <summary>Option values of the transaction log's Export Status field.</summary>
    enum xDEATransactionLogExportStatus
    {
        Fuldført = 0,
        Fejl = 1
    }

    /// <summary>Option values of the transaction log's Type field: the stream type, or Nulfil for an empty export.</summary>
    enum xDEATransactionLogExportType
    {
        Stamdata = 0,
        Transaktionsdata = 1,
        Nulfil = 2
    }
}
