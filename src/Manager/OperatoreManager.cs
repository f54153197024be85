using System.Data.SqlClient;
using System.Security.Principal;
using Kronos.Controller;

namespace Kronos.Manager
{
    public static class OperatoreManager
    {
        /// <summary>
        /// Finds the operator of the Windows user, the same name that Filtro writes into
        /// fi_usrIns. Returns null when the user is not in table Operatore.
        /// </summary>
        public static Operatore GetOperatoreCorrente(SqlConnection cnn)
        {
            SqlCommand cmd = new SqlCommand("SELECT ID FROM Operatore WHERE Utente = @Utente", cnn);
            cmd.Parameters.AddWithValue("@Utente", WindowsIdentity.GetCurrent().Name);
            object id = cmd.ExecuteScalar();
            if (id == null)
                return null;
            return new Operatore { ID = (int)id };
        }
    }
}
