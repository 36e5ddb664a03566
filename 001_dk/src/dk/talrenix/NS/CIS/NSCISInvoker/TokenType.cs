using NST.Biztalk.DataAccess;
using dk.talrenix.NS.CIS.NSCISInvoker.Oedup_spec_CISstatement;
using NST.Biztalk.Framework;
using dk.talrenix.NS.CIS.entities;

namespace dk.talrenix.NS.CIS.NSCISInvoker
{
    /// <summary>
    /// Token kinds for parsing a data filter: literals, parentheses, logical operators and
    /// comparisons.
    /// </summary>
    internal enum TokenType
    {
        Literal, ParOpen, ParClose, And, Or, Between, LessThanOrEqual, GreaterThanOrEqual, LessThan, GreaterThan, DifferentFrom, Equal
    };

}
