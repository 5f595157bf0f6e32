// Stand-in for the Jet SQL dialect of the Microsoft.Jet.OLEDB.4.0 provider: turns the Jet SQL that
// Norletra sends into SQLite SQL, and holds the SQLite functions that the rewritten SQL calls
// (now, jet_isnull, jet_format) and the date normalisation that Jet does when text goes into a
// DATETIME column (jet_data). Only the constructs the program uses are handled.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        // Dates are stored as this text: it sorts, and Mono.Data.Sqlite reads it back as DateTime.
        internal const string FormatoData = "yyyy-MM-dd HH:mm:ss";

        enum Tipo { Espaco, Texto, Nome, Numero, Parametro, Simbolo }

        struct Token
        {
            public Tipo Tipo;
            public string Valor;
            public Token(Tipo tipo, string valor) { Tipo = tipo; Valor = valor; }
        }

        static readonly HashSet<string> palavrasantesdeoperando = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "distinct", "where", "and", "or", "not", "values", "on", "in", "like", "is", "by",
            "set", "then", "else", "when", "case", "having", "as", "from", "join", "top", "between"
        };

        static List<Token> separar(string sql)
        {
            List<Token> tokens = new List<Token>();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int ini = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < sql.Length && char.IsWhiteSpace(sql[i])) i++;
                    tokens.Add(new Token(Tipo.Espaco, sql.Substring(ini, i - ini)));
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                    tokens.Add(new Token(Tipo.Espaco, " "));
                }
                else if (c == '\'' || c == '"')
                {
                    // Jet takes both quote kinds as text delimiters; SQLite only the single quote.
                    StringBuilder texto = new StringBuilder();
                    i++;
                    while (i < sql.Length)
                    {
                        if (sql[i] == c)
                        {
                            if (i + 1 < sql.Length && sql[i + 1] == c) { texto.Append(c); i += 2; continue; }
                            i++;
                            break;
                        }
                        texto.Append(sql[i]);
                        i++;
                    }
                    tokens.Add(new Token(Tipo.Texto, "'" + texto.ToString().Replace("'", "''") + "'"));
                }
                else if (c == '[')
                {
                    int fim = sql.IndexOf(']', i);
                    if (fim < 0) fim = sql.Length - 1;
                    string nome = sql.Substring(i + 1, fim - i - 1);
                    i = fim + 1;
                    // [table.column] names a column of a table in Jet.
                    tokens.Add(new Token(Tipo.Nome, "[" + nome.Replace(".", "].[") + "]"));
                }
                else if (c == '@' && i + 1 < sql.Length && sql[i + 1] == '@')
                {
                    i += 2;
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_')) i++;
                    string nome = sql.Substring(ini, i - ini);
                    tokens.Add(new Token(Tipo.Nome, nome.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase) ? "last_insert_rowid()" : nome));
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_')) i++;
                    tokens.Add(new Token(Tipo.Nome, sql.Substring(ini, i - ini)));
                }
                else if (char.IsDigit(c))
                {
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    tokens.Add(new Token(Tipo.Numero, sql.Substring(ini, i - ini)));
                }
                else
                {
                    i++;
                    // Jet's #...# date literals are not recognised, so each # passes through as a
                    // symbol. The same goes for &, Jet's text join, which SQLite reads as bitwise
                    // AND.
                    tokens.Add(new Token(c == '?' ? Tipo.Parametro : Tipo.Simbolo, c.ToString()));
                }
            }
            return tokens;
        }

        static int proximo(List<Token> t, int i)
        {
            for (i++; i < t.Count; i++) if (t[i].Tipo != Tipo.Espaco) return i;
            return -1;
        }

        static int anterior(List<Token> t, int i)
        {
            for (i--; i >= 0; i--) if (t[i].Tipo != Tipo.Espaco) return i;
            return -1;
        }

        static bool ehoperando(Token t)
        {
            if (t.Tipo == Tipo.Nome) return !palavrasantesdeoperando.Contains(t.Valor);
            return t.Tipo == Tipo.Texto || t.Tipo == Tipo.Numero || t.Tipo == Tipo.Parametro || t.Valor == ")";
        }

        static bool eh(List<Token> t, int i, string valor)
        {
            return i >= 0 && i < t.Count && string.Equals(t[i].Valor, valor, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Splits a script into statements at the semicolons outside quotes.
        /// </summary>
        internal static List<string> separarcomandos(string script)
        {
            List<string> comandos = new List<string>();
            StringBuilder atual = new StringBuilder();
            foreach (Token t in separar(script))
            {
                if (t.Valor == ";")
                {
                    if (atual.ToString().Trim() != "") comandos.Add(atual.ToString());
                    atual.Clear();
                }
                else atual.Append(t.Valor);
            }
            if (atual.ToString().Trim() != "") comandos.Add(atual.ToString());
            return comandos;
        }

        internal static bool ehddl(string sqlite)
        {
            return Regex.IsMatch(sqlite, @"^\s*(CREATE|ALTER)\s+TABLE\b", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Rewrites one Jet statement as SQLite SQL.
        /// </summary>
        internal static string traduzir(string sql)
        {
            List<Token> t = separar(sql);
            bool concatenando = false;
            for (int i = 0; i < t.Count; i++)
            {
                Token tk = t[i];
                if (tk.Tipo == Tipo.Nome && eh(t, proximo(t, i), "("))
                {
                    // ISNULL is an operator keyword in SQLite and format() a different built-in.
                    if (eh(t, i, "ISNULL")) t[i] = new Token(Tipo.Nome, "jet_isnull");
                    else if (eh(t, i, "FORMAT")) t[i] = new Token(Tipo.Nome, "jet_format");
                }
                else if (tk.Valor == "+")
                {
                    int a = anterior(t, i), p = proximo(t, i);
                    bool binario = a >= 0 && ehoperando(t[a]);
                    // Jet's + joins text: a + beside a text literal, and the rest of that chain.
                    concatenando = binario && (concatenando || t[a].Tipo == Tipo.Texto || (p >= 0 && t[p].Tipo == Tipo.Texto));
                    // The choice rests on the tokens alone: a + between two columns or parameters
                    // holding text stays addition in SQLite, while Jet joins such text values at
                    // run time.
                    if (concatenando) t[i] = new Token(Tipo.Simbolo, "||");
                    continue;
                }
                else if (eh(t, i, "TOP") && (eh(t, anterior(t, i), "SELECT") || eh(t, anterior(t, i), "DISTINCT")))
                {
                    int n = proximo(t, i);
                    if (n >= 0 && t[n].Tipo == Tipo.Numero)
                    {
                        // TOP n becomes LIMIT n at the end of the same SELECT.
                        string limite = " LIMIT " + t[n].Valor;
                        t.RemoveRange(i, n - i + 1);
                        int nivel = 0, fim = t.Count;
                        for (int j = i; j < t.Count; j++)
                        {
                            if (t[j].Valor == "(") nivel++;
                            else if (t[j].Valor == ")" && nivel-- == 0) { fim = j; break; }
                            else if (t[j].Valor == ";" && nivel == 0) { fim = j; break; }
                        }
                        t.Insert(fim, new Token(Tipo.Simbolo, limite));
                        i--;
                        continue;
                    }
                }
                if (tk.Tipo != Tipo.Espaco && t[i].Valor != "||") concatenando = concatenando && ehoperando(t[i]);
            }
            StringBuilder saida = new StringBuilder();
            foreach (Token tk in t) saida.Append(tk.Valor);
            string resultado = saida.ToString().Trim();
            if (resultado.EndsWith(";")) resultado = resultado.Substring(0, resultado.Length - 1);

            // DELETE t.* FROM <joins> WHERE ... deletes the matching rows of t only.
            Match del = Regex.Match(resultado, @"^DELETE\s+(\[?\w+\]?)\.\*\s+FROM\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (del.Success)
            {
                string tabela = del.Groups[1].Value;
                return "DELETE FROM " + tabela + " WHERE rowid IN (SELECT " + tabela + ".rowid FROM " + del.Groups[2].Value + ")";
            }
            Match criar = Regex.Match(resultado, @"^CREATE\s+TABLE\s+(\[?\w+\]?)\s*\((.*)\)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (criar.Success) return criartabela(criar.Groups[1].Value, criar.Groups[2].Value);
            // Other ALTER TABLE forms, such as ALTER COLUMN, go to SQLite untranslated, and SQLite
            // has no ALTER COLUMN.
            Match alterar = Regex.Match(resultado, @"^ALTER\s+TABLE\s+(\[?\w+\]?)\s+ADD\s+(?:COLUMN\s+)?(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (alterar.Success) return adicionarcoluna(alterar.Groups[1].Value, alterar.Groups[2].Value);
            return resultado;
        }

        static List<string> separarvirgulas(string corpo)
        {
            List<string> partes = new List<string>();
            int nivel = 0, ini = 0;
            for (int i = 0; i < corpo.Length; i++)
            {
                if (corpo[i] == '(') nivel++;
                else if (corpo[i] == ')') nivel--;
                else if (corpo[i] == ',' && nivel == 0) { partes.Add(corpo.Substring(ini, i - ini).Trim()); ini = i + 1; }
            }
            partes.Add(corpo.Substring(ini).Trim());
            return partes;
        }

        static bool ehrestricao(string item)
        {
            return Regex.IsMatch(item, @"^(CONSTRAINT|PRIMARY|FOREIGN)\b", RegexOptions.IgnoreCase);
        }

        // Jet column definition to SQLite: AUTOINCREMENT is a type in Jet; text compares without case.
        static string coluna(string definicao, out bool autonumeracao)
        {
            // Only the AUTOINCREMENT keyword is mapped: Jet's COUNTER autonumber type is kept as a
            // plain type name and gives an ordinary column in SQLite.
            Match m = Regex.Match(definicao, @"^(\[?\w+\]?)\s+AUTOINCREMENT\b(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            autonumeracao = m.Success;
            if (m.Success) return m.Groups[1].Value + " INTEGER PRIMARY KEY AUTOINCREMENT" + m.Groups[2].Value;
            return Regex.Replace(definicao, @"^(\[?\w+\]?\s+(?:VAR)?(?:CHAR|TEXT)\b(?:\s*\(\s*\d+\s*\))?)", "$1 COLLATE NOCASE", RegexOptions.IgnoreCase);
        }

        static string criartabela(string tabela, string corpo)
        {
            // SQLite wants every column before the table constraints, which Jet lets mix.
            List<string> colunas = new List<string>(), restricoes = new List<string>(), autos = new List<string>();
            foreach (string item in separarvirgulas(corpo))
            {
                if (ehrestricao(item)) { restricoes.Add(item); continue; }
                bool auto;
                colunas.Add(coluna(item, out auto));
                if (auto) autos.Add(Regex.Match(item, @"^\[?(\w+)").Groups[1].Value);
            }
            // The AUTOINCREMENT column already is the primary key.
            restricoes.RemoveAll(r => autos.Exists(a => Regex.IsMatch(r, @"^PRIMARY\s+KEY\s*\(\s*\[?" + Regex.Escape(a) + @"\]?\s*\)$", RegexOptions.IgnoreCase)));
            colunas.AddRange(restricoes);
            return "CREATE TABLE " + tabela + " (" + string.Join(", ", colunas) + ")";
        }

        static string adicionarcoluna(string tabela, string corpo)
        {
            List<string> partes = separarvirgulas(corpo);
            bool auto;
            string definicao = coluna(partes[0], out auto);
            // Jet adds a NOT NULL column to a table with rows; SQLite wants a default for that.
            if (Regex.IsMatch(definicao, @"\bNOT\s+NULL\b", RegexOptions.IgnoreCase) && !Regex.IsMatch(definicao, @"\bDEFAULT\b", RegexOptions.IgnoreCase))
                definicao += " DEFAULT 0";
            // A table constraint FOREIGN KEY (col) REFERENCES t(c) becomes the column's REFERENCES.
            for (int i = 1; i < partes.Count; i++)
            {
                Match fk = Regex.Match(partes[i], @"FOREIGN\s+KEY\s*\([^)]*\)\s*(REFERENCES\s+.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
                if (fk.Success) definicao += " " + fk.Groups[1].Value;
            }
            return "ALTER TABLE " + tabela + " ADD COLUMN " + definicao;
        }

        /// <summary>
        /// Jet turns text written to a DATETIME column into a date; here triggers do it through
        /// jet_data, for every DATETIME column that has none yet.
        /// </summary>
        internal static void prepararcolunasdata(SqliteConnection conexao)
        {
            List<string> tabelas = new List<string>();
            using (SqliteCommand cmd = new SqliteCommand("SELECT name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite_%'", conexao))
            using (SqliteDataReader r = cmd.ExecuteReader())
                while (r.Read()) tabelas.Add(r.GetString(0));
            StringBuilder gatilhos = new StringBuilder();
            foreach (string tabela in tabelas)
            {
                using (SqliteCommand cmd = new SqliteCommand("PRAGMA table_info(\"" + tabela + "\")", conexao))
                using (SqliteDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string col = r["name"].ToString(), tipo = r["type"].ToString().ToUpperInvariant();
                        if (!tipo.Contains("DATE") && !tipo.Contains("TIME")) continue;
                        string t = "\"" + tabela + "\"", c = "\"" + col + "\"";
                        string corpo = " WHEN NEW." + c + " IS NOT jet_data(NEW." + c + ") BEGIN UPDATE " + t + " SET " + c + " = jet_data(NEW." + c + ") WHERE rowid = NEW.rowid; END;";
                        gatilhos.Append("CREATE TRIGGER IF NOT EXISTS \"jet_data_" + tabela + "_" + col + "_i\" AFTER INSERT ON " + t + corpo);
                        gatilhos.Append("CREATE TRIGGER IF NOT EXISTS \"jet_data_" + tabela + "_" + col + "_u\" AFTER UPDATE OF " + c + " ON " + t + corpo);
                    }
            }
            if (gatilhos.Length > 0)
                using (SqliteCommand cmd = new SqliteCommand(gatilhos.ToString(), conexao)) cmd.ExecuteNonQuery();
        }

        internal static bool lerdata(object valor, out DateTime data)
        {
            data = DateTime.MinValue;
            if (valor is DateTime) { data = (DateTime)valor; return true; }
            string texto = valor as string;
            if (string.IsNullOrWhiteSpace(texto)) return false;
            if (DateTime.TryParseExact(texto, new[] { FormatoData, "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out data)) return true;
            // Text is read as Jet reads it, in the machine's culture; then as the Brazilian date it
            // mostly is, then invariant.
            foreach (CultureInfo cultura in new[] { CultureInfo.CurrentCulture, new CultureInfo("pt-BR"), CultureInfo.InvariantCulture })
                if (DateTime.TryParse(texto, cultura, DateTimeStyles.None, out data)) return true;
            return false;
        }

        // Access format codes to .NET: m is the month, or minutes after an hour or before seconds;
        // h is a 24-hour clock.
        internal static string formatarjet(DateTime data, string formato)
        {
            StringBuilder net = new StringBuilder();
            char ultimo = ' ';
            for (int i = 0; i < formato.Length; )
            {
                char c = char.ToLowerInvariant(formato[i]);
                int n = 1;
                while (i + n < formato.Length && char.ToLowerInvariant(formato[i + n]) == c) n++;
                string seguinte = Regex.Match(formato.Substring(i + n), @"^[^a-zA-Z]*([a-zA-Z])").Groups[1].Value.ToLowerInvariant();
                switch (c)
                {
                    // A single y is the day of the year in Jet's Format; here it gives a two-digit
                    // year, as yy does.
                    case 'y': net.Append(n >= 3 ? "yyyy" : "yy"); break;
                    case 'd': net.Append('d', n); break;
                    case 'm': net.Append((ultimo == 'h' || seguinte == "s") && n <= 2 ? 'm' : 'M', n); break;
                    case 'h': net.Append('H', n); break;
                    case 's': net.Append('s', n); break;
                    case '/': case ':': case ' ': case '-': case '.': case ',': net.Append(c, n); break;
                    // Jet codes with no case here, such as n for minutes, w and q, come out as
                    // quoted literal text, and named formats such as Short Date are not
                    // recognised.
                    default: net.Append('"').Append(formato.Substring(i, n)).Append('"'); break;
                }
                if (char.IsLetter(c)) ultimo = c;
                i += n;
            }
            return data.ToString(net.ToString(), CultureInfo.CurrentCulture);
        }
    }

    [SqliteFunction(Name = "now", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal class JetNow : SqliteFunction
    {
        /// <summary>
        /// Jet's Now() gives a Date/Time value; this one gives text in FormatoData, taken from the
        /// local clock.
        /// </summary>
        public override object Invoke(object[] args) { return DateTime.Now.ToString(JetSql.FormatoData, CultureInfo.InvariantCulture); }
    }

    [SqliteFunction(Name = "jet_isnull", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetIsNull : SqliteFunction
    {
        /// <summary>
        /// True is 1 here, while Jet's IsNull gives -1 for True.
        /// </summary>
        public override object Invoke(object[] args) { return args[0] == null || args[0] is DBNull ? 1 : 0; }
    }

    [SqliteFunction(Name = "jet_format", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetFormat : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime data;
            if (args[0] == null || args[0] is DBNull) return null;
            if (JetSql.lerdata(args[0], out data)) return JetSql.formatarjet(data, Convert.ToString(args[1]));
            // A value that lerdata can't read as a date comes back as plain text with the format
            // ignored, whereas Jet's Format also applies number formats such as 0.00.
            return Convert.ToString(args[0], CultureInfo.CurrentCulture);
        }
    }

    [SqliteFunction(Name = "jet_data", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetData : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime data;
            if (args[0] is string && JetSql.lerdata(args[0], out data)) return data.ToString(JetSql.FormatoData, CultureInfo.InvariantCulture);
            // Text that no culture reads as a date is stored unchanged, whereas Jet refuses such
            // text for a Date/Time column.
            return args[0];
        }
    }
}
