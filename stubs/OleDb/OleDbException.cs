// Stand-in for System.Data.OleDb.OleDbException of the Jet OLE DB provider: the error a database
// call raises, with the provider's HRESULT in ErrorCode. SQLite's busy/locked becomes E_FAIL
// (-2147467259), which Jet reports for a locked database and Model_Foto retries on.
using System.Runtime.InteropServices;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal sealed class OleDbException : ExternalException
    {
        const int E_FAIL = -2147467259;
        const int DB_E_ERRORSINCOMMAND = -2147217900;

        OleDbException(string message, int errorCode, Exception inner) : base(message, inner) { HResult = errorCode; }

        internal static OleDbException de(SqliteException erro)
        {
            int codigo = DB_E_ERRORSINCOMMAND;
            if (erro.ErrorCode == SQLiteErrorCode.Busy || erro.ErrorCode == SQLiteErrorCode.Locked) codigo = E_FAIL;
            return new OleDbException(erro.Message, codigo, erro);
        }
    }
}
