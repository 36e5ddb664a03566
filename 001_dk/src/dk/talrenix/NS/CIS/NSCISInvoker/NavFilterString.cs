/*
 * Translates a filter expression such as "A..B|C*" into a SQL condition on one column. The
 * constructor only stores the text, so Tokenize must run first. Tokenize splits the text into
 * keyword and literal pieces and wraps each piece in a Token that knows its neighbours.
 * GetSqlString then walks those tokens, copies separators and parentheses, and turns each literal
 * into a comparison chosen from the pieces around it.
 */
namespace dk.talrenix.NS.CIS.NSCISInvoker
{
  using System;
  using System.Collections.Generic;
  using System.Linq;

  class NavFilterString
  {
    private string filter = null;
    private List<string> tokenStringList = null;
    private List<string> keywords = null;
    private List<Token> tokenList = null;

    public NavFilterString(string filterString)
    {
      this.filter = filterString;
      this.tokenStringList = new List<string>();
      this.keywords = new List<string>();
      this.tokenList = new List<Token>();
      this.InitKeywords();
    }

    /// <summary>
    /// Example with col X: "A..B" gives " X BETWEEN 'A' AND 'B'", "A.." gives " X &gt;= 'A'", "..B"
    /// gives " X &lt;= 'B'", "&lt;5" gives " X &lt; '5'", "a*" gives " X LIKE 'a%'". Quotes are
    /// doubled, but col is inserted as given.
    /// </summary>
    public string GetSqlString(string col)
    {
      string strResult = string.Empty;

      foreach (Token t in tokenList)
      {
        switch (t.Type)
        {
          case TokenType.And:
            strResult += " AND ";
            break;
          case TokenType.Or:
            strResult += " OR ";
            break;
          case TokenType.ParOpen:
            strResult += "(";
            break;
          case TokenType.ParClose:
            strResult += ")";
            break;
          case TokenType.Literal:
            t.LiteralCurrent = "'" + t.LiteralCurrent.Replace("'", "''") + "'";
            // A range bound is open when no literal stands on the other side of "..".
            int index = tokenList.IndexOf(t);

            // LiteralPrevious is always a keyword or empty, because neighbouring characters merge
            // into one literal. The first group handles separators, "..", and the start; the
            // second handles the comparison operators.
            switch (t.LiteralPrevious)
            {
              case "(":
              case ")":
              case "&":
              case "|":
              case "..":
              case "":
                // For "A..B" the tokens are A, .. and B, so index + 2 finds B and BETWEEN is
                // chosen; the " AND 'B'" part is written when B is reached.
                if (t.LiteralNext.Equals(".."))
                  strResult += " " + col + (index + 2 < tokenList.Count && tokenList[index + 2].Type == TokenType.Literal ? " BETWEEN " : " >= ") + t.LiteralCurrent;
                else if (t.LiteralPrevious.Equals(".."))
                  strResult += (index >= 2 && tokenList[index - 2].Type == TokenType.Literal ? " AND " : " " + col + " <= ") + t.LiteralCurrent;
                else
                {
                  // * and ? become the SQL wildcards % and _.
                  if (t.LiteralCurrent.Contains("*") || t.LiteralCurrent.Contains("?"))
                    strResult += " " + col + " LIKE " + t.LiteralCurrent.Replace("*", "%").Replace("?", "_");
                  else
                    strResult += " " + col + " = " + t.LiteralCurrent;
                }
                break;
              case "<":
              case "<=":
              case ">":
              case ">=":
              case "<>":
                strResult += " " + col + " " + t.LiteralPrevious + " " + t.LiteralCurrent;
                break;
            }
            break;
        }
      }

      return strResult;
    }

    public List<string> GetStringTokens()
    {
      return this.tokenStringList;
    }

    public List<Token> GetTokens()
    {
      return tokenList;
    }

    public void Tokenize()
    {
      string strFilter = filter;
      bool stop = false;
      string foundLiteral = string.Empty;

      // Each pass consumes at least one character, so the loop ends. The filter must not be empty
      // or null: an empty string makes Substring throw.
      while (!stop)
      {
        MatchKeywords(ref strFilter, ref foundLiteral, ref stop);
      }

      int tokenCount = tokenStringList.Count();

      // The first piece gets "" as its previous neighbour and the last piece gets "" as its next,
      // so GetSqlString treats the first literal like one that follows a separator.
      for (int i = 0; i < tokenCount; i++)
      {
        string preChar = string.Empty;
        string currChar = string.Empty;
        string nextChar = string.Empty;
        int lastIndex = tokenStringList.Count() - 1;
        int currIndex = i;

        if (i > 0)
          preChar = tokenStringList[i - 1];

        if (i == currIndex)
          currChar = tokenStringList[i];

        if (i < lastIndex)
          nextChar = tokenStringList[i + 1];

        tokenList.Add(new Token(currChar, preChar, currChar, nextChar));
      }
    }

    private void MatchKeywords(ref string remainingText, ref string foundLiteral, ref bool stop)
    {
      bool matched = false;
      foreach (string keyword in keywords)
      {
        if (remainingText.StartsWith(keyword))
        {
          // A keyword ends the literal being gathered, so that literal is added first to keep the
          // pieces in text order.
          if (foundLiteral.Length > 0)
          {
            tokenStringList.Add(foundLiteral);
            foundLiteral = string.Empty;
          }
          // "@" (ignore case) is consumed without a token of its own, so the value after it keeps
          // its condition; the comparison follows the column's collation.
          if (keyword != "@")
            tokenStringList.Add(keyword);
          remainingText = remainingText.Substring(keyword.Length);
          matched = true;
          break;
        }
      }
      if (!matched)
      {
        // No keyword matches here, so one character joins the pending literal; for example "ab&c"
        // gathers "a", then "ab", until "&" flushes it.
        foundLiteral = foundLiteral + remainingText.Substring(0, 1);
        remainingText = remainingText.Substring(1);

      }

      stop = remainingText.Length <= 0;

      // used if no other token is found
      if (stop && foundLiteral.Length > 0)
      {
        tokenStringList.Add(foundLiteral);
        foundLiteral = string.Empty;
      }
    }

    private void InitKeywords()
    {
      keywords.Add("(");
      keywords.Add(")");
      keywords.Add("@");
      keywords.Add("..");
      keywords.Add("&");
      keywords.Add("|");
      // Keywords are tried in list order, so "<=", ">=" and "<>" must come before "<" and ">";
      // otherwise "<=5" would split into "<" and "=5". A single "." is not a keyword, so "1.5..2"
      // gives "1.5", "..", "2".
      keywords.Add("<=");
      keywords.Add(">=");
      keywords.Add("<>");
      keywords.Add("<");
      keywords.Add(">");
    }
  }
}
