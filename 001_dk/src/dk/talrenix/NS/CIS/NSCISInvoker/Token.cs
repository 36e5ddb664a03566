/*
 * Wraps one piece of a split filter expression: its kind, which is derived from the text, and the
 * pieces before and after it. NavFilterString reads these neighbours to decide how a literal is
 * rendered.
 */
namespace dk.talrenix.NS.CIS.NSCISInvoker
{
  using System;

  class Token
  {
    public Token(string type, string literalPre, string literalCurr, string literalNext)
    {
      // Anything not listed below stays Literal.
      this.Type = TokenType.Literal;
      // GetSqlString acts only on And, Or, the two parentheses and Literal. The Between and
      // comparison kinds write nothing themselves; the literal after them reads the operator from
      // its LiteralPrevious.
      switch (type)
      {
        case "(":
          Type = TokenType.ParOpen;
          break;
        case ")":
          Type = TokenType.ParClose;
          break;
        case "&":
          Type = TokenType.And;
          break;
        case "|":
          Type = TokenType.Or;
          break;
        case "..":
          Type = TokenType.Between;
          break;
        case "<=":
          Type = TokenType.LessThanOrEqual;
          break;
        case ">=":
          Type = TokenType.GreaterThanOrEqual;
          break;
        case "<":
          Type = TokenType.LessThan;
          break;
        case ">":
          Type = TokenType.GreaterThan;
          break;
        case "<>":
          Type = TokenType.DifferentFrom;
          break;
      }
      this.LiteralPrevious = literalPre;
      this.LiteralCurrent = literalCurr;
      this.LiteralNext = literalNext;
    }

    public TokenType Type { get; set; }
    public string LiteralPrevious { get; set; }
    public string LiteralCurrent { get; set; }
    public string LiteralNext { get; set; }
  }
}
