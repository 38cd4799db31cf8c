using System;
using System.Collections;
using System.Data;
using System.Web.Configuration;
using MySqlConnector;

namespace MELLETRA
{
    /// <summary>
    /// Runs the logging stored procedures; each Hashtable entry is passed as a parameter of the
    /// same name. The connection string is Web.config's connectionStrings entry "MELLETRA".
    /// </summary>
    public class DAL
    {
        /// <summary>
        /// Returns the value the procedure selects: the new log row's Id.
        /// </summary>
        public int execute_sprc_with_return(string procedure, Hashtable parameters)
        {
            return Convert.ToInt32(execute(procedure, parameters));
        }

        public void execute_sprc(string procedure, Hashtable parameters)
        {
            execute(procedure, parameters);
        }

        private object execute(string procedure, Hashtable parameters)
        {
            using (MySqlConnection con = new MySqlConnection(WebConfigurationManager.ConnectionStrings["MELLETRA"].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(procedure, con))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                foreach (DictionaryEntry entry in parameters)
                {
                    cmd.Parameters.AddWithValue(entry.Key.ToString(), entry.Value);
                }
                con.Open();
                return cmd.ExecuteScalar();
            }
        }
    }
}
