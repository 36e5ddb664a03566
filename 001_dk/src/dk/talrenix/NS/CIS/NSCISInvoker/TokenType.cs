/*
 * Kinds of tokens: literals, parentheses, logical joins and comparison operators.
 */
namespace dk.talrenix.NS.CIS.NSCISInvoker
{
    internal enum TokenType
    {
        Literal, ParOpen, ParClose, And, Or, Between, LessThanOrEqual, GreaterThanOrEqual, LessThan, GreaterThan, DifferentFrom, Equal
    };

}
