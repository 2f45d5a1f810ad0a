// Stand-in for Microsoft SQL Server (part of System.Data.SqlClient handing on to SQLite):
// splits T-SQL text into tokens so that the rewrite to SQLite never touches string literals.
using System.Collections.Generic;
using System.Text;

namespace System.Data.SqlClient
{
    internal enum TokenKind { Word, Quoted, String, Number, Param, Symbol, Raw }

    internal sealed class Token
    {
        internal readonly TokenKind Kind;
        internal readonly string Text;

        internal Token(TokenKind kind, string text)
        {
            Kind = kind;
            Text = text;
        }

        internal bool Is(string word)
        {
            return Kind == TokenKind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        }

        internal bool IsSymbol(string symbol)
        {
            return Kind == TokenKind.Symbol && Text == symbol;
        }

        internal bool IsName
        {
            get { return Kind == TokenKind.Word || Kind == TokenKind.Quoted; }
        }

        /// <summary>Identifier without its [ ] or " " quotes, or the value of a string literal.</summary>
        internal string Value
        {
            get
            {
                if (Kind == TokenKind.Quoted)
                    return Text[0] == '[' ? Text.Substring(1, Text.Length - 2) : Text.Substring(1, Text.Length - 2).Replace("\"\"", "\"");
                if (Kind == TokenKind.String)
                    return Text.Substring(1, Text.Length - 2).Replace("''", "'");
                return Text;
            }
        }

        public override string ToString()
        {
            return Text;
        }
    }

    internal static class TSqlTokenizer
    {
        /// <summary>Significant tokens only: white space and comments are dropped; N'..' loses its N.</summary>
        internal static List<Token> Tokenize(string sql)
        {
            List<Token> tokens = new List<Token>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                }
                else if (c == '[')
                {
                    // Here the first ']' ends the name, and Value leaves "]]" as it is, unlike
                    // T-SQL, where "]]" inside brackets stands for one ']'.
                    int end = sql.IndexOf(']', i + 1);
                    i = end < 0 ? n : end + 1;
                    tokens.Add(new Token(TokenKind.Quoted, sql.Substring(start, i - start)));
                }
                else if (c == '"' || c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    if (c == 'N' || c == 'n') { i++; start = i; c = '\''; }
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == c)
                        {
                            if (i + 1 < n && sql[i + 1] == c) { i += 2; continue; }
                            break;
                        }
                        i++;
                    }
                    // An unclosed quote takes the rest of the text as its token, where SQL Server
                    // reports an unclosed quotation mark.
                    i = Math.Min(i + 1, n);
                    tokens.Add(new Token(c == '"' ? TokenKind.Quoted : TokenKind.String, sql.Substring(start, i - start)));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(sql[i])) i++;
                    }
                    tokens.Add(new Token(TokenKind.Number, sql.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
                {
                    i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$' || sql[i] == '@')) i++;
                    tokens.Add(new Token(c == '@' ? TokenKind.Param : TokenKind.Word, sql.Substring(start, i - start)));
                }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : null;
                    i += (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||") ? 2 : 1;
                    tokens.Add(new Token(TokenKind.Symbol, sql.Substring(start, i - start)));
                }
            }
            return tokens;
        }

        internal static string Join(IList<Token> tokens, int start, int end)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = start; i < end; i++)
            {
                Token t = tokens[i];
                if (i > start && !(t.IsSymbol(")") || t.IsSymbol(",") || t.IsSymbol(".") || tokens[i - 1].IsSymbol("(") || tokens[i - 1].IsSymbol(".")
                    || (t.IsSymbol("(") && tokens[i - 1].IsName)))
                    sb.Append(' ');
                sb.Append(t.Text);
            }
            return sb.ToString();
        }

        internal static string Join(IList<Token> tokens)
        {
            return Join(tokens, 0, tokens.Count);
        }

        /// <summary>Index of the ')' that closes the '(' at open, or tokens.Count.</summary>
        internal static int MatchParen(IList<Token> tokens, int open)
        {
            int depth = 0;
            for (int i = open; i < tokens.Count; i++)
            {
                if (tokens[i].IsSymbol("(")) depth++;
                else if (tokens[i].IsSymbol(")") && --depth == 0) return i;
            }
            return tokens.Count;
        }

        /// <summary>First word of words at parenthesis depth 0 in [start, end), or -1.</summary>
        internal static int FindTopLevel(IList<Token> tokens, int start, int end, params string[] words)
        {
            int depth = 0;
            for (int i = start; i < end; i++)
            {
                Token t = tokens[i];
                if (t.IsSymbol("(")) depth++;
                else if (t.IsSymbol(")")) depth--;
                else if (depth == 0)
                    foreach (string w in words)
                        if (t.Is(w) || t.IsSymbol(w)) return i;
            }
            return -1;
        }

        /// <summary>Splits [start, end) at the separator found at parenthesis depth 0; empty parts are dropped.</summary>
        internal static List<List<Token>> Split(IList<Token> tokens, int start, int end, string separator)
        {
            List<List<Token>> parts = new List<List<Token>>();
            List<Token> part = new List<Token>();
            int depth = 0;
            for (int i = start; i < end; i++)
            {
                Token t = tokens[i];
                if (t.IsSymbol("(")) depth++;
                else if (t.IsSymbol(")")) depth--;
                if (depth == 0 && t.IsSymbol(separator))
                {
                    if (part.Count > 0) parts.Add(part);
                    part = new List<Token>();
                }
                else part.Add(t);
            }
            if (part.Count > 0) parts.Add(part);
            return parts;
        }

        /// <summary>Quotes a name for SQLite.</summary>
        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        internal static string Literal(string value)
        {
            return "'" + value.Replace("'", "''") + "'";
        }
    }
}
